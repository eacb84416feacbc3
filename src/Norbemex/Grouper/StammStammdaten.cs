/*
 * Reads and writes per-hospital master data: base-rate periods, hospital-specific fees and their
 * effective years, hospital records, DRG case counts, the version text and the performance-group
 * tables. Every method gets a command from the inherited DbVerbindung, binds parameters through
 * it, and runs it with ExecuteSql for reads or Execute for writes. Each public Insert method
 * deletes the existing rows and writes the given list inside one transaction. SqlServer gets
 * batched multi-row INSERTs, and every other database type gets one INSERT per entry. Date
 * parameters and some SQL fragments change with the database type or the provider string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using Common.Funktionen;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields of its own; all state lives in the inherited DbVerbindung. The Insert methods
    /// place their delete and insert calls between BeginnTransaction and CommitTransaction on that
    /// same object.
    /// </summary>
    public class StammStammdaten : StammdatenBase
    {
        /// <summary>
        /// Passes the connection wrapper to StammdatenBase, which exposes it to every method here
        /// as DbVerbindung.
        /// </summary>
        public StammStammdaten(Datenbank dbVerbindung) : base(dbVerbindung)
        {
        }

        /// <summary>
        /// Returns every base-rate period stored for one IK, newest dGueltigAb first. The table
        /// name is written into the SQL text, so the caller picks which base-rate table is read.
        /// With drg true the fPflegeentgeltwert column is also read into BasisfallWertPflege; with
        /// drg false that property keeps its default. An IK with no rows gives an empty list, not
        /// null.
        /// </summary>
        public BindingList<Basisfallwert> GetBasisfallwerte(string tabelle, string krankenhausIk, bool drg)
        {
            var basisfallwerte = new BindingList<Basisfallwert>();

            var dbCommand = DbVerbindung.GetDbCommand();

            // The reads below use column positions 0 to 5, so this select order must match them;
            // adding or reordering a column here shifts every index.
            var felder = "   SELECT    lIK,              fZahlbetrag,              fProzent,              dGueltigAb,              dGueltigBis ";

            if (drg)
            {
                felder += " ,fPflegeentgeltwert ";
            }

            dbCommand.CommandText = $" {felder}"
                                    + $"   FROM      {tabelle}"
                                    + "    WHERE     lIK = @khIk"
                                    + "   ORDER BY  dGueltigAb desc";

            DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);

            foreach (DataRow row in DbVerbindung.ExecuteSql(dbCommand).Rows)
            {
                // The two validity dates come back as dd.MM.yyyy text, so a stored 1 January 2024
                // appears as 01.01.2024 in GueltigAb.
                var basisfallwert = new Basisfallwert
                {
                    Ik = Converting.ConvertToString(row[0]),
                    BasisfallWert = Converting.ConvertToDouble(row[1]),
                    Prozent = Converting.ConvertToDouble(row[2]),
                    GueltigAb = Converting.ConvertDatumInFormat(row[3], "dd.MM.yyyy", ""),
                    GueltigBis = Converting.ConvertDatumInFormat(row[4], "dd.MM.yyyy", "")
                };
                if (drg)
                {
                    // Index 5 exists only because drg appended fPflegeentgeltwert to the select
                    // list; with drg false the row has just five columns.
                    basisfallwert.BasisfallWertPflege = Converting.ConvertToDouble(row[5]);
                }

                basisfallwerte.Add(basisfallwert);
            }

            return basisfallwerte;
        }

        /// <summary>
        /// Finds the base rate whose validity period contains the admission date. If several
        /// periods contain it, the newest dGueltigAb wins, because only the first row of the
        /// descending sort is read. With no match a new Basisfallwert is returned with its
        /// properties at their defaults, so the caller always gets an object and never null.
        /// </summary>
        public Basisfallwert GetBasisfallwert(string tabelle, string krankenhausIk, DateTime aufnahmedatum, bool mitPflege = false)
        {
            var result = new Basisfallwert();

            var dbCommand = DbVerbindung.GetDbCommand();

            var felder = "SELECT    fZahlbetrag,           fProzent ";

            if (mitPflege)
            {
                felder += " ,fPflegeentgeltwert ";
            }

            dbCommand.CommandText = $"{felder}"
                                    + $"  FROM      {tabelle}"
                                    + "    WHERE     lIK = @khIk"
                                    + "    AND       @Aufnahmedatum BETWEEN dGueltigAb AND dGueltigBis"
                                    + "    ORDER BY  dGueltigAb desc ";

            DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);

            // Eight-digit yyyyMMdd text sorts in date order, e.g. 20230115 before 20231201, so
            // BETWEEN compares correctly as text when the stored columns use the same form.
            if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
            {
                DbVerbindung.AddCommandParameter(dbCommand, "@Aufnahmedatum", aufnahmedatum.ToString("yyyyMMdd"));
            }
            else
            {
                DbVerbindung.AddCommandParameter(dbCommand, "@Aufnahmedatum", aufnahmedatum);
            }

            var ergebnis = this.DbVerbindung.ExecuteSql(dbCommand);

            if (ergebnis.Rows.Count > 0)
            {
                result.BasisfallWert = Converting.ConvertToDouble(ergebnis.Rows[0][0]);
                result.Prozent = Converting.ConvertToDouble(ergebnis.Rows[0][1]);

                // Index 2 is valid only when mitPflege added the third column to the select list
                // above.
                if (mitPflege)
                {
                    result.BasisfallWertPflege = Converting.ConvertToDouble(ergebnis.Rows[0][2]);
                }
            }

            return result;
        }

        /// <summary>
        /// Replaces all base-rate rows of one IK in the given table with the list. The delete and
        /// the insert share one transaction, so a failure in either is rolled back as a whole. The
        /// original exception is wrapped in a new Exception that carries only its message text. If
        /// the rollback also fails, the thrown message names both errors. krankenhausIk only scopes
        /// the delete; each inserted row takes its IK from its own entry.
        /// </summary>
        public void InsertBasisfallwerte(BindingList<Basisfallwert> basisfallwerte, string tabelle, string krankenhausIk, bool drg)
        {
            try
            {
                DbVerbindung.BeginnTransaction();

                // The delete must run before the insert. Reversed, it would also remove the
                // freshly inserted rows that share this IK.
                BasisfallwerteDelete(tabelle, krankenhausIk);
                BasisfallwertInsert(basisfallwerte, tabelle, drg);

                DbVerbindung.CommitTransaction();
            }
            catch (Exception ex)
            {
                try
                {
                    DbVerbindung.RollbackTransaction();
                }
                catch (Exception ex2)
                {
                    throw new Exception("Beim Rollback der Transaktion ist ein Fehler aufgetreten: " + ex2.Message + "; Datenbankfehler: " + ex.Message);
                }

                throw new Exception("Beim eintragen der Basisfallwerte in die Datenbank ist ein Fehler aufgetreten: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes every period of the IK whatever its dates, which is why the complete list has to
        /// be reinserted afterwards.
        /// </summary>
        private void BasisfallwerteDelete(string tabelle, string krankenhausIk)
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            dbCommand.CommandText = $" DELETE FROM {tabelle}"
                                  + "   WHERE  lIK = @khIk";

            DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);

            DbVerbindung.Execute(dbCommand);
        }

        /// <summary>
        /// Picks the insert strategy by database type. SqlServer gets batched multi-row statements.
        /// Every other type, including SQLite and MySQL, goes through the one-row-per-command
        /// method.
        /// </summary>
        private void BasisfallwertInsert(BindingList<Basisfallwert> basisfallwerte, string tabelle, bool drg)
        {
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer)
            {
                BasisfallwertInsertSql(basisfallwerte, tabelle, drg);
            }
            else
            {
                BasisfallwertInsertAccess(basisfallwerte, tabelle, drg);
            }
        }

        private void BasisfallwertInsertSql(BindingList<Basisfallwert> basisfallwerte, string tabelle, bool drg)
        {
            var sLstCommand = drg
                ? $"INSERT INTO {tabelle} (lIK, fZahlbetrag, fProzent, fPflegeentgeltwert, dGueltigAb, dGueltigBis) VALUES "
                : $"INSERT INTO {tabelle} (lIK, fZahlbetrag, fProzent, dGueltigAb, dGueltigBis) VALUES ";

            var dbCommand = DbVerbindung.GetDbCommand();
            var i = 0;
            dbCommand.CommandText = sLstCommand;

            foreach (var entry in basisfallwerte)
            {
                var gueltigAb = Converting.ConvertObjectToDateTime(entry.GueltigAb);
                var gueltigBis = Converting.ConvertObjectToDateTime(entry.GueltigBis);

                if (gueltigAb.HasValue && gueltigBis.HasValue)
                {
                    // Every tuple ends with a comma; the comma after the last tuple is cut off
                    // just before each execute.
                    dbCommand.CommandText += drg
                        ? $" ( @Ik{i}, @Basisfallwert{i}, @Prozent{i}, @Pflege{i}, @GueltigAb{i}, @GueltigBis{i} ),"
                        : $" ( @Ik{i}, @Basisfallwert{i}, @Prozent{i}, @GueltigAb{i}, @GueltigBis{i} ),";

                    DbVerbindung.AddCommandParameter(dbCommand, $"@Ik{i}",              entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Basisfallwert{i}",   entry.BasisfallWert);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Prozent{i}",         entry.Prozent);
                    if (drg)
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, $"@Pflege{i}",          entry.BasisfallWertPflege);
                    }

                    DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigAb{i}",       gueltigAb.Value);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigBis{i}",      gueltigBis.Value);

                    i++;
                    // Worked example: 12 valid entries produce three statements with 5, 5 and 2
                    // tuples, the last one sent by the block after the loop. With drg true a full
                    // batch binds 30 parameters.
                    if (i % 5 == 0)
                    {
                        dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                        DbVerbindung.Execute(dbCommand);
                        dbCommand = DbVerbindung.GetDbCommand();
                        dbCommand.CommandText = sLstCommand;

                        i = 0;
                    }
                }
            }

            // i is 0 when the list was empty, when every entry was skipped, or when the accepted
            // count was an exact multiple of five. In those cases the command holds only the
            // INSERT header and is not run.
            if (i != 0)
            {
                dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                DbVerbindung.Execute(dbCommand);
            }
        }

        /// <summary>
        /// Issues one INSERT per entry with fixed parameter names. It creates a new command for
        /// each entry so that no name is bound twice on one command. Entries without two
        /// convertible dates are skipped silently.
        /// </summary>
        private void BasisfallwertInsertAccess(BindingList<Basisfallwert> basisfallwerte, string tabelle, bool drg)
        {
            foreach (var entry in basisfallwerte)
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                var gueltigAb = Converting.ConvertObjectToDateTime(entry.GueltigAb);
                var gueltigBis = Converting.ConvertObjectToDateTime(entry.GueltigBis);

                if (gueltigAb.HasValue && gueltigBis.HasValue)
                {
                    dbCommand.CommandText = drg
                        ? $"INSERT INTO {tabelle} (lIK, fZahlbetrag, fProzent, fPflegeentgeltwert, dGueltigAb, dGueltigBis) VALUES ( @Ik, @Basisfallwert, @Prozent, @Pflege, @GueltigAb, @GueltigBis ); "
                        : $"INSERT INTO {tabelle} (lIK, fZahlbetrag, fProzent, dGueltigAb, dGueltigBis) VALUES ( @Ik, @Basisfallwert, @Prozent, @GueltigAb, @GueltigBis ); ";

                    DbVerbindung.AddCommandParameter(dbCommand, "@Ik",              entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, "@Basisfallwert",   entry.BasisfallWert);
                    DbVerbindung.AddCommandParameter(dbCommand, "@Prozent",         entry.Prozent);
                    if (drg)
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@Pflege",          entry.BasisfallWertPflege);
                    }

                    // SQLite gets dates as eight-digit yyyyMMdd strings. All other databases get
                    // DateTime values. The same split is repeated for every date parameter in this
                    // class.
                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@GueltigAb",   gueltigAb.Value.ToString("yyyyMMdd"));
                        DbVerbindung.AddCommandParameter(dbCommand, "@GueltigBis",  gueltigBis.Value.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@GueltigAb",   gueltigAb.Value);
                        DbVerbindung.AddCommandParameter(dbCommand, "@GueltigBis",  gueltigBis.Value);
                    }

                    DbVerbindung.Execute(dbCommand);
                }
            }
        }

        /// <summary>
        /// Returns all drgkhindiv columns for the given IK plus the rows stored under IK 0. When
        /// aufnahmedatum is non-empty and converts to a date, only rows whose GueltigAb to
        /// GueltigBis range contains that date are returned. An empty string returns all periods.
        /// Sorting by IK descending puts the hospital's own rows ahead of the IK 0 rows when its IK
        /// is above 0, and the newest period comes first within each IK.
        /// </summary>
        public DataTable GetKhIndiv(string krankenhausIk, string aufnahmedatum = "")
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            if (!string.IsNullOrEmpty(aufnahmedatum))
            {
                // The admission date arrives as text and is converted here. The parameter then
                // gets either the yyyyMMdd form or the DateTime value, depending on the database
                // type.
                DateTime? aufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);
                if (aufnahme != null)
                {
                    dbCommand.CommandText = $" SELECT      *"
                                          + $"  FROM        drgkhindiv"
                                          + $"  WHERE       (IK = @khIk OR IK = 0) "
                                          + $"  AND         @aufnahme BETWEEN GueltigAb AND GueltigBis"
                                          + $"  ORDER BY    IK desc, GueltigAb desc ";
                    DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", ((DateTime)aufnahme).ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", aufnahme);
                    }
                }
            }
            else
            {
                dbCommand.CommandText = $" SELECT      *"
                                      + $"  FROM        drgkhindiv"
                                      + $"  WHERE       IK = @khIk "
                                      + $"  OR          IK = 0"
                                      + $"  ORDER BY    IK desc, GueltigAb desc ";
                DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
            }
            
            return DbVerbindung.ExecuteSql(dbCommand);
        }

        /// <summary>
        /// Caps the result at 1000 rows. SQL Server and Access get TOP after SELECT, while MySQL
        /// and SQLite get LIMIT after ORDER BY.
        /// </summary>
        public DataTable EntgeltsucheGetTop1000KhIndiv(string suchbegriff, string krankenhausIk, string aufnahmedatum = "")
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            if (!string.IsNullOrEmpty(aufnahmedatum))
            {
                DateTime? aufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);
                if (aufnahme != null)
                {
                    // top stays empty for MySQL and SQLite, which receive LIMIT 1000 at the end of
                    // the statement instead.
                    string top = String.Empty;
                    if(DbVerbindung.DatabaseType != EnumDatenbankArt.MySql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite)
                    {
                        top = " TOP 1000 ";
                    }

                    dbCommand.CommandText = $" SELECT {top}"
                                          + $"             Schluessel as Entgelt, "
                                          + $"             Bezeichnung, "
                                          + $"             Betrag"
                                          + $"  FROM        drgkhindiv "
                                          + $"  WHERE       (IK = @khIk OR IK = 0) "
                                          + $"  AND         @aufnahme BETWEEN GueltigAb AND GueltigBis ";
                    DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", ((DateTime)aufnahme).ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", aufnahme);
                    }
                }
            }
            else
            {
                dbCommand.CommandText = $" SELECT  Schluessel as Entgelt, "
                                      + $"         Bezeichnung, "
                                      + $"         Betrag"
                                      + $"  FROM    drgkhindiv "
                                      + $"  WHERE   (IK = @khIk OR IK = 0)";
                DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
            }

            // Both query variants end inside a WHERE clause, so the search condition can begin
            // with AND. The same search term is bound to both LIKE parameters; the two
            // AddCommandParameterWithLike calls differ only in their first flag.
            if (!string.IsNullOrEmpty(suchbegriff))
            {
                dbCommand.CommandText += $" AND (Schluessel LIKE @Schluessel OR Bezeichnung LIKE @Bezeichnung) ";
                DbVerbindung.AddCommandParameterWithLike(dbCommand, "@Schluessel", suchbegriff, false, true);
                DbVerbindung.AddCommandParameterWithLike(dbCommand, "@Bezeichnung", suchbegriff, true, true);
            }

            // ORDER BY goes after the optional search filter and before LIMIT, the order SQL
            // requires for these clauses.
            dbCommand.CommandText += $" ORDER BY Schluessel, GueltigAb desc ";

            if (DbVerbindung.DatabaseType == EnumDatenbankArt.MySql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                dbCommand.CommandText += $" LIMIT 1000 ";
            }

            return DbVerbindung.ExecuteSql(dbCommand);
        }

        /// <summary>
        /// Replaces hospital-specific fee rows in one transaction, with the same rollback and error
        /// wrapping as InsertBasisfallwerte. The delete covers the given IK plus all IK 0 rows,
        /// narrowed to periods containing aufnahmedatum when a usable date is given. The insert
        /// then writes every entry that has two convertible dates, each under its own Ik.
        /// </summary>
        public void InsertKhIndiv(BindingList<KhIndivEntgelte> liste, string krankenhausIk, string aufnahmedatum = "")
        {
            try
            {
                DbVerbindung.BeginnTransaction();

                KhIndivDelete(krankenhausIk, aufnahmedatum);
                KhIndivInsert(liste);

                DbVerbindung.CommitTransaction();
            }
            catch (Exception ex)
            {
                try
                {
                    DbVerbindung.RollbackTransaction();
                }
                catch (Exception ex2)
                {
                    throw new Exception("Beim Rollback der Transaktion ist ein Fehler aufgetreten: " + ex2.Message + "; Datenbankfehler: " + ex.Message);
                }

                throw new Exception("Beim eintragen der Krankenhaus individuellen Entgelte in die Datenbank ist ein Fehler aufgetreten: " + ex.Message);
            }
        }

        /// <summary>
        /// Deletes the IK 0 rows together with the hospital's rows. Any IK 0 row survives the
        /// replace only if the list given to KhIndivInsert contains it again.
        /// </summary>
        private void KhIndivDelete(string krankenhausIk, string aufnahmedatum = "")
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            if (!string.IsNullOrEmpty(aufnahmedatum))
            {
                DateTime? aufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);
                if (aufnahme != null)
                {
                    dbCommand.CommandText = $" DELETE  FROM drgkhindiv"
                                          + $"  WHERE   (IK = @khIk OR IK = 0) "
                                          + $"  AND     @aufnahme BETWEEN GueltigAb AND GueltigBis";
                    DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", ((DateTime)aufnahme).ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, "@aufnahme", aufnahme);
                    }
                }
            }
            else
            {
                // Without a date the delete covers every period of this IK and of IK 0.
                dbCommand.CommandText = $" DELETE  FROM drgkhindiv"
                                      + $"  WHERE   IK = @khIk OR "
                                      + $"  IK = 0";
                DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);
            }

            DbVerbindung.Execute(dbCommand);
        }

        /// <summary>
        /// Same dispatch as BasisfallwertInsert: SqlServer gets batches, and all other types insert
        /// row by row.
        /// </summary>
        private void KhIndivInsert(BindingList<KhIndivEntgelte> liste)
        {
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer)
            {
                KhIndivInsertSql(liste);
            }
            else
            {
                KhIndivInsertInsertAccess(liste);
            }
        }

        /// <summary>
        /// Batched multi-row INSERT for drgkhindiv, executed after every fourth accepted entry.
        /// Each tuple binds 15 parameters, so a full batch carries 60. Entries without two
        /// convertible dates are skipped and do not advance the counter. Properties map to columns
        /// by position: Bezugsentgelt to RefSchluessel, Entgelt to Schluessel, ZuschlagOgvd to
        /// BetragZuOGVD, Mgvd to MVWD and Verlegepauschale to VerlFP.
        /// </summary>
        private void KhIndivInsertSql(BindingList<KhIndivEntgelte> liste)
        {
            var sLstCommand = $" INSERT INTO drgkhindiv (IK, RefSchluessel, Schluessel, GueltigAb, GueltigBis, Betrag, BetragZuOGVD, " +
                              $" OGVD, BetragAbUGVD, UGVD, BetragAbVerl, MVWD, VerlFP, Berechnung, Bezeichnung) VALUES ";

            var dbCommand = DbVerbindung.GetDbCommand();
            var i = 0;
            dbCommand.CommandText = sLstCommand;

            foreach (var entry in liste)
            {
                var gueltigAb = Converting.ConvertObjectToDateTime(entry.GueltigAb);
                var gueltigBis = Converting.ConvertObjectToDateTime(entry.GueltigBis);

                if (gueltigAb.HasValue && gueltigBis.HasValue)
                {
                    dbCommand.CommandText += $" ( @Ik{i}, @RefSchluessel{i}, @Schluessel{i}, "
                        + $" @GueltigAb{i}, @GueltigBis{i}, @Betrag{i}, "
                        + $" @BetragZuOGVD{i}, @OGVD{i}, @BetragAbUGVD{i}, "
                        + $" @UGVD{i}, @BetragAbVerl{i}, @MVWD{i}, "
                        + $" @VerlFP{i}, @Berechnung{i}, @Bezeichnung{i} ),";

                    DbVerbindung.AddCommandParameter(dbCommand, $"@Ik{i}",                entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@RefSchluessel{i}",     entry.Bezugsentgelt);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Schluessel{i}",        entry.Entgelt);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigAb{i}",         gueltigAb);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigBis{i}",        gueltigBis);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Betrag{i}",            entry.Betrag);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragZuOGVD{i}",      entry.ZuschlagOgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@OGVD{i}",              entry.Ogvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragAbUGVD{i}",      entry.AbschlagUgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@UGVD{i}",              entry.Ugvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragAbVerl{i}",      entry.AbschlagVerlegung);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@MVWD{i}",              entry.Mgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@VerlFP{i}",            entry.Verlegepauschale);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Berechnung{i}",        entry.Berechnung);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Bezeichnung{i}",       entry.Bezeichnung);

                    i++;
                    // Worked example: 10 valid entries give three statements with 4, 4 and 2
                    // tuples, the last one sent after the loop.
                    if (i%4 == 0)
                    {
                        dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                        DbVerbindung.Execute(dbCommand);
                        dbCommand = DbVerbindung.GetDbCommand();
                        dbCommand.CommandText = sLstCommand;

                        i = 0;
                    }
                }
            }

            if (i != 0)
            {
                dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                DbVerbindung.Execute(dbCommand);
            }
        }

        /// <summary>
        /// One INSERT per entry with fixed parameter names, used for every type except SqlServer.
        /// In this method the dates become yyyyMMdd text for SQLite and stay DateTime for the other
        /// types.
        /// </summary>
        private void KhIndivInsertInsertAccess(BindingList<KhIndivEntgelte> liste)
        {
            foreach (var entry in liste)
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                var gueltigAb = Converting.ConvertObjectToDateTime(entry.GueltigAb);
                var gueltigBis = Converting.ConvertObjectToDateTime(entry.GueltigBis);

                if (gueltigAb.HasValue && gueltigBis.HasValue)
                {
                    dbCommand.CommandText = $" INSERT INTO drgkhindiv (IK, RefSchluessel, Schluessel, GueltigAb, GueltigBis, Betrag, BetragZuOGVD, " +
                                            $" OGVD, BetragAbUGVD, UGVD, BetragAbVerl, MVWD, VerlFP, Berechnung, Bezeichnung) VALUES " +
                                            $"(@Ik, @RefSchluessel, @Schluessel, @GueltigAb, @GueltigBis, @Betrag, @BetragZuOGVD,  " +
                                            $"@OGVD, @BetragAbUGVD, @UGVD, @BetragAbVerl, @MVWD, @VerlFP, @Berechnung, @Bezeichnung ) ";

                    // Parameters are added in the same order as their placeholders in VALUES, with
                    // the dates between Schluessel and Betrag. This matters for providers that
                    // bind parameters by position rather than by name.
                    DbVerbindung.AddCommandParameter(dbCommand, "@Ik", entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@RefSchluessel", entry.Bezugsentgelt);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Schluessel", entry.Entgelt);

                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigAb", gueltigAb.Value.ToString("yyyyMMdd"));
                        DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigBis", gueltigBis.Value.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigAb", gueltigAb);
                        DbVerbindung.AddCommandParameter(dbCommand, $"@GueltigBis", gueltigBis);
                    }

                    DbVerbindung.AddCommandParameter(dbCommand, $"@Betrag", entry.Betrag);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragZuOGVD", entry.ZuschlagOgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@OGVD", entry.Ogvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragAbUGVD", entry.AbschlagUgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@UGVD", entry.Ugvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@BetragAbVerl", entry.AbschlagVerlegung);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@MVWD", entry.Mgvd);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@VerlFP", entry.Verlegepauschale);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Berechnung", entry.Berechnung);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Bezeichnung", entry.Bezeichnung);

                    DbVerbindung.Execute(dbCommand);
                }
            }
        }

        /// <summary>
        /// Returns IK, Jahr and InKraftAb for one IK, newest Jahr first.
        /// </summary>
        public DataTable GetKhInKraft(string krankenhausIk)
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            dbCommand.CommandText = $" SELECT      IK,"
                                  + $"              Jahr,"
                                  + $"              InKraftAb"
                                  + $"  FROM        drgkhinkraft"
                                  + $"  WHERE       IK = @khIk"
                                  + $"  ORDER BY    Jahr desc";
            DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);

            return DbVerbindung.ExecuteSql(dbCommand);
        }

        /// <summary>
        /// Replaces all drgkhinkraft rows of one IK in one transaction, with the same rollback and
        /// error wrapping as the other Insert methods. Only entries whose InKraftAb converts to a
        /// date are written, each under the entry's own Ik.
        /// </summary>
        public void InsertKhInKraft(BindingList<KhIndivEntgelteInKraft> liste, string krankenhausIk)
        {
            try
            {
                DbVerbindung.BeginnTransaction();

                KhInKraftDelete(krankenhausIk);
                KhInKraftInsert(liste);

                DbVerbindung.CommitTransaction();
            }
            catch (Exception ex)
            {
                try
                {
                    DbVerbindung.RollbackTransaction();
                }
                catch (Exception ex2)
                {
                    throw new Exception("Beim Rollback der Transaktion ist ein Fehler aufgetreten: " + ex2.Message + "; Datenbankfehler: " + ex.Message);
                }

                throw new Exception("Beim eintragen der Krankenhaus individuellen Entgelte in Kraft in die Datenbank ist ein Fehler aufgetreten: " + ex.Message);
            }
        }

        private void KhInKraftDelete(string krankenhausIk)
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            dbCommand.CommandText = $" DELETE  FROM drgkhinkraft"
                                    + $"  WHERE   IK = @khIk";
            DbVerbindung.AddCommandParameter(dbCommand, "@khIk", krankenhausIk);

            DbVerbindung.Execute(dbCommand);
        }

        private void KhInKraftInsert(BindingList<KhIndivEntgelteInKraft> liste)
        {
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer)
            {
                KhInKraftInsertSql(liste);
            }
            else
            {
                KhInKraftInsertAccess(liste);
            }
        }

        /// <summary>
        /// Batched multi-row INSERT executed after every seventh accepted entry, with three
        /// parameters per tuple. For example, 15 entries run statements of 7, 7 and 1 tuples.
        /// Entries without a convertible InKraftAb do not advance the counter.
        /// </summary>
        private void KhInKraftInsertSql(BindingList<KhIndivEntgelteInKraft> liste)
        {
            var sLstCommand = $" INSERT INTO drgkhinkraft (IK, Jahr, InKraftAb) VALUES ";

            var dbCommand = DbVerbindung.GetDbCommand();
            var i = 0;
            dbCommand.CommandText = sLstCommand;

            foreach (var entry in liste)
            {
                var inKraftAb = Converting.ConvertObjectToDateTime(entry.InKraftAb);

                if (inKraftAb.HasValue)
                {
                    dbCommand.CommandText += $" ( @Ik{i}, @Jahr{i}, @InKraftAb{i} ),";

                    DbVerbindung.AddCommandParameter(dbCommand, $"@Ik{i}",          entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Jahr{i}",        entry.Jahr);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@InKraftAb{i}",   inKraftAb);

                    i++;
                    if (i % 7 == 0)
                    {
                        dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                        DbVerbindung.Execute(dbCommand);
                        dbCommand = DbVerbindung.GetDbCommand();
                        dbCommand.CommandText = sLstCommand;

                        i = 0;
                    }
                }
            }

            if (i != 0)
            {
                dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                DbVerbindung.Execute(dbCommand);
            }
        }

        /// <summary>
        /// Row-by-row method for all non-SqlServer types; InKraftAb becomes yyyyMMdd text only for
        /// SQLite.
        /// </summary>
        private void KhInKraftInsertAccess(BindingList<KhIndivEntgelteInKraft> liste)
        {
            foreach (var entry in liste)
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                var inKraftAb = Converting.ConvertObjectToDateTime(entry.InKraftAb);

                if (inKraftAb.HasValue)
                {
                    dbCommand.CommandText = $"INSERT INTO drgkhinkraft (IK, Jahr, InKraftAb) VALUES ( @Ik, @Jahr, @InKraftAb ); ";

                    DbVerbindung.AddCommandParameter(dbCommand, $"@Ik", entry.Ik);
                    DbVerbindung.AddCommandParameter(dbCommand, $"@Jahr", entry.Jahr);

                    if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, $"@InKraftAb", inKraftAb.Value.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        DbVerbindung.AddCommandParameter(dbCommand, $"@InKraftAb", inKraftAb);
                    }
                    

                    DbVerbindung.Execute(dbCommand);
                }
            }
        }

        /// <summary>
        /// Reports whether tblkh already holds a record for the same IK whose validity overlaps the
        /// new one. Ranges overlap when each starts on or before the other's end. An existing
        /// 01.01.2020 to 31.12.2020 and a new 01.06.2020 to 31.12.2021 pass both tests, so true is
        /// returned with msg set. Ranges that only touch on one day also count. Rows with
        /// unconvertible dates are ignored, and on false msg stays empty.
        /// </summary>
        public bool KrankenhausExists(KrankenhausInfo krankenhaus, out string msg)
        {
            msg = string.Empty;

            var sqlString = $" SELECT   dGueltigAb as ab," + 
                            $"          dGueltigBis as bis" +
                            $"  FROM     tblkh" +
                            $"  WHERE    lIK = @ik ";

            var dbCommand = DbVerbindung.GetDbCommand();
            dbCommand.CommandText = sqlString;
            DbVerbindung.AddCommandParameter(dbCommand, "@ik", krankenhaus.Ik);

            var resultTable = DbVerbindung.ExecuteSql(dbCommand);

            if (resultTable.Rows.Count > 0)
            {
                foreach (DataRow row in resultTable.Rows)
                {
                    var existingAb = Converting.ConvertObjectToDateTime(row["ab"]);
                    if (existingAb != null)
                    {
                        var existingBis = Converting.ConvertObjectToDateTime(row["bis"]);
                        if (existingBis != null)
                        {
                            // Only the stored dates are cut to their date part; krankenhaus.Ab and
                            // Bis are compared as given. A new Ab of 31.12.2020 10:00 is therefore
                            // later than an existing end of 31.12.2020 and does not count as
                            // touching.
                            if (existingAb.Value.Date <= krankenhaus.Bis && krankenhaus.Ab <= existingBis.Value.Date)
                            {
                                msg = $"Es ist bereits ein Krankenhaus mit der IK \"{krankenhaus.Ik}\" in dem angegebenen Gültigkeitsbereich vorhanden.";
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Inserts one tblkh row from the KrankenhausInfo without any overlap test of its own;
        /// KrankenhausExists performs that test separately.
        /// </summary>
        public void KrankenhausHinzufuegen(KrankenhausInfo krankenhaus)
        {
            var sqlString = $" INSERT INTO tblkh (lIK, sName, sStrasse, sPLZ, sOrt, iBundesland, dGueltigAb, dGueltigBis) " +
                            $" VALUES (@ik, @name, @strasse, @plz, @ort, @bundesland, @ab, @bis)";

            var dbCommand = DbVerbindung.GetDbCommand();
            dbCommand.CommandText = sqlString;
            DbVerbindung.AddCommandParameter(dbCommand, "@ik", krankenhaus.Ik);
            DbVerbindung.AddCommandParameter(dbCommand, "@name", krankenhaus.Name);
            DbVerbindung.AddCommandParameter(dbCommand, "@strasse", krankenhaus.Strasse);
            DbVerbindung.AddCommandParameter(dbCommand, "@plz", krankenhaus.Plz);
            DbVerbindung.AddCommandParameter(dbCommand, "@ort", krankenhaus.Ort);
            DbVerbindung.AddCommandParameter(dbCommand, "@bundesland", krankenhaus.Bundesland);
            if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
            {
                DbVerbindung.AddCommandParameter(dbCommand, "@ab", krankenhaus.Ab.ToString("yyyyMMdd"));
                DbVerbindung.AddCommandParameter(dbCommand, "@bis", krankenhaus.Bis.ToString("yyyyMMdd"));
            }
            else
            {
                DbVerbindung.AddCommandParameter(dbCommand, "@ab", krankenhaus.Ab);
                DbVerbindung.AddCommandParameter(dbCommand, "@bis", krankenhaus.Bis);
            }
            

            DbVerbindung.Execute(dbCommand);
        }


        /// <summary>
        /// Lists hospitals from tblkh joined to the base-rate periods of the chosen billing type,
        /// one row per hospital and matching period. Drg and InEb read tblbaserate and add Prozent
        /// and Pflege; Pepp reads tblpeppbaserate without them. Any other value returns null before
        /// a command runs. Because the join is outer, hospitals with no matching rate still appear
        /// with empty b columns. An empty ik lists every hospital valid in the date window.
        /// </summary>
        public DataTable GetKrankenhausdaten(EnumAbrechnungsart abrechnungsart, string ik = "", DateTime? aufnahmedatum = null, bool getKhGueltig = false)
        {
            string sBasisfallwert;
            string sBaseRateTableName;
            string sKhTableJoin;
            string sKhTableWhere = string.Empty;
            string sKhTableGroup = string.Empty;

            // Without an admission date the window spans 1990-01-01 to 9999-12-31, so any period
            // overlapping that range qualifies.
            var minDate = new DateTime(1990, 1, 1);
            var maxDate = new DateTime(9999, 12, 31);

            var dbCommand = DbVerbindung.GetDbCommand();

            switch (abrechnungsart)
            {
                case EnumAbrechnungsart.Drg:
                case EnumAbrechnungsart.InEb:
                    sBaseRateTableName = "tblbaserate";
                    sBasisfallwert = " b.fProzent as Prozent,  b.fPflegeentgeltwert as Pflege, ";
                    break;
                case EnumAbrechnungsart.Pepp:
                    sBaseRateTableName = "tblpeppbaserate";
                    sBasisfallwert = String.Empty;
                    break;
                default:
                    return null;
            }

            if (aufnahmedatum.HasValue)
            {
                // Both bounds become the admission day without its time, so 15.03.2024 14:30 gives
                // 15.03.2024 00:00 for each. The range tests below then reduce to being valid on
                // that day.
                minDate = new DateTime(((DateTime)aufnahmedatum).Year, ((DateTime)aufnahmedatum).Month, ((DateTime)aufnahmedatum).Day);
                maxDate = new DateTime(((DateTime)aufnahmedatum).Year, ((DateTime)aufnahmedatum).Month, ((DateTime)aufnahmedatum).Day);
            }

            // maxDateSql holds the upper bound (maxDate) and minDateSql the lower bound
            // (minDate). Both are built as literal SQL text in the syntax of the current database
            // type, not as parameters.
            var maxDateSql = Converting.GetDateTimeAsSqlString(maxDate, DbVerbindung.DatabaseType);
            var minDateSql = Converting.GetDateTimeAsSqlString(minDate, DbVerbindung.DatabaseType);

            // These aliases are the column names of the returned DataTable. The two base-rate
            // validity aliases contain a space and an umlaut, so they are passed through
            // Converting.GetSqlAs with the database type.
            var sKhTableSelect = $"  SELECT      a.lIK as IK, " +
                              $"              a.sName as Name, " +
                              $"              a.sStrasse as Strasse, " +
                              $"              a.sPLZ as PLZ, " +
                              $"              a.sOrt as Ort, " +
                              $"              b.fZahlbetrag as Basisfallwert," +
                              $"              {sBasisfallwert}" +
                              $"              b.dGueltigAb AS {Converting.GetSqlAs("Gültig ab", DbVerbindung.DatabaseType)}, " +
                              $"              b.dGueltigBis AS {Converting.GetSqlAs("Gültig bis", DbVerbindung.DatabaseType)} ";
            // With getKhGueltig the hospital's own validity dates are added as KhGueltigAb and
            // KhGueltigBis, next to the base-rate dates.
            if (getKhGueltig)
            {
                sKhTableSelect += $" ,a.dGueltigAb AS KhGueltigAb " +
                                  $" ,a.dGueltigBis AS KhGueltigBis ";
            }
            sKhTableSelect += $" FROM        tblkh a ";

            // The two Oracle provider strings get the (+) outer-join notation in a WHERE clause;
            // every other provider gets an ANSI LEFT OUTER JOIN. In both forms a subquery first
            // narrows the base-rate table to periods overlapping the window. A base-rate row then
            // joins a hospital only when the IK matches and the two validity ranges overlap.
            if (string.Compare(DbVerbindung.Provider, "OraOLEDB.Oracle", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(DbVerbindung.Provider, "MSDAORA", StringComparison.OrdinalIgnoreCase) == 0)
            {
                sKhTableJoin = $"   (" +
                                  $"        SELECT      * " +
                                  $"      FROM        {sBaseRateTableName} c" +
                                  $"      WHERE       c.dGueltigAb <= {maxDateSql}" +
                                  $"        AND         c.dGueltigBis >= {minDateSql}" +
                                  $"    ) b " +
                                  $"    WHERE       a.dGueltigAb <= b.dGueltigBis (+) " +
                                  $"    AND         a.dGueltigBis >= b.dGueltigAb (+) " +
                                  $"    AND         a.lIK = b.lIK (+) ";
            }
            else
            {
                sKhTableJoin = $"   LEFT OUTER JOIN " +
                                  $"    (" +
                                  $"        SELECT      * " +
                                  $"        FROM        {sBaseRateTableName} c" +
                                  $"        WHERE       c.dGueltigAb <= {maxDateSql}" +
                                  $"       AND         c.dGueltigBis >= {minDateSql}" +
                                  $"    ) b " +
                                  $"    ON " +
                                  $"    (" +
                                  $"        a.dGueltigAb <= b.dGueltigBis " +
                                  $"        AND b.dGueltigAb <= a.dGueltigBis " +
                                  $"        AND a.lIK = b.lIK " +
                                  $"    ) ";
            }

            // This filter applies to tblkh itself: only hospitals whose own validity overlaps the
            // window are listed.
            var sKhTableGueltig = $" WHERE a.dGueltigAb <= {maxDateSql}  AND   a.dGueltigBis >= {minDateSql} ";

            // The parameter can be bound before CommandText is set, because a command keeps its
            // parameters apart from its text.
            if (!string.IsNullOrEmpty(ik))
            {
                sKhTableGueltig += $" AND a.lIK = @ik ";
                DbVerbindung.AddCommandParameter(dbCommand, "@ik", ik);
            }

            // The Oracle and MySQL providers get a GROUP BY over the selected hospital and
            // base-rate columns. fProzent is appended next for every type except Pepp, where that
            // column is not selected.
            if (string.Compare(DbVerbindung.Provider, "OraOLEDB.Oracle", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(DbVerbindung.Provider, "MySQL ODBC", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(DbVerbindung.Provider, EnumExtensions.GetDescription(EnumProvider.MySql), StringComparison.OrdinalIgnoreCase) == 0)
            {
                sKhTableGroup = $"     GROUP BY    a.lIK, " +
                                   $"                 a.sName, " +
                                   $"                 a.sStrasse, " +
                                   $"                 a.sPLZ, " +
                                   $"                 a.sOrt, " +
                                   $"                 b.fZahlbetrag, " +
                                   $"                 b.dGueltigAb, " +
                                   $"                 b.dGueltigBis ";
            }

            if (!abrechnungsart.Equals(EnumAbrechnungsart.Pepp) && !string.IsNullOrEmpty(sKhTableGroup))
            {
                sKhTableGroup += " , b.fProzent ";
            }

            // sKhTableWhere is always empty here. Rows are sorted by IK, and within one IK the
            // latest base-rate period comes first.
            dbCommand.CommandText = sKhTableSelect
                + sKhTableJoin
                + sKhTableWhere
                + sKhTableGueltig
                + sKhTableGroup 
                + $"     ORDER BY    a.lIK,"
                + $"                 b.dGueltigAb DESC ";

            return DbVerbindung.ExecuteSql(dbCommand);
        }

        /// <summary>
        /// Returns the whole drgkhfallzahl table with no filter.
        /// </summary>
        public DataTable GetDrgFallzahlen()
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            dbCommand.CommandText = $" SELECT  *"
                                  + $"  FROM    drgkhfallzahl";

            return DbVerbindung.ExecuteSql(dbCommand);
        }

        /// <summary>
        /// Replaces the complete drgkhfallzahl table, for all IKs, with the list in one
        /// transaction, with the same rollback and error wrapping as the other Insert methods.
        /// </summary>
        public void InsertDrgFallzahlen(BindingList<DrgFallzahlen> liste)
        {
            try
            {
                DbVerbindung.BeginnTransaction();

                DrgFallzahlenDelete();
                DrgFallzahlenInsert(liste);

                DbVerbindung.CommitTransaction();
            }
            catch (Exception ex)
            {
                try
                {
                    DbVerbindung.RollbackTransaction();
                }
                catch (Exception ex2)
                {
                    throw new Exception("Beim Rollback der Transaktion ist ein Fehler aufgetreten: " + ex2.Message + "; Datenbankfehler: " + ex.Message);
                }

                throw new Exception("Beim eintragen der DRG-Fallzahlen in die Datenbank ist ein Fehler aufgetreten: " + ex.Message);
            }
        }

        /// <summary>
        /// Has no WHERE clause, so the rows of every IK are removed.
        /// </summary>
        private void DrgFallzahlenDelete()
        {
            var dbCommand = DbVerbindung.GetDbCommand();

            dbCommand.CommandText = $" DELETE FROM drgkhfallzahl";

            DbVerbindung.Execute(dbCommand);
        }

        private void DrgFallzahlenInsert(BindingList<DrgFallzahlen> liste)
        {
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer)
            {
                DrgFallzahlenInsertSql(liste);
            }
            else
            {
                DrgFallzahlenInsertAccess(liste);
            }
        }

        /// <summary>
        /// Batched multi-row INSERT executed after every seventh entry, with four parameters per
        /// tuple. There is no date check, so every entry is written and advances i. For example, 7
        /// entries run exactly one statement inside the loop and nothing after it.
        /// </summary>
        private void DrgFallzahlenInsertSql(BindingList<DrgFallzahlen> liste)
        {
            const string sLstCommand = "INSERT INTO drgkhfallzahl (IK, DRG, Jahr, Fallzahl) VALUES ";

            var dbCommand = DbVerbindung.GetDbCommand();
            var i = 0;
            dbCommand.CommandText = sLstCommand;

            foreach (var entry in liste)
            {
                // All four format slots receive i, so one tuple reads, for example, ( @Ik2, @DRG2,
                // @Jahr2, @Fallzahl2 ).
                dbCommand.CommandText += string.Format(" ( @Ik{0}, @DRG{1}, @Jahr{2}, @Fallzahl{3} ),", i, i, i, i);

                DbVerbindung.AddCommandParameter(dbCommand, String.Format("@Ik{0}", i), entry.Ik);
                DbVerbindung.AddCommandParameter(dbCommand, String.Format("@DRG{0}", i), entry.Drg);
                DbVerbindung.AddCommandParameter(dbCommand, String.Format("@Jahr{0}", i), entry.Jahr);
                DbVerbindung.AddCommandParameter(dbCommand, String.Format("@Fallzahl{0}", i), entry.Anzahl);

                i++;
                if (i % 7 == 0)
                {
                    dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                    DbVerbindung.Execute(dbCommand);
                    dbCommand = DbVerbindung.GetDbCommand();
                    dbCommand.CommandText = sLstCommand;

                    i = 0;
                }
            }

            if (i != 0)
            {
                dbCommand.CommandText = dbCommand.CommandText.Remove(dbCommand.CommandText.Length - 1);
                DbVerbindung.Execute(dbCommand);
            }
        }

        /// <summary>
        /// One INSERT per entry for every non-SqlServer type. No dates are involved, so there is no
        /// SQLite branch.
        /// </summary>
        private void DrgFallzahlenInsertAccess(BindingList<DrgFallzahlen> liste)
        {
            foreach (var entry in liste)
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                dbCommand.CommandText = "INSERT INTO drgkhfallzahl (IK, DRG, Jahr, Fallzahl) VALUES ( @Ik, @DRG, @Jahr, @Fallzahl ); ";

                DbVerbindung.AddCommandParameter(dbCommand, "@Ik", entry.Ik);
                DbVerbindung.AddCommandParameter(dbCommand, "@DRG", entry.Drg);
                DbVerbindung.AddCommandParameter(dbCommand, "@Jahr", entry.Jahr);
                DbVerbindung.AddCommandParameter(dbCommand, "@Fallzahl", entry.Anzahl);

                DbVerbindung.Execute(dbCommand);
            }
        }

        /// <summary>
        /// Liest den Stand der Stammdaten aus der Datenbank aus
        /// </summary>
        public string GetStandDerStammdaten()
        {
            // Reads only the first column of the first row of tblVersion, so extra rows are
            // ignored. A null table or no rows give an empty string. An exception is shown through
            // Messaging.Error and also returns an empty string, so the result alone does not tell
            // an error from an empty table.
            try
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                string sString = " SELECT    sStand"
                               + "   FROM      tblVersion";

                dbCommand.CommandText = sString;

                DataTable ergebnis = DbVerbindung.ExecuteSql(dbCommand);

                if (ergebnis?.Rows.Count > 0)
                    return Converting.ConvertToString(ergebnis.Rows[0][0]);

                return string.Empty;
            }
            catch (Exception ex)
            {
                Messaging.Error("Fehler beim Abrufen vom Stand der Stammdaten." + Environment.NewLine + "Details: " + ex.Message);
                return string.Empty;
            }
        }


        /// <summary>
        /// Liest die Bezeichnung zu einem besonderen Entgelt aus der Datenbank aus
        /// </summary>
        public string GetBezeichnungVonKhindiv(string entgelt, DateTime von)
        {
            // The query has no IK filter and no ORDER BY. When rows of several IKs match the key
            // and date, whichever row comes back first supplies the text. No match and an
            // exception each return their own fixed German text, so a string is always returned.
            try
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                string sString = " SELECT Bezeichnung" +
                                 " FROM drgkhindiv" +
                                 " WHERE Schluessel = @Schluessel" +
                                 " AND @datumAb BETWEEN GueltigAb AND GueltigBis ";

                dbCommand.CommandText = sString;

                DbVerbindung.AddCommandParameter(dbCommand, "@Schluessel", entgelt);

                if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
                {
                    DbVerbindung.AddCommandParameter(dbCommand, "@datumAb", von.ToString("yyyyMMdd"));
                }
                else
                {
                    DbVerbindung.AddCommandParameter(dbCommand, "@datumAb", von);
                }

                DataTable ergebnis = DbVerbindung.ExecuteSql(dbCommand);

                if (ergebnis?.Rows.Count > 0)
                    return Converting.ConvertToString(ergebnis.Rows[0][0]);

                return "Kann nicht ermittelt werden";
            }
            catch (Exception ex)
            {
                Messaging.Error("Fehler beim Abrufen vom Stand der Stammdaten." + Environment.NewLine + "Details: " + ex.Message);
                return "Fehler beim ermitteln der Bezeichnung";
            }
        }


        public DataTable GetLeistungsgruppen(string Systematik, string Systemjahr)
        {
            string sString = " SELECT * FROM leistungsgruppen_bezeichnung " +
                             " WHERE Systematik = @SYSTEMATIK";

            if (!string.IsNullOrEmpty(Systemjahr))
            {
                sString += " AND Systemjahr = @SYSTEMJAHR ";
            }

            return GetDataTable(Systematik, Systemjahr, sString);
        }

        /// <summary>
        /// The inner join to the hierarchy on LG_ID, Systematik and Systemjahr leaves out
        /// definitions without a hierarchy row. Results are sorted by Rang, highest first.
        /// </summary>
        public DataTable GetLeistungsgruppen_def(string Systematik, string Systemjahr)
        {

            string sString = " SELECT a.* FROM leistungsgruppen_definition as a " +
                             " INNER JOIN leistungsgruppen_hierarchie as b ON a.LG_ID = b.LG_ID AND a.Systematik = b.Systematik AND a.Systemjahr = b.Systemjahr " +
                             " WHERE a.Systematik = @SYSTEMATIK";

            if (!string.IsNullOrEmpty(Systemjahr))
            {
                sString += " AND a.Systemjahr = @SYSTEMJAHR ";
            }

            // ORDER BY is appended after the optional year filter so that the WHERE clause is
            // complete before it.
            sString += " ORDER BY b.Rang DESC";

            return GetDataTable(Systematik, Systemjahr, sString);
        }

        /// <summary>
        /// Lists each Systematik once through GROUP BY. With fehlerNichtLoggen true a failure is
        /// rethrown without the Messaging.Error call.
        /// </summary>
        public DataTable GetSystematik(bool fehlerNichtLoggen = false)
        {
            string sString = " SELECT Systematik FROM leistungsgruppen_bezeichnung " +
                             " GROUP BY Systematik";

            // Resolves to the (string, bool) overload because the second argument is a bool.
            return GetDataTable(sString, fehlerNichtLoggen);
        }

        /// <summary>
        /// Lists each Systemjahr present for the Systematik, one row per year through GROUP BY.
        /// </summary>
        public DataTable GetSystemjahre(string Systematik)
        {
            string sString = " SELECT Systemjahr FROM leistungsgruppen_bezeichnung " +
                             " WHERE Systematik = @SYSTEMATIK" +
                             " GROUP BY Systemjahr";

            // Here the Systematik value comes first and the SQL second, as in the two-string
            // overload. Swapped, the SQL would be bound as the parameter and the value run as the
            // query.
            return GetDataTable(Systematik, sString);
        }

        /// <summary>
        /// Same pattern as GetLeistungsgruppen, applied to leistungsgruppen_fachabteilung.
        /// </summary>
        public DataTable GetLeistungsgruppen_Fab(string Systematik, string Systemjahr)
        {
            string sString = " SELECT * FROM leistungsgruppen_fachabteilung " +
                             " WHERE Systematik = @SYSTEMATIK";

            if (!string.IsNullOrEmpty(Systemjahr))
            {
                sString += " AND Systemjahr = @SYSTEMJAHR";
            }

            return GetDataTable(Systematik, Systemjahr, sString);
        }

        private DataTable GetDataTable(string Systematik, string Systemjahr, string sSQL)
        {
            try
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                dbCommand.CommandText = sSQL;
                DbVerbindung.AddCommandParameter(dbCommand, "@SYSTEMATIK", Systematik);

                if (!string.IsNullOrEmpty(Systemjahr))
                {
                    DbVerbindung.AddCommandParameter(dbCommand, "@SYSTEMJAHR", Systemjahr);
                }

                return DbVerbindung.ExecuteSql(dbCommand);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same as the overload above but without the year parameter; GetSystemjahre calls it.
        /// </summary>
        private DataTable GetDataTable(string Systematik, string sSQL)
        {

            try
            {
                var dbCommand = DbVerbindung.GetDbCommand();

                dbCommand.CommandText = sSQL;
                DbVerbindung.AddCommandParameter(dbCommand, "@SYSTEMATIK", Systematik);

                return DbVerbindung.ExecuteSql(dbCommand);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Runs SQL that has no parameters. fehlerNichtLoggen only suppresses the Messaging.Error
        /// call; the exception is rethrown either way.
        /// </summary>
        private DataTable GetDataTable(string sSQL, bool fehlerNichtLoggen = false)
        {

            try
            {
                var dbCommand = DbVerbindung.GetDbCommand();
                dbCommand.CommandText = sSQL;

                return DbVerbindung.ExecuteSql(dbCommand);
            }
            catch (Exception ex)
            {
                if (!fehlerNichtLoggen)
                {
                    Messaging.Error(ex);
                }
                throw ex;
            }
        }
    }
}
