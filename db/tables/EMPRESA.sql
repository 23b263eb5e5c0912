CREATE TABLE EMPRESA (
    CODLOJA integer PRIMARY KEY,
    RAZAOSOCIAL varchar(100),
    FANTASIA varchar(100),
    CNPJ varchar(20),
    IE varchar(20),
    ENDERECO varchar(100),
    CIDADE varchar(60),
    ESTADO varchar(2),
    BAIRRO varchar(60),
    NRCASA varchar(10)
);

INSERT INTO EMPRESA (CODLOJA, RAZAOSOCIAL, FANTASIA) VALUES (1, 'EMPRESA', 'EMPRESA');
