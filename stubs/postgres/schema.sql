-- Stands in for the warehouse's SQL Server database (CYBEREL_WMS): the tables and columns that the
-- program's SQL names, the two T-SQL functions it calls, and a few sample rows to try it with.

CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    AS 'SELECT coalesce($1, $2)' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION getdate() RETURNS timestamp
    AS 'SELECT localtimestamp' LANGUAGE sql STABLE;

CREATE SCHEMA dbo;
CREATE TABLE dbo.Users (ID int PRIMARY KEY, IDS varchar(20) NOT NULL, Text varchar(100), Admin boolean NOT NULL DEFAULT false);

CREATE TABLE SKz (ID int PRIMARY KEY, RefSklad int NOT NULL, EAN varchar(20), RelSkTyp int NOT NULL);
CREATE TABLE SKPV (ID int PRIMARY KEY, Cislo varchar(20) NOT NULL);
CREATE TABLE SKPVpol (ID int PRIMARY KEY, RefAg int NOT NULL REFERENCES SKPV, RefSkz0 int REFERENCES SKz, Kod varchar(30),
    MJ varchar(10), Mnozstvi numeric, VPrKontrolPoc numeric, OrderFld int);
CREATE TABLE SKMP (ID int PRIMARY KEY, Cislo varchar(20) NOT NULL);
CREATE TABLE SKMPpol (ID int PRIMARY KEY, RefAg int NOT NULL REFERENCES SKMP, RefSkz int REFERENCES SKz, Kod varchar(30),
    Mnozstvi numeric, VPrKontrolPoc numeric, OrderFld int);
CREATE TABLE ADhist (RefAg int NOT NULL, RefAD int, Datum timestamp, Termin timestamp, Akce varchar(50),
    Text1 varchar(500), RelAgID int, Text2 varchar(100));

INSERT INTO dbo.Users VALUES (1, '1234', 'Jan Novák', false);

INSERT INTO SKz VALUES
    (1, 1, '8590000000011', 1),
    (2, 1, '8590000000028', 1),
    (3, 1, NULL, 1),
    (4, 1, '8590000000035', 1);

-- Issue document V0001: two lines share the EAN 8590000000011, the second picked short (1 of 2);
-- the third line's card has no EAN.
INSERT INTO SKPV VALUES (1, 'V0001');
INSERT INTO SKPVpol VALUES
    (1, 1, 1, 'SROUB-M6', 'ks', 4, 4, 1),
    (2, 1, 1, 'SROUB-M6', 'ks', 2, 1, 2),
    (3, 1, 3, 'MATICE-M6', 'ks', 5, 5, 3);

-- Transfer P0001.
INSERT INTO SKMP VALUES (1, 'P0001');
INSERT INTO SKMPpol VALUES
    (1, 1, 2, 'PODLOZKA-6', 3, 3, 1),
    (2, 1, 4, 'HREBIK-50', 10, 10, 2);
