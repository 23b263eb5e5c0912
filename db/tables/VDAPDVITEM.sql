CREATE TABLE VDAPDVITEM (
    IDVDAPDV integer,
    CODBARRA varchar(20),
    UNIDADE varchar(6),
    CODGENERO integer,
    CODGRUPO integer,
    CODSUBGRUPO integer,
    CODVENDEDOR integer,
    DTMOVTO timestamp,
    CANCELADO char(1),
    QTDE numeric(15,3),
    PRECOCUSTO numeric(15,2),
    TOTALITEM numeric(15,2),
    VLRACRES numeric(15,2),
    VLRDESC numeric(15,2),
    TOTALITEMLIQ numeric(15,2)
);
