CREATE TABLE EXP_PDV_RZ_TOTALIZADOR (
    ID_PDV_RZ integer,
    COD_TOT_PARCIAL varchar(10),
    NOME varchar(20),
    BASE_CALCULO numeric(15,2),
    VALOR numeric(15,2)
);
