CREATE TABLE CDTELEFONE (
    IDTELEFONE integer PRIMARY KEY,
    CODTELEFONETIPO integer,
    CODPESSOA integer,
    NRTEL varchar(20),
    CONTATO varchar(60)
);
