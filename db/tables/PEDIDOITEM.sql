CREATE TABLE PEDIDOITEM (
    CODPEDIDOITEM integer PRIMARY KEY,
    CODBARRA varchar(20),
    VLRDESC numeric(15,2),
    CODPEDIDO integer,
    CODGENERO integer,
    CODGRUPO integer,
    QTDE numeric(15,3),
    PRECOCUST numeric(15,2),
    TOTALITEM numeric(15,2)
);
