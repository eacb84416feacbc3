-- stamm.db3: hospital master data (SQLite), read and written by StammStammdaten and read by
-- GetLG. Build: sqlite3 stamm.db3 < stamm.sql
-- Tables and columns are the ones the program's SQL names (see also Database/Tabellen.cs).
-- Dates are TEXT in yyyyMMdd form: on SQLite the program writes and compares them that way.
-- The rows are a few examples (one hospital with its base rates, one set of service groups) so
-- that the program and its tests have something to read; they are no real master data.

CREATE TABLE tblVersion (sVersion TEXT, sStand TEXT, sStandLokal TEXT);
INSERT INTO tblVersion VALUES ('2026', '01.01.2026', '');

-- Hospitals and their base rates (lIK = IK of the hospital).
CREATE TABLE tblkh (lIK INTEGER, sName TEXT, sKHNr TEXT, sStrasse TEXT, sPLZ TEXT, sOrt TEXT,
    iBundesland INTEGER, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblkh VALUES (260100023, 'Musterkrankenhaus', '1', 'Musterstraße 1', '12345', 'Musterstadt', 9, '20200101', '20991231');

CREATE TABLE tblbaserate (lIK INTEGER, fZahlbetrag REAL, fProzent REAL, dGueltigAb TEXT, dGueltigBis TEXT,
    fPflegeentgeltwert REAL);
INSERT INTO tblbaserate VALUES (260100023, 4200.00, 0, '20240101', '20241231', 230.00);
INSERT INTO tblbaserate VALUES (260100023, 4350.00, 0, '20250101', '20251231', 250.00);
INSERT INTO tblbaserate VALUES (260100023, 4500.00, 0, '20260101', '20261231', 260.00);

CREATE TABLE tblpeppbaserate (lIK INTEGER, fZahlbetrag REAL, fProzent REAL, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblpeppbaserate VALUES (260100023, 300.00, 0, '20240101', '20261231');

-- Hospital-individual fees (IK 0: valid for every hospital), their entry into force and the
-- DRG case counts.
CREATE TABLE drgkhindiv (IK INTEGER, RefSchluessel TEXT, Schluessel TEXT, GueltigAb TEXT, GueltigBis TEXT,
    Betrag REAL, BetragZuOGVD REAL, OGVD INTEGER, BetragAbUGVD REAL, UGVD INTEGER, BetragAbVerl REAL,
    MVWD REAL, VerlFP BOOLEAN, Berechnung TEXT, Bezeichnung TEXT);
INSERT INTO drgkhindiv VALUES (260100023, '', '80000001', '20240101', '20261231', 350.00, 0, 0, 0, 0, 0, 0, 0, '', 'Krankenhausindividuelles Entgelt Beispiel');

CREATE TABLE drgkhinkraft (IK INTEGER, Jahr INTEGER, InKraftAb TEXT);
INSERT INTO drgkhinkraft VALUES (260100023, 2026, '20260101');

CREATE TABLE drgkhfallzahl (IK INTEGER, DRG TEXT, Jahr INTEGER, Fallzahl INTEGER);

-- Service groups (Leistungsgruppen, GetLG): names with the default group (LG_Default = 1),
-- definitions by ICD/OPS (only those with a hierarchy row are used), groups by department.
CREATE TABLE leistungsgruppen_bezeichnung (LG_ID TEXT, LG_TEXT TEXT, LG_Default INTEGER, Systematik TEXT,
    Systemjahr INTEGER, LB_ID TEXT, LB_TEXT TEXT, Art TEXT);
INSERT INTO leistungsgruppen_bezeichnung VALUES ('1', 'Allgemeine Innere Medizin', 1, 'NRW', 2024, '1', 'Innere Medizin', 'LG');
INSERT INTO leistungsgruppen_bezeichnung VALUES ('3', 'Interventionelle Kardiologie', 0, 'NRW', 2024, '1', 'Innere Medizin', 'LG');
INSERT INTO leistungsgruppen_bezeichnung VALUES ('14', 'Allgemeine Chirurgie', 0, 'NRW', 2024, '2', 'Chirurgie', 'LG');

CREATE TABLE leistungsgruppen_definition (LG_ID TEXT, Systematik TEXT, Systemjahr INTEGER, Version INTEGER,
    ICD_IN TEXT, ICDART_IN TEXT, ICD_OUT TEXT, ICDART_OUT TEXT, OPS_IN TEXT, Kriterium TEXT, Art TEXT);
INSERT INTO leistungsgruppen_definition VALUES ('3', 'NRW', 2024, 2024, 'I21%', 'HD', NULL, NULL, '8-837%', NULL, 'LG');

CREATE TABLE leistungsgruppen_hierarchie (LG_ID TEXT, Systematik TEXT, Systemjahr INTEGER, Rang INTEGER, Art TEXT);
INSERT INTO leistungsgruppen_hierarchie VALUES ('3', 'NRW', 2024, 10, 'LG');

CREATE TABLE leistungsgruppen_fachabteilung (LG_ID TEXT, Systematik TEXT, Systemjahr INTEGER, FAB_ID TEXT,
    Bedingung TEXT, Art TEXT);
INSERT INTO leistungsgruppen_fachabteilung VALUES ('14', 'NRW', 2024, '1500', NULL, 'LG');
