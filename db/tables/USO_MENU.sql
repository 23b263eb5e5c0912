CREATE TABLE USO_MENU (
    ITEM varchar(200),
    USUARIO varchar(50),
    DATAHORA timestamp
);
