CREATE TABLE LANC_CONTAS_ESTORNO (
    ID integer PRIMARY KEY,
    IDLANCCONTAS integer,
    IDLANCFIN integer,
    IDESTORNO integer,
    DTMOVTO timestamp,
    DTALTER timestamp,
    HRALTER timestamp
);
