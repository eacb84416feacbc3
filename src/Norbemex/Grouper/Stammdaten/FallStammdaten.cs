namespace Norbemex.Grouper.Stammdaten
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using Common.Funktionen;
    using Norbemex.Grouper.Database;
    using Norbemex.Grouper.Datentypen;
    using Norbemex.Grouper.Enumerationen;

    /// <summary>
    /// Manipulationsklasse für die Stammdatentabelle "Falldaten".
    /// </summary>
    public class FallStammdaten : StammdatenBase
    {
        #region Constants: TableNames

        /// <summary>
        /// Die DB-Tabelle für Fälle.
        /// </summary>
        public const string TblFall = "tFall";

        /// <summary>
        /// Die DB-Tabelle für Fachabteilungen.
        /// </summary>
        public const string TblFab = "tFAB";

        /// <summary>
        /// Die DB-Tabelle für ICDs.
        /// </summary>
        public const string TblIcd = "tICD";

        /// <summary>
        /// Die DB-Tabelle für OPSs.
        /// </summary>
        public const string TblOps = "tOPS";

        /// <summary>
        /// Die DB-Tabelle für Entgeltcodes.
        /// </summary>
        public const string TblEnt = "tENTGELT";

        /// <summary>
        /// Die DB-Tabelle für Gruppierungsergebnisse.
        /// </summary>
        public const string TblFallErg = "tFALLErg";

        /// <summary>
        /// Die DB-Tabelle für Fachabteilungs-Ergebnisse
        /// </summary>
        public const string TblFabErg = "tFABErg";

        /// <summary>
        /// Die DB-Tabelle für ICD-Ergebnisse.
        /// </summary>
        public const string TblIcdErg = "tICDErg";

        /// <summary>
        /// Die DB-Tabelle für OPS-Ergebnisse.
        /// </summary>
        public const string TblOpsErg = "tOPSErg";

        /// <summary>
        /// Die DB-Tabelle für Entgeltergebnisse.
        /// </summary>
        public const string TblEntErg = "tENTGELTErg";

        /// <summary>
        /// Die DB-Tabelle für Rechnungsdaten.
        /// </summary>
        public const string TblRechnung = "tRechnung";

        /// <summary>
        /// Die DB-Tabelle für Prüfaktionen.
        /// </summary>
        public const string TblPruefAktion = "tPruefAktion";

        /// <summary>
        /// Die DB-Tabelle für Entgelte bei Prüfungen.
        /// </summary>
        public const string TblPruefEntgelt = "tPruefEntgelt";
        /// <summary>
        /// Die DB-Tabelle für Prüffehler.
        /// </summary>
        public const string TblPrueffehler = "tPrueffehler";

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor der Klasse "FallStammdaten".
        /// </summary>
        /// <param name="dbVerbindung">Datenbankverbindung</param>
        public FallStammdaten(Datenbank dbVerbindung) : base(dbVerbindung)
        {
        }

        #endregion
        /// <summary>
        /// holt aus DB die Anzahl der Fälle
        /// </summary>
        /// <returns>Anzahl der Fälle</returns>
        public int GetMaxAnzahlFaelle()
        {
            // Count(*) without GROUP BY yields exactly one row even for an empty tFall, so Rows[0]
            // exists and an empty table gives 0; the cell is turned into text and then into an int
            // by ConvertToInt32.
            string strSql = "SELECT Count(*) FROM tFall ";
            return Converting.ConvertToInt32(this.DbVerbindung.ExecuteSql(strSql, TblFall).Rows[0][0].ToString());
        }

        /// <summary>
        /// Gibt den Fall aus Position position zurück.
        /// </summary>
        /// <param name="position">int bis gefundener Fall.</param>
        /// <returns>Herausgesuchter Datensatz aus DB</returns>
        public DataTable SelectFallVonPosition(int position)
        {
            // Positions are 1-based and counted in ascending Fallnr order, the same order
            // SelectPositionVonFallnummerDb numbers rows in, so a RowNr from there selects the
            // same case here. The returned table has either one row or none.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                // LIMIT takes a zero-based offset computed as position - 1, so a position of 0 or
                // below is raised to 1 here to keep the offset from going negative; such a call
                // returns the first case by Fallnr.
                if (position <= 0)
                {
                    position = 1;
                }
                // Example: position 3 becomes LIMIT 2,1, which skips two rows and returns the
                // third case in Fallnr order. The offset is formatted into the text as an int
                // here, while the other branch binds the position as a parameter.
                cmd.CommandText =
                    " SELECT      (@row_number:=@row_number + 1) AS num, "
                    + "             tFall.* "
                    + " FROM        tFall "
                    + " ORDER BY    Fallnr "
                    + string.Format(" LIMIT       {0},1 ", position - 1);

                return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
            }
            else
            {
                // ROW_NUMBER counts from 1 over the whole table before the outer WHERE filters, so
                // @position uses the same 1-based numbering as the MySQL branch. This branch does
                // no clamping, so a position of 0 or below matches no row and an empty table comes
                // back.
                cmd.CommandText =
                    "     SELECT *"
                    + "     FROM "
                    + "     ("
                    + "         SELECT ROW_NUMBER() OVER (ORDER BY Fallnr ASC) AS rownumber, * FROM tFall"
                    + "     ) AS foo "
                    + "     WHERE rownumber = @position ";

                this.DbVerbindung.AddCommandParameter(cmd, "@position", position);
                return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
            }
        }

        /// <summary>
        /// Gibt den Fall mit der Fallnummer fallnr zurück.
        /// </summary>
        /// <param name="fallnr">gefundene Fallnr.</param>
        /// <returns>Herausgesuchter Datensatz aus DB</returns>
        public DataTable SelectFallVonFallnr(string fallnr)
        {
            // Returns the tFall row whose Fallnr equals the given text, with one extra counter
            // column in front; when the number is unknown the table has no rows.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                cmd.CommandText =
                    " SELECT      (@row_number:=@row_number + 1) AS num, "
                    + "             tFall.* "
                    + " FROM        tFall "
                    + " WHERE       Fallnr = @fallnr "
                    + " ORDER BY    Fallnr ";
            }
            else
            {
                // The row number is computed in the inner query across all cases and only then
                // filtered by Fallnr, so rownumber holds the case's position among all cases in
                // Fallnr order rather than 1.
                cmd.CommandText =
                    "     SELECT *"
                    + "     FROM "
                    + "     ("
                    + "         SELECT ROW_NUMBER() OVER (ORDER BY Fallnr ASC) AS rownumber, * FROM tFall"
                    + "     ) AS foo "
                    + "     WHERE Fallnr = @fallnr ";
            }

            // Both command texts use the name @fallnr, so a single binding serves whichever branch
            // set the text.
            this.DbVerbindung.AddCommandParameter(cmd, "@fallnr", fallnr);
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Position des Falls mit der Fallnummer fallnr zurück.
        /// </summary>
        /// <param name="fallnr">FallNr, für die die Position bestimmt.</param>
        /// <returns>Position des Datensatzes in der DB</returns>
        public DataTable SelectPositionVonFallnummerDb(int fallnr)
        {
            // Returns a one-column table RowNr holding the 1-based position of the case with the
            // given Fallnr in ascending Fallnr order, or no rows when the number is absent; that
            // position is what SelectFallVonPosition expects.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                // The cross join with (SELECT @row_number:=0) resets the session variable within
                // the statement, and the derived table is ordered by Fallnr so the counter follows
                // that order. Example: Fallnr values 10000, 10005 and 10010 get RowNr 1, 2 and 3,
                // so asking for 10005 returns 2.
                cmd.CommandText =
                    " SELECT      sub.RowNr FROM "
                    + "     ( "
                    + "         SELECT      (@row_number:=@row_number + 1) AS RowNr, "
                    + "                     tFall.* "
                    + "         FROM        tFall, "
                    + "                     (SELECT @row_number:=0) AS t"
                    + "         ORDER BY    Fallnr "
                    + "     ) sub "
                    + " WHERE       sub.Fallnr = @fallnr ";
            }
            else
            {
                // Only Fallnr travels through the derived table because the outer query filters on
                // it and returns nothing but RowNr.
                cmd.CommandText =
                    " SELECT "
                    + " RowNr " +
                    " FROM " +
                    " ( " +
                    "     SELECT " +
                    "     ROW_NUMBER() OVER(ORDER BY Fallnr) AS RowNr, " +
                    "     Fallnr " +
                    "     FROM tFall " +
                    " ) sub " +
                    " WHERE " +
                    " sub.Fallnr = @fallnr ";
            }

            this.DbVerbindung.AddCommandParameter(cmd, "@fallnr", fallnr);
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Position des Falls mit den Annotationsmerkmalen Krankenhausinternes? Kennzeichen, IK Krankenhaus und Abrechnungsart.
        /// </summary>
        /// <param name="fallMerkmal">FallNr, für die die Position bestimmt.</param>
        /// <param name="duplikat">gibt an ob das Duplikat interessant ist oder das neue.</param>
        /// <returns>Menge von Datensätzen.</returns>
        public DataTable SelectPositionVonFallkennzeichen(FallMerkmal fallMerkmal, bool duplikat)
        {
            // Looks up the 1-based positions of cases whose KHinternesKz and IKKH match
            // fallMerkmal. With duplikat set the Abrechnungsart condition is left out, so every
            // case under that KHinternesKz and IKKH matches regardless of Abrechnungsart; the
            // result can therefore hold several RowNr rows.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                cmd.CommandText =
                    " SELECT      sub.RowNr FROM "
                    + "     ( "
                    + "         SELECT      (@row_number:=@row_number + 1) AS RowNr, "
                    + "                     tFall.* "
                    + "         FROM        tFall, "
                    + "                     (SELECT @row_number:=0) AS t"
                    + "         ORDER BY    Fallnr "
                    + "     ) sub "
                    + " WHERE       sub.KHinternesKz = @khik "
                    + " AND         sub.IKKH = @ik ";

                // The Abrechnungsart condition here and the @abr binding further down are gated by
                // the same flag, so the command text and its parameter list agree in both modes.
                if (!duplikat)
                {
                    cmd.CommandText += " AND         sub.Abrechnungsart = @abr ";
                }
            }
            else
            {
                cmd.CommandText =
                    " SELECT "
                    + " RowNr " +
                    " FROM " +
                    " ( " +
                    "     SELECT " +
                    "     ROW_NUMBER() OVER(ORDER BY Fallnr) AS RowNr, " +
                    "     KHinternesKz, " +
                    "     IKKH, " +
                    "     Abrechnungsart " +
                    "     FROM tFall " +
                    " ) sub " +
                    " WHERE " +
                    " sub.KHinternesKz = @khIk " +
                    " AND " +
                    " sub.IKKH = @ik ";

                // Same flag as in the MySQL branch; without it the query matches on KHinternesKz
                // and IKKH alone.
                if (!duplikat)
                {
                    cmd.CommandText += " AND " + " sub.Abrechnungsart = @abr ";
                }
            }

            // fallMerkmal.Fallnummer is compared with KHinternesKz, not with the Fallnr column; Ik
            // and Abrechnungsart pass through ConvertToInt32 before binding.
            this.DbVerbindung.AddCommandParameter(cmd, "@khIk", fallMerkmal.Fallnummer);
            this.DbVerbindung.AddCommandParameter(cmd, "@ik", Converting.ConvertToInt32(fallMerkmal.Ik));
            if (!duplikat)
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@abr", Converting.ConvertToInt32(fallMerkmal.Abrechnungsart));
            }

            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Position des Falls mit den Annotationsmerkmalen Krankenhausinternes? Kennzeichen dem übergebenen String genau gleicht.
        /// </summary>
        /// <param name="suche">Suchkriterium</param>
        /// <param name="like">Genauigkeit der Suche</param>
        /// <returns>Position des Datensatzes in der DB</returns>
        public DataTable SelectPositionVonFallnummerLike(string suche, bool like)
        {
            // Returns the 1-based positions, in Fallnr order, of cases whose KHinternesKz matches
            // suche. The like flag picks both the comparison operator in the text and the binding
            // method below, so a LIKE search and an exact search share the rest of the query.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                cmd.CommandText =
                    " SELECT      sub.RowNr FROM "
                    + "     ( "
                    + "         SELECT      (@row_number:=@row_number + 1) AS RowNr, "
                    + "                     tFall.* "
                    + "         FROM        tFall, "
                    + "                     (SELECT @row_number:=0) AS t"
                    + "         ORDER BY    Fallnr "
                    + "     ) sub ";

                // The WHERE is appended after the derived table is closed, so the filter applies
                // to the already numbered rows and RowNr stays the position among all cases.
                if (like)
                {
                    cmd.CommandText += " WHERE sub.KHinternesKz LIKE @khik ";
                }
                else
                {
                    cmd.CommandText += " WHERE sub.KHinternesKz = @khik ";
                }
            }
            else
            {
                cmd.CommandText =
                    " SELECT "
                    + " RowNr " +
                    " FROM " +
                    " ( " +
                    "     SELECT " +
                    "     ROW_NUMBER() OVER(ORDER BY Fallnr) AS RowNr, " +
                    "     KHinternesKz " +
                    "     FROM tFall " +
                    " ) sub ";

                // Same choice between LIKE and equality for the ROW_NUMBER form of the query.
                if (like)
                {
                    cmd.CommandText += " WHERE sub.KHinternesKz LIKE @khik ";
                }
                else
                {
                    cmd.CommandText += " WHERE sub.KHinternesKz = @khik ";
                }
            }

            // A LIKE comparison receives its value through AddCommandParameterWithLike, an
            // equality through AddCommandParameter; both use the name @khik that the text
            // contains.
            if (like)
            {
                this.DbVerbindung.AddCommandParameterWithLike(cmd, "@khik", suche);
            }
            else
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@khik", suche);
            }
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Merkmale des neuen Falls zurück.
        /// </summary>
        /// <param name="ik">IK Krankenhaus</param>
        /// <param name="khInternesKennzeichen">interne Krankenhauskennzeichen</param>
        /// <param name="abrechnungsart">Abrechnungsart der Fälle</param>
        /// <returns>Merkmale des neuen Falls.</returns>
        public DataTable SelectFallNrMitMerkmalen(string ik, string khInternesKennzeichen, string abrechnungsart)
        {
            // Each non-empty argument adds one equality condition and its parameter; the first
            // condition opens WHERE and later ones are joined with AND. Example: ik and
            // abrechnungsart given, khInternesKennzeichen empty, gives WHERE IKKH = @ikkh AND
            // Abrechnungsart = @abr. With all three empty no WHERE is appended and every FallNr in
            // tFall is returned.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                " SELECT "
                + "     FallNr"
                + " FROM "
                + "     tFall";

            string where = string.Empty;
            if (!string.IsNullOrEmpty(ik))
            {
                where = " WHERE IKKH = @ikkh ";
                // IKKH is bound as an int via ConvertToInt32, while KHinternesKz and
                // Abrechnungsart below are bound as the strings they arrive as.
                this.DbVerbindung.AddCommandParameter(cmd, "@ikkh", Converting.ConvertToInt32(ik));
            }

            if (!string.IsNullOrEmpty(khInternesKennzeichen))
            {
                // An empty where means no condition has been added yet, so this one opens the
                // WHERE clause; otherwise it is joined with AND.
                if (string.IsNullOrEmpty(where))
                {
                    where = " WHERE KHinternesKz = @khik ";
                }
                else
                {
                    where += " AND KHinternesKz = @khik ";
                }

                this.DbVerbindung.AddCommandParameter(cmd, "@khik", khInternesKennzeichen);
            }

            if (!string.IsNullOrEmpty(abrechnungsart))
            {
                // Same opening-or-AND decision for the third condition, which can be the first
                // when both earlier arguments were empty.
                if (string.IsNullOrEmpty(where))
                {
                    where = " WHERE Abrechnungsart = @abr ";
                }
                else
                {
                    where += " AND Abrechnungsart = @abr ";
                }
                 
                this.DbVerbindung.AddCommandParameter(cmd, "@abr", abrechnungsart);
            }

            // The WHERE text is attached only after all parameters are bound; parameters are
            // matched by name, so binding order does not have to follow the text.
            cmd.CommandText += where;

            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die letzte Fallnummer zurück.
        /// </summary>
        /// <returns>Letzte Fallnummer </returns>
        public int GetFallNrFuerNeuenFall()
        {
            // Reads the last issued number from tNummer and proposes the next one. Apart from the
            // first-use insert below, nothing is written back here; storing a number once used is
            // the job of UpdateFallnummerId. Example: a stored lfallid of 10042 yields 10043.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                " SELECT "
                + "     lfallid "
                + " FROM "
                + "     tNummer ";

            DataTable nummer = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

            // Wenn noch nichts verhanden ist, Fallnummern starte mit 10000. 
            if (nummer.Rows.Count == 0)
            {
                // With no row yet, the row is created with 10000 and 10000 itself is returned, not
                // 10001. ExecuteSql has disposed the first command, so the insert gets a new one.
                cmd = this.DbVerbindung.GetDbCommand();
                cmd.CommandText =
                 string.Format(" INSERT INTO tNummer (lfallid) VALUES ({0}) ", 10000);

                this.DbVerbindung.Execute(cmd);
                return 10000;
            }
            else if (nummer.Rows[0][0] == DBNull.Value) 
            {
                return 10000;
            }
            else
            {
                int returnValue;
                // The cell is parsed from its text form, so an int or a text column both work;
                // only the first row of tNummer is read even if more exist.
                if (int.TryParse(Converting.ConvertToString(nummer.Rows[0][0]), out returnValue))
                {
                    // Prefix increment returns the stored value plus one; the stored value itself
                    // is left unchanged.
                    return ++returnValue;
                }
                else
                {
                    // Wenn nicht konvertierbar starte mit 10000
                    return 10000;
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Fallnummerid um einen.
        /// </summary>
        /// <param name="fallId">die neue Höchste Fallid</param>
        public void UpdateFallnummerId(int fallId)
        {
            // Stores fallId as the last issued number. WHERE 1 = 1 matches every row, so all
            // tNummer rows get the value; on an empty tNummer nothing is updated, and the next
            // GetFallNrFuerNeuenFall call then inserts 10000.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                " UPDATE "
                + "     tNummer "
                + " SET "
                + "     lfallid = @fallId "
                + " WHERE "
                + "     1 = 1 ";

            this.DbVerbindung.AddCommandParameter(cmd, "@fallId", fallId);
            this.DbVerbindung.Execute(cmd);
        }

        /// <summary>
        /// Aktualisiert die Fallnummerid nach dem Löschen eines Falles.
        /// </summary>
        public void UpdateFallnummerIdNachDelete()
        {
            // Resets lfallid to the highest Fallnr left in tFall, so numbering continues right
            // after the surviving cases. Example: cases 10000 to 10005 exist and 10005 is deleted;
            // lfallid becomes 10004 and the next proposal is 10005 again. With tFall empty the
            // subquery gives NULL, which GetFallNrFuerNeuenFall turns into 10000.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                " UPDATE "
                + "     tNummer "
                + " SET "
                + "     lfallid = "
                + "     ("
                + "         SELECT "
                + "         MAX(Fallnr) "
                + "         FROM "
                + "         tFall "
                + "     )";

            this.DbVerbindung.Execute(cmd);
        }

        /// <summary>
        /// Gibt die Daten aus tFALLErg zurück.
        /// </summary>
        /// <param name="fallnummer">die Fallnummer des gesuchten Falls</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable SelectFalldatenVonFallErgFuerFallnummer(int fallnummer)
        {
            // Returns every tFALLErg row for the given Fallnr; there is no ORDER BY, and
            // InsertIntoFallErg writes one row per call.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "     SELECT "
                + "     * "
                + "     FROM "
                + "     tFALLErg "
                + "     WHERE "
                + "     Fallnr = @fallnummer ";

            this.DbVerbindung.AddCommandParameter(cmd, "@fallnummer", fallnummer);
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Daten vom Fall des Falls mit der Fallnummer fallnr zurück.
        /// </summary>
        /// <param name="tabelle">die gesuchte Tabelle</param>
        /// <param name="fallnummer">die Fallnummer des gesuchten Falls</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable SelectFalldatenVonTabelleFuerFallnummer(string tabelle, int fallnummer)
        {
            // The table name goes into the SQL text as given while only the number is bound, so
            // tabelle has to name a table with both Fallnr and Lfdnr columns, such as the tFAB,
            // tICD, tOPS or tENTGELT constants. Rows come back in Lfdnr order, the running number
            // the insert methods assign.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "     SELECT "
                + "     * "
                + "     FROM "
                + "     " + tabelle + " "
                + "     WHERE "
                + "     Fallnr = @fallnummer "
                + "     ORDER BY "
                + "     Lfdnr ASC";

            this.DbVerbindung.AddCommandParameter(cmd, "@fallnummer", fallnummer);
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Daten vom Fall des Falls mit der Fallnummer fallnr zurück.
        /// </summary>
        /// <param name="tabelle">Die gesuchte Tabelle.</param>
        /// <param name="fallnummer">Die Fallnummer des gesuchten Falls.</param>
        /// <returns>gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable SelectFalldatenVonTabelleFuerFallnummerPlus(string tabelle, int fallnummer)
        {
            // TOP 1 with ORDER BY Pruefung DESC returns only the row with the highest Pruefung
            // value. TOP is SQL Server syntax; MySQL uses LIMIT 1 instead.
            bool mySql = this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql;
            // tabelle needs a Pruefung column, as tPruefAktion, tPruefEntgelt and tPrueffehler
            // have in their inserts below; the result holds at most one row, or none when the case
            // has no entry.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "     SELECT "
                + (mySql ? "     * " : "     TOP 1 * ")
                + "     FROM "
                + "     " + tabelle + " "
                + "     WHERE "
                + "     Fallnr = @fallnummer "
                + "     ORDER BY "
                + "     Pruefung DESC"
                + (mySql ? " LIMIT 1 " : string.Empty);

            this.DbVerbindung.AddCommandParameter(cmd, "@fallnummer", fallnummer);
            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Daten von tabelle.
        /// </summary>
        /// <param name="tabelle">die gesuchte Tabelle</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable SelectAlleFalldatenVonTabelle(string tabelle)
        {
            // Returns every row of tabelle; the name is placed into the text as given, so any
            // table can be read this way.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "     SELECT "
                + "     * "
                + "     FROM "
                + "     " + tabelle + " ";

            // tFall is exempted from ORDER BY Lfdnr because InsertIntoFall writes no Lfdnr column;
            // the comparison ignores case, so tFALL or TFALL skip the sort as well.
            if (!tabelle.Equals(TblFall, StringComparison.CurrentCultureIgnoreCase))
            {
                cmd.CommandText +=
                    "     ORDER BY "
                    + "     Lfdnr ASC";
            }

            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }

        /// <summary>
        /// Gibt die Daten aus tFALLErg zurück.
        /// </summary>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable SelectAlleFalldatenVonFallErg()
        {
            // Returns all grouping results across every case, unfiltered and without a defined
            // order.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "     SELECT "
                + "     * "
                + "     FROM "
                + "     tFALLErg ";

            return this.DbVerbindung.ExecuteSql(cmd, string.Empty);
        }
        #region InsertMethods

        /// <summary>
        /// Erstellt einen neuen Datensatz von tFall.
        /// </summary>
        /// <param name="tableFall">Die Basiseigenschaften des Falls</param>
        /// <param name="tableFallGen">Die generellen Eigenschaften</param>
        /// <param name="fallnummer">Die Fallnummer des anzulegenden Falls</param>
        /// <param name="grouperversion">Die Version des Grouper-Programmes</param>
        public void InsertIntoFall(DataTable tableFall, DataTable tableFallGen, object fallnummer, int grouperversion)
        {
            // Writes one tFall row from the first row of tableFall and the first row of
            // tableFallGen, reading fields by column index, so both tables have to keep the column
            // layout these indexes expect; further rows are ignored. Zeitpunkt and Bearbeiter come
            // from the local clock and the process's user name rather than from the input.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "    INSERT INTO tFall "
                + "         (Fallnr, IKKH, KHinternesKz, Geschl, PLZ, AufDat, AufUhr, AufAnlass, AufGrund, "
                + "          AufGew, EntlDat, EntlUhr, EntlGrund, BeatmSt, AlterJahre, AlterTage, TOB, "
                + "          FABTYP, Basisfallwert, Prozent, GRPVersion, ICDVersion, "
                + "          OPSVersion, Abrechnungsart, GebDat, Verweildauer, VersID, VersNr, "
                + "          Vorname, Nachname, KHinternesKz_duplikat, TOBvorMd, EntlassenderStandort, BasisfallwertPflege,"
                + "          Wohnort, Zeitpunkt, Bearbeiter, AufnahmeIk, AnzahlDialysen, Entbindungstag1, Entbindungstag2, ArbeitsunfaehigAb, "
                + "          VorstatBehandlungBeginn, VorstatAnzahlTage, NachstatBehandlungEnde, NachstatAnzahlTage, "
                + "          VerweildauerIntensiv, Zusammenfuehrungsgrund)"
                + "      VALUES "
                + "          (@fallnummer, @IKKH, @KHIK, @Geschlecht, @Plz, @Aufnahmedatum, @AufnahmeUhrzeit, "
                + "          @Aufnahmeanlass, @Aufnahmegrund, @Aufnahmegewicht, @Entlassdatum, @Entlassuhrzeit, "
                + "          @Entlassgrund, @Beatmungsstunden, @AlterJahre, @AlterTage, @TageOhneBerechnung, "
                + "          @Fachabteilungstyp, @Basisfallwert, @Prozent, @GrpVersion, "
                + "          @IcdVersion, @OpsVersion, @Abrechnungsart, @Geburtsdatum, @Verweildauer, @VersId, @VersNr,"
                + "          @Vorname, @Nachname, @KHinternesKz_duplikat, @TOBvorMd, @EntlassenderStandort, @BasisfallwertPflege,"
                + "         @Wohnort, @Zeitpunkt, @Bearbeiter, @AufnahmeIk, @AnzahlDialysen, @Entbindungstag1, @Entbindungstag2, @ArbeitsunfaehigAb, "
                + "          @VorstatBehandlungBeginn, @VorstatAnzahlTage, @NachstatBehandlungEnde, @NachstatAnzahlTage, "
                + "          @VerweildauerIntensiv, @Zusammenfuehrungsgrund) ";

            // fallnummer arrives as object and is converted with ConvertToInt32, the same way
            // every other insert method in this class binds the case number.
            this.DbVerbindung.AddCommandParameter(cmd, "@fallnummer", Converting.ConvertToInt32(fallnummer));
            this.DbVerbindung.AddCommandParameter(cmd, "@IKKH", Converting.ConvertToInt32(tableFall.Rows[0][0]));
            this.DbVerbindung.AddCommandParameter(cmd, "@KHIK", tableFall.Rows[0][3]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Geschlecht", tableFall.Rows[0][9]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Plz", tableFall.Rows[0][10]);

            // Admission date and time start as empty strings and are stored that way when the cell
            // does not convert to a DateTime.
            string aufnahmedatum = string.Empty;
            string aufnahmeuhrzeit = string.Empty;

            DateTime? datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][12]);
            if (datum.HasValue)
            {
                // The date is stored as eight digits year, month, day and the time as four digits
                // hour, minute, e.g. 14:05 gives 1405; the search methods compare AufDat against
                // yyyyMMdd text, and this fixed-width format keeps those text comparisons in date
                // order.
                aufnahmedatum = datum.Value.ToString("yyyyMMdd");
                aufnahmeuhrzeit = datum.Value.ToString("HHmm");
            }

            this.DbVerbindung.AddCommandParameter(cmd, "@Aufnahmedatum", aufnahmedatum);
            this.DbVerbindung.AddCommandParameter(cmd, "@AufnahmeUhrzeit", aufnahmeuhrzeit);
            this.DbVerbindung.AddCommandParameter(cmd, "@Aufnahmeanlass", tableFall.Rows[0][13]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Aufnahmegrund", tableFall.Rows[0][14]);
            // Aufnahmegewicht comes from column 17 and is converted to int, while Aufnahmeanlass
            // and Aufnahmegrund above are bound as raw cells.
            this.DbVerbindung.AddCommandParameter(cmd, "@Aufnahmegewicht", Converting.ConvertToInt32(tableFall.Rows[0][17]));

            string entlassdatum = string.Empty;
            string entlassuhrzeit = string.Empty;

            // The nullable datum is reused for every date below; each assignment replaces the
            // previous value, so an empty discharge cell cannot inherit the admission date.
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][18]);
            if (datum.HasValue)
            {
                entlassdatum = datum.Value.ToString("yyyyMMdd");
                entlassuhrzeit = datum.Value.ToString("HHmm");
            }

            this.DbVerbindung.AddCommandParameter(cmd, "@Entlassdatum", entlassdatum);
            this.DbVerbindung.AddCommandParameter(cmd, "@Entlassuhrzeit", entlassuhrzeit);
            this.DbVerbindung.AddCommandParameter(cmd, "@Entlassgrund", tableFall.Rows[0][19]);
            // Beatmungsstunden reads column 25 while the age fields read 21 and 20, so the indexes
            // do not follow the parameter order of the INSERT.
            this.DbVerbindung.AddCommandParameter(cmd, "@Beatmungsstunden", Converting.ConvertToInt32(tableFall.Rows[0][25]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AlterJahre", tableFall.Rows[0][21]);
            this.DbVerbindung.AddCommandParameter(cmd, "@AlterTage", tableFall.Rows[0][20]);
            // Column 7 of tableFallGen is used twice: as TageOhneBerechnung here and as the third
            // argument to GetVerweildauer further down.
            this.DbVerbindung.AddCommandParameter(cmd, "@TageOhneBerechnung", Converting.ConvertToInt32(tableFallGen.Rows[0][7]));
            this.DbVerbindung.AddCommandParameter(cmd, "@Fachabteilungstyp", Converting.ConvertToString(tableFallGen.Rows[0][8]));
            // Basisfallwert is chosen by getBaserateByAbrechnungsart, which reads column 13 of the
            // general row when its column 2 holds PSY and column 12 otherwise.
            this.DbVerbindung.AddCommandParameter(cmd, "@Basisfallwert", this.getBaserateByAbrechnungsart(tableFallGen.Rows[0]));
            this.DbVerbindung.AddCommandParameter(cmd, "@Prozent", tableFallGen.Rows[0][20]);
            this.DbVerbindung.AddCommandParameter(cmd, "@GrpVersion", Converting.ConvertToInt32(grouperversion));
            this.DbVerbindung.AddCommandParameter(cmd, "@IcdVersion", Converting.ConvertToInt32(tableFallGen.Rows[0][5]));
            this.DbVerbindung.AddCommandParameter(cmd, "@OpsVersion", Converting.ConvertToInt32(tableFallGen.Rows[0][6]));
            // An empty Abrechnungsart is stored as the text 1, the value the search listings show
            // as DRG; any other value is stored as text unchanged.
            this.DbVerbindung.AddCommandParameter(
                cmd,
                "@Abrechnungsart",
                string.IsNullOrEmpty(Converting.ConvertToString(tableFallGen.Rows[0][19]))
                ? Converting.ConvertToString(1)
                : Converting.ConvertToString(tableFallGen.Rows[0][19]));

            string geburtsdatum = string.Empty;
            // Only the date part of the birth date is kept, as eight digits; an unconvertible cell
            // stores an empty string.
            datum = Converting.ConvertObjectToDateTime(tableFallGen.Rows[0][15]);
            if (datum.HasValue)
            {
                geburtsdatum = datum.Value.ToString("yyyyMMdd");
            }

            this.DbVerbindung.AddCommandParameter(cmd, "@Geburtsdatum", geburtsdatum);
            // Verweildauer is computed by Funktionen.GetVerweildauer from the raw admission and
            // discharge cells plus tableFallGen column 7, not from the formatted strings built
            // above.
            this.DbVerbindung.AddCommandParameter(
                cmd,
                "@Verweildauer",
                Funktionen.GetVerweildauer(tableFall.Rows[0][12], tableFall.Rows[0][18], tableFallGen.Rows[0][7]));
            this.DbVerbindung.AddCommandParameter(cmd, "@VersId", tableFall.Rows[0][4]);
            this.DbVerbindung.AddCommandParameter(cmd, "@VersNr", tableFall.Rows[0][23]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Vorname", tableFallGen.Rows[0][17]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Nachname", tableFallGen.Rows[0][18]);
            this.DbVerbindung.AddCommandParameter(cmd, "@KHinternesKz_duplikat", tableFallGen.Rows[0][21]);
            this.DbVerbindung.AddCommandParameter(cmd, "@TOBvorMd", Converting.ConvertToInt32(tableFallGen.Rows[0][23]));
            this.DbVerbindung.AddCommandParameter(cmd, "@EntlassenderStandort", tableFall.Rows[0][1]);
            this.DbVerbindung.AddCommandParameter(cmd, "@BasisfallwertPflege", Converting.ConvertToDouble(tableFallGen.Rows[0][22]));
            this.DbVerbindung.AddCommandParameter(cmd, "@Wohnort", Converting.ConvertToString(tableFall.Rows[0][11]));
            // DateTime.Now is read while the parameters are bound, in local time of the machine
            // running this code.
            this.DbVerbindung.AddCommandParameter(cmd, "@Zeitpunkt", DateTime.Now);
            this.DbVerbindung.AddCommandParameter(cmd, "@Bearbeiter", Environment.UserName);
            // An empty AufnahmeIk is stored as DBNull instead of an empty string; any other value
            // is bound as the raw cell.
            this.DbVerbindung.AddCommandParameter(cmd, "@AufnahmeIk", Converting.ConvertToString(tableFall.Rows[0][41]).Equals(
                string.Empty)
                ? DBNull.Value
                : tableFall.Rows[0][41]);
            this.DbVerbindung.AddCommandParameter(cmd, "@AnzahlDialysen", tableFall.Rows[0][42]);
            // From here on dates are bound as the nullable DateTime itself rather than as
            // formatted text, unlike the admission, discharge and birth dates above.
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][43]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Entbindungstag1", datum);
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][44]);
            this.DbVerbindung.AddCommandParameter(cmd, "@Entbindungstag2", datum);
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][45]);
            this.DbVerbindung.AddCommandParameter(cmd, "@ArbeitsunfaehigAb", datum);
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][26]);
            this.DbVerbindung.AddCommandParameter(cmd, "@VorstatBehandlungBeginn", datum);
            // Day counts for the periods before and after the stay go through ConvertToInt32, next
            // to the DateTime values for their start and end.
            this.DbVerbindung.AddCommandParameter(cmd, "@VorstatAnzahlTage", Converting.ConvertToInt32(tableFall.Rows[0][27]));
            datum = Converting.ConvertObjectToDateTime(tableFall.Rows[0][28]);
            this.DbVerbindung.AddCommandParameter(cmd, "@NachstatBehandlungEnde", datum);
            this.DbVerbindung.AddCommandParameter(cmd, "@NachstatAnzahlTage", Converting.ConvertToInt32(tableFall.Rows[0][29]));
            this.DbVerbindung.AddCommandParameter(cmd, "@VerweildauerIntensiv", Converting.ConvertToInt32(tableFall.Rows[0][36]));
            this.DbVerbindung.AddCommandParameter(cmd, "@Zusammenfuehrungsgrund", Converting.ConvertToString(tableFall.Rows[0][16]));

            // The single INSERT runs only after all parameters are bound; nothing in this method
            // touches tNummer.
            this.DbVerbindung.Execute(cmd);
        }

        /// <summary>
        /// Löschen aus tabelle.
        /// </summary>
        /// <param name="tabelle">der zu löschende Tabellenname</param>
        /// <param name="fallnummer">die Fallnummer des zu löschenden Datensatzes</param>
        public void DeleteFromTabelle(string tabelle, object fallnummer)
        {
            // Deletes every row of tabelle with the given Fallnr; the table name enters the text
            // as given and only the number is bound, so any table with a Fallnr column works,
            // tFall included. After removing a tFall row, UpdateFallnummerIdNachDelete can realign
            // tNummer.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            cmd.CommandText =
                "    DELETE FROM "
                + tabelle + " "
                + "      WHERE Fallnr = @fallnummer ";

            // fallnummer is bound as the object it arrives as, without the ConvertToInt32 step the
            // insert methods use.
            this.DbVerbindung.AddCommandParameter(cmd, "@fallnummer", fallnummer);
            this.DbVerbindung.Execute(cmd);
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tFAB.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        /// <param name="isPlus">Überschreibe Fallnummer</param>
        public void InsertIntoFab(DataTable table, object fallnummer, bool isPlus = false)
        {
            // Rows are sent as multi-row INSERTs of at most five rows, each row with its own
            // numbered parameter set. parameterIterator counts all rows of the call and supplies
            // parameter suffixes and the default Lfdnr, while iterator counts rows in the current
            // batch. Example: 12 rows run as batches of 5, 5 and 2 with Lfdnr 0 to 11.
            string initialisierungsstring = "INSERT INTO tFAB (Fallnr, Lfdnr, Code, AufDatum, EntDatum, Behandlungsort, IntensivBetten) VALUES";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                // Column 11 holds the department number used as Lfdnr in isPlus mode; columns 12
                // and 5 are combined into Code below.
                var fachabteilungsnummer = Converting.ConvertToString(row[11]);
                var typFachabteilung = Converting.ConvertToString(row[12]);
                var fachabteilung = Converting.ConvertToString(row[5]);

                // Every tuple is written with a trailing comma; the last one is cut off just
                // before the batch runs.
                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @Code{2}, @AufDatum{3}, @EntDatum{4}", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                    + string.Format(", @Behandlungsort{0}, @IntensivBetten{1}),", parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                // Without isPlus Lfdnr is the zero-based row index. With isPlus the row's own
                // number from column 11 is kept, and an empty one falls back to the one-based
                // index, e.g. the third row without a number gets 3.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), isPlus ? (string.IsNullOrEmpty(fachabteilungsnummer) ? parameterIterator + 1 : Converting.ConvertToInt32(fachabteilungsnummer)) : parameterIterator);
                // Code is the type text followed by the department text when a type exists, e.g.
                // type X and department 1500 give X1500; without a type only the department is
                // stored.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Code{0}", parameterIterator), string.IsNullOrEmpty(typFachabteilung) ? fachabteilung : typFachabteilung + fachabteilung);
                // Dates, place and bed values are stored through ConvertToString as text, not as
                // DateTime or number.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@AufDatum{0}", parameterIterator), Converting.ConvertToString(row[6]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@EntDatum{0}", parameterIterator), Converting.ConvertToString(row[7]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Behandlungsort{0}", parameterIterator), Converting.ConvertToString(row[4]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@IntensivBetten{0}", parameterIterator), Converting.ConvertToString(row[8]));

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Remove drops the final character, the comma after the fifth tuple; a fresh
                    // command then starts the next batch with an empty parameter list, since the
                    // executed one already holds this batch's parameters.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    // Only iterator is reset; parameterIterator keeps counting, so the sixth row
                    // gets names such as @lfdNr5 and Lfdnr 5 in the new batch.
                    iterator = 0;
                }
            }

            // Flushes a partly filled last batch. When the row count is a multiple of five, or the
            // table is empty, iterator is 0 and the bare INSERT ... VALUES prefix never runs.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tICD.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        /// <param name="isPlus">Überschreibe Fallnummer</param>
        public void InsertIntoIcd(DataTable table, object fallnummer, bool isPlus = false)
        {
            // Same batching as InsertIntoFab: up to five tuples per statement, parameter suffixes
            // counting over all rows of the call, and a final flush for the remainder.
            string initialisierungsstring = "INSERT INTO tICD (Fallnr, Lfdnr, Code, Art, Lokalisation, Aktiv, LfdNr_Fab) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                // Column 15 holds the department link that LfdNr_Fab takes in isPlus mode.
                var fachabteilungsnummer = Converting.ConvertToString(row[15]);

                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @Code{2}, @Art{3}, @Lokalisation{4}, @Aktiv{5}, @lfdNrFab{6}),", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                // Lfdnr is the zero-based row index regardless of isPlus, so the first diagnosis
                // of a case gets Lfdnr 0.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Code{0}", parameterIterator), row[6]);
                // Only the first character of Art is kept; the length check leaves an empty value
                // empty, where Substring(0, 1) on an empty string would throw.
                var art = Converting.ConvertToString(row[4]);
                if (art.Length > 0)
                {
                    art = art.Substring(0, 1);
                }
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Art{0}", parameterIterator), art);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Lokalisation{0}", parameterIterator), row[7]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Aktiv{0}", parameterIterator), row[9]);
                // Without isPlus LfdNr_Fab equals the diagnosis's own row index; with isPlus it is
                // the number from column 15, or 1 when that is empty.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNrFab{0}", parameterIterator), isPlus ? (string.IsNullOrEmpty(fachabteilungsnummer) ? 1 : Converting.ConvertToInt32(fachabteilungsnummer)) : parameterIterator);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // A full batch of five has its trailing comma removed and is executed, then a
                    // new command begins the next batch.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Remaining tuples of a last partial batch are executed here; nothing runs when the
            // count was a multiple of five.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tOPS.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        /// <param name="isPlus">Überschreibe Fallnummer</param>
        public void InsertIntoOps(DataTable table, object fallnummer, bool isPlus = false)
        {
            // Same five-row batching as the other row inserts, with the procedure fields taken
            // from the caller's table by column index.
            string initialisierungsstring = "INSERT INTO tOPS (Fallnr, Lfdnr, Code, Datum, Lokalisation, Aktiv, LfdNr_Fab) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                // Column 15 again carries the department link used in isPlus mode.
                string fachabteilungsnummer = Converting.ConvertToString(row[15]);
                
                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @Code{2}, @Datum{3}, @Lokalisation{4}, @Aktiv{5}, @lfdNrFab{6}),", 
                    parameterIterator, 
                    parameterIterator, 
                    parameterIterator, 
                    parameterIterator, 
                    parameterIterator, 
                    parameterIterator, 
                    parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                // Lfdnr is the zero-based index over all rows of the call, independent of isPlus.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                // Code, date, localisation and Aktiv are bound as raw cells from columns 5, 7, 6
                // and 12, without conversion.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Code{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Datum{0}", parameterIterator), row[7]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Lokalisation{0}", parameterIterator), row[6]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Aktiv{0}", parameterIterator), row[12]);
                // LfdNr_Fab follows the same rule as in InsertIntoIcd: the row index without
                // isPlus, otherwise column 15, or 1 when that is empty.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNrFab{0}", parameterIterator), isPlus ? (string.IsNullOrEmpty(fachabteilungsnummer) ? 1 : Converting.ConvertToInt32(fachabteilungsnummer)) : parameterIterator);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch of five: trailing comma removed, statement executed, new command
                    // for the rows that follow.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Flushes the last partial batch; skipped when iterator is 0.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tENTGELT.
        /// </summary>
        /// <param name="table">Zu erstellende DS</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        /// <param name="isPlus">Überschreibe Fallnummer</param>
        public void InsertIntoEntgelte(DataTable table, object fallnummer, bool isPlus = false)
        {
            // Same five-row batching, ten columns per tuple, so a full batch binds 50 parameters.
            string initialisierungsstring = "INSERT INTO tENTGELT (Fallnr, Lfdnr, Code, Von, Bis, Betrag, Anzahl, TOB, KGW, RecNr) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                // Column 16 supplies RecNr in isPlus mode.
                var recNr = Converting.ConvertToString(row[16]);

                cmd.CommandText +=
                   string.Format(" (@fallnummer{0}, @lfdNr{1}, @Code{2}, @Von{3}, @Bis{4}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @Betrag{0}, @Anzahl{1}, @TOB{2}, @KGW{3}, @RecNr{4}),", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Code{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Von{0}", parameterIterator), row[7]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Bis{0}", parameterIterator), row[8]);
                // Betrag and KGW go through ConvertToDouble, Anzahl and TOB through
                // ConvertToInt32; Von and Bis above are bound as raw cells.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Betrag{0}", parameterIterator), Converting.ConvertToDouble(row[6]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Anzahl{0}", parameterIterator), Converting.ConvertToInt32(row[9]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@TOB{0}", parameterIterator), Converting.ConvertToInt32(row[12]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@KGW{0}", parameterIterator), Converting.ConvertToDouble(row[14]));
                // RecNr is 1 unless isPlus is set and column 16 has a value, in which case that
                // number is stored.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RecNr{0}", parameterIterator), isPlus ? (string.IsNullOrEmpty(recNr) ? 1 : Converting.ConvertToInt32(recNr)) : 1);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // A batch of five is cut at its trailing comma and executed before a fresh
                    // command continues.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Any tuples left after the loop go out in one final statement.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tRechnung.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoRechnung(DataTable table, object fallnummer)
        {
            // No isPlus flag here: Lfdnr comes from column 4 of each row rather than from the
            // running index, so the numbering is whatever the caller supplies. Five-row batching
            // as in the other inserts.
            string initialisierungsstring = "INSERT INTO tRechnung (Fallnr, Lfdnr, RechNr, RechDat, RechArt, RechBetrag, Bearbeiter, Timestamp) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                   string.Format(" (@fallnummer{0}, @lfdNr{1}, @RechNr{2}, @RechDat{3}, @RechArt{4}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @RechBetrag{0}, @Bearbeiter{1}, @Timestamp{2}),", parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), row[4]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RechNr{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RechDat{0}", parameterIterator), row[6]);
                // RechArt is mapped by Funktionen.RechnungsartDsZuDb from the input form to the
                // stored form before binding.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RechArt{0}", parameterIterator), Funktionen.RechnungsartDsZuDb(Converting.ConvertToString(row[7])));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RechBetrag{0}", parameterIterator), row[8]);
                // Bearbeiter and Timestamp are taken anew for each row, so rows of one call can
                // carry slightly different timestamps.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Bearbeiter{0}", parameterIterator), Environment.UserName);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Timestamp{0}", parameterIterator), DateTime.Now);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch: trailing comma removed, executed, new command.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Final partial batch of invoice rows.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tPruefAktion.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoPruefaktion(DataTable table, object fallnummer)
        {
            // Check actions carry no Lfdnr; RecNr, Pruefung, Fehler, Aktion and SummeM are copied
            // as raw cells from columns 12, 4, 5, 6 and 9, in five-row batches.
            string initialisierungsstring = "INSERT INTO tPruefAktion (Fallnr, RecNr, Pruefung, Fehler, Aktion, SummeM, Bearbeiter, Timestamp) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                   string.Format(" (@fallnummer{0}, @RecNr{1}, @Pruefung{2}, @Fehler{3}, @Aktion{4}, @SummeM{5}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @Bearbeiter{0}, @Timestamp{1}),", parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RecNr{0}", parameterIterator), row[12]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Pruefung{0}", parameterIterator), row[4]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Fehler{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Aktion{0}", parameterIterator), row[6]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@SummeM{0}", parameterIterator), row[9]);
                // User and time stamp are set per row, as in InsertIntoRechnung.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Bearbeiter{0}", parameterIterator), Environment.UserName);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Timestamp{0}", parameterIterator), DateTime.Now);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Executes a full batch of five after cutting its trailing comma.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Executes the leftover rows, if any.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tPruefEntgelt
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoPruefentgelt(DataTable table, object fallnummer)
        {
            // Fourteen columns per tuple, so a full batch of five binds 70 parameters; the prefix
            // is split over two string literals joined with +.
            string initialisierungsstring = "INSERT INTO tPruefEntgelt (Fallnr, lfdNr_Ent, Pruefung, RecNr, Entgelt, AbrVon, AbrBis, TagOhne, Anzahl, " +
                                            " Betrag, AnzahlM, BetragM, Bearbeiter, Timestamp) VALUES ";
            
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                // The tuple text is built from three format strings, each ending with a comma
                // except the closing one, so they join into one parameter list.
                cmd.CommandText +=
                   string.Format(" (@fallnummer{0}, @lfdNr_Ent{1}, @Pruefung{2}, @RecNr{3}, @Entgelt{4}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @AbrVon{0}, @AbrBis{1}, @TagOhne{2}, @Anzahl{3}, @Betrag{4}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @AnzahlM{0}, @BetragM{1}, @Bearbeiter{2}, @Timestamp{3}),", parameterIterator, parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                // lfdNr_Ent and the other values are taken from the caller's row as raw cells
                // rather than from a running index; RecNr sits apart at column 20.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr_Ent{0}", parameterIterator), row[4]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Pruefung{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RecNr{0}", parameterIterator), row[20]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Entgelt{0}", parameterIterator), row[6]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@AbrVon{0}", parameterIterator), row[7]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@AbrBis{0}", parameterIterator), row[8]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@TagOhne{0}", parameterIterator), row[9]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Anzahl{0}", parameterIterator), row[10]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Betrag{0}", parameterIterator), row[11]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@AnzahlM{0}", parameterIterator), row[15]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@BetragM{0}", parameterIterator), row[16]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Bearbeiter{0}", parameterIterator), Environment.UserName);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Timestamp{0}", parameterIterator), DateTime.Now);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch executed and a new command started.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Leftover rows executed in one statement.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tPrueffehler.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoPrueffehler(DataTable table, object fallnummer)
        {
            // Thirteen columns per tuple, so a full batch of five binds 65 parameters.
            string initialisierungsstring =
                "INSERT INTO tPrueffehler (Fallnr, lfdNr, Pruefung, RecNr, LfdNrEntgelt, FehlerCode, FehlerText, Entgelt1, Entgelt2, " +
                " Bearbeiter, Timestamp, Dokument, Seite) VALUES ";
            
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                   string.Format(" (@fallnummer{0}, @lfdNr{1}, @Pruefung{2}, @RecNr{3}, @LfdNrEntgelt{4}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @FehlerCode{0}, @FehlerText{1}, @Entgelt1{2}, @Entgelt2{3}, @Bearbeiter{4}, @Timestamp{5},", parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                   + string.Format(" @Dokument{0}, @Seite{1}),", parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), row[4]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Pruefung{0}", parameterIterator), row[5]);
                // RecNr, Dokument and Seite come from columns 25, 26 and 27, so the input table
                // needs at least 28 columns.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@RecNr{0}", parameterIterator), row[25]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@LfdNrEntgelt{0}", parameterIterator), row[6]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@FehlerCode{0}", parameterIterator), row[7]);
                // FehlerText is read from column 12 while the codes and charges around it come
                // from columns 6 to 10.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@FehlerText{0}", parameterIterator), row[12]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Entgelt1{0}", parameterIterator), row[8]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Entgelt2{0}", parameterIterator), row[10]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Bearbeiter{0}", parameterIterator), Environment.UserName);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Timestamp{0}", parameterIterator), DateTime.Now);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Dokument{0}", parameterIterator), row[26]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@Seite{0}", parameterIterator), row[27]);

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch executed, then a fresh command for the next rows.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Final partial batch of check errors.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tFALLErg.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoFallErg(DataTable table, object fallnummer)
        {
            // Writes a single tFALLErg row from the first row of table; further rows are ignored,
            // and every value is read by column index.
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            string partitionSpalte = " Partition ";
            if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
            {
                // PARTITION is a reserved word in MySQL, so the column name is quoted with
                // backticks there; the parameter name @Partition needs no quoting.
                partitionSpalte = " `Partition` ";
            }
            cmd.CommandText =
                "INSERT INTO tFALLErg "
                + "     (Fallnr, DRG, MDC, PCCL, GsStatus, GsAufAnlass, GsAufGrund, GsAlter, GsGeschl, GsVWD, "
                + "      GsEntlassGrund, GsAufgewichtRelevanz, GsAufgewichtGueltig, GsBeatmung, GsHauptdiagnose, "
                + "      UVWD, MVWD, OGVD, VerlegungsPauschale, VWDG, AlterJG, AlterTG, "
                + "      " + partitionSpalte + ", KGWFall, GsTOB, KGWKurz, KGWLang, KGWVerlegung, "
                + "      VWDBerechnung, AnzahlKurz, AnzahlLang, AnzahlVerlegung, KGWPflege)"
                + "  VALUES"
                + "      (@Fallnummer, @DRG, @MDC, @PCCL, @GsStatus, @GsAufAnlass, @GsAufGrund, @GsAlter, @GsGeschl, @GsVWD, "
                + "      @GsEntlassGrund, @GsAufgewichtRelevanz, @GsAufgewichtGueltig, @GsBeatmung, @GsHauptdiagnose, "
                + "      @UVWD, @MVWD, @OGVD, @VerlegungsPauschale, @VWDG, @AlterJG, @AlterTG, "
                + "      @Partition, @KGWFall, @GsTOB, @KGWKurz, @KGWLang, @KGWVerlegung, "
                + "      @VWDBerechnung, @AnzahlKurz, @AnzahlLang, @AnzahlVerlegung, @KGWPflege) ";

            this.DbVerbindung.AddCommandParameter(cmd, "@Fallnummer", Converting.ConvertToInt32(fallnummer));
            this.DbVerbindung.AddCommandParameter(cmd, "@DRG", table.Rows[0][5]);
            this.DbVerbindung.AddCommandParameter(cmd, "@MDC", table.Rows[0][4]);
            this.DbVerbindung.AddCommandParameter(cmd, "@PCCL", Converting.ConvertToInt32(table.Rows[0][6]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsStatus", Converting.ConvertToInt32(table.Rows[0][16]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsAufAnlass", Converting.ConvertToInt32(table.Rows[0][23]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsAufGrund", Converting.ConvertToInt32(table.Rows[0][24]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsAlter", Converting.ConvertToInt32(table.Rows[0][7]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsGeschl", Converting.ConvertToInt32(table.Rows[0][8]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsVWD", Converting.ConvertToInt32(table.Rows[0][9]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsEntlassGrund", Converting.ConvertToInt32(table.Rows[0][11]));

            // The validity text is split by character: the first becomes GsAufgewichtRelevanz, the
            // second GsAufgewichtGueltig. Example: 12 gives 1 and 2, 1 gives 1 and null, an empty
            // text gives null for both.
            string gsAufgewicht = Converting.ConvertToString(table.Rows[0][12]);
            if (gsAufgewicht.Length > 0)
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@GsAufgewichtRelevanz", Converting.ConvertToInt32(gsAufgewicht.Substring(0, 1)));
            }
            else
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@GsAufgewichtRelevanz", null);
            }

            // This length check is separate from the first one so a one-character value still
            // fills the relevance column and leaves only the validity column null.
            if (gsAufgewicht.Length > 1)
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@GsAufgewichtGueltig", Converting.ConvertToInt32(gsAufgewicht.Substring(1, 1)));
            }
            else
            {
                this.DbVerbindung.AddCommandParameter(cmd, "@GsAufgewichtGueltig", null);
            }

            this.DbVerbindung.AddCommandParameter(cmd, "@GsBeatmung", Converting.ConvertToInt32(table.Rows[0][13]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsHauptdiagnose", Converting.ConvertToInt32(table.Rows[0][15]));
            // UVWD, MVWD and OGVD come from columns 18, 17 and 19, not in the order the INSERT
            // lists them.
            this.DbVerbindung.AddCommandParameter(cmd, "@UVWD", Converting.ConvertToDouble(table.Rows[0][18]));
            this.DbVerbindung.AddCommandParameter(cmd, "@MVWD", Converting.ConvertToDouble(table.Rows[0][17]));
            this.DbVerbindung.AddCommandParameter(cmd, "@OGVD", Converting.ConvertToDouble(table.Rows[0][19]));
            this.DbVerbindung.AddCommandParameter(cmd, "@VerlegungsPauschale", Converting.ConvertToInt32(table.Rows[0][43]));
            this.DbVerbindung.AddCommandParameter(cmd, "@VWDG", Converting.ConvertToInt32(table.Rows[0][42]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AlterJG", Converting.ConvertToInt32(table.Rows[0][52]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AlterTG", Converting.ConvertToInt32(table.Rows[0][53]));
            // Partition is bound as the raw cell, while most other result fields go through an int
            // or double conversion.
            this.DbVerbindung.AddCommandParameter(cmd, "@Partition", table.Rows[0][21]);
            this.DbVerbindung.AddCommandParameter(cmd, "@KGWFall", Converting.ConvertToDouble(table.Rows[0][47]));
            this.DbVerbindung.AddCommandParameter(cmd, "@GsTOB", Converting.ConvertToInt32(table.Rows[0][51]));
            this.DbVerbindung.AddCommandParameter(cmd, "@KGWKurz", Converting.ConvertToDouble(table.Rows[0][48]));
            this.DbVerbindung.AddCommandParameter(cmd, "@KGWLang", Converting.ConvertToDouble(table.Rows[0][49]));
            this.DbVerbindung.AddCommandParameter(cmd, "@KGWVerlegung", Converting.ConvertToDouble(table.Rows[0][50]));
            this.DbVerbindung.AddCommandParameter(cmd, "@VWDBerechnung", Converting.ConvertToInt32(table.Rows[0][54]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AnzahlKurz", Converting.ConvertToInt32(table.Rows[0][55]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AnzahlLang", Converting.ConvertToInt32(table.Rows[0][56]));
            this.DbVerbindung.AddCommandParameter(cmd, "@AnzahlVerlegung", Converting.ConvertToInt32(table.Rows[0][57]));
            this.DbVerbindung.AddCommandParameter(cmd, "@KGWPflege", Converting.ConvertToDouble(table.Rows[0][59]));

            // One INSERT per call.
            this.DbVerbindung.Execute(cmd);
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tFABErg.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoFabErg(DataTable table, object fallnummer)
        {
            // Same batching scheme, but seven rows per statement instead of five. Lfdnr is the
            // zero-based index, the same numbering InsertIntoFab uses without isPlus. Example: 16
            // rows run as batches of 7, 7 and 2.
            string initialisierungsstring = "INSERT INTO tFABErg (Fallnr, Lfdnr, GsFABGueltig, GsFABRelevanz) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @GsFABGueltig{2}, @GsFABRelevanz{3}),", parameterIterator, parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                // GsFABGueltig reads column 6 and GsFABRelevanz column 5, the reverse of their
                // order in the INSERT.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsFABGueltig{0}", parameterIterator), Converting.ConvertToInt32(row[6]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsFABRelevanz{0}", parameterIterator), Converting.ConvertToInt32(row[5]));
    
                parameterIterator++;
                iterator++;

                // The batch size here is seven; a full batch binds 28 parameters.
                if (iterator % 7 == 0)
                {
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            if (iterator != 0)
            {
                // Flushes the rows after the last full batch of seven.
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tICDErg.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoIcdErg(DataTable table, object fallnummer)
        {
            // Lfdnr is the zero-based index, the same numbering InsertIntoIcd uses for Lfdnr, five
            // rows per statement.
            string initialisierungsstring = "INSERT INTO tICDErg (Fallnr, Lfdnr, GsICDGueltig, GsICDRelevanz, ICDCCL) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @GsICDGueltig{2}, ", parameterIterator, parameterIterator, parameterIterator)
                    + string.Format("  @GsICDRelevanz{0}, @ICDCCL{1}),", parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                // The three result values are bound as text; Gueltig is read from column 6 and
                // Relevanz from column 5.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsICDGueltig{0}", parameterIterator), Converting.ConvertToString(row[6]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsICDRelevanz{0}", parameterIterator), Converting.ConvertToString(row[5]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@ICDCCL{0}", parameterIterator), Converting.ConvertToString(row[7]));

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch of five executed, new command started.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Leftover result rows executed.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tOPSErg.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoOpsErg(DataTable table, object fallnummer)
        {
            // Same five-row batching with a zero-based Lfdnr, matching the numbering of
            // InsertIntoOps.
            string initialisierungsstring = "INSERT INTO tOPSErg (Fallnr, Lfdnr, GsOPSGueltig, GsOPSRelevanz, GsOPSTyp, gsOPSTage) VALUES ";
            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText +=
                    string.Format(" (@fallnummer{0}, @lfdNr{1}, @GsOPSGueltig{2}, ", parameterIterator, parameterIterator, parameterIterator)
                    + string.Format("  @GsOPSRelevanz{0}, @GsOPSTyp{1}, @gsOPSTage{2}),", parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                // Gueltig, Relevanz and Typ are bound as raw cells from columns 5, 7 and 6; only
                // gsOPSTage is converted to int.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsOPSGueltig{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsOPSRelevanz{0}", parameterIterator), row[7]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@GsOPSTyp{0}", parameterIterator), row[6]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@gsOPSTage{0}", parameterIterator), Converting.ConvertToInt32(row[8]));

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch executed, new command started.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Leftover procedure results executed.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }

        /// <summary>
        /// Erstellung eines neuen Datensatzes von tENTGELTErg.
        /// </summary>
        /// <param name="table">Die zu erstellenden Datensaetze.</param>
        /// <param name="fallnummer">Die Fallnummer des Falls.</param>
        public void InsertIntoEntErg(DataTable table, object fallnummer)
        {
            // Ten columns per tuple in five-row batches, with Lfdnr as the zero-based index.
            string initialisierungsstring =
                " INSERT INTO tENTGELTErg "
                + "      (Fallnr, Lfdnr, CodeG, VonG, BisG, BetragG, "
                + "       AnzahlG, TOBG, KGWG, KGWEinzelG) "
                + "  VALUES ";

            System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
            int iterator = 0;
            int parameterIterator = 0;
            cmd.CommandText = initialisierungsstring;

            foreach (DataRow row in table.Rows)
            {
                cmd.CommandText
                    += string.Format(" (@fallnummer{0}, @lfdNr{1}, @CodeG{2}, ", parameterIterator, parameterIterator, parameterIterator)
                    + string.Format("  @VonG{0}, @BisG{1}, @BetragG{2}, @AnzahlG{3}, ", parameterIterator, parameterIterator, parameterIterator, parameterIterator)
                    + string.Format("  @TOBG{0}, @KGWG{1}, @KGWEinzelG{2}),", parameterIterator, parameterIterator, parameterIterator);

                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@fallnummer{0}", parameterIterator), Converting.ConvertToInt32(fallnummer));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@lfdNr{0}", parameterIterator), parameterIterator);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@CodeG{0}", parameterIterator), row[4]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@VonG{0}", parameterIterator), row[5]);
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@BisG{0}", parameterIterator), row[6]);
                // BetragG and both KGW values are converted to double, AnzahlG and TOBG to int;
                // column 8 holds the amount and column 7 the count.
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@BetragG{0}", parameterIterator), Converting.ConvertToDouble(row[8]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@AnzahlG{0}", parameterIterator), Converting.ConvertToInt32(row[7]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@TOBG{0}", parameterIterator), Converting.ConvertToInt32(row[11]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@KGWG{0}", parameterIterator), Converting.ConvertToDouble(row[9]));
                this.DbVerbindung.AddCommandParameter(cmd, string.Format("@KGWEinzelG{0}", parameterIterator), Converting.ConvertToDouble(row[10]));

                parameterIterator++;
                iterator++;

                if (iterator % 5 == 0)
                {
                    // Full batch executed, new command started.
                    cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                    this.DbVerbindung.Execute(cmd);
                    cmd = this.DbVerbindung.GetDbCommand();
                    cmd.CommandText = initialisierungsstring;
                    iterator = 0;
                }
            }

            // Final partial batch of charge results.
            if (iterator != 0)
            {
                cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 1);
                this.DbVerbindung.Execute(cmd);
            }
        }
        #endregion

        /// <summary>
        /// Gibt den Wert abhängig von Abrechnungsart zurück.
        /// </summary>
        /// <param name="zeile">Die Zeile, aus der der Wert gelesen wird.</param>
        /// <returns>Der ausgewählte Wert.</returns>
        private double getBaserateByAbrechnungsart(DataRow zeile)
        {
            // Case-sensitive comparison on the text of column 2: only exactly PSY selects column
            // 13; any other value, including DBNull whose ToString is empty, selects column 12.
            if (zeile[2].ToString().Equals("PSY"))
            {
                return Converting.ConvertToDouble(zeile[13]);
            }
            else
            {
                return Converting.ConvertToDouble(zeile[12]);
            }
        }

        /// <summary>
        /// Liest die Daten aus tFall gemäß den Angaben von filter.
        /// </summary>
        /// <param name="filter">Filterbedingung für die Abfrage</param>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable GetFalldatenGefiltert(FallsucheDatenbank filter, out string error)
        {
            // Lists cases from tFall that match the non-empty fields of filter, newest discharge
            // first. Null comes back both when nothing matches and when the query throws; only
            // error tells the two apart.
            try
            {
                error = string.Empty;

                // These defaults use TOP 1000 to cap the list and Convert to turn the stored date
                // text into datetime.
                string showTop = " SELECT TOP 1000 ";
                string dateGebDat = " Convert(datetime, GebDat) as Geburtsdatum, ";
                string dateAufDat = " Convert(datetime, AufDat) as Aufnahmedatum, ";
                string dateEntlDat = " Convert(datetime, EntlDat) as Entlassungsdatum ";

                if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
                {
                    // The MySQL text has no row cap, and STR_TO_DATE parses the eight-digit text
                    // with the %Y%m%d pattern.
                    showTop = " SELECT ";
                    dateGebDat = " STR_TO_DATE(GebDat, '%Y%m%d') AS Geburtsdatum, ";
                    dateAufDat = " STR_TO_DATE(AufDat, '%Y%m%d') AS Aufnahmedatum, ";
                    dateEntlDat = " STR_TO_DATE(EntlDat, '%Y%m%d') AS Entlassungsdatum ";
                }

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string commandText = showTop
                + "          Fallnr, "
                + "          IKKH, "
                + "          KHinternesKz as Fallnummer, "
                + "          VersID as VersichertenID, "
                + "          VersNr as VersichertenNr, "
                + "          Vorname, "
                + "          Nachname,"
                + dateGebDat
                + "          PLZ as Postleitzahl,"
                + dateAufDat
                + dateEntlDat
                + "  FROM"
                + "     tFall";
                // statementHappend records whether WHERE already holds a condition, so the first
                // condition goes in bare and later ones get AND; when it stays false the WHERE
                // keyword is dropped altogether.
                string where = " WHERE ";

                bool statementHappend = false;
                string orderby = " ORDER BY EntlDat DESC ";

                // The IKKH condition is checked first, so it can only be the first condition and
                // is appended directly instead of through WhereErweitern.
                if (!string.IsNullOrEmpty(filter.Ik))
                {
                    where += " IKKH LIKE @ik ";
                    this.DbVerbindung.AddCommandParameterWithLike(cmd, "ik", filter.Ik, false);
                    statementHappend = true;
                }

                if (!string.IsNullOrEmpty(filter.Fallnummer))
                {
                    where = this.WhereErweitern(where, " KHinternesKz LIKE @fallnummer ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameterWithLike(cmd, "fallnummer", filter.Fallnummer, false);
                }

                if (!string.IsNullOrEmpty(filter.VersId))
                {
                    where = this.WhereErweitern(where, " VersID LIKE @VersId ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameterWithLike(cmd, "VersId", filter.VersId, false);
                }

                if (!string.IsNullOrEmpty(filter.VersNr))
                {
                    where = this.WhereErweitern(where, " VersNr LIKE @VersNr ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameterWithLike(cmd, "VersNr", filter.VersNr, false);
                }

                // Vorname, Nachname and Geburtsdatum are compared with equality, the other text
                // fields with LIKE.
                if (!string.IsNullOrEmpty(filter.Vorname))
                {
                    where = this.WhereErweitern(where, " Vorname = @Vorname ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameter(cmd, "Vorname", filter.Vorname);
                }

                if (!string.IsNullOrEmpty(filter.Nachname))
                {
                    where = this.WhereErweitern(where, " Nachname = @Nachname ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameter(cmd, "Nachname", filter.Nachname);
                }

                // Geburtsdatum is passed through as given, so it must equal the stored eight-digit
                // text exactly.
                if (!string.IsNullOrEmpty(filter.Geburtsdatum))
                {
                    where = this.WhereErweitern(where, " GebDat = @Geburtsdatum ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameter(cmd, "Geburtsdatum", filter.Geburtsdatum);
                }

                if (!string.IsNullOrEmpty(filter.Postleitzahl))
                {
                    where = this.WhereErweitern(where, " PLZ LIKE @Postleitzahl ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameterWithLike(cmd, "Postleitzahl", filter.Postleitzahl, false);
                }

                // A range is added when either bound is set; a missing bound is replaced by
                // DateTime.MinValue or DateTime.MaxValue formatted as yyyyMMdd, leaving that side
                // open. AufDat holds eight-digit text, so the comparison is textual, which for
                // this format follows date order.
                if (!string.IsNullOrEmpty(filter.AufnahmedatumVon) || !string.IsNullOrEmpty(filter.AufnahmedatumBis))
                {
                    where = this.WhereErweitern(where, " ( AufDat >= @AufdatVon AND AufDat <= @AufdatBis ) ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameter(cmd, "AufdatVon", string.IsNullOrEmpty(filter.AufnahmedatumVon) ? DateTime.MinValue.ToString("yyyyMMdd") : filter.AufnahmedatumVon);
                    this.DbVerbindung.AddCommandParameter(cmd, "AufdatBis", string.IsNullOrEmpty(filter.AufnahmedatumBis) ? DateTime.MaxValue.ToString("yyyyMMdd") : filter.AufnahmedatumBis);
                }

                // Same open-ended range for EntlDat, with its own parameter names.
                if (!string.IsNullOrEmpty(filter.EntlassungsdatumVon) || !string.IsNullOrEmpty(filter.EntlassungsdatumBis))
                {
                    where = this.WhereErweitern(where, " ( EntlDat >= @EntlDatVon AND EntlDat <= @EntlDatBis ) ", ref statementHappend);
                    this.DbVerbindung.AddCommandParameter(cmd, "EntlDatVon", string.IsNullOrEmpty(filter.EntlassungsdatumVon) ? DateTime.MinValue.ToString("yyyyMMdd") : filter.EntlassungsdatumVon);
                    this.DbVerbindung.AddCommandParameter(cmd, "EntlDatBis", string.IsNullOrEmpty(filter.EntlassungsdatumBis) ? DateTime.MaxValue.ToString("yyyyMMdd") : filter.EntlassungsdatumBis);
                }

                // All parameters are already on cmd; only the text is assembled now, with or
                // without the WHERE part.
                if (statementHappend) 
                {
                    cmd.CommandText = commandText + where + orderby;
                }
                else
                {
                    cmd.CommandText = commandText + orderby;
                }

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                // An empty result is reported as null, the same value the catch block returns.
                return showIt.Rows.Count > 0 ? showIt : null;
            }
            catch (Exception ex)
            {
                // Any exception is caught; its message goes into error and null is returned.
                error = "Fehler beim Löschen der Eingaben." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Hier wird ein neuer Where-Teil erstellt basierend auf einer alte "WHERE"-Klausel.
        /// </summary>
        /// <param name="where">Alte WHERE-Klausel</param>
        /// <param name="statement">Neuer Ausdruck, der hinzugefügt wird.</param>
        /// <param name="erweitern">ob der Ausdruch erweitert werden soll oder direkt an where gehängt werden soll.</param>
        /// <returns>geupdate WHERE-Klausel</returns>
        private string WhereErweitern(string where, string statement, ref bool erweitern)
        {
            // Adds AND only when an earlier condition exists, then marks that one does. Example:
            // with erweitern false, ' WHERE ' and ' VersID LIKE @VersId ' give ' WHERE  VersID
            // LIKE @VersId ' and erweitern turns true, so the next call inserts ' AND ' first.
            if (erweitern)
            {
                where += " AND ";    
            }

            where += statement;
            erweitern = true;
            return where;
        }

        /// <summary>
        /// Holt alle Fälle.
        /// </summary>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable GetFalldatenErweiterteSuche(out string error)
        {
            // Lists up to 1000 cases in Fallnr order with their grouping result, main diagnosis
            // and concatenated secondary diagnoses, procedures and charges. tFALLErg is
            // LEFT-joined so cases without grouping results still appear, with DRG, PCCL and MDC
            // empty.
            try
            {
                error = string.Empty;

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string commandText = string.Empty;

                if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
                {
                    // MySQL form: group_concat joins codes with '; ', the main diagnosis subquery
                    // takes one 'H' row via LIMIT 1, date_format renders the dates, and LIMIT 1000
                    // caps the list. Abrechnungsart 1, 2 and 3 are shown as DRG, BesEinr and PSY
                    // and anything else as an empty text.
                    commandText =
                    " SELECT fall.KHinternesKz " +
                    "     ,fall.VersNr " +
                    "     ,fall.IKKH " +
                    "     , " +
                    "     CASE" +
                    "         WHEN fall.Abrechnungsart = '1' " +
                    "             THEN 'DRG' " +
                    "         WHEN fall.Abrechnungsart = '2' " +
                    "             THEN 'BesEinr' " +
                    "         WHEN fall.Abrechnungsart = '3' " +
                    "             THEN 'PSY' " +
                    "         ELSE '' " +
                    "     END AS Entgeltbereich " +
                    "     ,fallGrp.DRG " +
                    "     ,fallGrp.PCCL " +
                    "     ,fallGrp.MDC " +
                    "     ," +
                    "     (" +
                    "         SELECT code " +
                    "         FROM tICD " +
                    "         WHERE Art = 'H' " +
                    "         AND Fallnr = fall.Fallnr " +
                    "         LIMIT 1 " +
                    "     ) AS Hauptdiagnose " +
                    "     , " +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tICD " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "         AND art <> 'H' " +
                    "     ) AS Nebendiagnosen " +
                    "     ," +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tOPS " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "     ) AS Prozeduren " +
                    "     ," +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tENTGELT " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "     ) AS Entgelte " +
                    "     ," +
                    "     date_format(fall.GebDat, '%d.%m.%Y') as Geburtsdatum" +
                    "     ,fall.AlterJahre" +
                    "     ,date_format(fall.AufDat, '%d.%m.%Y') as Aufnahmedatum" +
                    "     ,date_format(fall.EntlDat, '%d.%m.%Y') as Entlassungsdatum" +
                    "     ,fall.Verweildauer" +
                    "     ,fall.AufGrund" +
                    "     ,fall.EntlGrund" +
                    "     ,CONCAT(fall.Vorname, ' ', fall.Nachname) AS Name" +
                    "     ,'' AS Diav" +
                    "     ,'' AS Opsv" +
                    "     , fall.Fallnr" +
                    " FROM tFall fall " +
                    " LEFT JOIN tFALLErg fallGrp ON fallGrp.Fallnr = fall.Fallnr " +
                    " ORDER BY fall.Fallnr " +
                    " LIMIT 1000 ";
                }
                else
                {
                    // Each FOR XML PATH('') subquery concatenates ';' plus code into one text, and
                    // SUBSTRING from position 2 drops the leading separator, e.g. codes A and B
                    // give ;A;B and then A;B; the separator is ';' here and '; ' in MySQL. Dates
                    // are converted from style 112 to 104 only when ISDATE accepts them and they
                    // are eight characters long, otherwise an empty text is shown.
                    commandText =
                    " SELECT TOP 1000 " +
                    "     fall.KHinternesKz, " +
                    "     fall.VersNr, " +
                    "     fall.IKKH, " +
                    "     CASE " +
                    "         WHEN fall.Abrechnungsart = '1' THEN 'DRG' " +
                    "         WHEN fall.Abrechnungsart = '2' THEN 'BesEinr' " +
                    "         WHEN fall.Abrechnungsart = '3' THEN 'PSY' " +
                    "         ELSE '' " +
                    "     END AS Entgeltbereich, " +
                    "     fallGrp.DRG, " +
                    "     fallGrp.PCCL, " +
                    "     fallGrp.MDC, " +
                    "     ( " +
                    "         SELECT TOP 1 code " +
                    "         FROM    tICD " +
                    "         WHERE   Art = 'H' " +
                    "         AND Fallnr = fall.Fallnr " +
                    "     ) as Hauptdiagnose, " +

                    "     substring " +
                    "     ( " +
                    "         ( " +
                    "             select ';' + code " +
                    "             from tICD " +
                    "             where Fallnr = fall.Fallnr and art <> 'H' " +
                    "             for xml path('') " +
                    "         ), 2, 9999 " +
                    "     ) as Nebendiagnosen, " +

                    "     substring " +
                    "     ( " +
                    "         ( " +
                    "             select ';' + code " +
                    "             from tOPS " +
                    "             where Fallnr = fall.Fallnr " +
                    "             for xml path('') " +
                    "         ), 2, 9999 " +
                    "     ) as Prozeduren, " +
                    "     substring " +
                    "     ( " +
                    "         ( " +
                    "             select ';' + code " +
                    "             from tENTGELT " +
                    "             where Fallnr = fall.Fallnr " +
                    "             for xml path('') " +
                    "         ), 2, 9999 " +
                    "     ) as Entgelte, " +
                    "     case when ISDATE(fall.GebDat)=1 and LEN(fall.GebDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.GebDat, 112), 104) ELSE '' END as Geburtsdatum, " +

                    "     fall.AlterJahre, " +
                    "     case when ISDATE(fall.AufDat)=1 and LEN(fall.AufDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.AufDat, 112), 104) ELSE '' END as Aufnahmedatum, " +
                    "     case when ISDATE(fall.EntlDat)=1 and LEN(fall.EntlDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.EntlDat, 112), 104) ELSE '' END as Entlassungsdatum, " +
                    "     fall.Verweildauer, " +
                    "     fall.AufGrund, " +
                    "     fall.EntlGrund, " +
                    "     fall.Vorname + ' ' + fall.Nachname as Name, " +
                    "     '' as Diav, " +
                    "     '' as Opsv, " +
                    "     fall.Fallnr " +
                    " FROM tFall fall " +
                    " left join tFALLErg fallGrp on fallGrp.Fallnr = fall.Fallnr " +
                    " order by fall.Fallnr ";
                }

                // Only the text is set; this query binds no parameters.
                cmd.CommandText = commandText;

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                // The table is returned even when empty, unlike GetFalldatenGefiltert, which turns
                // an empty result into null.
                return showIt;
            }
            catch (Exception ex)
            {
                error = "Fehler beim Suchen in der Datenbank." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Holt alle Fälle.
        /// </summary>
        /// <param name="dictionary">Die Suchkriterien</param>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable GetFalldatenErweiterteSucheMitFilter(Dictionary<string, string> dictionary, out string error)
        {
            // Same listing as GetFalldatenErweiterteSuche, restricted by the criteria in
            // dictionary. Errors are caught, reported through error, and answered with null.
            try
            {
                error = string.Empty;

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                // The filter is built first on this command so its parameters attach to cmd; the
                // returned text holds any extra joins followed by the WHERE clause and is spliced
                // in right after the fixed joins.
                string where = this.GetWherePartFuerErweiterteFallsuche(dictionary, ref cmd);

                string commandText = string.Empty;

                if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
                {
                    // The extra LEFT JOINs to tICD, tOPS and tENTGELT give filter conditions the
                    // aliases icd, ops and ent; they repeat a case once per matching child row,
                    // and the GROUP BY folds those back into one row per case.
                    commandText = 
                    " SELECT fall.KHinternesKz " +
                    "     ,fall.VersNr " +
                    "     ,fall.IKKH " +
                    "     , " +
                    "     CASE" +
                    "         WHEN fall.Abrechnungsart = '1' " +
                    "             THEN 'DRG' " +
                    "         WHEN fall.Abrechnungsart = '2' " +
                    "             THEN 'BesEinr' " +
                    "         WHEN fall.Abrechnungsart = '3' " +
                    "             THEN 'PSY' " +
                    "         ELSE '' " +
                    "     END AS Entgeltbereich " +
                    "     ,fallGrp.DRG " +
                    "     ,fallGrp.PCCL " +
                    "     ,fallGrp.MDC " +
                    "     ," +
                    "     (" +
                    "         SELECT code " +
                    "         FROM tICD " +
                    "         WHERE Art = 'H' " +
                    "         AND Fallnr = fall.Fallnr " +
                    "         LIMIT 1"+
                    "     ) AS Hauptdiagnose " +
                    "     , " +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tICD " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "         AND art <> 'H' " +
                    "     ) AS Nebendiagnosen " +
                    "     ," +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tOPS " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "     ) AS Prozeduren " +
                    "     ," +
                    "     ( " +
                    "         SELECT group_concat(code separator '; ') " +
                    "         FROM tENTGELT " +
                    "         WHERE Fallnr = fall.Fallnr " +
                    "     ) AS Entgelte " +
                    "     ," +
                    "     date_format(fall.GebDat, '%d.%m.%Y') as Geburtsdatum " +
                    "     ,fall.AlterJahre " +
                    "     ,date_format(fall.AufDat, '%d.%m.%Y') as Aufnahmedatum " +
                    "     ,date_format(fall.EntlDat, '%d.%m.%Y') as Entlassungsdatum " +
                    "     ,fall.Verweildauer " +
                    "     ,fall.AufGrund " +
                    "     ,fall.EntlGrund " +
                    "     ,CONCAT(fall.Vorname, ' ', fall.Nachname) AS Name" +
                    "     ,'' AS Diav" +
                    "     ,'' AS Opsv" +
                    "     , fall.Fallnr" +
                    " FROM tFall fall " +
                    " left join tFALLErg fallGrp on fallGrp.Fallnr = fall.Fallnr " +
                    " left join tICD icd on icd.Fallnr = fall.Fallnr " +
                    " left join tOPS ops on ops.Fallnr = fall.Fallnr " +
                    " left join tENTGELT ent on ent.Fallnr = fall.Fallnr " +
                    where +
                    " group by KHinternesKz, VersNr, IKKH, abrechnungsart, drg, pccl, mdc, fall.Fallnr, GebDat, AlterJahre, AufDat, EntlDat, Verweildauer, AufGrund, EntlGrund, Vorname, Nachname, ICDVersion, OPSVersion " +
                    " order by fall.Fallnr " +
                    " LIMIT 1000 ";
                }
                else
                {
                    // Same column list as the unfiltered query of this dialect, with the child
                    // joins, filter text and GROUP BY added; TOP 1000 caps the result.
                    commandText =
                       " SELECT TOP 1000 " +
                        "   fall.KHinternesKz, " +
                        "   fall.VersNr, " +
                        "   fall.IKKH, " +
                        "   CASE " +
                        "       WHEN fall.Abrechnungsart = '1' THEN 'DRG' " +
                        "       WHEN fall.Abrechnungsart = '2' THEN 'BesEinr' " +
                        "       WHEN fall.Abrechnungsart = '3' THEN 'PSY' " +
                        "       ELSE '' " +
                        "   END AS Entgeltbereich, " +
                        "   fallGrp.DRG, " +
                        "   fallGrp.PCCL, " +
                        "   fallGrp.MDC," +
                        "   ( " +
                        "       SELECT TOP 1 code " +
                        "       FROM    tICD " +
                        "       WHERE   Art = 'H' " +
                        "       AND Fallnr = fall.Fallnr " +
                        "   ) as Hauptdiagnose, " +

                        "   substring " +
                        "   ( " +
                        "       ( " +
                        "           select ';' + code " +
                        "           from tICD " +
                        "           where Fallnr = fall.Fallnr and art <> 'H' " +
                        "           for xml path('') " +
                        "       ), 2, 9999 " +
                        "   ) as Nebendiagnosen, " +

                        "   substring " +
                        "   ( " +
                        "       ( " +
                        "           select ';' + code " +
                        "           from tOPS " +
                        "           where Fallnr = fall.Fallnr " +
                        "           for xml path('') " +
                        "       ), 2, 9999 " +
                        "   ) as Prozeduren, " +
                        "   substring " +
                        "   ( " +
                        "       ( " +
                        "           select ';' + code " +
                        "           from tENTGELT " +
                        "           where Fallnr = fall.Fallnr " +
                        "           for xml path('') " +
                        "       ), 2, 9999 " +
                        "   ) as Entgelte, " +
                        "   case when ISDATE(fall.GebDat)=1 and LEN(fall.GebDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.GebDat, 112), 104) ELSE '' END as Geburtsdatum, " +

                        "   fall.AlterJahre, " +
                        "   case when ISDATE(fall.AufDat)=1 and LEN(fall.AufDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.AufDat, 112), 104) ELSE '' END as Aufnahmedatum, " +
                        "   case when ISDATE(fall.EntlDat)=1 and LEN(fall.EntlDat)=8 then CONVERT(varchar, CONVERT(datetime, fall.EntlDat, 112), 104) ELSE '' END as Entlassungsdatum, " +
                        "   fall.Verweildauer, " +
                        "   fall.AufGrund, " +
                        "   fall.EntlGrund, " +
                        "   fall.Vorname + ' ' + fall.Nachname as Name, " +
                        "   '' as Diav, " +
                        "   '' as Opsv, " +
                        "   fall.Fallnr " +
                        "   FROM tFall fall " +
                        "   left join tFALLErg fallGrp on fallGrp.Fallnr = fall.Fallnr " +
                        "   left join tICD icd on icd.Fallnr = fall.Fallnr " +
                        "   left join tOPS ops on ops.Fallnr = fall.Fallnr " +
                        "   left join tENTGELT ent on ent.Fallnr = fall.Fallnr " +
                        where +
                        " group by KHinternesKz, VersNr, IKKH, abrechnungsart, drg, pccl, mdc, fall.Fallnr, GebDat, AlterJahre, AufDat, EntlDat, Verweildauer, AufGrund, EntlGrund, Vorname, Nachname, ICDVersion, OPSVersion " +
                        " order by fall.Fallnr";
                }

                // The parameters were added while the filter was built, so only the text is still
                // missing.
                cmd.CommandText = commandText;

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                return showIt;
            }
            catch (Exception ex)
            {
                // A failure yields null and a message in error.
                error = "Fehler beim Filter der Datenbank." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Fügt einen Where-Teil hinzu.
        /// </summary>
        /// <param name="where">die alte Where-Klausel</param>
        /// <param name="addWhere">was hinzugefügt werden soll</param>
        /// <returns>Neue Where-Klausel</returns>
        private string AddWeherePart(string where, string addWhere)
        {
            // An empty addWhere leaves where unchanged, which is how criteria that produce no
            // condition are skipped. Example: '' and 'x' give ' WHERE x'; ' WHERE x' and 'y' give
            // ' WHERE x AND y'.
            if (string.IsNullOrEmpty(addWhere))
            {
                return where;
            }

            if (string.IsNullOrEmpty(where))
            {
                return " WHERE " + addWhere;
            }

            where += " AND " + addWhere;
            return where;
        }

        /// <summary>
        /// Holt alle Fälle.
        /// </summary>
        /// <param name="dictionary">Die Suchkriterien</param>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public int GetMaxAnzahlFaelleGefiltert(Dictionary<string, string> dictionary, out string error)
        {
            // Counts the cases the extended filter matches; count(distinct fall.Fallnr) is needed
            // because the joins repeat a case once per diagnosis, procedure and charge row. The
            // text has no dialect branch since it uses neither TOP nor LIMIT. -1 means no row came
            // back or an error occurred, and error is set only in the error case.
            try
            {
                error = string.Empty;

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string where = this.GetWherePartFuerErweiterteFallsuche(dictionary, ref cmd);

                string commandText =
                    " SELECT "
                    + "     count(distinct fall.Fallnr) "
                    + " FROM "
                    + "     tFall fall "
                    + " LEFT JOIN tFALLErg fallGrp ON fallGrp.Fallnr = fall.Fallnr "
                    + " LEFT JOIN tICD icd ON icd.Fallnr = fall.Fallnr "
                    + " LEFT JOIN tOPS ops ON ops.Fallnr = fall.Fallnr "
                    + " LEFT JOIN tENTGELT ent ON ent.Fallnr = fall.Fallnr "
                    + where;

                cmd.CommandText = commandText;

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                // A count query normally returns one row, so -1 here marks an unexpected empty or
                // null result rather than zero matches.
                if (showIt != null && showIt.Rows.Count > 0)
                {
                    return Converting.ConvertToInt32(showIt.Rows[0][0]);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                error = "Fehler beim Ermitteln der Anzahl der Fälle." + Environment.NewLine + "Details: " + ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Holt alle Fälle.
        /// </summary>
        /// <param name="start">ab welcher Fallnr beginnen</param>
        /// <param name="limit">anzahl der bis zum stop</param>
        /// <param name="dictionary">die Suchkriterien</param>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Gefüllte Datentable mit den Werten aus der DB</returns>
        public DataTable GetFallnummernFuerSpeichernFallsucheMitLimit(int start, int limit, Dictionary<string, string> dictionary, out string error)
        {
            // Returns one page of Fallnr values matched by the extended filter: start is the
            // number of cases to skip and limit the page size, counted in cases after grouping.
            try
            {
                error = string.Empty;

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string where = this.GetWherePartFuerErweiterteFallsuche(dictionary, ref cmd);

                string commandText = string.Empty;

                if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
                {
                    // GROUP BY fall.Fallnr folds the joined rows into one row per case before
                    // LIMIT and OFFSET apply, so a page counts cases, not joined rows.
                    commandText =
                    " SELECT " 
                    + "     fall.Fallnr "
                    + " FROM " 
                    + "     tFall fall "
                    + " LEFT JOIN " 
                    + "     tFALLErg fallGrp ON fallGrp.Fallnr = fall.Fallnr "
                    + " LEFT JOIN " 
                    + "     tICD icd ON icd.Fallnr = fall.Fallnr "
                    + " LEFT JOIN " 
                    + "     tOPS ops ON ops.Fallnr = fall.Fallnr "
                    + " LEFT JOIN " 
                    + "     tENTGELT ent ON ent.Fallnr = fall.Fallnr "
                    + where 
                    + " GROUP BY fall.Fallnr "
                    + " LIMIT @limit OFFSET @offset ";

                    // Page size and offset are bound as parameters rather than formatted into the
                    // text.
                    DbVerbindung.AddCommandParameter(cmd, "@limit", limit);
                    DbVerbindung.AddCommandParameter(cmd, "@offset", start);

                }
                else
                {
                    // The CTE numbers the grouped cases by Fallnr, and the outer filter keeps
                    // RowNum from start + 1 up to start + limit. Example: start 1000 and limit 500
                    // keep RowNum 1001 to 1500, exactly 500 cases.
                    commandText =
                    " WITH results_cte AS " +
                    " ( " +
                    "     SELECT " +
                    "     fall.Fallnr, " +
                    "     ROW_NUMBER() OVER (ORDER BY fall.Fallnr) AS RowNum " +
                    "     FROM " +
                    "     tFall fall " +
                    "     LEFT JOIN tFALLErg fallGrp ON fallGrp.Fallnr = fall.Fallnr " +
                    "     LEFT JOIN tICD icd ON icd.Fallnr = fall.Fallnr " +
                    "     LEFT JOIN tOPS ops ON ops.Fallnr = fall.Fallnr " +
                    "     LEFT JOIN tENTGELT ent ON ent.Fallnr = fall.Fallnr " +
                    where + 
                    " GROUP BY fall.Fallnr " +
                    " ) " +
                    " SELECT * " +
                    " FROM results_cte " +
                    " WHERE RowNum >= (@offset1 + 1) " +
                    " AND RowNum < (@offset2 + 1) + @limit ";

                    // The start value is bound under two names, one for each place it appears in
                    // the text.
                    DbVerbindung.AddCommandParameter(cmd, "@offset1", start);
                    DbVerbindung.AddCommandParameter(cmd, "@offset2", start);
                    DbVerbindung.AddCommandParameter(cmd, "@limit", limit);
                }

                cmd.CommandText = commandText;

               // Returns the page table; the catch below turns any failure into null and a message
               // in error.
               return DbVerbindung.ExecuteSql(cmd, string.Empty);
            }
            catch (Exception ex)
            {
                error = "Fehler beim Ermitteln der Fallnummern der Fälle." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Gibt einen String zurück für die größer kleiner als Suche.
        /// </summary>
        /// <param name="dbValue">Der gesuchte Wert.</param>
        /// <param name="command">Der DB-Befehl.</param>
        /// <param name="parameterName">Der Name des Parameters.</param>
        /// <param name="dbFeld">Der DB Name des Feldes.</param>
        /// <returns>Der WHERE string.</returns>
        public string GetStringGroesserKleinerAls(string dbValue, System.Data.IDbCommand command, string parameterName, string dbFeld)
        {
            // Builds a numeric comparison from values that start with > or <; several may be given
            // separated by ';' and are joined with AND. Parts that do not form such a comparison
            // are skipped, and an empty string is returned when none does.
            string strReturn = string.Empty;
            if (dbValue.Contains(";"))
            {
                string[] stringArr = dbValue.Split(';');
                int iterator = 0;
                foreach (string value in stringArr)
                {
                    string trimmed = value.Trim();
                    // Only > and < are recognised, and only as the first character; >=3 fails
                    // because =3 does not parse as int, so that part adds nothing.
                    if (trimmed.StartsWith(">") || trimmed.StartsWith("<"))
                    {
                        int dbValueInt;
                        if (trimmed.Length > 1 && int.TryParse(trimmed.Substring(1), out dbValueInt))
                        {
                            // The parsed int is written into the SQL text itself; a parameter
                            // numbered by iterator is also added to the command. Example: >2;<5 on
                            // fallGrp.PCCL gives ' fallGrp.PCCL > 2  AND fallGrp.PCCL < 5 '.
                            strReturn += strReturn == string.Empty ? string.Format(" {0} {1} {2} ", dbFeld, trimmed.Substring(0, 1), dbValueInt) : string.Format(" AND {0} {1} {2} ", dbFeld, trimmed.Substring(0, 1), dbValueInt);
                            this.DbVerbindung.AddCommandParameter(command, string.Format("@{0}{1}", parameterName, iterator), dbValueInt);
                            iterator++;
                        }
                    }
                }
            }
            else if (dbValue.StartsWith(">") || dbValue.StartsWith("<"))
            {
                // A value without ';' must start with > or < and have a parsable number after it;
                // otherwise the empty string comes back and the caller adds no condition.
                int dbValueInt;
                if (dbValue.Length > 1 && int.TryParse(dbValue.Substring(1), out dbValueInt))
                {
                    strReturn = string.Format(" {0} {1} {2} ", dbFeld, dbValue.Substring(0, 1), dbValueInt);
                    this.DbVerbindung.AddCommandParameter(command, "@" + parameterName, dbValueInt);
                }
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <returns>Das Statement.</returns>
        private string GetIncludeExlcudeStringOnce(string dbValue, System.Data.IDbCommand command, string parameterName, string dbFeld, string specialWherePart = "") 
        {
            // Builds one LIKE condition, turned into NOT LIKE on the rest of the value when it
            // starts with '-'. Example: -X for Hauptdiagnose on icd.code with AND icd.art = 'H'
            // gives ( icd.code NOT LIKE @Hauptdiagnose AND icd.art = 'H' ), the value X going to
            // AddCommandParameterWithLike.
            string strReturn = string.Empty;
            if (!string.IsNullOrEmpty(specialWherePart))
            {
                // Parentheses are added only with a specialWherePart, so its AND stays bound to
                // this condition when further criteria are joined with AND.
                strReturn += " ( ";
            }

            if (dbValue.StartsWith("-"))
            {
                strReturn += " " + dbFeld + " NOT LIKE @" + parameterName;
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName, dbValue.Substring(1));
            }
            else 
            {
                strReturn += " " + dbFeld + " LIKE @" + parameterName;
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName, dbValue);
            }

            if (!string.IsNullOrEmpty(specialWherePart))
            {
                strReturn += " " + specialWherePart + " ) ";
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <returns>Das Statement.</returns>
        private string GetIncludeExlcudeString(string dbValue, System.Data.IDbCommand command, string parameterName, string dbFeld, string specialWherePart = "") 
        {
            // Acts only on values containing ';'; anything else returns the empty string, which
            // AddWeherePart ignores. Parts are trimmed, empty parts dropped, and a leading '-'
            // moves a part, without the '-', to the exclude list.
            string strReturn = string.Empty;
            if (dbValue.Contains(";"))
            {
                string[] stringArr = dbValue.Split(';');
                int includeIterator = 0;
                int excludeIterator = 0;
                strReturn = " (( ";
                List<string> listInclude = new List<string>();
                List<string> listExclude = new List<string>();
                foreach (string check in stringArr)
                {
                    string value = check.Trim();
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (value.StartsWith("-"))
                        {
                            listExclude.Add(value.Substring(1));
                        }
                        else
                        {
                            listInclude.Add(value);
                        }
                    }
                }

                // Input such as ';' or ' ; ' leaves both lists empty and yields no condition
                // instead of empty parentheses.
                if (listExclude.Count == 0 && listInclude.Count == 0)
                {
                    return string.Empty;
                }
                
                // Include values are ORed, so a case matching any one of them passes.
                if (listInclude.Count > 0)
                {
                    strReturn += " ( ";
                    foreach (string value in listInclude)
                    {
                        if (includeIterator > 0)
                        {
                            strReturn += " OR ";
                        }

                        strReturn += string.Format(" {0} LIKE @{1}Include{2} ", dbFeld, parameterName, includeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Include{1}", parameterName, includeIterator), value);
                        includeIterator++;
                    }

                    strReturn += " ) ";
                }

                // Exclude values become NOT LIKE conditions joined with AND, so a case has to
                // avoid all of them; when includes exist, the exclude group is attached with AND.
                // Example: A;B;-C gives ((field LIKE A OR field LIKE B) AND (field NOT LIKE C))
                // followed by specialWherePart.
                if (listExclude.Count > 0)
                {
                    strReturn += listInclude.Count > 0 ? " AND ( " : " ( ";
                    foreach (string value in listExclude)
                    {
                        if (excludeIterator > 0)
                        {
                            strReturn += " AND ";
                        }

                        strReturn += string.Format(" {0} NOT LIKE @{1}Exclude{2} ", dbFeld, parameterName, excludeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Exclude{1}", parameterName, excludeIterator), value);
                        excludeIterator++;
                    }

                    strReturn += " ) ";
                }

                // Closes the inner group, appends specialWherePart such as AND icd.art = 'H', and
                // closes the outer parenthesis opened at the start.
                strReturn += " ) " + specialWherePart + " ) ";
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="joins">Die Bisherigen Joins in das Statement (NICHT zurück geben).</param>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="dbTabelle">Die DB-Tabelle die zu prüfen ist.</param>
        /// <param name="dbTabelleAs">Der Aliasname der DB-Tabelle.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <returns>Das Where-Statement.</returns>
        private string GetIncludeExlcudeSubSelectStringOnce(System.Data.IDbCommand command, ref string joins, string dbValue, string dbFeld, string dbTabelle, string dbTabelleAs, string parameterName, string specialWherePart = "")
        {
            // Single-value form for child tables: an exclude needs its own join because it is
            // about the absence of any matching child row, which a condition on one joined row
            // cannot express.
            string strReturn = string.Empty;

            if (dbValue.StartsWith("-"))
            {
                // The LEFT JOIN keeps every case and fills the alias's Fallnr only for cases that
                // have a matching row, so the returned is null test keeps the cases without one.
                // Example: Prozeduren -ABC on tOPS adds a join aliased tOPSExclude and returns '
                // tOPSExclude.Fallnr is null '.
                joins += " LEFT JOIN ( SELECT Fallnr FROM " + dbTabelle + " WHERE " + dbFeld + " LIKE @" + parameterName + "Exclude " + specialWherePart + " ) " + dbTabelle + "Exclude ON " + dbTabelle + "Exclude.Fallnr = fall.Fallnr ";
                strReturn = " " + dbTabelle + "Exclude.Fallnr is null ";
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName + "Exclude", dbValue.Substring(1));
            }
            else
            {
                // An include tests the alias already joined by the calling query, such as ops or
                // ent; the caller's GROUP BY or count distinct folds the repeated case rows.
                strReturn += " " + dbTabelleAs + "." + dbFeld + " LIKE @" + parameterName + " " + specialWherePart + " ";
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName, dbValue);
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="dbFeldSubSelect">Der Name des Feldes aus tICD, tOPS oder tENTGELT für den Subselect.</param>
        /// <param name="dbTabelle">Die DB-Tabelle die zu prüfen ist.</param>
        /// <param name="dbTabelleAs">Der Aliasname der DB-Tabelle.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <param name="specialWherePartSubSelect">Parts die nach dem zu prüfenen feld kommt im Subselect.</param>
        /// <returns>Das Statement.</returns>
        private string GetIncludeExlcudeSubSelectStringOnce(string dbValue, System.Data.IDbCommand command, string parameterName, string dbFeld, string dbFeldSubSelect, string dbTabelle, string dbTabelleAs, string specialWherePart = "", string specialWherePartSubSelect = "")
        {
            // Variant without join text: an exclude becomes a NOT IN subquery on dbTabelle keyed
            // by dbTabelleAs.fallnr, and an include a plain LIKE on dbFeld followed by
            // specialWherePart.
            string strReturn = string.Empty;

            if (dbValue.StartsWith("-"))
            {
                // Example: -X with dbTabelleAs fall and dbTabelle tICD gives fall.fallnr NOT IN
                // (SELECT fallnr FROM tICD where field LIKE @name ...), so a case is dropped if
                // any of its rows matches.
                strReturn += " " + dbTabelleAs + ".fallnr NOT IN (SELECT fallnr FROM " + dbTabelle + " where " + dbFeldSubSelect + " LIKE @" + parameterName + " " + specialWherePartSubSelect + " ) ";
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName, dbValue.Substring(1));
            }
            else
            {
                strReturn += " " + dbFeld + " LIKE @" + parameterName + " " + specialWherePart + " ";
                this.DbVerbindung.AddCommandParameterWithLike(command, "@" + parameterName, dbValue);
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="dbFeldSubSelect">Der Name des Feldes aus tICD, tOPS oder tENTGELT für den Subselect.</param>
        /// <param name="dbTabelle">Die DB-Tabelle die zu prüfen ist.</param>
        /// <param name="dbTabelleAs">Der Aliasname der DB-Tabelle.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <param name="specialWherePartSubSelect">Parts die nach dem zu prüfenen feld kommt im Subselect.</param>
        /// <returns>Das Statement.</returns>
        private string GetIncludeExlcudeSubSelectString(string dbValue, System.Data.IDbCommand command, string parameterName, string dbFeld, string dbFeldSubSelect, string dbTabelle, string dbTabelleAs, string specialWherePart = "", string specialWherePartSubSelect = "")
        {
            // Acts only on values containing ';'. Exclude values are ORed inside one NOT IN
            // subquery, so a case is dropped when it has any of them; include values are ORed on
            // dbFeld, and both groups are joined with AND before specialWherePart closes the outer
            // parenthesis.
            string strReturn = string.Empty;
            if (dbValue.Contains(";"))
            {
                string[] stringArr = dbValue.Split(';');
                int includeIterator = 0;
                int excludeIterator = 0;
                strReturn = " ( ";
                List<string> listInclude = new List<string>();
                List<string> listExclude = new List<string>();
                foreach (string check in stringArr)
                {
                    string value = check.Trim();
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (value.StartsWith("-"))
                        {
                            listExclude.Add(value.Substring(1));
                        }
                        else
                        {
                            listInclude.Add(value);
                        }
                    }
                }

                // With no usable part the method returns empty, so no stray parentheses reach the
                // WHERE clause.
                if (listExclude.Count == 0 && listInclude.Count == 0)
                {
                    return string.Empty;
                }

                if (listExclude.Count > 0)
                {
                    // The subquery's own WHERE holds all exclude patterns plus
                    // specialWherePartSubSelect, so extra restrictions apply to the child rows
                    // being excluded.
                    strReturn += " " + dbTabelleAs + ".fallnr NOT IN (SELECT fallnr FROM " + dbTabelle + " where ( ";
                    foreach (string value in listExclude)
                    {
                        if (excludeIterator > 0)
                        {
                            strReturn += " OR ";
                        }

                        strReturn += string.Format(" {0} LIKE @{1}Exclude{2} ", dbFeldSubSelect, parameterName, excludeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Exclude{1}", parameterName, excludeIterator), value);
                        excludeIterator++;
                    }

                    strReturn += " ) " + specialWherePartSubSelect + " ) ";
                }


                if (listInclude.Count > 0)
                {
                    // The include group is attached with AND only when an exclude group precedes
                    // it.
                    strReturn += listExclude.Count > 0 ? " AND ( " : " ( ";
                    foreach (string value in listInclude)
                    {
                        if (includeIterator > 0)
                        {
                            strReturn += " OR ";
                        }

                        strReturn += string.Format(" {0} LIKE @{1}Include{2} ", dbFeld, parameterName, includeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Include{1}", parameterName, includeIterator), value);
                        includeIterator++;
                    }

                    strReturn += " ) ";
                }
                
                // specialWherePart follows both groups and the outer parenthesis closes the whole
                // condition.
                strReturn += " " + specialWherePart + " ) ";
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den String zurück dem ein Suchkriterium mit Exclude gefüllt wird.
        /// </summary>
        /// <param name="command">Der Command für das DB-Statement.</param>
        /// <param name="joins">Die Bisherigen Joins in das Statement (NICHT zurück geben).</param>
        /// <param name="dbValue">Das Kriterium.</param>
        /// <param name="dbFeld">Das DB-Feld das durchsucht werden soll.</param>
        /// <param name="dbTabelle">Die DB-Tabelle die zu prüfen ist.</param>
        /// <param name="parameterName">Der Parametername.</param>
        /// <param name="specialWherePart">Parts die nach dem zu prüfenen feld kommt z.b. fall.Abrechnungsart = '2'.</param>
        /// <returns>Das Where-Statement.</returns>
        private string GetIncludeExlcudeSubSelectString(System.Data.IDbCommand command, ref string joins, string dbValue, string dbFeld, string dbTabelle, string parameterName, string specialWherePart = "")
        {
            // Multi-value form that works through join text for child tables such as tICD, tOPS
            // and tENTGELT. Parts are trimmed, empty ones dropped and a leading '-' marks an
            // exclude; values without ';' return empty and add no joins.
            string strReturn = string.Empty;
            if (dbValue.Contains(";"))
            {
                string[] stringArr = dbValue.Split(';');
                int includeIterator = 0;
                int excludeIterator = 0;
                List<string> listInclude = new List<string>();
                List<string> listExclude = new List<string>();
                foreach (string check in stringArr)
                {
                    string value = check.Trim();
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (value.StartsWith("-"))
                        {
                            listExclude.Add(value.Substring(1));
                        }
                        else
                        {
                            listInclude.Add(value);
                        }
                    }
                }

                // Nothing usable in the list means no joins and no condition.
                if (listExclude.Count == 0 && listInclude.Count == 0)
                {
                    return string.Empty;
                }

                // Each include value gets its own INNER JOIN, so a case has to have a matching row
                // for every include value. Example: A;B on tICD with art <> 'H' adds joins aliased
                // tICDInclude0 and tICDInclude1, and only cases with both codes remain.
                if (listInclude.Count > 0)
                {
                    foreach (string value in listInclude)
                    {
                        // The alias is the table name plus Include and the index, keeping aliases
                        // distinct within one statement; a subquery can return several rows per
                        // case, which the callers' GROUP BY or count distinct absorb.
                        joins += string.Format(" INNER JOIN ( SELECT Fallnr FROM {0} WHERE {1} LIKE @{2}Include{3} {4} ) {5}Include{6} ON {7}Include{8}.Fallnr = fall.Fallnr ", dbTabelle, dbFeld, parameterName, includeIterator, specialWherePart, dbTabelle, includeIterator, dbTabelle, includeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Include{1}", parameterName, includeIterator), value);
                        includeIterator++;
                    }
                }

                // All exclude values share one LEFT JOIN whose subquery ORs them, so the returned
                // is null test drops a case that has any of them.
                if (listExclude.Count > 0)
                {
                    joins += " LEFT JOIN ( SELECT Fallnr FROM " + dbTabelle + " WHERE ( ";
                    foreach (string value in listExclude)
                    {
                        if (excludeIterator != 0)
                        {
                            joins += " OR ";
                        }

                        joins += string.Format(" {0} LIKE @{1}Exclude{2} ", dbFeld, parameterName, excludeIterator);
                        this.DbVerbindung.AddCommandParameterWithLike(command, string.Format("@{0}Exclude{1}", parameterName, excludeIterator), value);
                        excludeIterator++;
                    }

                    joins += " ) " + specialWherePart + " ) " + dbTabelle + "Exclude ON " + dbTabelle + "Exclude.Fallnr = fall.Fallnr ";
                    // Only the exclude path sets a condition; with include values alone the method
                    // returns empty and the filter works through the INNER JOINs.
                    strReturn = " " + dbTabelle + "Exclude.Fallnr is null ";
                }
            }

            return strReturn;
        }

        /// <summary>
        /// Gibt den WHERE- und den sonstigen Teil für die erweiterte Fallsuche zurück.
        /// </summary>
        /// <param name="dictionary">Die Erweiterte Suchen</param>
        /// <param name="command">Der DB-Befehl.</param>
        /// <returns>Den Where-Part und den sonstigen Part.</returns>
        private string GetWherePartFuerErweiterteFallsuche(Dictionary<string, string> dictionary, ref System.Data.Common.DbCommand command)
        {
            // Turns the search dictionary, keyed by column captions, into join text plus a WHERE
            // clause while binding each value's parameters on command. Each recognised key adds at
            // most one condition and all conditions are ANDed; other keys are ignored. A value
            // with ';' goes to a list helper, a single value to a Once helper, and numeric fields
            // holding > or < to GetStringGroesserKleinerAls; parameter names differ per criterion
            // so all of them can share one command.
            string select = string.Empty;
            string subselectIk = string.Empty;
            string subselectFallnr = string.Empty;
            string subselectVersnr = string.Empty;
            string subselectAbrechnungsart = string.Empty;
            string subselectDrg = string.Empty;
            string subselectPccl = string.Empty;
            string subselectMdc = string.Empty;
            string subselectHauptdiag = string.Empty;
            string subselectNebendiag = string.Empty;
            string subselectProzeduren = string.Empty;
            string subselectEntgelte = string.Empty;
            string subselectGebdatum = string.Empty;
            string subselectAlterjahre = string.Empty;
            string subselectAufnahmedatum = string.Empty;
            string subselectEntlassungsdatum = string.Empty;
            string subselectVerweildauer = string.Empty;
            string subselectEntlassungsgrund = string.Empty;
            string subselectAufnahmegrund = string.Empty;
            string subselectName = string.Empty;
            string joins = string.Empty;

            string value = null;
            // The main-diagnosis condition tests the icd alias joined by the calling queries and
            // limits it to rows with art 'H'.
            if (dictionary.TryGetValue("Hauptdiagnose", out value))
            {
                if (value.Contains(";"))
                {
                    subselectHauptdiag = this.GetIncludeExlcudeString(value, command, "Hauptdiagnose", "icd.code", "AND icd.art = 'H'");
                }
                else
                {
                    subselectHauptdiag = this.GetIncludeExlcudeStringOnce(value, command, "Hauptdiagnose", "icd.code", "AND icd.art = 'H'");
                }

                string valueDummy = null;
                // With Nebendiagnosen also present the clause is held back here, because the
                // Nebendiagnosen block adds subselectHauptdiag itself; adding it here too would
                // put it into the WHERE twice.
                if (!dictionary.TryGetValue("Nebendiagnosen", out valueDummy)) 
                {
                    select = this.AddWeherePart(select, subselectHauptdiag);
                }
            }

            if (dictionary.TryGetValue("Nebendiagnosen", out value))
            {
                if (value.Contains(";"))
                {
                    // The secondary-diagnosis filter works only through joins on tICD limited to
                    // art other than 'H'. A single value gets a trailing ';' and takes the same path.
                    subselectNebendiag = this.GetIncludeExlcudeSubSelectString(command, ref joins, value, "Code", TblIcd, "Nebendiagnose", "AND art <> 'H'");
                }
                else
                {
                    subselectNebendiag = this.GetIncludeExlcudeSubSelectString(command, ref joins, value + ";", "Code", TblIcd, "Nebendiagnose", "AND art <> 'H'");
                }

                // When Hauptdiagnose is also set, its clause is added here, followed by the
                // Nebendiagnose condition. Nebendiagnose include values act through the INNER
                // JOINs appended to joins, and exclude values through the returned null test.
                select = this.AddWeherePart(this.AddWeherePart(select, subselectHauptdiag), subselectNebendiag);
            }

            // Case-number criteria test fall.KHinternesKz directly, as do VersNr and IKKH below.
            if (dictionary.TryGetValue("KHinternesKz", out value))
            {
                if (value.Contains(";"))
                {
                    subselectFallnr = this.GetIncludeExlcudeString(value, command, "KHinternesKz", "fall.KHinternesKz");
                }
                else
                {
                    subselectFallnr = this.GetIncludeExlcudeStringOnce(value, command, "KHinternesKz", "fall.KHinternesKz");
                }

                select = this.AddWeherePart(select, subselectFallnr);
            }

            if (dictionary.TryGetValue("VersNr", out value))
            {
                if (value.Contains(";"))
                {
                    subselectVersnr = this.GetIncludeExlcudeString(value, command, "VersNr", "fall.VersNr");
                }
                else
                {
                    subselectVersnr = this.GetIncludeExlcudeStringOnce(value, command, "VersNr", "fall.VersNr");
                }

                select = this.AddWeherePart(select, subselectVersnr);
            }

            // IKKH is matched with LIKE through the same helpers as the text criteria.
            if (dictionary.TryGetValue("IKKH", out value))
            {
                if (value.Contains(";"))
                {
                    subselectIk = this.GetIncludeExlcudeString(value, command, "IKKH", "fall.IKKH");
                }
                else
                {
                    subselectIk = this.GetIncludeExlcudeStringOnce(value, command, "IKKH", "fall.IKKH");
                }

                select = this.AddWeherePart(select, subselectIk);
            }

            if (dictionary.TryGetValue("Entgeltbereich", out value))
            {
                if (value.Contains(";"))
                {
                    // Each caption, keeping a leading '-', is mapped to its Abrechnungsart number
                    // before filtering because tFall stores the number. The display queries map
                    // 1, 2 and 3 back to DRG, BesEinr and PSY.
                    string bereiche = string.Empty;
                    foreach (string bereich in value.Split(';'))
                    {
                        string teil = bereich.Trim();
                        if (!string.IsNullOrEmpty(teil))
                        {
                            string praefix = teil.StartsWith("-") ? "-" : string.Empty;
                            bereiche += praefix + Converting.ConvertToString((int)Funktionen.GetAbrechnungsartVonEntgeltbereich(teil.Substring(praefix.Length))) + ";";
                        }
                    }

                    subselectAbrechnungsart = this.GetIncludeExlcudeString(bereiche, command, "Abrechnungsart", "fall.Abrechnungsart");
                }
                else
                {
                    subselectAbrechnungsart = this.GetIncludeExlcudeStringOnce(Converting.ConvertToString((int)Funktionen.GetAbrechnungsartVonEntgeltbereich(value)), command, "Abrechnungsart", "fall.Abrechnungsart");
                }
                select = this.AddWeherePart(select, subselectAbrechnungsart);
            }

            // DRG, PCCL and MDC test fallGrp, the LEFT-joined tFALLErg; cases without grouping
            // results have NULL there, which neither LIKE nor NOT LIKE accepts, so such cases fail
            // these filters either way.
            if (dictionary.TryGetValue("DRG", out value))
            {
                if (value.Contains(";"))
                {
                    subselectDrg = this.GetIncludeExlcudeString(value, command, "DRG", "fallGrp.DRG");
                }
                else
                {
                    subselectDrg = this.GetIncludeExlcudeStringOnce(value, command, "DRG", "fallGrp.DRG");
                }

                select = this.AddWeherePart(select, subselectDrg);
            }

            if (dictionary.TryGetValue("PCCL", out value))
            {
                // The comparison test runs before the ';' test, so a list such as >2;<5 goes to
                // GetStringGroesserKleinerAls; in a list mixing plain values and comparisons only
                // the comparisons take effect.
                if (value.Contains(">") || value.Contains("<"))
                {
                    subselectPccl = this.GetStringGroesserKleinerAls(value, command, "PCCL", "fallGrp.PCCL");
                }
                else if (value.Contains(";"))
                {
                    subselectPccl = this.GetIncludeExlcudeString(value, command, "PCCL", "fallGrp.PCCL");
                }
                else
                {
                    subselectPccl = this.GetIncludeExlcudeStringOnce(value, command, "PCCL", "fallGrp.PCCL");
                }

                // An empty result from the comparison helper is skipped here; AddWeherePart would
                // skip it as well.
                if(!string.IsNullOrEmpty(subselectPccl))
                {
                    select = this.AddWeherePart(select, subselectPccl);
                }
            }

            if (dictionary.TryGetValue("MDC", out value))
            {
                if (value.Contains(";"))
                {
                    subselectMdc = this.GetIncludeExlcudeString(value, command, "MDC", "fallGrp.MDC");
                }
                else
                {
                    subselectMdc = this.GetIncludeExlcudeStringOnce(value, command, "MDC", "fallGrp.MDC");
                }

                select = this.AddWeherePart(select, subselectMdc);
            }

            if (dictionary.TryGetValue("Prozeduren", out value))
            {
                if (value.Contains(";"))
                {
                    // The list helper adds join text to joins and returns at most the exclude null
                    // test; tOPS is used without a specialWherePart, so all of a case's procedures
                    // count.
                    subselectProzeduren = this.GetIncludeExlcudeSubSelectString(command, ref joins, value, "Code", TblOps, "Prozeduren");
                }
                else
                {
                    // The single-value form tests the ops alias for an include and adds a LEFT
                    // JOIN for an exclude.
                    subselectProzeduren = this.GetIncludeExlcudeSubSelectStringOnce(command, ref joins, value, "Code", TblOps, "ops", "Prozeduren");
                }

                select = this.AddWeherePart(select, subselectProzeduren);
            }

            if (dictionary.TryGetValue("Entgelte", out value))
            {
                if (value.Contains(";"))
                {
                    // Charges follow the same pattern against tENTGELT, with ent as alias in the
                    // single-value form.
                    subselectEntgelte = this.GetIncludeExlcudeSubSelectString(command, ref joins, value, "Code", TblEnt, "Entgelte");
                }
                else
                {
                    subselectEntgelte = this.GetIncludeExlcudeSubSelectStringOnce(command, ref joins, value, "Code", TblEnt, "ent", "Entgelte");
                }

                select = this.AddWeherePart(select, subselectEntgelte);
            }

            if (dictionary.TryGetValue("Geburtsdatum", out value))
            {
                // An unconvertible birth date adds no condition at all, rather than an
                // always-false one.
                DateTime? checkDate = Converting.ConvertObjectToDateTime(value);
                if (checkDate.HasValue)
                {
                    // The date is formatted as yyyyMMdd to match the text InsertIntoFall stores in
                    // GebDat.
                    var geburtsdatum = checkDate.Value.ToString("yyyyMMdd");

                    subselectGebdatum = " fall.GebDat = @Geburtsdatum ";
                    this.DbVerbindung.AddCommandParameter(command, "@Geburtsdatum", geburtsdatum);
                    select = this.AddWeherePart(select, subselectGebdatum);
                }
            }

            // The key AlterJahre takes precedence; Alter in Jahren is read only when AlterJahre is
            // absent, and both use the same parameter names.
            if (dictionary.TryGetValue("AlterJahre", out value))
            {
                if (value.Contains(">") || value.Contains("<"))
                {
                    subselectAlterjahre = this.GetStringGroesserKleinerAls(value, command, "AlterJahre", "fall.AlterJahre");
                }
                else if (value.Contains(";"))
                {
                    subselectAlterjahre = this.GetIncludeExlcudeString(value, command, "AlterJahre", "fall.AlterJahre");
                }
                else
                {
                    subselectAlterjahre = this.GetIncludeExlcudeStringOnce(value, command, "AlterJahre", "fall.AlterJahre");
                }

                if (!string.IsNullOrEmpty(subselectAlterjahre))
                {
                    select = this.AddWeherePart(select, subselectAlterjahre);
                }
            }
            else if (dictionary.TryGetValue("Alter in Jahren", out value))
            {
                if (value.Contains(">") || value.Contains("<"))
                {
                    subselectAlterjahre = this.GetStringGroesserKleinerAls(value, command, "AlterJahre", "fall.AlterJahre");
                }
                else if (value.Contains(";"))
                {
                    subselectAlterjahre = this.GetIncludeExlcudeString(value, command, "AlterJahre", "fall.AlterJahre");
                }
                else
                {
                    subselectAlterjahre = this.GetIncludeExlcudeStringOnce(value, command, "AlterJahre", "fall.AlterJahre");
                }

                if (!string.IsNullOrEmpty(subselectAlterjahre))
                {
                    select = this.AddWeherePart(select, subselectAlterjahre);
                }
            }

            if (dictionary.TryGetValue("Aufnahmedatum", out value))
            {
                // The range is split on '-', and only exactly two parts that both convert to dates
                // give a condition; a single date, or dates written with '-' inside, yield another
                // part count and are ignored. Both bounds are inclusive and compared as yyyyMMdd
                // text.
                string[] werte = value.Split('-');
                if (werte.Length == 2)
                {
                    DateTime? dateVon = Converting.ConvertObjectToDateTime(werte[0]);
                    DateTime? dateBis = Converting.ConvertObjectToDateTime(werte[1]);

                    if (dateVon.HasValue && dateBis.HasValue)
                    {
                        string vonString = dateVon.Value.ToString("yyyyMMdd");
                        string bisString = dateBis.Value.ToString("yyyyMMdd");
                        subselectAufnahmedatum = " fall.AufDat >= @AufdatVon AND fall.AufDat <= @AufdatBis ";
                        this.DbVerbindung.AddCommandParameter(command, "@AufdatVon", vonString);
                        this.DbVerbindung.AddCommandParameter(command, "@AufdatBis", bisString);
                        select = this.AddWeherePart(select, subselectAufnahmedatum);
                    }
                }
            }

            if (dictionary.TryGetValue("Entlassungsdatum", out value))
            {
                // Same two-part range rule for the discharge date, with its own parameter names.
                string[] werte = value.Split('-');
                if (werte.Length == 2)
                {
                    DateTime? dateVon = Converting.ConvertObjectToDateTime(werte[0]);
                    DateTime? dateBis = Converting.ConvertObjectToDateTime(werte[1]);

                    if (dateVon.HasValue && dateBis.HasValue)
                    {
                        string vonString = dateVon.Value.ToString("yyyyMMdd");
                        string bisString = dateBis.Value.ToString("yyyyMMdd");
                        subselectEntlassungsdatum = " fall.EntlDat >= @EntldatVon AND fall.EntlDat <= @EntldatBis ";
                        this.DbVerbindung.AddCommandParameter(command, "@EntldatVon", vonString);
                        this.DbVerbindung.AddCommandParameter(command, "@EntldatBis", bisString);
                        select = this.AddWeherePart(select, subselectEntlassungsdatum);
                    }
                }
            }

            // The result goes to AddWeherePart without a check; an empty comparison result is
            // skipped there.
            if (dictionary.TryGetValue("Verweildauer", out value))
            {
                if (value.Contains(">") || value.Contains("<"))
                {
                    subselectVerweildauer = this.GetStringGroesserKleinerAls(value, command, "Verweildauer", "fall.Verweildauer");
                }
                else if (value.Contains(";"))
                {
                    subselectVerweildauer = this.GetIncludeExlcudeString(value, command, "Verweildauer", "fall.Verweildauer");
                }
                else
                {
                    subselectVerweildauer = this.GetIncludeExlcudeStringOnce(value, command, "Verweildauer", "fall.Verweildauer");
                }

                select = this.AddWeherePart(select, subselectVerweildauer);
            }

            // Discharge and admission reasons use the plain include and exclude helpers on their
            // tFall columns.
            if (dictionary.TryGetValue("EntlGrund", out value))
            {
                if (value.Contains(";"))
                {
                    subselectEntlassungsgrund = this.GetIncludeExlcudeString(value, command, "EntlGrund", "fall.EntlGrund");
                }
                else
                {
                    subselectEntlassungsgrund = this.GetIncludeExlcudeStringOnce(value, command, "EntlGrund", "fall.EntlGrund");
                }

                select = this.AddWeherePart(select, subselectEntlassungsgrund);
            }

            if (dictionary.TryGetValue("AufGrund", out value))
            {
                if (value.Contains(";"))
                {
                    subselectAufnahmegrund = this.GetIncludeExlcudeString(value, command, "AufGrund", "fall.AufGrund");
                }
                else
                {
                    subselectAufnahmegrund = this.GetIncludeExlcudeStringOnce(value, command, "AufGrund", "fall.AufGrund");
                }

                select = this.AddWeherePart(select, subselectAufnahmegrund);
            }

            if (dictionary.TryGetValue("Name", out value))
            {
                // One word is matched against both Vorname and Nachname; with several words the
                // first goes to Vorname and the rest are joined without a separator for Nachname,
                // the two ORed. Example: A B C searches Vorname A or Nachname BC. An empty value
                // splits into one empty word.
                string[] vorUndNach = value.Split(' ');
                if (vorUndNach.Length == 1)
                {
                    subselectName = " (fall.Vorname LIKE @Vorname OR fall.Nachname LIKE @Nachname) ";
                    this.DbVerbindung.AddCommandParameterWithLike(command, "@Vorname", vorUndNach[0], false);
                    this.DbVerbindung.AddCommandParameterWithLike(command, "@Nachname", vorUndNach[0], false);
                    select = this.AddWeherePart(select, subselectName);
                }
                else if (vorUndNach.Length > 1)
                {
                    subselectName = " (fall.Vorname LIKE @Vorname OR fall.Nachname LIKE @Nachname) ";
                    this.DbVerbindung.AddCommandParameterWithLike(command, "@Vorname", vorUndNach[0], false);

                    string nachName = string.Empty;
                    for (int i = 1; i < vorUndNach.Length; i++)
                    {
                        nachName += vorUndNach[i];
                    }
                    this.DbVerbindung.AddCommandParameterWithLike(command, "@Nachname", nachName, false);
                    select = this.AddWeherePart(select, subselectName);
                }
            }

            // joins comes first because the callers append the returned text straight after their
            // own FROM and JOIN clauses, and the WHERE clause in select has to follow every join.
            return joins + select;
        }

        /// <summary>
        /// Gibt den Namen der aktuellen Datenbank zurück.
        /// </summary>
        /// <returns>Der Name der DB</returns>
        public string GetDatenbankname()
        {
            // Asks the server for the current database name with the dialect's function; any
            // failure returns an empty string instead of throwing.
            try
            {
                string command = string.Empty;
                if (this.DbVerbindung.DatabaseType == EnumDatenbankArt.MySql)
                {
                    command = " SELECT database() ";
                }
                else
                {
                    command = " SELECT DB_NAME() ";
                }

                return Converting.ConvertToString(this.DbVerbindung.ExecuteSql(command, TblFall).Rows[0][0]);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt die Daten von Fällen zurück die sich in einem gewissen Datumbereich befinden.
        /// </summary>
        /// <param name="versichertenNr">VersichertenNr.</param>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Fälle die in Frage kommen.</returns>
        public List<FallInDatumBereich> GetFaelleFuerZusammenfuehrung(string versichertenNr, out string error)
        {
            // Collects every case with exactly the given VersNr into FallInDatumBereich objects,
            // reading columns by name. On error an empty list is returned with error set, so an
            // empty list alone does not mean no match.
            try
            {
                error = string.Empty;
                List<FallInDatumBereich> liste = new List<FallInDatumBereich>();

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string commandText =
                    " SELECT "
                    + "     Fallnr, "
                    + "     IKKH, "
                    + "     KHinternesKz "
                    + " FROM "
                    + "     tFall "
                    + " WHERE "
                    + "     VersNr = @VersNr ";

                this.DbVerbindung.AddCommandParameter(cmd, "@VersNr", versichertenNr);

                cmd.CommandText = commandText;

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                // A null or empty result leaves the list empty, and an empty list comes back.
                if (showIt != null && showIt.Rows.Count > 0)
                {
                    foreach (DataRow row in showIt.Rows)
                    {
                        liste.Add(new FallInDatumBereich()
                        {
                            FallNr = Converting.ConvertToInt32(row["Fallnr"]),
                            Ik = Converting.ConvertToString(row["IKKH"]),
                            Fallnummer = Converting.ConvertToString(row["KHinternesKz"])
                        });
                    }
                }

                return liste;
            }
            catch (Exception ex)
            {
                error = "Fehler beim Abrufen der Fälle für die Zusammenführung." + Environment.NewLine + "Details: " + ex.Message;
                return new List<FallInDatumBereich>();
            }
        }

        /// <summary>
        /// Gibt alle Fälle zurück die keine Gruppierungsergebnisse haben.
        /// </summary>
        /// <param name="error">liefert Fehlermeldung zurück falls null, sonst leerer Text</param>
        /// <returns>Liste der Fälle</returns>
        public List<string> GetAllleFaelleOhneGruppierungsergebnisse(out string error)
        {
            // The LEFT JOIN with IS NULL keeps the tFall rows without any tFALLErg row; their
            // Fallnr values are returned as strings. Errors give an empty list and a message in
            // error.
            try
            {
                error = string.Empty;
                List<string> liste = new List<string>();

                System.Data.Common.DbCommand cmd = this.DbVerbindung.GetDbCommand();
                string commandText =
                    " SELECT "
                    + " a.Fallnr "
                    + " FROM "
                    + " tFall a "
                    + " LEFT JOIN tFALLErg b ON a.Fallnr = b.Fallnr " 
                    + " WHERE b.Fallnr IS NULL ";

                cmd.CommandText = commandText;

                DataTable showIt = this.DbVerbindung.ExecuteSql(cmd, string.Empty);

                if (showIt != null && showIt.Rows.Count > 0)
                {
                    foreach (DataRow row in showIt.Rows)
                    {
                        liste.Add(Converting.ConvertToString(row[0]));
                    }
                }

                return liste;
            }
            catch (Exception ex)
            {
                error = "Fehler beim Abrufen der Fälle ohne Gruppierungsergebnisse." + Environment.NewLine + "Details: " + ex.Message;
                return new List<string>();
            }
        }
    }
}
