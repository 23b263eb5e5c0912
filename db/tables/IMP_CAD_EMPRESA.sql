CREATE TABLE IMP_CAD_EMPRESA (
    ID_EMPRESA integer PRIMARY KEY,
    RAZAO_SOCIAL varchar(100),
    FANTASIA varchar(100),
    CNPJ varchar(20),
    IE varchar(20),
    LOGRADOURO varchar(100),
    NUMERO_ENDERECO varchar(10),
    BAIRRO varchar(60),
    MUNICIPIO varchar(60),
    UF varchar(2),
    CEP varchar(10)
);
