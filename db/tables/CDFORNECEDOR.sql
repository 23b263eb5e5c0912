CREATE TABLE CDFORNECEDOR (
    CODFORN integer PRIMARY KEY,
    RAZAOSOCIAL varchar(100),
    FANTASIA varchar(100),
    INATIVO char(1) DEFAULT 'N',
    CNPJ varchar(20),
    IE varchar(20),
    CPF varchar(20),
    RG varchar(20),
    FONE varchar(20),
    FAX varchar(20)
);
