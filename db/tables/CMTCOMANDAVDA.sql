CREATE TABLE CMTCOMANDAVDA (
    IDPDV integer,
    CODCOMANDA integer,
    DTMOVTO timestamp,
    NRPESSOAS integer,
    STATUS integer,
    VLRTOTAL numeric(15,2),
    CODPDV integer,
    CODBARRA varchar(20),
    HORA timestamp,
    HRFECHAMENTO timestamp,
    HRPERMANENCIA timestamp
);
