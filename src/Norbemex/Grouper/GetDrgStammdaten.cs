/*
 * Looks up reference data for a DRG grouper: lists for selection boxes, code searches over
 * diagnoses (ICD), procedures (OPS), charge codes, DRG and PEPP groups, and small status and
 * description lookups. Every query runs through the shared DbVerbindung connection from the base
 * class, which is the only state the class uses. Each method builds its SQL text, adjusts it for
 * the database type (TOP or LIMIT, COLLATE NOCASE and yyyyMMdd text values for SQLite, quoting of
 * the key column), binds the values as parameters and runs it with ExecuteSql. The catalogue
 * searches first turn the catalogue name into a version and a year, then have private builders
 * create the commands and fill a DataSet with the main table and, in the combined searches, a
 * synonym table. The prefix-aware lookups run a second query against tblEntgeltPrefix and change
 * the first result row in place.
 */
using System;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using System.Data;
using System.Data.Common;
using Norbemex.Grouper.Database;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Klasse zur Abfrage der Stammdaten für den Grouper
    /// </summary>
    public class GetDrgStammdaten : StammdatenBase
    {
        /// <summary>
        /// Hands the connection to the base class; every method below reads DbVerbindung and
        /// DatabaseType from there, so this connection decides both the target database and the SQL
        /// dialect chosen for each query.
        /// </summary>
        public GetDrgStammdaten(Datenbank dbVerbindung) : base(dbVerbindung) { }

        #region Kombobox Items holen

        /// <summary>
        /// Returns every row and column of tblGeschlecht with no ORDER BY, so the row order is
        /// whatever the database delivers.
        /// </summary>
        public DataTable GetGeschlecht()
        {
            var sCommand = @"
SELECT      *
FROM        tblGeschlecht
";
            return DbVerbindung.ExecuteSql(sCommand, "tblGeschlecht");
        }

        /// <summary>
        /// This and the similar list methods below run one fixed query with no parameters and sort
        /// by the table's key column, so a selection box shows the entries in key order.
        /// </summary>
        public DataTable GetAufnahmegrund12()
        {
            var sCommand = @"
SELECT      *
FROM        tblAufnahmegrund12
ORDER BY    sAufGr12Schl 
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAufnahmegrund12");

        }

        public DataTable GetAufnahmegrund34()
        {
            var sCommand = @"
SELECT      *
FROM        tblAufnahmegrund34
ORDER BY    sAufGr34Schl 
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAufnahmegrund34");
        }

        public DataTable GetAufnahmeanlass()
        {
            var sCommand = @"
SELECT      *
FROM        tblAufnahmeAnlass
ORDER BY    sTyp 
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAufnahmeAnlass");
        }

        public DataTable GetEntlassungsgrund()
        {
            var sCommand = @"
SELECT      *
FROM        tblEntlGrund
ORDER BY    sEntlGrSchl
";
            return DbVerbindung.ExecuteSql(sCommand, "tblEntlGrund");
        }

        public DataTable GetFachabteilungstyp()
        {
            var sCommand = @"
SELECT      *
FROM        tblAbteilungTyp
ORDER BY    sTypNr 
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAbteilungTyp");
        }

        /// <summary>
        /// Selects only the number and the name columns, unsorted, unlike the other list methods
        /// that return all columns.
        /// </summary>
        public DataTable GetFachabteilung()
        {
            var sCommand = @"
SELECT     [sAbtNr],
            [sAbtBez]
FROM       tblAbteilung
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAbteilung");
        }

        public DataTable GetEinweisung()
        {
            var sCommand = @"
SELECT      *
FROM        tblEinweisung
ORDER BY    lfdnr
";
            return DbVerbindung.ExecuteSql(sCommand, "tblEinweisung");
        }

        public DataTable GetAbrechnungsart()
        {
            var sCommand = @"
SELECT      *
FROM        tblAbRechArt
";
            return DbVerbindung.ExecuteSql(sCommand, "tblAbRechArt");
        }

        /// <summary>
        /// Sorts by sVersion descending, so the first row holds the highest sVersion value.
        /// </summary>
        public DataTable GetGrouperVersion()
        {
            var sCommand = @"
SELECT     * 
FROM       tblGrouperVersion
ORDER BY   sVersion DESC
";
            return DbVerbindung.ExecuteSql(sCommand, "tblGrouperVersion");
        }

        /// <summary>
        /// Liefert die Gründe einer Zusammenführung 
        /// In oder über mehrere Fabs des gleichen Krankenhaus
        /// </summary>
        /// <returns></returns>
        public DataTable GetFallzusammenführungsgrund()
        {
            var sCommand = @"
SELECT      *
FROM        tblFallZusammen
ORDER BY    sArt
";
            return DbVerbindung.ExecuteSql(sCommand, "tblFallZusammen");
        }

        /// <summary>
        /// The NOT filter drops the row named 'OPS 2.2'; because a comparison with NULL is unknown
        /// in SQL, rows whose sOPSVersBez is NULL are dropped as well.
        /// </summary>
        public DataTable GetOpsVers()
        {
            var sCommand = @"
 SELECT     *
 FROM       tblOPSVers
 WHERE NOT  sOPSVersBez = 'OPS 2.2'
 ORDER BY   lfdnr 
 ";
            return DbVerbindung.ExecuteSql(sCommand, "tblOPSVers");
        }

        /// <summary>
        /// ABS turns the key into a number, so the rows sort numerically and by absolute value; for
        /// example, -2 and 2 end up next to each other.
        /// </summary>
        public DataTable GetBeatmung() {
            var sCommand = @"
SELECT     * 
FROM       tblbeatmung
ORDER BY   ABS(sBeatmungKey)
";
            return DbVerbindung.ExecuteSql(sCommand, "tblbeatmung");
        }

        /// <summary>
        /// Liefert alle Items für ein Kombobox
        /// </summary>
        /// <returns>Möglichkeiten für Combobox Artikel</returns>
        public DataSet GetComboboxItems()
        {
            // Runs fourteen separate queries one after the other and collects the results in a
            // single DataSet. Callers read the tables by position, so the order in this
            // initializer is the contract: inserting or moving an entry shifts every index after
            // it. DataTable instances that already belong to another DataSet cannot be added, so
            // each getter must return a fresh table.
            return new DataSet
            {
                Tables =
                {
                    GetFachabteilung(),                 //index 0
                    GetAufnahmeanlass(),                //index 1
                    GetGeschlecht(),                    //index 2
                    GetAufnahmegrund12(),               //index 3
                    GetAufnahmegrund34(),               //index 4
                    GetEntlassungsgrund(),              //index 5
                    GetFachabteilungstyp(),             //index 6
                    GetAbrechnungsart(),                //index 7
                    GetEinweisung(),                    //index 8 
                    GetGrouperVersion(),                //index 9 
                    GetFallzusammenführungsgrund(),     //index 10 
                    GetIcdVersionen(),                  //index 11
                    GetOpsVers(),                       //index 12
                    GetBeatmung()                       //index 13
                }
            };
        }

        #endregion

        #region Suche Fachbretlung, ICD, ...
        #region Fachabteilung

        /// <summary>
        /// Sucht Fachabteilung
        /// </summary>
        /// <param name="suchbegriff"> </param>
        /// <returns>Gefundene Werte in Abteilungstabelle</returns>
        public DataTable SearchFab(string suchbegriff)
        {
            // Despite the name, this is an exact match on the department number and not a pattern
            // search; it only delegates to the command builder.
            return GetFabCommand(suchbegriff);
        }

        /// <summary>
        /// Erstellt ein DbCommand für Abteilungssuche und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">Suchbegriff</param>
        /// <returns>Gefundene Fabs in der Abteilungstabelle</returns>
        private DataTable GetFabCommand(string suchbegriff)
        {
            // Builds a parameterized equality query; on SQLite the appended COLLATE NOCASE makes
            // the comparison case-insensitive, and on the other databases the suffix is empty.
            var cmd = DbVerbindung.GetDbCommand();
            cmd.CommandText = @"
 SELECT      sAbtNr,
              sAbtBez 
 FROM        tblAbteilung 
 WHERE       sAbtNr = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" ";
            // The term is sent as a parameter, so its content never becomes part of the SQL text.
            DbVerbindung.AddCommandParameter(cmd, "@Suchbegriff", suchbegriff);

            return DbVerbindung.ExecuteSql(cmd, "");
        }

        public DataTable SearchFAB_OK(int key)
        {
            // The name of the key column comes from GetKey, so its spelling and quoting follow the
            // database type; the integer key itself is bound as @Key.
            var cmdSearchFAB_OK = DbVerbindung.GetDbCommand();
            cmdSearchFAB_OK.CommandText = @"
     SELECT      bez 
     FROM        tblstsfab
     WHERE       " + GetKey() + @" = @Key ";

            DbVerbindung.AddCommandParameter(cmdSearchFAB_OK, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchFAB_OK,"");
            return result;
        }

        #endregion

        #region ICD/Diagnosen

        /// <summary>
        /// Same pattern as GetOpsVers: leaves out the 'ICD 10 AM1' row (and, through SQL NULL
        /// logic, rows with a NULL name) and sorts by lfdnr. GetComboboxItems puts this table at
        /// index 11.
        /// </summary>
        public DataTable GetIcdVersionen()
        {
            var cmd = DbVerbindung.GetDbCommand();
            cmd.CommandText = @"
 SELECT      *
 FROM        tblICDVers
 WHERE NOT   sICDVersBez = 'ICD 10 AM1' 
 ORDER BY    lfdnr 
 ";
            var result = DbVerbindung.ExecuteSql(cmd, "tblICDVers");
            return result;
        }

        /// <summary>
        /// Sucht Diagnosen
        /// </summary>
        /// <param name="filter"></param>
        /// <returns> gefundene Diagnosen</returns>
        public DataSet SearchIcd(IcdOpsSucheFilter filter, string icdKatalog)
        {
            // Turns the catalogue name into a version number first; the filter goes on unchanged
            // to GetIcdCommand, which builds both the diagnosis query and the synonym query.
            var version = GetIcdKatalogVersion(icdKatalog);

            return GetIcdCommand(filter, version);
        }
        /// <summary>
        /// Erstellt ein DbCommand für det Diagnose alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchter ICD</param>
        /// <param name="version">GroupingDate</param>
        public DataSet GetIcdOnlyCommand(string suchbegriff = "", int version = -14)
        {

            // Exact lookup of one ICD code that is valid in the year derived from the version. The
            // default version of -14 is passed to GetJahrFromVersion unchanged when no version is
            // given.
            var cmd = DbVerbindung.GetDbCommand();

            cmd.CommandText = @" 
 SELECT      *
 FROM        tblDiagnose
 WHERE       sICD = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";

            // @Suchbegriff is added before @Jahr because that is also the order of the
            // placeholders in the text, which keeps providers that bind by position correct.
            DbVerbindung.AddCommandParameter(cmd, "@Suchbegriff", suchbegriff);
            // Only SQLite gets the year as text: a year of 2020 becomes "20200101", while every
            // other database gets the integer 2020.
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite)
            {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", GetJahrFromVersion(version, EnumVersionArt.ICD));
            } else {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{GetJahrFromVersion(version, EnumVersionArt.ICD)}0101");
            }
            // Only one command is passed here, so the resulting DataSet holds just the tblDiagnose
            // table and no synonym table.
            return FillDataSetIcd(cmd);
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Diagnose alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchter ICD</param>
        /// <param name="version">GroupingDate</param>
        private DataSet GetIcdOnlyLikeCommand(string suchbegriff = "", int version = -14)
        {

            // Prefix or pattern variant of GetIcdOnlyCommand. The year filter comes first so that
            // the optional LIKE clause can be appended with AND. It has no row cap, so an empty
            // term returns every diagnosis valid for the year.
            var cmd = DbVerbindung.GetDbCommand();

            cmd.CommandText = @" 
 SELECT      *
 FROM        tblDiagnose
 WHERE       @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", GetJahrFromVersion(version, EnumVersionArt.ICD));
            } else {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{GetJahrFromVersion(version, EnumVersionArt.ICD)}0101");
            }
            // The LIKE condition and its parameter are added only for a non-empty term; @Jahr was
            // bound before it, matching the order of the placeholders in the text.
            if (!string.IsNullOrEmpty(suchbegriff))
            {
                cmd.CommandText += " AND sICD LIKE @Suchbegriff " + SqliteIgnoreCaseSensitive() + " ";
                DbVerbindung.AddCommandParameterWithLike(cmd, "@Suchbegriff", suchbegriff, false);
            }
            return FillDataSetIcd(cmd);
        }

        

        /// <summary>
        /// Erstellt ein DbCommand für det Diagnosen für ICD Suche und führt das Kommando aus 
        /// </summary>
        /// <param name="filter">Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="version">GroupingDate</param>
        /// <returns>DataTable mit gefundenen Diagnosen</returns>
        private DataSet GetIcdCommand(IcdOpsSucheFilter filter, int version = -14)
        {
            // Both commands are built with the same year, so the diagnoses and the synonyms in the
            // result always refer to the same catalogue year.
            var jahr = GetJahrFromVersion(version, EnumVersionArt.ICD);

            IDbCommand cmdGetDiagnose = GetDiagnoseCommand(filter, jahr);

            IDbCommand cmdGetDiagSynonym = GetDiagSynoymCommand(filter, jahr);

            // The commands are run only inside FillDataSetIcd: Tables[0] holds the diagnoses and
            // Tables[1] holds the synonyms.
            return FillDataSetIcd(cmdGetDiagnose, cmdGetDiagSynonym);
        }


        /// <summary>
        /// Erstellt ein DbCommand für det Diagnose "tblDiagnose" und führt das Kommando aus 
        /// </summary>
        /// <param name="filter">Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>DataTable</returns>
        private IDbCommand GetDiagnoseCommand(IcdOpsSucheFilter filter, int jahr)
        {
                // Builds, without running it, a query over tblDiagnose enriched with CCL bounds
                // and MDC assignments. The returned command is run later by FillDataSetIcd.
                var cmdGetDiagnose = DbVerbindung.GetDbCommand();
                cmdGetDiagnose.CommandText = @" 
 SELECT ";
            // Every database type other than PostgreSql and SQLite gets TOP 1000 right after
            // SELECT; those two get LIMIT 1000 at the very end instead, so each result has at most
            // 1000 rows.
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.PostgreSql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                cmdGetDiagnose.CommandText += " TOP 1000 ";
            }

            // The LEFT JOINs keep diagnoses that have no CCL or MDC row for the year, with NULL in
            // CCLMIN, CCLMAX, MDC1 and MDC2. The year condition sits inside each ON clause so that
            // only rows valid in that year are joined, not filtered afterwards. The nested
            // parentheses around the joins are the form the Access dialect needs for more than one
            // join.
            cmdGetDiagnose.CommandText += @"
            a.sICD,
              a.sICDMit AS ICD,
              a.sICDBez AS Bezeichnung,
              b.iCCLmin AS CCLMIN,
              b.iCCLmax  AS CCLMAX,
              c.sMDC1 AS MDC1,
              c.sMDC2 AS MDC2
 FROM         ((
                    tblDiagnose as a
                    LEFT JOIN tblDiagCCL as b
                        ON (a.sICD = b.sICD AND @Jahr1 BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "b.dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "b.dGueltigBis") + @")
                  )
                LEFT JOIN tblDiagMDC as c
                    ON (a.sICD = c.sICD AND @Jahr2 BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "c.dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "c.dGueltigBis") + @")
                )
 WHERE          @Jahr3 BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "a.dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "a.dGueltigBis") + @" ";
            // Providers that bind parameters by position need them added in the order their
            // placeholders appear in the text. Here @Jahr1 and @Jahr2 in the joins come before
            // @Jahr3 in the WHERE clause, and all three come before the search and filter
            // parameters. SQL Server binds by name, so for it @Jahr1 and @Jahr2 are added after
            // the filters further down.
            // SQLite gets the year as yyyyMMdd text for 1 January, as in the other year-filtered
            // queries of this class.
            object jahrWert = DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite ? (object)jahr : $"{jahr}0101";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqlServer) {
                DbVerbindung.AddCommandParameter(cmdGetDiagnose, "@Jahr1", jahrWert);
                DbVerbindung.AddCommandParameter(cmdGetDiagnose, "@Jahr2", jahrWert);
            }
            DbVerbindung.AddCommandParameter(cmdGetDiagnose, "@Jahr3", jahrWert);

            // With an empty search term no text condition is added, and the excluded and required
            // word lists are ignored completely. With a term, both lists must be non-null, because
            // their Count is read.
            if (!string.IsNullOrEmpty(filter.Suchbegriff))
            {
                // The term is matched against both the code and the description through two
                // separate parameters, one per placeholder, so it also works with providers that
                // bind by position.
                cmdGetDiagnose.CommandText += " AND    ( a.sICD LIKE @icdLike OR a.sICDBez LIKE @bezLike ) ";
                    DbVerbindung.AddCommandParameterWithLike(cmdGetDiagnose, "@icdLike", filter.Suchbegriff, true);
                    DbVerbindung.AddCommandParameterWithLike(cmdGetDiagnose, "@bezLike", filter.Suchbegriff, true);
                // Each excluded word adds one NOT LIKE on the description, and each required word
                // adds one LIKE, all joined with AND. Example: term "fraktur", Ausgeschlossen
                // ["offen"], MussVorhandenSein ["femur"] gives "(sICD LIKE … OR sICDBez LIKE …)
                // AND sICDBez NOT LIKE @Ausgeschlossen0 AND sICDBez LIKE @MussVorhandenSein0". The
                // index suffix keeps the parameter names unique.
                if (filter.Ausgeschlossen.Count > 0)
                {
                    for (int i = 0; i < filter.Ausgeschlossen.Count; i++)
                    {
                            cmdGetDiagnose.CommandText += $" AND   a.sICDBez NOT LIKE @Ausgeschlossen{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetDiagnose, $"@Ausgeschlossen{i}", filter.Ausgeschlossen[i], true);
                    }
                }
                if (filter.MussVorhandenSein.Count > 0)
                {
                    for (int i = 0; i < filter.MussVorhandenSein.Count; i++)
                    {
                            cmdGetDiagnose.CommandText += $" AND   a.sICDBez LIKE @MussVorhandenSein{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetDiagnose, $"@MussVorhandenSein{i}", filter.MussVorhandenSein[i], true);
                    }
                }
            }

            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer)
            {
                DbVerbindung.AddCommandParameter(cmdGetDiagnose, "@Jahr1", jahr);
                DbVerbindung.AddCommandParameter(cmdGetDiagnose, "@Jahr2", jahr);
            }
            // LIMIT has to stay the last clause; every filter must be appended before this point,
            // or the SQL becomes invalid on PostgreSql and SQLite.
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.PostgreSql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                cmdGetDiagnose.CommandText += @" LIMIT 1000 ";
            }
            return cmdGetDiagnose;
        }

        public DataTable GetDiagInfoCommand(string icdKatalog, string icd)
        {
            var version = GetIcdKatalogVersion(icdKatalog);
            var jahr = GetJahrFromVersion(version, EnumVersionArt.ICD);
            var cmd = DbVerbindung.GetDbCommand();
            cmd.CommandText = @" 
 SELECT    sArt,
           sText,
           sVerweis
 FROM      tblDiagInfo
 WHERE     @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + @"
 AND       sICD = @icd " +SqliteIgnoreCaseSensitive()+ @" ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite)
            {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", jahr);
            } else {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{jahr}0101");
            }
            DbVerbindung.AddCommandParameter(cmd, "@icd", icd);
            var result = DbVerbindung.ExecuteSql(cmd, "tblDiagInfo");
            return result;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Wörter "tblDiagSynonym" und führt das Kommando aus 
        /// </summary>
        /// <param name="filter"> Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>DataTable</returns>
        private IDbCommand GetDiagSynoymCommand(IcdOpsSucheFilter filter, int jahr)
        {
                // Mirror of GetDiagnoseCommand for tblDiagSynonym, but without joins, so a single
                // @Jahr is enough. It uses the same TOP/LIMIT cap of 1000 rows and the same filter
                // rules on the synonym text sBez.
                var cmdGetDiagSynonym = DbVerbindung.GetDbCommand();
                cmdGetDiagSynonym.CommandText = @" 
 SELECT ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.PostgreSql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                cmdGetDiagSynonym.CommandText += " TOP 1000 ";
            }
            cmdGetDiagSynonym.CommandText += @"
            sICD,
              sICDMit as ICD,
              sBez as Bezeichnung
 FROM        tblDiagSynonym
 WHERE       @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmdGetDiagSynonym, "@Jahr", jahr);
            } else {
                DbVerbindung.AddCommandParameter(cmdGetDiagSynonym, "@Jahr", $"{jahr}0101");
            }
            // As in the diagnosis query, the excluded and required lists apply only when a search
            // term is present, and each word adds its own uniquely numbered parameter.
            if (!string.IsNullOrEmpty(filter.Suchbegriff))
            {
                    cmdGetDiagSynonym.CommandText += " AND    ( sICD LIKE @Suchbegriff1 OR sBez LIKE @Suchbegriff2 ) ";
                    DbVerbindung.AddCommandParameterWithLike(cmdGetDiagSynonym, "@Suchbegriff1", filter.Suchbegriff, true);
                    DbVerbindung.AddCommandParameterWithLike(cmdGetDiagSynonym, "@Suchbegriff2", filter.Suchbegriff, true);
                if (filter.Ausgeschlossen.Count > 0)
                {
                    for (int i = 0; i < filter.Ausgeschlossen.Count; i++)
                    {
                            cmdGetDiagSynonym.CommandText += $" AND   sBez NOT LIKE @Ausgeschlossen{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetDiagSynonym, $"@Ausgeschlossen{i}", filter.Ausgeschlossen[i], true);
                    }
                }
                if (filter.MussVorhandenSein.Count > 0)
                {
                    for (int i = 0; i < filter.MussVorhandenSein.Count; i++)
                    {
                            cmdGetDiagSynonym.CommandText += $" AND   sBez LIKE @MussVorhandenSein{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetDiagSynonym, $"@MussVorhandenSein{i}", filter.MussVorhandenSein[i], true);
                    }
                }
            }
            // Appended last for the same reason as in the diagnosis query: LIMIT must close the
            // statement.
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.PostgreSql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                cmdGetDiagSynonym.CommandText += @" LIMIT 1000 ";
            }

            return cmdGetDiagSynonym;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Diagnose und Wörter und führt das Kommando aus 
        /// </summary>
        /// <param name="cmdTblDiagnose">Dbcommand Diagnose erstellt von GetDiagnoseCommand</param>
        /// <param name="cmdDiagSynonym">Dbcommand Synonym erstellt von GetDiagSynoymCommand</param>
        /// <returns>DataTable Icd</returns>
        private DataSet FillDataSetIcd(IDbCommand cmdTblDiagnose, IDbCommand cmdDiagSynonym = null)
        {
            // The diagnosis command always runs first and becomes Tables[0]; if ExecuteSql throws,
            // no DataSet is returned.
            var dtDiagnose = DbVerbindung.ExecuteSql(cmdTblDiagnose, "tblDiagnose");
            var dsResDiagnose = new DataSet("dsDiagnose");
            dsResDiagnose.Tables.Add(dtDiagnose);

            // The synonym table is added only when a second command was passed, so the single-code
            // lookups return a DataSet with one table.
            if (cmdDiagSynonym != null)
            {
                var dtDiagSynonym = DbVerbindung.ExecuteSql(cmdDiagSynonym, "tblDiagSynonym");
                dsResDiagnose.Tables.Add(dtDiagSynonym);
            }
            return dsResDiagnose;
        }

        /// <summary>
        /// Erstellt ein DataSet für die Diagnose und führt die speziellen Kommandos aus 
        /// </summary>
        /// <param name="suchbegriff">Suchbegriff für die Diagnosensuche nach ICD</param>
        /// <param name="icdKatalog"></param>
        /// <returns>Siehe FillDataSetIcd()</returns>
        public DataSet SearchIcdOnly(string suchbegriff, string icdKatalog)
        {
            // Unlike SearchIcd, this path runs the term through ClearSonderzeichen before the
            // exact lookup.
            var version = GetIcdKatalogVersion(icdKatalog);

            suchbegriff = ClearSonderzeichen(suchbegriff);
            return GetIcdOnlyCommand(suchbegriff, version);
        }

        /// <summary>
        /// Erstellt ein DataSet für die Diagnose und führt die speziellen Kommandos aus 
        /// </summary>
        /// <param name="suchbegriff">Suchbegriff für die Diagnosensuche nach ICD</param>
        /// <param name="icdKatalog"></param>
        /// <returns>Siehe FillDataSetIcd()</returns>
        public DataSet SearchIcdOnlyLike(string suchbegriff, string icdKatalog)
        {
            // Same preparation as SearchIcdOnly, but the cleaned term goes to the LIKE variant, so
            // an empty term lists all diagnoses of the year.
            var version = GetIcdKatalogVersion(icdKatalog);

            suchbegriff = ClearSonderzeichen(suchbegriff);
            return GetIcdOnlyLikeCommand(suchbegriff, version);
        }

        #endregion

        #region Ops/Prozeduren

        /// <summary>
        /// Sucht Prozeduren
        /// </summary>
        /// <param name="filter"></param>
        /// <returns> gefundene Operationen</returns>
        public DataSet SearchOps(IcdOpsSucheFilter filter, string opsKatalog)
        {
            // The version comes from the OPS catalogue, not from the ICD one.
            var version = GetOpsKatalogVersion(opsKatalog);

            var dsGetOps = new DataSet();
            // The query runs only for SqlServer, Oracle, Access and SQLite. For any other database
            // type, PostgreSql included, the method returns the empty DataSet created above, with
            // no tables.
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqlServer || DbVerbindung.DatabaseType == EnumDatenbankArt.Oracle ||
                DbVerbindung.DatabaseType == EnumDatenbankArt.Access || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                dsGetOps = GetOps(filter, version);
            }

            return dsGetOps;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchte Prozedur</param>
        /// <param name="opsKatalog">OPS Katalog</param>
        /// <returns>DataSet</returns>
        public DataSet SearchOpsOnly(string suchbegriff, string opsKatalog)
        {
            // Cleans the term with ClearSonderzeichen and then looks up exactly one OPS code; the
            // result holds only the tblOperation table.
            var version = GetOpsKatalogVersion(opsKatalog);

            suchbegriff = ClearSonderzeichen(suchbegriff);
            return GetOpsOnlyCommand(suchbegriff, version);
        }
        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchte Prozedur</param>
        /// <param name="opsKatalog">OPS Katalog</param>
        /// <returns>DataSet</returns>
        public DataSet SearchOpsOnlyLike(string suchbegriff, string opsKatalog)
        {
            // Same as SearchOpsOnly, but the cleaned term is matched with LIKE, and an empty term
            // returns all procedures of the year.
            var version = GetOpsKatalogVersion(opsKatalog);

            suchbegriff = ClearSonderzeichen(suchbegriff);
            return GetOpsOnlyCommandLike(suchbegriff, version);
        }

        public DataTable SearchOpsInfoOnly(string suchbegriff, string opsKatalog)
        {
            // The term goes to GetOpsInfo unchanged, without ClearSonderzeichen, and is matched
            // exactly.
            var version = GetOpsKatalogVersion(opsKatalog);
            var result = GetOpsInfo(suchbegriff, version);
            return result;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchte Prozedur</param>
        /// <param name="version">GroupingDate</param>
        /// <returns>DataSet</returns>
        public DataSet GetOpsOnlyCommand(string suchbegriff = "", int version = -15)
        {

            // OPS counterpart of GetIcdOnlyCommand: the year comes from GetJahrFromVersion with
            // EnumVersionArt.OPS, and the default version of -15 is passed on unchanged.
            var cmd = DbVerbindung.GetDbCommand();

            cmd.CommandText = @" 
 SELECT      *
 FROM        tblOperation
 WHERE       sOPS = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";

            DbVerbindung.AddCommandParameter(cmd, "@Suchbegriff", suchbegriff);
            // On SQLite the year is sent as yyyyMMdd text for 1 January (2021 becomes "20210101");
            // on the other databases it is sent as an integer.
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", GetJahrFromVersion(version, EnumVersionArt.OPS));
            } else {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{GetJahrFromVersion(version, EnumVersionArt.OPS)}0101");
            }

            return FillDataSetOps(cmd);
        }


        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="suchbegriff">gesuchte Prozedur</param>
        /// <param name="version">GroupingDate</param>
        /// <returns>DataSet</returns>
        private DataSet GetOpsOnlyCommandLike(string suchbegriff = "", int version = -15)
        {
            // The year condition comes first so that the optional LIKE can follow with AND.
            // Without a term, the query returns every procedure valid for the year, with no row
            // limit.
            var cmd = DbVerbindung.GetDbCommand();
            cmd.CommandText = @" 
 SELECT      *
 FROM        tblOperation
 WHERE       @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite)
            {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", GetJahrFromVersion(version, EnumVersionArt.OPS));
            }
            else
            {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{GetJahrFromVersion(version, EnumVersionArt.OPS)}0101");
            }
            if (!string.IsNullOrEmpty(suchbegriff))
            {
                cmd.CommandText += " AND sOPS LIKE @Suchbegriff ";
                DbVerbindung.AddCommandParameterWithLike(cmd, "@Suchbegriff", suchbegriff, false);
            }

            return FillDataSetOps(cmd);
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren in der OPS Suche und führt das Kommando aus 
        /// </summary>
        /// <param name="filter">Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="version">GroupingDate</param>
        /// <returns>DataSet</returns>
        private DataSet GetOps(IcdOpsSucheFilter filter, int version = -15)
        {
            // Derives one OPS year and builds the procedure command and the synonym command with
            // it; FillDataSetOps then runs them in that order.
            var jahr = GetJahrFromVersion(version, EnumVersionArt.OPS);
            IDbCommand cmdGetOperation = GetOperationCommand(filter, jahr);
            IDbCommand cmdGetOpsSynonym = GetOpsSynonymCommand(filter, jahr);

            return FillDataSetOps(cmdGetOperation, cmdGetOpsSynonym);
        }


        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren "tblOperation" und führt das Kommando aus 
        /// </summary>
        /// <param name="filter">Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>DataTable</returns>
        private IDbCommand GetOperationCommand(IcdOpsSucheFilter filter, int jahr)
        {
            // Builds, without running it, a query for code, code with formatting (sOPSMit) and
            // description from tblOperation, limited to 1000 rows by TOP or LIMIT depending on the
            // database.
            var cmdGetOperation = DbVerbindung.GetDbCommand();
            cmdGetOperation.CommandText = @" 
 SELECT ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.PostgreSql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                cmdGetOperation.CommandText += " TOP 1000 ";
            }
            cmdGetOperation.CommandText += @"
          sOPS,
           sOPSMit,
           sOPSBez
 FROM      tblOperation
 WHERE     @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmdGetOperation, "@Jahr", jahr);
            } else {
                DbVerbindung.AddCommandParameter(cmdGetOperation, "@Jahr", $"{jahr}0101");
            }
            // Same filter scheme as for the diagnoses: the code or the description matches the
            // term, then one NOT LIKE per excluded word and one LIKE per required word on sOPSBez.
            // The lists are read only when a term is given.
            if (!string.IsNullOrEmpty(filter.Suchbegriff))
            {
                    cmdGetOperation.CommandText += " AND    ( sOPS LIKE @Suchbegriff1 OR sOPSBez LIKE @Suchbegriff2 ) ";
                    DbVerbindung.AddCommandParameterWithLike(cmdGetOperation, "@Suchbegriff1", filter.Suchbegriff, true);
                    DbVerbindung.AddCommandParameterWithLike(cmdGetOperation, "@Suchbegriff2", filter.Suchbegriff, true);
                if (filter.Ausgeschlossen.Count > 0)
                {
                    for (int i = 0; i < filter.Ausgeschlossen.Count; i++)
                    {
                            cmdGetOperation.CommandText += $" AND   sOPSBez NOT LIKE @Ausgeschlossen{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetOperation, $"@Ausgeschlossen{i}", filter.Ausgeschlossen[i], true);
                    }
                }
                if (filter.MussVorhandenSein.Count > 0)
                {
                    for (int i = 0; i < filter.MussVorhandenSein.Count; i++)
                    {
                            cmdGetOperation.CommandText += $" AND   sOPSBez LIKE @MussVorhandenSein{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetOperation, $"@MussVorhandenSein{i}", filter.MussVorhandenSein[i], true);
                    }
                }
            }
            // Must stay after all filter clauses, because LIMIT closes the statement on PostgreSql
            // and SQLite.
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.PostgreSql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                cmdGetOperation.CommandText += @" LIMIT 1000 ";
            }

            return cmdGetOperation;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Synonym "tblOPSSynonym" und führt das Kommando aus 
        /// </summary>
        /// <param name="filter"> Details: in Entgelt/Containers/GrouperViewDPickerViewModel.cs</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>DataTable</returns>
        private IDbCommand GetOpsSynonymCommand(IcdOpsSucheFilter filter, int jahr)
        {
            // Synonym counterpart of GetOperationCommand: it searches the sBez text in
            // tblOPSSynonym with the same cap and the same filter rules.
            var cmdGetOpsSynonym = DbVerbindung.GetDbCommand();
            cmdGetOpsSynonym.CommandText = @" 
 SELECT ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.PostgreSql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                cmdGetOpsSynonym.CommandText += " TOP 1000 ";
            }
            cmdGetOpsSynonym.CommandText += @"
            sOPS,
             sOPSMit,
             sBez
 FROM        tblOPSSynonym
 WHERE       @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmdGetOpsSynonym, "@Jahr", jahr);
            } else {
                DbVerbindung.AddCommandParameter(cmdGetOpsSynonym, "@Jahr", $"{jahr}0101");
            }
            if (!string.IsNullOrEmpty(filter.Suchbegriff))
            {
                    cmdGetOpsSynonym.CommandText += " AND    ( sOPS LIKE @Suchbegriff1 OR sBez LIKE @Suchbegriff2 ) ";
                    DbVerbindung.AddCommandParameterWithLike(cmdGetOpsSynonym, "@Suchbegriff1", filter.Suchbegriff, true);
                    DbVerbindung.AddCommandParameterWithLike(cmdGetOpsSynonym, "@Suchbegriff2", filter.Suchbegriff, true);
                if (filter.Ausgeschlossen.Count > 0)
                {
                    for (int i = 0; i < filter.Ausgeschlossen.Count; i++)
                    {
                            cmdGetOpsSynonym.CommandText += $" AND   sBez NOT LIKE @Ausgeschlossen{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetOpsSynonym, $"@Ausgeschlossen{i}", filter.Ausgeschlossen[i], true);
                    }
                }
                if (filter.MussVorhandenSein.Count > 0)
                {
                    for (int i = 0; i < filter.MussVorhandenSein.Count; i++)
                    {
                            cmdGetOpsSynonym.CommandText += $" AND   sBez LIKE @MussVorhandenSein{i} ";
                            DbVerbindung.AddCommandParameterWithLike(cmdGetOpsSynonym, $"@MussVorhandenSein{i}", filter.MussVorhandenSein[i], true);
                    }
                }
            }
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.PostgreSql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                cmdGetOpsSynonym.CommandText += @" LIMIT 1000 ";
            }
            return cmdGetOpsSynonym;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Info-Tabelle und führt das Kommando aus 
        /// </summary>
        /// <param name="version">GroupingDate</param>
        /// <returns>DataTable</returns>
        private DataTable GetOpsInfo(string suchbegriff, int version = -15)
        {
            // Returns the kind, note and reference for one OPS code in the given year. The
            // parameters are bound in the order of their placeholders: @Jahr first, then
            // @Suchbegriff.
            var cmd = DbVerbindung.GetDbCommand();

            cmd.CommandText = @" 
 SELECT      sOPS,
              sArt as Art,
              sText as Hinweis,
              sVerweis as Verweis
 FROM        tblOPSInfo
 WHERE       @Jahr BETWEEN " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigAb") + " AND " + GetYearFunktion(DbVerbindung.DatabaseType, "dGueltigBis") + @"
 AND         sOPS = @Suchbegriff " + SqliteIgnoreCaseSensitive() + " ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", GetJahrFromVersion(version, EnumVersionArt.OPS));
            } else {
                DbVerbindung.AddCommandParameter(cmd, "@Jahr", $"{GetJahrFromVersion(version, EnumVersionArt.OPS)}0101");
            }
            DbVerbindung.AddCommandParameter(cmd, "@Suchbegriff", suchbegriff);
            var result = DbVerbindung.ExecuteSql(cmd, "tblOPSInfo");
            return result;
        }

        /// <summary>
        /// Erstellt ein DbCommand für det Prozeduren alleine und führt das Kommando aus 
        /// </summary>
        /// <param name="cmdOps">Dbcommand Ops erstellt von GetOperationCommand</param>
        /// <param name="cmdOpsSynonym">Dbcommand Synonym erstellt von GetOpsSynonymCommand</param>
        /// <returns>DataTable Ops</returns>
        private DataSet FillDataSetOps(IDbCommand cmdOps, IDbCommand cmdOpsSynonym = null)
        {
            // Tables[0] always holds the procedures; Tables[1] exists only when a synonym command
            // was passed. The DataSet itself is named "tblOperation".
            var dtOperation = DbVerbindung.ExecuteSql(cmdOps, "tblOperation");
            var dsResOps = new DataSet("tblOperation");
            dsResOps.Tables.Add(dtOperation);

            if (cmdOpsSynonym != null)
            {
                var dtOpsSynonym = DbVerbindung.ExecuteSql(cmdOpsSynonym, "tblOPSSynonym");
                dsResOps.Tables.Add(dtOpsSynonym);
            }
            return dsResOps;
        }

        #endregion

        public string GetKey()
        {
            // Supplies the name of the key column for the status lookups. SqlServer, Oracle and
            // Access get it quoted in brackets, SQLite gets it bare, and any other database type
            // gets an empty string.
            string key = string.Empty;
            switch (DbVerbindung.DatabaseType)
            {
                case EnumDatenbankArt.SqlServer:
                case EnumDatenbankArt.Oracle:
                case EnumDatenbankArt.Access:
                    key = "[key]";
                    break;
                case EnumDatenbankArt.SqLite:
                    key = "key";
                    break;
                default: break;
            }
            return key;
        }
        #region Entgeltsuche

        /// <summary>
        /// Holt die ersten 1000 Entgeltgewichte von tblEntgelte
        /// Für Combox Autocomplete
        /// </summary>
        /// <param name="suchbegriff"></param>
        /// <returns></returns>
        public DataTable EntgeltsucheGetTop1000Entgelte(string suchbegriff, string datumAb = "")
        {
            // hasWhere records whether a WHERE clause has already been written, so that the term
            // filter later starts with AND instead of a second WHERE.
            bool hasWhere = false;
            var cmdSearch = DbVerbindung.GetDbCommand();
            cmdSearch.CommandText = @"
 SELECT ";
            if (DbVerbindung.DatabaseType != EnumDatenbankArt.PostgreSql && DbVerbindung.DatabaseType != EnumDatenbankArt.SqLite) {
                cmdSearch.CommandText += " TOP 1000 ";
            }
            cmdSearch.CommandText += @"
        sEntgelt,
          sBez
 FROM    tblEntgelte ";
            // The date filter is added only when datumAb is non-empty and can be converted to a
            // date; a value that cannot be converted drops the date filter without any error.
            if (!string.IsNullOrEmpty(datumAb))
            {
                var dtDatumAb = Converting.ConvertObjectToDateTime(datumAb);
                if (dtDatumAb.HasValue)
                {
                    cmdSearch.CommandText += @" WHERE @datumAb BETWEEN dGueltigAb AND dGueltigBis ";
                    // SQLite gets the date as yyyyMMdd text (for example "20210315"), compared
                    // directly with the stored validity columns; the other databases get a
                    // DateTime.
                    if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
                    {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtDatumAb.Value.ToString("yyyyMMdd"));
                    } else {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtDatumAb.Value);
                    }
                    hasWhere = true;
                }
            }

            if (!string.IsNullOrEmpty(suchbegriff))
            {
                int iSuchbegriff;
                // A term that parses as an integer is matched only against the charge code.
                // Example: "123" searches only sEntgelt, while "abc" searches sEntgelt or sBez.
                // int.TryParse also accepts surrounding spaces and a sign, so " -5 " counts as a
                // number.
                if (int.TryParse(suchbegriff, out iSuchbegriff))
                {
                    cmdSearch.CommandText += @" " + (hasWhere ? " AND " : " WHERE ") + @" sEntgelt LIKE @Schluessel ";
                    DbVerbindung.AddCommandParameterWithLike(cmdSearch, "@Schluessel", suchbegriff, false);
                }
                else
                {
                    cmdSearch.CommandText += @" " + (hasWhere ? " AND " : " WHERE ") + @" (sEntgelt LIKE @Schluessel OR sBez LIKE @Bezeichnung) ";
                    DbVerbindung.AddCommandParameterWithLike(cmdSearch, "@Schluessel", suchbegriff, false);
                    DbVerbindung.AddCommandParameterWithLike(cmdSearch, "@Bezeichnung", suchbegriff, true);
                }
            }
            // LIMIT is appended only after the WHERE/AND clauses have been completed.
            if (DbVerbindung.DatabaseType == EnumDatenbankArt.PostgreSql || DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
            {
                cmdSearch.CommandText += @" LIMIT 1000 ";
            }
            var result = DbVerbindung.ExecuteSql(cmdSearch, "tblEntgelte");
            return result;


        }
        /// <summary>
        /// Sucht Entgelte aus tblEntgelte
        /// </summary>
        /// <param name="suchbegriff"></param>
        /// <returns>Entgelte</returns>
        public DataTable SearchEntgelte(string suchbegriff, string datumAb = "")
        {
            // Same date and term handling as EntgeltsucheGetTop1000Entgelte, but it returns all
            // columns with no row cap, and the term is always matched against both the code and
            // the description.
            bool hasWhere = false;
            var cmdSearch = DbVerbindung.GetDbCommand();
            cmdSearch.CommandText = @"
 SELECT      *
 FROM        tblEntgelte ";

            if (!string.IsNullOrEmpty(datumAb))
            {
                var dtDatumAb = Converting.ConvertObjectToDateTime(datumAb);
                if (dtDatumAb.HasValue)
                {
                    cmdSearch.CommandText += @" WHERE @datumAb BETWEEN dGueltigAb AND dGueltigBis ";
                    if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite)
                    {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtDatumAb.Value.ToString("yyyyMMdd"));
                    } else {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtDatumAb.Value);
                    }
                    hasWhere = true;
                }
            }

            if (!string.IsNullOrEmpty(suchbegriff))
            {
                cmdSearch.CommandText += @" " + (hasWhere ? " AND " : " WHERE ") + @" (sEntgelt LIKE @Suchbegriff1 OR sBez LIKE @Suchbegriff2) ";
                DbVerbindung.AddCommandParameterWithLike(cmdSearch, "@Suchbegriff1", suchbegriff, true);
                DbVerbindung.AddCommandParameterWithLike(cmdSearch, "@Suchbegriff2", suchbegriff, true);
            }


            var result = DbVerbindung.ExecuteSql(cmdSearch, "tblEntgelte");
            return result;
        }

        public DataTable SearchEntgelteOnly(string suchbegriff, int grouperJahr, string entgeltAb)
        {
            // Exact lookup of one charge code on a reference date. @datumAb is always bound,
            // either from entgeltAb or from the fallback date, so the query never runs with that
            // placeholder unset.
            var cmdSearch = DbVerbindung.GetDbCommand();
            cmdSearch.CommandText = @"
 SELECT      *
 FROM        tblEntgelte
 WHERE       sEntgelt = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         @datumAb BETWEEN dGueltigAb AND dGueltigBis";

            DbVerbindung.AddCommandParameter(cmdSearch, "@Suchbegriff", suchbegriff);

            // DateTime.MinValue.Year is 1, so a grouper year of 0 or below is raised to 1 before
            // new DateTime is called with it further down.
            if (grouperJahr < DateTime.MinValue.Year)
                grouperJahr = DateTime.MinValue.Year;
            // When entgeltAb can be converted, that date is used as it is; otherwise 2 January of
            // the grouper year is used.
            var dtEntgeltAb = Converting.ConvertObjectToDateTime(entgeltAb);
            if (dtEntgeltAb.HasValue)
            {
                if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite) {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtEntgeltAb.Value.ToString("yyyyMMdd"));
                } else {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtEntgeltAb);
                }
            }
            else
            {
                // Fallback date: for grouper year 2021 this is 2 January 2021, sent to SQLite as
                // "20210102" and to the other databases as a DateTime.
                if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite) {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2).ToString("yyyyMMdd"));
                } else {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2));
                }
            }

            var result = DbVerbindung.ExecuteSql(cmdSearch, "tblEntgelte");
            return result;
        }

        public DataTable SearchEntgelteOnly(string suchbegriff, string art, int grouperJahr, string entgeltAb)
        {
            // Like the three-parameter overload, but it also checks the year of entgeltAb and adds
            // the display prefix for the given kind to the found row.
            var cmdSearch = DbVerbindung.GetDbCommand();
            cmdSearch.CommandText = @"
 SELECT      *
 FROM        tblEntgelte
 WHERE       sEntgelt = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         @datumAb BETWEEN dGueltigAb AND dGueltigBis ";

            DbVerbindung.AddCommandParameter(cmdSearch, "@Suchbegriff", suchbegriff);

            if (grouperJahr < DateTime.MinValue.Year)
                grouperJahr = DateTime.MinValue.Year;
            var dtEntgeltAb = Converting.ConvertObjectToDateTime(entgeltAb);
            if (dtEntgeltAb.HasValue)
            {
                // A date outside the grouper year is replaced by 2 January of the grouper year.
                // Example: entgeltAb in 2020 with grouperJahr 2021 looks up on 2 January 2021; a
                // date in 2021 is used as it is.
                if (dtEntgeltAb.Value.Year != grouperJahr)
                {
                    //als Grouperjahr/Fähigkeitsjahr/Definitionsjahr wird immer der 2. Januar des Grouperjahres verwendet!
                    if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite) {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2).ToString("yyyyMMdd"));
                    } else {
                        DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2));
                    }
                }
                else if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite) {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtEntgeltAb.Value.ToString("yyyyMMdd"));
                } else {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", dtEntgeltAb);
                }
            }
            else
            {
                if (DbVerbindung.DatabaseType == EnumDatenbankArt.SqLite) {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2).ToString("yyyyMMdd"));
                } else {
                    DbVerbindung.AddCommandParameter(cmdSearch, "@datumAb", new DateTime(grouperJahr, 1, 2));
                }
            }

            // The main query runs outside the try, so its errors reach the caller. Only the prefix
            // lookup that follows is caught and reported.
            var result = DbVerbindung.ExecuteSql(cmdSearch, "tblEntgelte");
            try
            {
                cmdSearch = DbVerbindung.GetDbCommand();
                cmdSearch.CommandText = @"
 SELECT  EntgeltArtBez
 FROM    tblEntgeltPrefix
 WHERE   Art = @Art " + SqliteIgnoreCaseSensitive() + @" ";
                DbVerbindung.AddCommandParameter(cmdSearch, "@Art", art);
                DataTable dtPrefixCheck = DbVerbindung.ExecuteSql(cmdSearch, "tblEntgeltPrefix");
                // The prefix is applied only when both queries returned at least one row; only the
                // first row of the charge table and the first prefix row are used.
                if (result != null && dtPrefixCheck != null && result.Rows.Count > 0 && dtPrefixCheck.Rows.Count > 0)
                {
                    var strPrefix = Converting.ConvertToString(dtPrefixCheck.Rows[0][0]);
                    if (!string.IsNullOrEmpty(strPrefix))
                    {
                        // Changes column 1 of the first row in place: prefix "X" and text "Y"
                        // become "X - Y". Because the query selects *, the column that gets
                        // changed depends on the column order of tblEntgelte.
                        result.Rows[0][1] = strPrefix + " - " + result.Rows[0][1];
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed prefix lookup is reported through Messaging.Error, and the result is
                // still returned without a prefix.
                Messaging.Error("Fehler beim Ermitteln des Entgelt Prefix. Details: " + ex.Message);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Sucht MDC
        /// </summary>
        /// <param name="suchbegriff"></param>
        /// <returns>MDC</returns>
        public DataTable SearchMdc(string suchbegriff)
        {
            // Exact lookup of one MDC in tblmdc; on SQLite the comparison ignores case.
            var cmdMdc = DbVerbindung.GetDbCommand();
            cmdMdc.CommandText = @" 
 SELECT      *
 FROM        tblmdc
 WHERE       smdc = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" ";
            DbVerbindung.AddCommandParameter(cmdMdc, "@Suchbegriff", suchbegriff);
            var result = DbVerbindung.ExecuteSql(cmdMdc, "tblmdc");
            return result;
        }

        /// <summary>
        /// Sucht DRG im aktuellen Grouping Jahr
        /// </summary>
        /// <param name="suchbegriff"></param>
        /// <returns>DRG</returns>
        public DataTable SearchDrg(string suchbegriff, string jahr)
        {
            // Matches the DRG code exactly and the version as a string parameter, so the caller
            // must pass jahr in the same form it is stored in sVersion.
            var cmdDrg = DbVerbindung.GetDbCommand();
            cmdDrg.CommandText = @" 
 SELECT      *
 FROM        tbldrgbez
 WHERE       sdrg = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         sVersion = @Jahr ";
            DbVerbindung.AddCommandParameter(cmdDrg, "@Suchbegriff", suchbegriff);
            DbVerbindung.AddCommandParameter(cmdDrg, "@Jahr", jahr);
            var result = DbVerbindung.ExecuteSql(cmdDrg, "tbldrgbez");
            return result;
        }

        /// <summary>
        /// Sucht DRG im aktuellen Grouping Jahr
        /// Addiert bei Bedarf sofort den Prefix
        /// </summary>
        /// <param name="suchbegriff"></param>
        /// <returns>DRG</returns>
        public DataTable SearchDrg(string suchbegriff, string art, string jahr)
        {
            // Selects only the DRG column, so the prefix step below can address it as column 0.
            var cmdDrg = DbVerbindung.GetDbCommand();
            cmdDrg.CommandText = @" 
 SELECT      DRG
 FROM        tbldrgbez
 WHERE       sdrg = @Suchbegriff " + SqliteIgnoreCaseSensitive() + @" 
 AND         sVersion = @Jahr ";
            DbVerbindung.AddCommandParameter(cmdDrg, "@Suchbegriff", suchbegriff);
            DbVerbindung.AddCommandParameter(cmdDrg, "@Jahr", jahr);
            DataTable dt = DbVerbindung.ExecuteSql(cmdDrg, "tbldrgbez");
            // As in SearchEntgelteOnly, only the second query is protected; an error there is
            // reported, and the DRG result is returned without a prefix.
            try
            {
                cmdDrg = DbVerbindung.GetDbCommand();
                cmdDrg.CommandText = @" 
 SELECT  EntgeltArtBez
 FROM    tblEntgeltPrefix
 WHERE   Art = @Art " + SqliteIgnoreCaseSensitive() + @" ";
                DbVerbindung.AddCommandParameter(cmdDrg, "@Art", art);
                DataTable dtPrefixCheck = DbVerbindung.ExecuteSql(cmdDrg, "tblEntgeltPrefix");
                if (dt != null && dtPrefixCheck != null && dt.Rows.Count > 0 && dtPrefixCheck.Rows.Count > 0)
                {
                    var strPrefix = Converting.ConvertToString(dtPrefixCheck.Rows[0][0]);
                    if (!string.IsNullOrEmpty(strPrefix))
                    {
                        // Example: prefix "X" and DRG "Y" give "X - Y" in the first row only; the
                        // other rows stay unchanged.
                        dt.Rows[0][0] = strPrefix + " - " + dt.Rows[0][0];
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.Error("Fehler beim Ermitteln des Entgelt Prefix. Details: " + ex.Message);
            }
            return dt;
        }

        public DataTable SearchGrouperStatus(int key)
        {
            // Looks up one status row in tblstsst by its integer key; the key column name comes
            // from GetKey.
            var cmdSelectGrouperStatus = DbVerbindung.GetDbCommand();

            cmdSelectGrouperStatus.CommandText = @"
  SELECT      *
   FROM        tblstsst
  WHERE       " + GetKey() + " = @Key ";

            DbVerbindung.AddCommandParameter(cmdSelectGrouperStatus, "@Key", key);

            var result = DbVerbindung.ExecuteSql(cmdSelectGrouperStatus, "tblstsst");
            return result;
        }

        public DataTable SearchPepPmdc(string mdc)
        {
            // Exact lookup of one MDC in tblpeppmdc, case-insensitive on SQLite.
            var cmdMdc = DbVerbindung.GetDbCommand();
            cmdMdc.CommandText = @" 
 SELECT      *
 FROM        tblpeppmdc
 WHERE       smdc = @Mdc " + SqliteIgnoreCaseSensitive() + @" ";
            DbVerbindung.AddCommandParameter(cmdMdc, "@Mdc", mdc);
            var dt = DbVerbindung.ExecuteSql(cmdMdc, "tblpeppmdc");
            return dt;
        }

        public DataTable SearchGruppePepp(string drg, string jahr)
        {
            // PEPP counterpart of SearchDrg(string, string): the group code is matched exactly and
            // the version as a string.
            var cmdPepp = DbVerbindung.GetDbCommand();
            cmdPepp.CommandText = @" 
 SELECT      *
 FROM        tblpeppbez
 WHERE       sdrg = @Drg " + SqliteIgnoreCaseSensitive() + @" 
 AND         sVersion = @Jahr ";
            DbVerbindung.AddCommandParameter(cmdPepp, "@Drg", drg);
            DbVerbindung.AddCommandParameter(cmdPepp, "@Jahr", jahr);
            var dt = DbVerbindung.ExecuteSql(cmdPepp, "tblpeppbez");
            return dt;
        }

        public DataTable SearchGruppePepp(string drg, string art, string jahr)
        {
            // Same flow as SearchDrg with a prefix: it selects only the DRG column, then prefixes
            // the first row from tblEntgeltPrefix if a prefix exists.
            var cmd = DbVerbindung.GetDbCommand();
            cmd.CommandText = @" 
 SELECT      DRG
 FROM        tblpeppbez
 WHERE       sdrg = @Drg " + SqliteIgnoreCaseSensitive() + @" 
 AND         sVersion = @Jahr ";
            DbVerbindung.AddCommandParameter(cmd, "@Drg", drg);
            DbVerbindung.AddCommandParameter(cmd, "@Jahr", jahr);
            DataTable dt = DbVerbindung.ExecuteSql(cmd, "tblEntgelte");
            try
            {
                cmd = DbVerbindung.GetDbCommand();
                cmd.CommandText = @" 
 SELECT  EntgeltArtBez
 FROM    tblEntgeltPrefix
 WHERE   Art = @Art " + SqliteIgnoreCaseSensitive() + @" ";
                DbVerbindung.AddCommandParameter(cmd, "@Art", art);
                DataTable dtPrefixCheck = DbVerbindung.ExecuteSql(cmd, "tblEntgeltPrefix");
                if (dt != null && dtPrefixCheck != null && dt.Rows.Count > 0 && dtPrefixCheck.Rows.Count > 0)
                {
                    var strPrefix = Converting.ConvertToString(dtPrefixCheck.Rows[0][0]);
                    if (!string.IsNullOrEmpty(strPrefix))
                    {
                        dt.Rows[0][0] = strPrefix + " - " + dt.Rows[0][0];
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.Error("Fehler beim Ermitteln des Entgelt Prefix. Details: " + ex.Message);
            }
            return dt;
        }

        public DataTable SearchZuschlagAbschlag(string key)
        {
            // Exact lookup of a surcharge or deduction entry in tblPrefix by sKey,
            // case-insensitive on SQLite.
            var cmdPrefix = DbVerbindung.GetDbCommand();
            cmdPrefix.CommandText = @" 
 SELECT      *
 FROM        tblPrefix
 WHERE       sKey = @Key " + SqliteIgnoreCaseSensitive() + @" ";
            DbVerbindung.AddCommandParameter(cmdPrefix, "@Key", key);
            var dt = DbVerbindung.ExecuteSql(cmdPrefix, "tblPrefix");
            return dt;
        }

        public DataTable SearchICD_OK(int key)
        {
            // The status lookups from here to SearchOPS_OR all follow one pattern: read bez from
            // one tblsts… table where the key column named by GetKey equals the integer key.
            var cmdSearchICD_OK = DbVerbindung.GetDbCommand();
            cmdSearchICD_OK.CommandText = @"
     SELECT      bez
     FROM        tblstsICD_OK
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchICD_OK, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchICD_OK, "tblstsICD_OK");
            return result;
        }

        public DataTable SearchICDHDG_OK(int key)
        {
            var cmdSearchICDHDG_OK = DbVerbindung.GetDbCommand();
            cmdSearchICDHDG_OK.CommandText = @"
     SELECT      bez
     FROM        tblstsICDHDG_OK
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchICDHDG_OK, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchICDHDG_OK, "tblstsICDHDG_OK");
            return result;
        }

        public DataTable SearchICD_CCL(int key)
        {
            var cmdSearchICD_CCL = DbVerbindung.GetDbCommand();
            cmdSearchICD_CCL.CommandText = @"
     SELECT      bez
     FROM        tblstsICD_CCL
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchICD_CCL, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchICD_CCL, "tblstsICD_CCL");
            return result;
        }

        public DataTable SearchICD_DRG(int key)
        {
            var cmdSearchICD_DRG = DbVerbindung.GetDbCommand();
            cmdSearchICD_DRG.CommandText = @"
     SELECT      bez
     FROM        tblstsICD_DRG
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchICD_DRG, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchICD_DRG, "tblstsICD_DRG");
            return result;
        }

        public DataTable SearchOPS_OK(int key)
        {
            var cmdSearchOPS_OK = DbVerbindung.GetDbCommand();
            cmdSearchOPS_OK.CommandText = @"
     SELECT      bez
     FROM        tblstsOPS_OK
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchOPS_OK, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchOPS_OK, "tblstsOPS_OK");
            return result;
        }


        public DataTable SearchOPS_DRG(int key)
        {
            var cmdSearchOPS_DRG = DbVerbindung.GetDbCommand();
            cmdSearchOPS_DRG.CommandText = @"
     SELECT      bez
     FROM        tblstsOPS_DRG
     WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchOPS_DRG, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchOPS_DRG, "tblstsOPS_DRG");
            return result;
        }


        public DataTable SearchOPS_OR(int key)
        {
            var cmdSearchOPS_OR = DbVerbindung.GetDbCommand();
            cmdSearchOPS_OR.CommandText = @"
    SELECT      bez
    FROM        tblstsOPS_OR
    WHERE       " + GetKey() + " = @Key ";
            DbVerbindung.AddCommandParameter(cmdSearchOPS_OR, "@Key", key);
            var result = DbVerbindung.ExecuteSql(cmdSearchOPS_OR, "tblstsOPS_OR");
            return result;
        }

        #region Morbi

        /// <summary>
        /// Sucht die MorbidityAggregation Beschreibung anhand der Nummer und des Jahres
        /// </summary>
        /// <param name="nr">Id</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>Hat die Abfrage mindestens eine Zeile ergeben, wird die erste Zelle zurückgegeben; Ansonsten ein einfacher String.Empty</returns>
        public string SelectMorbiAggBezeichnung(string nr, int jahr)
        {
            // Returns the description of one entry valid in the given year. Both year conditions
            // include their bounds, so jahr = igueltigab and jahr = igueltigbis both match.
            var cmdSearchMorbiAggBez = DbVerbindung.GetDbCommand();
            cmdSearchMorbiAggBez.CommandText = @"
     SELECT  sbez
     FROM    taggbez     
     WHERE   id = @Nr " + SqliteIgnoreCaseSensitive() + @"
     AND     @Jahr1 >= igueltigab
     AND     @Jahr2 <= igueltigbis ";

            // The year is bound twice under two names, one per placeholder, so every placeholder
            // has its own parameter in text order.
            DbVerbindung.AddCommandParameter(cmdSearchMorbiAggBez, "@Nr", nr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiAggBez, "@Jahr1", jahr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiAggBez, "@Jahr2", jahr);
            var result = DbVerbindung.ExecuteSql(cmdSearchMorbiAggBez, "taggbez");
            // Only the first cell of the first row is returned; with no match the result is an
            // empty string.
            if (result.Rows.Count > 0)
                return result.Rows[0][0].ToString();
            return string.Empty;
        }

        /// <summary>
        /// Sucht die MorbidityEntgelt Beschreibung anhand der Nummer und des Jahres
        /// </summary>
        /// <param name="nr">Id</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>Hat die Abfrage mindestens eine Zeile ergeben, wird die erste Zelle zurückgegeben; Ansonsten ein einfacher String.Empty</returns>
        public string SelectMorbiEmgBezeichnung(string nr, int jahr)
        {
            // Same as SelectMorbiAggBezeichnung, but it reads from temgbez.
            var cmdSearchMorbiEmgBez = DbVerbindung.GetDbCommand();
            cmdSearchMorbiEmgBez.CommandText = @"
     SELECT  sbez
     FROM    temgbez     
     WHERE   id = @Nr " + SqliteIgnoreCaseSensitive() + @"
     AND     @Jahr1 >= igueltigab
     AND     @Jahr2 <= igueltigbis ";

            DbVerbindung.AddCommandParameter(cmdSearchMorbiEmgBez, "@Nr", nr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiEmgBez, "@Jahr1", jahr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiEmgBez, "@Jahr2", jahr);
            var result = DbVerbindung.ExecuteSql(cmdSearchMorbiEmgBez, "temgbez");
            if (result.Rows.Count > 0)
                return result.Rows[0][0].ToString();
            return string.Empty;
        }

        /// <summary>
        /// Sucht die MorbidityHauptMorbiditätsgruppe Beschreibung anhand der Nummer und des Jahres
        /// </summary>
        /// <param name="nr">Id</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>Hat die Abfrage mindestens eine Zeile ergeben, wird die erste Zelle zurückgegeben; Ansonsten ein einfacher String.Empty</returns>
        public string SelectMorbiHmgBezeichnung(string nr, int jahr)
        {
            // Same as SelectMorbiAggBezeichnung, but it reads from thmgbez.
            var cmdSearchMorbiHmgBez = DbVerbindung.GetDbCommand();
            cmdSearchMorbiHmgBez.CommandText = @"
     SELECT  sbez
     FROM    thmgbez     
     WHERE   id = @Nr " + SqliteIgnoreCaseSensitive() + @"
     AND     @Jahr1 >= igueltigab
     AND     @Jahr2 <= igueltigbis ";

            DbVerbindung.AddCommandParameter(cmdSearchMorbiHmgBez, "@Nr", nr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiHmgBez, "@Jahr1", jahr);
            DbVerbindung.AddCommandParameter(cmdSearchMorbiHmgBez, "@Jahr2", jahr);
            var result = DbVerbindung.ExecuteSql(cmdSearchMorbiHmgBez, "thmgbez");
            if (result.Rows.Count > 0)
                return result.Rows[0][0].ToString();
            return string.Empty;
        }

        /// <summary>
        /// Sucht die MorbidityBundesland Beschreibung anhand der Nummer
        /// </summary>
        /// <param name="nr">Id</param>
        /// <param name="jahr">Jahr</param>
        /// <returns>Hat die Abfrage mindestens eine Zeile ergeben, wird die erste Zelle zurückgegeben; Ansonsten ein einfacher String.Empty</returns>
        public string SelectMorbiBundeslandBezeichnung(string nr, int jahr)
        {
            // The lookup filters on nBLNr alone; the year does not appear in the query.
            var cmdSearchMorbiBundeslandBez = DbVerbindung.GetDbCommand();
            cmdSearchMorbiBundeslandBez.CommandText = @"
     SELECT  sBLName
     FROM    tblBundesland     
     WHERE   nBLNr = @Nr " + SqliteIgnoreCaseSensitive() + @" ";

            DbVerbindung.AddCommandParameter(cmdSearchMorbiBundeslandBez, "@Nr", nr);
            var result = DbVerbindung.ExecuteSql(cmdSearchMorbiBundeslandBez, "tblBundesland");
            if (result.Rows.Count > 0)
                return result.Rows[0][0].ToString();
            return string.Empty;
        }

        /// <summary>
        /// Sucht Dokumentpfad und Seite im Definitionshandbuch zu Code und Grouperjahr
        /// </summary>
        /// <param name="grouperJahr">Grouperjahr</param>
        /// <param name="mdc">Code</param>
        /// <returns>DataTable mit Pfad und Seite; null, wenn nichts gefunden wurde</returns>
        public DataTable SelectDefHandbuch(string grouperJahr, string mdc)
        {
            // Finds the path and page of a document that refers to the code in the given version.
            // Both comparisons are case-insensitive on SQLite.
            var cmdSelectFab = DbVerbindung.GetDbCommand();
            cmdSelectFab.CommandText = @"
     SELECT      d.dokument as Pfad, 
                 v.seite as Seite
     FROM        tDokumente as d 
     LEFT JOIN   tVerweise as v 
     ON          d.dokid = v.dokid 
     WHERE       v.code = @code " + SqliteIgnoreCaseSensitive() + @" 
     AND         v.version = @version " + SqliteIgnoreCaseSensitive() + @" ";
            DbVerbindung.AddCommandParameter(cmdSelectFab, "@code", mdc);
            DbVerbindung.AddCommandParameter(cmdSelectFab, "@version", grouperJahr);

            var result = DbVerbindung.ExecuteSql(cmdSelectFab, "tDokumente");
            // With no match the method returns null and not an empty table, so callers must check
            // for null.
            if (result.Rows.Count < 1)
                return null;
            return result;
        }

        /// <summary>
        /// Holt das höchste Jahr aus morbirsaagg der Datenbank
        /// </summary>
        /// <returns>Max Jahr</returns>
        public int? GetMorbiVersion(out string error)
        {
            // Reads the highest year from morbirsaagg. It returns null when there is no usable
            // value, and error then explains why.
            int? retVal = null;
            try
            {
                error = string.Empty;
                var cmdSearchLastVersion = DbVerbindung.GetDbCommand();
                // MAX over an empty table still returns one row whose value is NULL, which is why
                // an empty table reaches the TryParse branch below.
                cmdSearchLastVersion.CommandText = "SELECT Max(jahr) FROM morbirsaagg";

                var result = DbVerbindung.ExecuteSql(cmdSearchLastVersion, "");
                if (result.Rows.Count > 0)
                {
                    int lastGroupingJahr;
                    // A NULL maximum does not parse as a number, so an empty table produces null
                    // together with the "no entries" message.
                    if (int.TryParse(Converting.ConvertToString(result.Rows[0][0]), out lastGroupingJahr))
                        retVal = lastGroupingJahr;
                    else
                        error = "In der Morbi Datenbanktabelle sind keine Einträge vorhanden.";
                }
                else
                {
                    // Reached only if the query returns no row at all; error then stays empty.
                    retVal = null;
                }
            }
            catch (Exception exception)
            {
                // Any exception from the query leaves retVal null and puts its message into error;
                // nothing is rethrown.
                error = "Fehler bei GetMorbiVersion. Details: " + exception.Message;
                retVal = null;
            }
            return retVal;
        }


        /// <summary>
        /// Sqlite ist standardmäßig Case-sensitive, dieses Flag muss aber hier einfach Case-insensitive sein
        /// </summary>
        /// <returns>
        /// " COLLATE NOCASE " bei Sqlite, ansonsten leerer string
        /// </returns>
        private string SqliteIgnoreCaseSensitive()
        {
            // The suffix is placed after the right-hand operand; SQLite applies an explicit
            // COLLATE on either operand to the whole comparison, so sAbtNr = @x COLLATE NOCASE
            // ignores case.
            if (DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite))
            {
                return " COLLATE NOCASE ";
            }
            return string.Empty;
        }

        #endregion Morbi
        #endregion
    }
}
