CREATE TABLE LANC_DESCONTOS (
    IDLANCFIN integer,
    IDLANCCONTAS integer,
    VLRTITULO numeric(15,2),
    VLRDESC numeric(15,2),
    VLRRECEBIDO numeric(15,2),
    DTDESCONTO timestamp,
    LIQUIDADO varchar(1) DEFAULT 'N',
    DTLIQUIDACAO timestamp,
    DTALTER timestamp,
    HRALTER timestamp
);
