CREATE TABLE CDMOEDA (
    CODMOEDA integer PRIMARY KEY,
    DESCRICAO varchar(60),
    CIFRAOMOEDA varchar(10),
    VLRMOEDA numeric(15,4),
    INATIVO char(1)
);
