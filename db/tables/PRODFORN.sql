CREATE TABLE PRODFORN (
    CODBARRA varchar(20),
    CODFORN integer,
    CODPRODFORN varchar(20)
);
