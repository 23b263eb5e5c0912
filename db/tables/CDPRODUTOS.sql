CREATE TABLE CDPRODUTOS (
    CODBARRA varchar(20) PRIMARY KEY,
    DESCRICAO varchar(100),
    UNIDADE varchar(6),
    INATIVO char(1),
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    PERCTAXA_SERV numeric(15,2),
    CODPROD integer,
    CODALIQECF integer,
    ESTOATU numeric(15,3),
    EMBALAGEM varchar(1)
);
