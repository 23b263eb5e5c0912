CREATE TABLE CDADMINISTRADORAS (
    CODADMINISTRADORA integer PRIMARY KEY,
    NOME varchar(60),
    PERCTAXAADM numeric(15,2),
    CODFORMAPGTO integer,
    IDTEF integer,
    TEF char(1)
);
