CREATE TABLE BANCOS_TAXAS (
    CODBANCO varchar(3),
    CODFORMA integer,
    TXDESCSEG numeric(15,4),
    TXDESCTER numeric(15,4),
    TXDESCQUA numeric(15,4),
    TXDESCQUI numeric(15,4),
    TXDESCSEX numeric(15,4)
);
