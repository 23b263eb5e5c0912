CREATE TABLE EXP_PDV_RZ (
    ID_PDV_RZ integer PRIMARY KEY,
    DATA_MOVTO timestamp,
    COD_PDV integer,
    NUM_SERIE_ECF varchar(20),
    VLR_GT_INICIO numeric(15,2),
    VLR_GT_FINAL numeric(15,2),
    VLR_VENDA_BRUTO numeric(15,2),
    VLR_VENDA_LIQUIDO numeric(15,2),
    VLR_ICMS_CANC numeric(15,2),
    VLR_ICMS_DESCONTO numeric(15,2),
    DATAHORA_ALTERACAO timestamp
);
