CREATE TABLE LANC_CHEQUES (
    IDLANCCHEQUES integer PRIMARY KEY,
    IDLANCFIN integer,
    CODBANCO varchar(10),
    AGENCIA varchar(10),
    CTACORRENTE varchar(20),
    NRCHEQUE varchar(20),
    DTALTER timestamp,
    HRALTER timestamp
);
