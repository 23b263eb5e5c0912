CREATE TABLE CDSITTRIB (
    CODSITTRIB integer PRIMARY KEY,
    CST varchar(3),
    DESCRICAO varchar(60),
    INATIVO char(1) DEFAULT 'N'
);
