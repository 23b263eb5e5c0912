CREATE TABLE LANC_FIN_RATEIOS (
    IDLANCFIN numeric(10),
    IDCUSTO integer,
    IDPLANOCONTAS integer,
    VLRRATEIO numeric(15,2),
    IDLANCRATEIOS integer,
    DTALTER timestamp,
    HRALTER timestamp
);
