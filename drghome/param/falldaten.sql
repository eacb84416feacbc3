-- Case database (Falldatenbank) of FallStammdaten, e.g. falldaten.db3 on SQLite.
-- Build: sqlite3 falldaten.db3 < falldaten.sql. The same script serves MariaDB/MySQL (ODBC path;
-- Partition in backticks, as FallStammdaten writes it there).
-- Tables and columns are the ones FallStammdaten's SQL names. The program reads the rows back by
-- column position (DbFalldaten/FalldatenDbZuDs.cs), so the column order here is part of the
-- schema: tFall follows the positions that FalldatenDbZuDs reads; every other table has its
-- columns in the order of FallStammdaten's INSERT. Reserve1/Reserve2 in tFall only keep two
-- positions that the program neither writes nor reads.
-- Dates of admission, discharge and birth are TEXT yyyyMMdd, times TEXT HHmm, as written.
-- The database starts empty; the first saved case gets the number 10000 (tNummer).

CREATE TABLE tNummer (lfallid INTEGER);

CREATE TABLE tFall (
    Fallnr INTEGER PRIMARY KEY,
    IKKH INTEGER,
    KHinternesKz TEXT,
    GebDat TEXT,
    Geschl TEXT,
    PLZ TEXT,
    AufDat TEXT,
    AufUhr TEXT,
    AufAnlass TEXT,
    AufGrund TEXT,
    AufGew INTEGER,
    EntlDat TEXT,
    EntlUhr TEXT,
    EntlGrund TEXT,
    Verweildauer INTEGER,
    BeatmSt INTEGER,
    AlterJahre INTEGER,
    AlterTage INTEGER,
    Reserve1 TEXT,
    TOB INTEGER,
    FABTYP TEXT,
    Basisfallwert REAL,
    Prozent REAL,
    GRPVersion INTEGER,
    ICDVersion INTEGER,
    OPSVersion INTEGER,
    Abrechnungsart TEXT,
    Reserve2 TEXT,
    VersID TEXT,
    VersNr TEXT,
    Vorname TEXT,
    Nachname TEXT,
    KHinternesKz_duplikat TEXT,
    TOBvorMd INTEGER,
    EntlassenderStandort TEXT,
    BasisfallwertPflege REAL,
    Zeitpunkt TEXT,
    Bearbeiter TEXT,
    Wohnort TEXT,
    AufnahmeIk TEXT,
    AnzahlDialysen INTEGER,
    Entbindungstag1 TEXT,
    Entbindungstag2 TEXT,
    ArbeitsunfaehigAb TEXT,
    VorstatBehandlungBeginn TEXT,
    VorstatAnzahlTage INTEGER,
    NachstatBehandlungEnde TEXT,
    NachstatAnzahlTage INTEGER,
    VerweildauerIntensiv INTEGER,
    Zusammenfuehrungsgrund TEXT
);

CREATE TABLE tFAB (Fallnr INTEGER, Lfdnr INTEGER, Code TEXT, AufDatum TEXT, EntDatum TEXT,
    Behandlungsort TEXT, IntensivBetten TEXT);
-- tICD and tOPS are read back by column position (FalldatenDbZuDs: Aktiv is column 6, LfdNr_Fab column 7);
-- Reserve1 only keeps that position; the program neither writes nor reads it.
CREATE TABLE tICD (Fallnr INTEGER, Lfdnr INTEGER, Code TEXT, Art TEXT, Reserve1 TEXT, Lokalisation TEXT, Aktiv TEXT,
    LfdNr_Fab INTEGER);
CREATE TABLE tOPS (Fallnr INTEGER, Lfdnr INTEGER, Code TEXT, Datum TEXT, Lokalisation TEXT, Reserve1 TEXT, Aktiv TEXT,
    LfdNr_Fab INTEGER);
CREATE TABLE tENTGELT (Fallnr INTEGER, Lfdnr INTEGER, Code TEXT, Von TEXT, Bis TEXT, Betrag REAL,
    Anzahl INTEGER, TOB INTEGER, KGW REAL, RecNr INTEGER);
CREATE TABLE tRechnung (Fallnr INTEGER, Lfdnr INTEGER, RechNr TEXT, RechDat TEXT, RechArt TEXT,
    RechBetrag REAL, Bearbeiter TEXT, Timestamp TEXT);

CREATE TABLE tPruefAktion (Fallnr INTEGER, RecNr INTEGER, Pruefung INTEGER, Fehler TEXT, Aktion TEXT,
    SummeM REAL, Bearbeiter TEXT, Timestamp TEXT);
CREATE TABLE tPruefEntgelt (Fallnr INTEGER, lfdNr_Ent INTEGER, Pruefung INTEGER, RecNr INTEGER,
    Entgelt TEXT, AbrVon TEXT, AbrBis TEXT, TagOhne INTEGER, Anzahl INTEGER, Betrag REAL,
    AnzahlM INTEGER, BetragM REAL, Bearbeiter TEXT, Timestamp TEXT);
CREATE TABLE tPrueffehler (Fallnr INTEGER, lfdNr INTEGER, Pruefung INTEGER, RecNr INTEGER,
    LfdNrEntgelt INTEGER, FehlerCode TEXT, FehlerText TEXT, Entgelt1 TEXT, Entgelt2 TEXT,
    Bearbeiter TEXT, Timestamp TEXT, Dokument TEXT, Seite TEXT);

-- Grouping results.
CREATE TABLE tFALLErg (Fallnr INTEGER, DRG TEXT, MDC TEXT, PCCL TEXT, GsStatus TEXT, GsAufAnlass TEXT,
    GsAufGrund TEXT, GsAlter TEXT, GsGeschl TEXT, GsVWD TEXT, GsEntlassGrund TEXT,
    GsAufgewichtRelevanz TEXT, GsAufgewichtGueltig TEXT, GsBeatmung TEXT, GsHauptdiagnose TEXT,
    UVWD TEXT, MVWD TEXT, OGVD TEXT, VerlegungsPauschale TEXT, VWDG TEXT, AlterJG TEXT, AlterTG TEXT,
    `Partition` TEXT, KGWFall TEXT, GsTOB TEXT, KGWKurz TEXT, KGWLang TEXT, KGWVerlegung TEXT,
    VWDBerechnung TEXT, AnzahlKurz TEXT, AnzahlLang TEXT, AnzahlVerlegung TEXT, KGWPflege TEXT);
CREATE TABLE tFABErg (Fallnr INTEGER, Lfdnr INTEGER, GsFABGueltig TEXT, GsFABRelevanz TEXT);
CREATE TABLE tICDErg (Fallnr INTEGER, Lfdnr INTEGER, GsICDGueltig TEXT, GsICDRelevanz TEXT, ICDCCL TEXT);
CREATE TABLE tOPSErg (Fallnr INTEGER, Lfdnr INTEGER, GsOPSGueltig TEXT, GsOPSRelevanz TEXT, GsOPSTyp TEXT,
    gsOPSTage TEXT);
CREATE TABLE tENTGELTErg (Fallnr INTEGER, Lfdnr INTEGER, CodeG TEXT, VonG TEXT, BisG TEXT, BetragG REAL,
    AnzahlG INTEGER, TOBG INTEGER, KGWG REAL, KGWEinzelG REAL);
