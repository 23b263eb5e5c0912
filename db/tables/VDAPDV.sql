CREATE TABLE VDAPDV (
    IDVDAPDV integer PRIMARY KEY,
    CODPDV integer,
    CODMOVIMENTO integer,
    DTMOVTO timestamp,
    CANCELADO char(1),
    VLRACRES numeric(15,2),
    VLRDESC numeric(15,2)
);
