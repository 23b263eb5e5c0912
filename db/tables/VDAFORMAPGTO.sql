CREATE TABLE VDAFORMAPGTO (
    IDVDAPDV integer,
    CODFORMA integer,
    CODADMINISTRADORA integer,
    VLRFORMAPGTO numeric(15,2),
    VLRACRES numeric(15,2),
    IDVDAFORMAPGTO integer,
    CODCOND integer
);
