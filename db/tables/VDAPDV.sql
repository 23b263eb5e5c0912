CREATE TABLE VDAPDV (
    IDVDAPDV integer PRIMARY KEY,
    CODPDV integer,
    CODMOVIMENTO integer,
    DTMOVTO timestamp,
    DTEMISSAO timestamp,
    HREMISSAO time,
    TIPO integer,
    CANCELADO char(1),
    VLRACRES numeric(15,2),
    VLRDESC numeric(15,2),
    VLRTOTAL numeric(15,2),
    CODCLI integer,
    COO integer,
    MODELO_DOC varchar(2),
    NUMSERIEECF varchar(20),
    VLRCOMPRA numeric(15,2),
    DESC_COMISSAO numeric(15,2)
);
