CREATE TABLE RECARGARV_VENDA (
    NUM_RECARGA numeric(18,0) PRIMARY KEY,
    NUM_COMPRA_ONLINE numeric(18,0),
    ID_OPERADOR_CAIXA integer,
    COD_PDV numeric(18,0),
    COD_PRODUTO varchar(20),
    DATAHORA_COMPRA timestamp,
    DDD varchar(3),
    FONE varchar(20),
    PRECO numeric(15,2),
    FACE numeric(15,2),
    NSU numeric(18,0),
    DATAHORA_INSERCAO timestamp,
    CANCELADO boolean
);
