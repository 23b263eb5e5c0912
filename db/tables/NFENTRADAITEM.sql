CREATE TABLE NFENTRADAITEM (
    IDENF varchar(20),
    CODBARRA varchar(20),
    VLRTOTAL numeric(15,2)
);
