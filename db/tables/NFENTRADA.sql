CREATE TABLE NFENTRADA (
    IDENF varchar(20) PRIMARY KEY,
    DTENTRADA timestamp,
    DTEMISSAO timestamp
);
