CREATE TABLE PEDIDO (
    CODPEDIDO integer PRIMARY KEY,
    DTEMISSAO timestamp,
    STATUS varchar(2)
);
