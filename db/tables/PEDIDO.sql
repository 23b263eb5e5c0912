CREATE TABLE PEDIDO (
    CODPEDIDO integer PRIMARY KEY,
    DTEMISSAO timestamp,
    STATUS varchar(2),
    VLRTOTAL numeric(15,2),
    IMPORTACAO char(1) DEFAULT 'N'
);
