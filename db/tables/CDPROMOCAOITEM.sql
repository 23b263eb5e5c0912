CREATE TABLE CDPROMOCAOITEM (
    CODBARRA varchar(20),
    DESCRICAO varchar(100),
    DATADE timestamp,
    DATAATE timestamp,
    PRECOPROMO numeric(15,2),
    PERCENTUAL numeric(15,2),
    PROMO_SEM_VENC char(1),
    CODPROMO integer
);
