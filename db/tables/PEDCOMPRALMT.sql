CREATE TABLE PEDCOMPRALMT (
    IDPEDCOMPRALMT integer PRIMARY KEY,
    DATADE timestamp,
    DATAATE timestamp,
    VLRLIMITE numeric(15,2)
);
