CREATE TABLE LANC_FIN (
    IDLANCFIN integer PRIMARY KEY,
    CODFORN integer,
    CODFORMA integer,
    CODOPERACAO integer,
    DTVENC timestamp,
    STATUS varchar(2),
    TIPOTRANS char(1),
    VLRINICIAL numeric(15,2),
    VLRTITULO numeric(15,2)
);
