/*
 * Brings the schema of a SQL Server case database up to date and reports whether that is needed.
 * FalldatenbankUpdateNotwendig checks the connection and database type, then
 * PruefeDatenbankversion reads the declared width of tFAB.Code as a version marker. Update runs
 * UpdateSqlServer only for the SqlServer2000 type. UpdateSqlServer opens a transaction on the
 * shared connection in fallStammdaten.DbVerbindung, runs a fixed list of guarded DDL steps in
 * order, then commits, or rolls back if any step throws. The public methods catch exceptions, pass
 * them to Messaging.Error and return false with a readable message in their out string.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.DbFalldaten
{
    /// <summary>
    /// Keeps no state of its own: every method works on the connection held by the passed
    /// FallStammdaten, so callers must not run other commands on that connection while an update
    /// transaction is open.
    /// </summary>
    public static class FalldatenUpdate
    {
        #region Allgemeine Datenbankupdate Funktionen

        /// <summary>
        /// Prüfung ob eine Datenbank Update durchgeführt werden muss
        /// </summary>
        /// <param name="hinweis">Hinweis was alles bei dem Datenbank Update gemacht wird</param>
        /// <returns>false = Datenbank Update wird nicht benötigt</returns>
        public static bool FalldatenbankUpdateNotwendig(FallStammdaten fallStammdaten, out string hinweis)
        {
            try
            {
                // Set first so every path out of the method, the early returns included, leaves a
                // defined message; an empty string means nothing to report.
                hinweis = string.Empty;

                // With no connection string the method returns false and hinweis stays empty, so
                // the caller sees the same result as for a current database.
                if (string.IsNullOrEmpty(fallStammdaten.DbVerbindung.ConnectionString))
                {
                    //DB-Verbindung evtl. noch nicht hergestellt, daher so Akzeptieren
                    return false;
                }
                else if (fallStammdaten.DbVerbindung.TestOpenDataBase() == false)
                {
                    // False plus a non-empty hinweis signals a problem, not a current database;
                    // callers must check the message as well as the return value.
                    hinweis = "Die Verbindung zur Falldatenbank konnte nicht hergestellt werden.";
                    return false;
                }

                // Databases of any other type never get an update.
                if (fallStammdaten.DbVerbindung.DatabaseType != Enumerationen.EnumDatenbankArt.SqlServer2000)
                {
                    //Falldatenbank ist kein SQL Server
                    return false;
                }
                else
                {
                    // The out parameter of PruefeDatenbankversion overwrites hinweis, so an error
                    // message from the version check reaches the caller.
                    return PruefeDatenbankversion(fallStammdaten, out hinweis);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                // The exception text goes after two line breaks so the caller can show it below
                // the general message.
                hinweis = "Bei der Prüfung ob ein Falldatenbank Update notwendig ist, ist ein Fehler aufgetreten." +
                    Environment.NewLine + Environment.NewLine + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Returns true when the upgrade is still missing. tFAB.Code is widened by
        /// AddFachabteilungstyp, the last step of UpdateSqlServer, and all steps share one
        /// transaction, so after a run of UpdateSqlServer a width of 6 means every earlier step is
        /// in place too.
        /// </summary>
        private static bool PruefeDatenbankversion(FallStammdaten fallStammdaten, out string error)
        {
            try
            {
                error = string.Empty;

                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Example: Code declared as nvarchar(4) gives 4 <> 6, so the script selects 1 and
                // the method returns true; nvarchar(6) selects 0. If tFAB or its Code column is
                // missing, the subquery yields NULL, the comparison is not true, and the script
                // also selects 0.
                string sCheckVersion = @"IF  (    SELECT  character_maximum_length    FROM    information_schema.columns    WHERE   table_name = 'tFAB'    AND     COLUMN_NAME = 'Code'  ) <> 6  BEGIN    SELECT 1  END  ELSE  BEGIN    SELECT 0  END";
                cmd.CommandText = sCheckVersion;
                DataTable dt = fallStammdaten.DbVerbindung.ExecuteSql(cmd, "");

                // A null table is treated as "no update needed" and leaves error empty.
                if (dt != null)
                {
                    // The script always returns exactly one row with one value. If the table came
                    // back empty, the index access would throw and the catch below would return
                    // false with a message.
                    if (Convert.ToInt32(dt.Rows[0][0]) == 0)
                    {
                        //Datenbankversion ist aktuell (Fachabteilungstyp = 6)
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                error = "Bei der Prüfung der Falldatenbank Version ist ein Fehler aufgetreten." +
                    Environment.NewLine + Environment.NewLine + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Datenbank Update wird durchgeführt
        /// </summary>
        /// <param name="error">Fehlermeldung wenn etwas am Datenbankupdate schiefgegangen ist</param>
        /// <returns>true = alles fehlerfrei</returns>
        public static bool Update(FallStammdaten fallStammdaten, out string error)
        {
            try
            {
                error = string.Empty;

                if (fallStammdaten.DbVerbindung.DatabaseType == Enumerationen.EnumDatenbankArt.SqlServer2000)
                {
                    // UpdateSqlServer handles its own exceptions and rollback, so on failure this
                    // method only passes on false and the message already set in error.
                    if (UpdateSqlServer(fallStammdaten, out error))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                error = "Das Update der Falldatenbank konnte nicht erfolgreich ausgeführt werden." +
                        Environment.NewLine + Environment.NewLine + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Datenbank Update für SQL Server wird durchgeführt
        /// </summary>
        /// <param name="error">Fehlermeldung wenn etwas am Datenbankupdate schiefgegangen ist</param>
        /// <returns>true = alles fehlerfrei</returns>
        public static bool UpdateSqlServer(FallStammdaten fallStammdaten, out string error)
        {
            try
            {
                error = string.Empty;

                //Datenbank Update in Transaction: Bei einem Fehler während des Updates wieder alles zurückrollen
                fallStammdaten.DbVerbindung.BeginnTransaction();

                // The steps run in this order, and each script first checks whether its change
                // already exists. Running the update on a partly upgraded database therefore skips
                // what is done and applies only the rest.
                AddRecNrZuEntgelte(fallStammdaten);
                AddBearbeiterZuFall(fallStammdaten);
                AddZeitpunktZuFall(fallStammdaten);
                AddWohnortZuFall(fallStammdaten);
                AddAufnahmeIkZuFall(fallStammdaten);
                AddAnzahlDialysenZuFall(fallStammdaten);
                AddEntbindungstag1ZuFall(fallStammdaten);
                AddEntbindungstag2ZuFall(fallStammdaten);
                AddArbeitsunfaehigAbZuFall(fallStammdaten);
                AddLfdNrZuIcd(fallStammdaten);
                AddLfdNrZuOps(fallStammdaten);
                // The table-creating steps do not depend on each other or on the column additions
                // above.
                CreatePruefAktion(fallStammdaten);
                CreatePruefEntgelt(fallStammdaten);
                CreatePrueffehler(fallStammdaten);
                CreateRechnung(fallStammdaten);
                // Its guard looks only at VorstatBehandlungBeginn, so the other five columns it
                // adds are assumed present whenever that one exists.
                AlterFallVorstatBehandlungBeginn(fallStammdaten);
                AlterKgwPflege(fallStammdaten);
                // Must stay last: PruefeDatenbankversion treats the width of tFAB.Code as proof
                // that the whole update ran. A step added after it would not be detected as
                // missing.
                AddFachabteilungstyp(fallStammdaten);

                // Reached only when every step returned without an exception, so all changes are
                // kept together or none are.
                fallStammdaten.DbVerbindung.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before reporting, so the database is back in its earlier state when
                // the user sees the message. Each step wraps its exception with its own name, so
                // ex.Message says which step failed.
                fallStammdaten.DbVerbindung.RollbackTransaction();
                Messaging.Error(ex);
                error = "Das Update der Falldatenbank konnte nicht erfolgreich ausgeführt werden." +
                        Environment.NewLine + Environment.NewLine + ex.Message;

                return false;
            }
        }
        #endregion

        #region Einzelne Update Aktionen in Abarbeitung der Reihenfolge

        /// <summary>
        /// Neues Feld zur Tabelle [tENTGELT] hinzufügen
        /// </summary>
        private static void AddRecNrZuEntgelte(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // The column is added as NULL so the ALTER works on a table that already has rows;
                // those rows get NULL in RecNr. If the column exists, the IF skips the ALTER and
                // the command does nothing.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tENTGELT' AND COLUMN_NAME = 'RecNr')  BEGIN    ALTER TABLE dbo.tENTGELT ADD RecNr int NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                // Keeps the original exception as the inner exception and puts the step name in
                // front of its message; the catch in UpdateSqlServer turns this into a rollback.
                throw new Exception("Fehler bei AddRecNrZuEntgelte." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddBearbeiterZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Same width as the NOT NULL Bearbeiter column of the tables created further down.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'Bearbeiter')  BEGIN    ALTER TABLE dbo.tFALL ADD Bearbeiter nvarchar(20) NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddBearbeiterZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// Der Zeitpunkt wird zur Rechnungsprüfung benötigt
        /// </summary>
        private static void AddZeitpunktZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // smalldatetime stores values to the minute, within the years 1900 to 2079.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'Zeitpunkt')  BEGIN    ALTER TABLE dbo.tFALL ADD Zeitpunkt smalldatetime NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddZeitpunktZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddWohnortZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Existing rows get NULL; values longer than 30 characters will not fit the new
                // column.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'Wohnort')  BEGIN    ALTER TABLE dbo.tFALL ADD Wohnort nvarchar(30) NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddWohnortZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddAufnahmeIkZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Stored as int and nullable, like the other columns added to tFALL.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'AufnahmeIk')  BEGIN    ALTER TABLE dbo.tFALL ADD AufnahmeIk int NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddAufnahmeIkZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddAnzahlDialysenZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // The guard checks table and column name, so it only skips when tFALL itself
                // already has AnzahlDialysen.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'AnzahlDialysen')  BEGIN    ALTER TABLE dbo.tFALL ADD AnzahlDialysen int NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddAnzahlDialysenZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddEntbindungstag1ZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Entbindungstag1 and Entbindungstag2 have separate guards, so a database that has
                // only one of them gets the other added.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'Entbindungstag1')  BEGIN    ALTER TABLE dbo.tFALL ADD Entbindungstag1 smalldatetime NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddEntbindungstag1ZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddEntbindungstag2ZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Same smalldatetime type and same guard pattern as Entbindungstag1.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'Entbindungstag2')  BEGIN    ALTER TABLE dbo.tFALL ADD Entbindungstag2 smalldatetime NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddEntbindungstag2ZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neues Feld zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AddArbeitsunfaehigAbZuFall(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Nullable smalldatetime; existing cases get NULL.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'ArbeitsunfaehigAb')  BEGIN    ALTER TABLE dbo.tFALL ADD ArbeitsunfaehigAb smalldatetime NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddArbeitsunfaehigAbZuFall." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Zuordnung der Diagnose-Fachabteilung zum ICD
        /// </summary>
        private static void AddLfdNrZuIcd(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // tICD and tOPS get a column with the same name. The guard includes TABLE_NAME, so
                // each table is checked on its own. smallint allows values up to 32767.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tICD' AND COLUMN_NAME = 'LfdNr_Fab')  BEGIN    ALTER TABLE dbo.tICD ADD LfdNr_Fab smallint NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddLfdNrZuIcd." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Zuordnung der Fachabteilung zur OPS
        /// </summary>
        private static void AddLfdNrZuOps(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Same column and type as in tICD, so both tables refer to a department entry the
                // same way.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tOPS' AND COLUMN_NAME = 'LfdNr_Fab')  BEGIN    ALTER TABLE dbo.tOPS ADD LfdNr_Fab smallint NULL  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AddLfdNrZuOps." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Tabelle tPruefAktion anlegen
        /// </summary>
        private static void CreatePruefAktion(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // The table counts as present if INFORMATION_SCHEMA.COLUMNS lists any column for
                // that table name. The primary key (Fallnr, RecNr, Pruefung) allows one row per
                // case, record and check time; with IGNORE_DUP_KEY OFF a second insert with the
                // same key fails.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tPruefAktion')  BEGIN  CREATE TABLE[dbo].[tPruefAktion](    [Fallnr][int] NOT NULL,    [RecNr] [int] NOT NULL,    [Pruefung] [datetime] NOT NULL,    [Fehler] [nvarchar] (2) NULL,    [Aktion] [smallint] NULL,    [AblSchlKH] [nvarchar] (10) NULL,    [AblSchlMDK] [nvarchar] (10) NULL,    [SummeM] [float] NULL,    [Bearbeiter] [nvarchar] (20) NOT NULL,    [Timestamp] [datetime] NOT NULL,  CONSTRAINT[PK_tPruefAktion] PRIMARY KEY CLUSTERED  (    [Fallnr] ASC,    [RecNr] ASC,    [Pruefung] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]  )ON[PRIMARY]  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei CreatePruefAktion." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Tabelle tPruefEntgelt anlegen
        /// </summary>
        private static void CreatePruefEntgelt(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Most value columns have a second column with the suffix M (AbrVonM, BetragM and
                // so on). The key adds lfdNr_Ent, so one check can hold several rows for the same
                // case and record.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tPruefEntgelt')  BEGIN CREATE TABLE[dbo].[tPruefEntgelt](    [Fallnr][int] NOT NULL,    [lfdNr_Ent] [smallint] NOT NULL,    [Pruefung] [datetime] NOT NULL,    [RecNr] [int] NOT NULL,    [Entgelt] [nvarchar] (8) NULL,    [AbrVon] [smalldatetime] NULL,    [AbrBis] [smalldatetime] NULL,    [TagOhne] [smallint] NULL,    [Anzahl] [smallint] NULL,    [Betrag] [float] NULL,    [AbrVonM] [smalldatetime] NULL,    [AbrBisM] [smalldatetime] NULL,    [TagOhneM] [smallint] NULL,    [AnzahlM] [smallint] NULL,    [BetragM] [float] NULL,    [Wundheilung] [smalldatetime] NULL,    [Bearbeiter] [nvarchar] (20) NOT NULL,    [Timestamp] [datetime] NOT NULL,  CONSTRAINT[PK_tPruefEntgelt] PRIMARY KEY CLUSTERED  (    [Fallnr] ASC,    [lfdNr_Ent] ASC,    [Pruefung] ASC,    [RecNr] ASC  )WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]  )ON[PRIMARY]  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei CreatePruefEntgelt." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Tabelle tPrueffehler anlegen
        /// </summary>
        private static void CreatePrueffehler(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Unlike the other new tables, this one is created without the dbo prefix, so it
                // lands in the default schema of the connecting login. The key (Fallnr, lfdNr,
                // Pruefung, RecNr) allows several error rows per check.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tPrueffehler')  BEGIN  CREATE TABLE tPrueffehler(    [Fallnr] [int] NOT NULL,    [lfdNr] [smallint] NOT NULL,    [Pruefung] [datetime] NOT NULL,    [RecNr] [smallint] NOT NULL,    [LfdNrEntgelt] [smallint] NULL,    [FehlerCode] [nvarchar] (5) NULL,    [Entgelt1] [nvarchar] (8) NULL,    [Betrag1] [float] NULL,    [Entgelt2] [nvarchar] (8) NULL,    [Betrag2] [float] NULL,    [FehlerText] [varchar] (255) NULL,    [Aktion] [smallint] NULL,    [Zugelassen] [varchar] (254) NULL,    [NichtZugelassen] [varchar] (254) NULL,    [Berechnet] [float] NULL,    [KorrBetrag] [float] NULL,    [AblSchlKH] [nvarchar] (10) NULL,    [AblSchlMDK] [nvarchar] (10) NULL,    [PruefNr] [smallint] NULL,    [AnzahlBerechnet] [smallint] NULL,    [AnzahlZulaessig] [smallint] NULL,    [EntgeltNeu] [nvarchar] (8) NULL,    [Bearbeiter] [nvarchar] (20) NOT NULL,    [Timestamp] [datetime] NOT NULL,    [Dokument] [nvarchar] (512) NULL,    [Seite] [smallint] NULL,  CONSTRAINT[PK_tPrueffehler] PRIMARY KEY CLUSTERED  (    [Fallnr] ASC,    [lfdNr] ASC,    [Pruefung] ASC,    [RecNr] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  )ON[PRIMARY]  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei CreatePrueffehler." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Tabelle tRechnung anlegen
        /// </summary>
        private static void CreateRechnung(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Invoice number, date, type, amount, user and timestamp are NOT NULL, so inserts
                // must supply them. The key (Fallnr, Lfdnr) numbers the invoices within one case.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tRechnung')  BEGIN  CREATE TABLE[dbo].[tRechnung](    [Fallnr][int] NOT NULL,    [Lfdnr] [int] NOT NULL,    [RechNr] [nvarchar] (20) NOT NULL,    [RechDat] [smalldatetime] NOT NULL,    [RechArt] [nvarchar] (2) NOT NULL,    [RechBetrag] [float] NOT NULL,    [RechStatus] [nvarchar] (2) NULL,    [Bearbeiter] [nvarchar] (20) NOT NULL,    [Timestamp] [datetime] NOT NULL,  CONSTRAINT[PK_tRechnung] PRIMARY KEY CLUSTERED  (    [Fallnr] ASC,    [Lfdnr] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  )ON[PRIMARY]  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei CreateRechnung." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Neue Felder zur Tabelle [tFALL] hinzufügen
        /// </summary>
        private static void AlterFallVorstatBehandlungBeginn(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Adds six columns in one ALTER under a single guard. The second statement sets
                // lock escalation for tFALL to table level and runs only when the columns were
                // just added.
                string sSQL = @" IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tFALL' AND COLUMN_NAME = 'VorstatBehandlungBeginn')  BEGIN    ALTER TABLE dbo.tFALL ADD        VorstatBehandlungBeginn smalldatetime NULL,        VorstatAnzahlTage int NULL,        NachstatBehandlungEnde smalldatetime NULL,        NachstatAnzahlTage int NULL,        VerweildauerIntensiv int NULL,        Zusammenfuehrungsgrund varchar(2) NULL    ALTER TABLE dbo.tFALL SET(LOCK_ESCALATION = TABLE)  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AlterFallVorstatBehandlungBeginn." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// In der Tabelle [tFallErg] KGWPflege auf 10, 4 vergrößern
        /// </summary>
        private static void AlterKgwPflege(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Example: KGWPflege declared with precision 6 is changed to decimal(10, 4). If
                // its precision is already 10, or tFallErg does not exist (OBJECT_ID gives NULL,
                // so COLUMNPROPERTY gives NULL), the condition is not true and nothing changes.
                string sSQL = @" IF COLUMNPROPERTY(OBJECT_ID('tFallErg'), 'KGWPflege', 'PRECISION') = 6  BEGIN    ALTER TABLE tFallErg ALTER COLUMN KGWPflege decimal(10, 4)  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei AlterKgwPflege." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Fachabteilungsnummer auf 6 Stellen vergrößern
        /// </summary>
        private static void AddFachabteilungstyp(FallStammdaten fallStammdaten)
        {
            try
            {
                DbCommand cmd = fallStammdaten.DbVerbindung.GetDbCommand();
                // Uses the same condition as PruefeDatenbankversion. After it succeeds, that check
                // selects 0. A column wider than 6 also differs from 6 and is narrowed to
                // nvarchar(6); existing values longer than 6 characters make the ALTER fail, and
                // UpdateSqlServer rolls back the whole update.
                string sSQL = @"IF  (    SELECT  character_maximum_length    FROM    information_schema.columns    WHERE   table_name = 'tFAB'    AND     COLUMN_NAME = 'Code'  ) <> 6  BEGIN    ALTER TABLE dbo.tFAB ALTER COLUMN Code nvarchar(6)  END ";
                cmd.CommandText = sSQL;
                fallStammdaten.DbVerbindung.Execute(cmd);
            }
            catch (Exception ex)
            {
                // Failure here rolls back all earlier steps too, so the version check keeps
                // reporting that an update is needed.
                throw new Exception("Fehler bei AddFachabteilungstyp." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }
        #endregion
    }
}
