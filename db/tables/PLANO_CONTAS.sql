CREATE TABLE PLANO_CONTAS (
    IDPLANOCONTAS integer PRIMARY KEY,
    SUP_ID integer,
    CODPLANOCONTAS varchar(30),
    DESCRICAO varchar(60),
    NIVEL integer,
    INATIVO char(1) DEFAULT 'N',
    TIPO_DC char(1),
    GERA_MOVTO char(1) DEFAULT 'N',
    CODREDUZIDO varchar(20),
    INDPLANOCONTAS integer,
    COD_NATUREZA varchar(2),
    IND_CTA char(1),
    IDPLANOCTA_CONTABILDEB integer,
    IDPLANOCTA_CONTABILCRED integer,
    DTCADAST timestamp,
    DTALTER timestamp,
    HRALTER timestamp
);
