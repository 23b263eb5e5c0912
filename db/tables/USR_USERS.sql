CREATE TABLE USR_USERS (
    IDUSER integer PRIMARY KEY,
    USER_NAME varchar(30),
    USER_PASSWORD varchar(64),
    USER_ADMIN char(1) DEFAULT 'N'
);

-- The start user ADMIN, password admin (stored as Kcms.Security.Criptografy.Crypto gives it); an
-- administrator has every right.
INSERT INTO USR_USERS (IDUSER, USER_NAME, USER_PASSWORD, USER_ADMIN)
VALUES (1, 'ADMIN', '8C6976E5B5410415BDE908BD4DEE15DFB167A9C873FC4BB8A81F6F2AB448A918', 'S');
