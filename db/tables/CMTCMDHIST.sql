CREATE TABLE CMTCMDHIST (
    CODCLI integer,
    CODCOMANDA integer,
    IDEVENTO integer,
    IDCATEGORIA integer,
    DATAHORA timestamp,
    TIPOHISTORICO varchar(2),
    DTMOVTO timestamp
);
