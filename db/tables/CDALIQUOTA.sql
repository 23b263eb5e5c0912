CREATE TABLE CDALIQUOTA (
    CODALIQ numeric(10) PRIMARY KEY,
    DESCRCAD varchar(60),
    DESCRECF varchar(60),
    PERCENTUAL numeric(15,4),
    DTALTER timestamp,
    HRALTER timestamp,
    IDSERVER integer,
    ENVIADO varchar(1),
    INATIVO char(1)
);
