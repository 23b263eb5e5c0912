CREATE TABLE EXP_PDV_RZ_CONTADOR (
    ID_PDV_RZ integer,
    CRZ integer,
    CRO integer,
    COO_INICIO integer,
    COO_FINAL integer,
    CFC integer
);
