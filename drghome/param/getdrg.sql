-- getdrg.db3: catalogue master data (SQLite), read by GetDrgStammdaten and the grouper
-- stand-in (stubs/Grouper). Build: sqlite3 getdrg.db3 < getdrg.sql
-- Worked out from the SQL the program runs; tables and columns are the ones it names. Where the
-- code reads a column only by position, the name here is our own (noted at the table).
-- Dates are TEXT in yyyyMMdd form: on SQLite the program compares them with yyyyMMdd parameters.
-- The rows are a few examples so that the program and its tests have something to read; they
-- are no catalogue.

-- Combobox lists (GetComboboxItems). The UI reads column 0 (key) and column 1 (text).
CREATE TABLE tblGeschlecht (sGeschlecht TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblGeschlecht VALUES ('m', 'männlich');
INSERT INTO tblGeschlecht VALUES ('w', 'weiblich');
INSERT INTO tblGeschlecht VALUES ('x', 'unbestimmt');
INSERT INTO tblGeschlecht VALUES ('d', 'divers');

CREATE TABLE tblAufnahmegrund12 (sAufGr12Schl TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblAufnahmegrund12 VALUES ('01', 'Krankenhausbehandlung, vollstationär');
INSERT INTO tblAufnahmegrund12 VALUES ('02', 'Krankenhausbehandlung, vollstationär mit vorausgegangener vorstationärer Behandlung');
INSERT INTO tblAufnahmegrund12 VALUES ('03', 'Krankenhausbehandlung, teilstationär');
INSERT INTO tblAufnahmegrund12 VALUES ('04', 'vorstationäre Behandlung ohne anschließende vollstationäre Behandlung');
INSERT INTO tblAufnahmegrund12 VALUES ('05', 'Stationäre Entbindung');
INSERT INTO tblAufnahmegrund12 VALUES ('06', 'Geburt');
INSERT INTO tblAufnahmegrund12 VALUES ('07', 'Wiederaufnahme wegen Komplikationen');

CREATE TABLE tblAufnahmegrund34 (sAufGr34Schl TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblAufnahmegrund34 VALUES ('01', 'Normalfall');
INSERT INTO tblAufnahmegrund34 VALUES ('02', 'Arbeitsunfall/Berufskrankheit');
INSERT INTO tblAufnahmegrund34 VALUES ('03', 'Verkehrsunfall');
INSERT INTO tblAufnahmegrund34 VALUES ('07', 'Notfall');

CREATE TABLE tblAufnahmeAnlass (sTyp TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblAufnahmeAnlass VALUES ('A', 'Verlegung mit Behandlungsdauer im verlegenden Krankenhaus bis 24 Stunden');
INSERT INTO tblAufnahmeAnlass VALUES ('B', 'Begleitperson');
INSERT INTO tblAufnahmeAnlass VALUES ('E', 'Einweisung durch einen Arzt');
INSERT INTO tblAufnahmeAnlass VALUES ('G', 'Geburt');
INSERT INTO tblAufnahmeAnlass VALUES ('N', 'Notfall');
INSERT INTO tblAufnahmeAnlass VALUES ('V', 'Verlegung mit Behandlungsdauer im verlegenden Krankenhaus länger als 24 Stunden');
INSERT INTO tblAufnahmeAnlass VALUES ('Z', 'Einweisung durch einen Zahnarzt');

CREATE TABLE tblEntlGrund (sEntlGrSchl TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblEntlGrund VALUES ('019', 'Behandlung regulär beendet');
INSERT INTO tblEntlGrund VALUES ('029', 'Behandlung regulär beendet, nachstationäre Behandlung vorgesehen');
INSERT INTO tblEntlGrund VALUES ('039', 'Behandlung aus sonstigen Gründen beendet');
INSERT INTO tblEntlGrund VALUES ('049', 'Behandlung gegen ärztlichen Rat beendet');
INSERT INTO tblEntlGrund VALUES ('069', 'Verlegung in ein anderes Krankenhaus');
INSERT INTO tblEntlGrund VALUES ('079', 'Tod');

-- Key = Fachabteilungstyp of Fall_gen (Int32): 1 (also 2, 11) Hauptabteilung, 3 Belegabteilung (P21Funktionen, MainAnzeigeFunktionen).
CREATE TABLE tblAbteilungTyp (sTypNr TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblAbteilungTyp VALUES ('3', 'Belegabteilung');
INSERT INTO tblAbteilungTyp VALUES ('1', 'Hauptabteilung');

CREATE TABLE tblAbteilung (sAbtNr TEXT PRIMARY KEY, sAbtBez TEXT);
INSERT INTO tblAbteilung VALUES ('0100', 'Innere Medizin');
INSERT INTO tblAbteilung VALUES ('1500', 'Allgemeine Chirurgie');
INSERT INTO tblAbteilung VALUES ('2400', 'Frauenheilkunde und Geburtshilfe');
INSERT INTO tblAbteilung VALUES ('2900', 'Allgemeine Psychiatrie');

CREATE TABLE tblEinweisung (lfdnr INTEGER PRIMARY KEY, sBez TEXT);
INSERT INTO tblEinweisung VALUES (1, 'keine Angabe');
INSERT INTO tblEinweisung VALUES (2, 'Vertragsarzt');
INSERT INTO tblEinweisung VALUES (3, 'Notarzt');

-- Column 1 must be the description of EnumAbrechnungsart (DRG, BesEinr, PEPP).
CREATE TABLE tblAbRechArt (iAbRechArt INTEGER PRIMARY KEY, sBez TEXT);
INSERT INTO tblAbRechArt VALUES (1, 'DRG');
INSERT INTO tblAbRechArt VALUES (2, 'BesEinr');
INSERT INTO tblAbRechArt VALUES (3, 'PEPP');

-- Column 0 is a key, column 1 (sVersion) the version text without blanks (AUFDAT or the year).
CREATE TABLE tblGrouperVersion (iKey INTEGER PRIMARY KEY, sVersion TEXT);
INSERT INTO tblGrouperVersion VALUES (1, 'AUFDAT');
INSERT INTO tblGrouperVersion VALUES (2, '2024');
INSERT INTO tblGrouperVersion VALUES (3, '2025');
INSERT INTO tblGrouperVersion VALUES (4, '2026');

CREATE TABLE tblFallZusammen (sArt TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblFallZusammen VALUES ('KO', 'Wiederaufnahme wegen Komplikation');
INSERT INTO tblFallZusammen VALUES ('OG', 'Wiederaufnahme in dieselbe Basis-DRG');
INSERT INTO tblFallZusammen VALUES ('RU', 'Rückverlegung');

-- Catalogue names: the code reads the year after "GM " and after "OPS ".
CREATE TABLE tblICDVers (lfdnr INTEGER PRIMARY KEY, sICDVersBez TEXT);
INSERT INTO tblICDVers VALUES (1, 'ICD-10-GM 2024');
INSERT INTO tblICDVers VALUES (2, 'ICD-10-GM 2025');
INSERT INTO tblICDVers VALUES (3, 'ICD-10-GM 2026');

CREATE TABLE tblOPSVers (lfdnr INTEGER PRIMARY KEY, sOPSVersBez TEXT);
INSERT INTO tblOPSVers VALUES (1, 'OPS 2024');
INSERT INTO tblOPSVers VALUES (2, 'OPS 2025');
INSERT INTO tblOPSVers VALUES (3, 'OPS 2026');

CREATE TABLE tblbeatmung (sBeatmungKey TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblbeatmung VALUES ('0', '0 Stunden');
INSERT INTO tblbeatmung VALUES ('24', '24 Stunden');
INSERT INTO tblbeatmung VALUES ('95', '95 Stunden');

-- ICD catalogue: sICD without punctuation, sICDMit as written.
CREATE TABLE tblDiagnose (sICD TEXT, sICDMit TEXT, sICDBez TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblDiagnose VALUES ('I210', 'I21.0', 'Akuter transmuraler Myokardinfarkt der Vorderwand', '20240101', '20261231');
INSERT INTO tblDiagnose VALUES ('I10', 'I10', 'Essentielle (primäre) Hypertonie', '20240101', '20261231');
INSERT INTO tblDiagnose VALUES ('J189', 'J18.9', 'Pneumonie, nicht näher bezeichnet', '20240101', '20261231');
INSERT INTO tblDiagnose VALUES ('K358', 'K35.8', 'Akute Appendizitis, nicht näher bezeichnet', '20240101', '20261231');
INSERT INTO tblDiagnose VALUES ('E119', 'E11.9', 'Diabetes mellitus, Typ 2: Ohne Komplikationen', '20240101', '20261231');
INSERT INTO tblDiagnose VALUES ('F322', 'F32.2', 'Schwere depressive Episode ohne psychotische Symptome', '20240101', '20261231');

CREATE TABLE tblDiagCCL (sICD TEXT, iCCLmin INTEGER, iCCLmax INTEGER, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblDiagCCL VALUES ('J189', 2, 3, '20240101', '20261231');
INSERT INTO tblDiagCCL VALUES ('E119', 0, 1, '20240101', '20261231');

CREATE TABLE tblDiagMDC (sICD TEXT, sMDC1 TEXT, sMDC2 TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblDiagMDC VALUES ('I210', '05', '', '20240101', '20261231');
INSERT INTO tblDiagMDC VALUES ('I10', '05', '', '20240101', '20261231');
INSERT INTO tblDiagMDC VALUES ('J189', '04', '', '20240101', '20261231');
INSERT INTO tblDiagMDC VALUES ('K358', '06', '', '20240101', '20261231');
INSERT INTO tblDiagMDC VALUES ('E119', '10', '', '20240101', '20261231');
INSERT INTO tblDiagMDC VALUES ('F322', '19', '', '20240101', '20261231');

CREATE TABLE tblDiagSynonym (sICD TEXT, sICDMit TEXT, sBez TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblDiagSynonym VALUES ('I210', 'I21.0', 'Vorderwandinfarkt, akut', '20240101', '20261231');
INSERT INTO tblDiagSynonym VALUES ('K358', 'K35.8', 'Blinddarmentzündung, akut', '20240101', '20261231');

CREATE TABLE tblDiagInfo (sICD TEXT, sArt TEXT, sText TEXT, sVerweis TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblDiagInfo VALUES ('I210', 'Exkl.', 'Myokardinfarkt, als alt bezeichnet', 'I25.2', '20240101', '20261231');

-- OPS catalogue: sOPS without punctuation, sOPSMit as written.
CREATE TABLE tblOperation (sOPS TEXT, sOPSMit TEXT, sOPSBez TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblOperation VALUES ('547001', '5-470.01', 'Appendektomie: Laparoskopisch: Absetzung durch Klammern (Stapler)', '20240101', '20261231');
INSERT INTO tblOperation VALUES ('883752', '8-837.52', 'Perkutan-transluminale Gefäßintervention an Herz und Koronargefäßen', '20240101', '20261231');
INSERT INTO tblOperation VALUES ('1632', '1-632', 'Diagnostische Ösophagogastroduodenoskopie', '20240101', '20261231');

CREATE TABLE tblOPSSynonym (sOPS TEXT, sOPSMit TEXT, sBez TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblOPSSynonym VALUES ('547001', '5-470.01', 'Blinddarmentfernung, laparoskopisch', '20240101', '20261231');

CREATE TABLE tblOPSInfo (sOPS TEXT, sArt TEXT, sText TEXT, sVerweis TEXT, dGueltigAb TEXT, dGueltigBis TEXT);
INSERT INTO tblOPSInfo VALUES ('547001', 'Hinw.', 'Die Art der Anästhesie ist gesondert zu kodieren', '8-90', '20240101', '20261231');

-- Fees: column 1 must be the description (read by position); fBetrag is the price.
CREATE TABLE tblEntgelte (sEntgelt TEXT, sBez TEXT, dGueltigAb TEXT, dGueltigBis TEXT, fBetrag REAL);
INSERT INTO tblEntgelte VALUES ('70010001', 'Pflegeentgelt', '20240101', '20261231', 230.00);
INSERT INTO tblEntgelte VALUES ('75000001', 'Zuschlag Qualitätssicherung', '20240101', '20261231', 1.50);
INSERT INTO tblEntgelte VALUES ('76000001', 'Zusatzentgelt Beispiel', '20240101', '20261231', 120.00);

CREATE TABLE tblEntgeltPrefix (Art TEXT PRIMARY KEY, EntgeltArtBez TEXT);

CREATE TABLE tblPrefix (sKey TEXT PRIMARY KEY, sBez TEXT);
INSERT INTO tblPrefix VALUES ('Z', 'Zuschlag');
INSERT INTO tblPrefix VALUES ('A', 'Abschlag');

-- MDC and DRG/PEPP texts; DRG holds the description of the group.
CREATE TABLE tblmdc (smdc TEXT PRIMARY KEY, MDCs TEXT);
INSERT INTO tblmdc VALUES ('04', 'Krankheiten und Störungen der Atmungsorgane');
INSERT INTO tblmdc VALUES ('05', 'Krankheiten und Störungen des Kreislaufsystems');
INSERT INTO tblmdc VALUES ('06', 'Krankheiten und Störungen der Verdauungsorgane');

CREATE TABLE tblpeppmdc (smdc TEXT PRIMARY KEY, MDCs TEXT);
INSERT INTO tblpeppmdc VALUES ('PA', 'Psychiatrie');

CREATE TABLE tbldrgbez (sdrg TEXT, sVersion TEXT, DRG TEXT);
INSERT INTO tbldrgbez VALUES ('F60B', '2024', 'Kreislauferkrankungen mit akutem Myokardinfarkt, ohne invasive kardiologische Diagnostik');
INSERT INTO tbldrgbez VALUES ('G23C', '2024', 'Appendektomie oder laparoskopische Adhäsiolyse außer bei Peritonitis');
INSERT INTO tbldrgbez VALUES ('E77I', '2024', 'Andere Infektionen und Entzündungen der Atmungsorgane');

CREATE TABLE tblpeppbez (sdrg TEXT, sVersion TEXT, DRG TEXT);
INSERT INTO tblpeppbez VALUES ('PA04B', '2024', 'Affektive, neurotische, Belastungs-, somatoforme und Schlafstörungen');

-- Status texts of the grouper (column key, text bez).
CREATE TABLE tblstsst (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsst VALUES (0, 'Normale Gruppierung');
INSERT INTO tblstsst VALUES (1, 'Ungültige oder fehlende Hauptdiagnose');
CREATE TABLE tblstsfab (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsfab VALUES (0, 'gültig');
CREATE TABLE tblstsICD_OK (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsICD_OK VALUES (0, 'gültig');
CREATE TABLE tblstsICDHDG_OK (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsICDHDG_OK VALUES (0, 'als Hauptdiagnose gültig');
CREATE TABLE tblstsICD_CCL (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsICD_CCL VALUES (0, 'kein CCL');
CREATE TABLE tblstsICD_DRG (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsICD_DRG VALUES (0, 'nicht gruppierungsrelevant');
CREATE TABLE tblstsOPS_OK (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsOPS_OK VALUES (0, 'gültig');
CREATE TABLE tblstsOPS_DRG (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsOPS_DRG VALUES (0, 'nicht gruppierungsrelevant');
CREATE TABLE tblstsOPS_OR (key INTEGER PRIMARY KEY, bez TEXT);
INSERT INTO tblstsOPS_OR VALUES (0, 'kein OR-Prozedur');

-- Morbi-RSA texts (years as numbers) and the year list (MAX(jahr)).
CREATE TABLE taggbez (id TEXT, sbez TEXT, igueltigab INTEGER, igueltigbis INTEGER);
INSERT INTO taggbez VALUES ('1', 'Frauen, 0 bis 4 Jahre', 2024, 2026);
CREATE TABLE temgbez (id TEXT, sbez TEXT, igueltigab INTEGER, igueltigbis INTEGER);
INSERT INTO temgbez VALUES ('1', 'Erwerbsminderung, Frauen, bis 45 Jahre', 2024, 2026);
CREATE TABLE thmgbez (id TEXT, sbez TEXT, igueltigab INTEGER, igueltigbis INTEGER);
INSERT INTO thmgbez VALUES ('19', 'Diabetes ohne Komplikationen', 2024, 2026);
CREATE TABLE tblBundesland (nBLNr TEXT PRIMARY KEY, sBLName TEXT);
INSERT INTO tblBundesland VALUES ('09', 'Bayern');
INSERT INTO tblBundesland VALUES ('05', 'Nordrhein-Westfalen');
CREATE TABLE morbirsaagg (jahr INTEGER);
INSERT INTO morbirsaagg VALUES (2026);

-- Definition manual: document path and page per code and version.
CREATE TABLE tDokumente (dokid INTEGER PRIMARY KEY, dokument TEXT);
CREATE TABLE tVerweise (dokid INTEGER, code TEXT, version TEXT, seite INTEGER);
