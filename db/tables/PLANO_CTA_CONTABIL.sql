CREATE TABLE PLANO_CTA_CONTABIL (
    IDPLANO_CTA_CONTABIL integer PRIMARY KEY,
    IDSUP integer,
    CODPLANOCONTAS varchar(30),
    DESCRICAO varchar(60),
    GERA_MOVTO char(1) DEFAULT 'N',
    INATIVO char(1) DEFAULT 'N',
    DHCADAST timestamp,
    DTALTER timestamp,
    HRALTER timestamp
);
