/*
 * Determines the performance group for one case held in a DataSet and, when one is found, appends
 * it as a row to the DataSet's "Lg" table. InitBatch sets up tracing, checks the arguments and
 * loads the master tables into a per-instance DatenbankStamm. GetBatch then reuses that state for
 * a case: it works out a system year and a version, then hands off to cErmittle_LG. Get combines
 * both calls for a single case. GetBatch relies on the fields set by a successful InitBatch, and
 * any exception inside it is logged and returned as an exit code instead of being thrown.
 */
using System;
using System.Data;
using Norbemex.Grouper;

namespace Norbemex.GetLG {
    public class GetLG {
        /// <summary>
        /// Held per instance, so each instance keeps the master data loaded by its own InitBatch
        /// call.
        /// </summary>
        private DatenbankStamm _stammDB;
        private string _systematik { get; set; }
        private string _systemjahr { get; set; }
        private bool _entlassendeFachabteilungAktiv { get; set; }

        #region Trace Methoden

        /// <summary>
        /// This property is static and stores nothing on the instance; it only forwards reads and
        /// writes to Messaging.
        /// </summary>
        public static int TRACELEVEL {
            get { return Messaging.GetTracelevelValue(); }
            set { Messaging.SetTraceLevel(value); }
        }

        #endregion

        #region InitBatch

        /// <summary>
        /// Returns an EXIT_Code value as an int. It stops at the first failing step, so after an
        /// early return the fields remain unset. The flag counts as active only when the value is
        /// exactly 1.
        /// </summary>
        public int InitBatch(string systematik, string systemjahr, int entlassendeFachabteilungAktiv) {
            var assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            var assemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (!AppStartLG.InitTrace(assemblyName, assemblyVersion)) {
                return (int)Konstanten_LG.EXIT_Code.INITTraceNotOk;
            }

            // The master-data object is created before the argument check because
            // PruefeAufrufArgumente takes it as a parameter.
            _stammDB = new DatenbankStamm(true);
            if (!AppStartLG.PruefeAufrufArgumente(systematik, systemjahr, entlassendeFachabteilungAktiv, _stammDB)) {
                return (int)Konstanten_LG.EXIT_Code.ArgumentsNotOk;
            }

            _systematik = systematik;
            // The comparison ignores case through ToUpper. For AUFDAT the year is stored as empty,
            // which makes SetzeSystemjahr derive it for each case from the admission date.
            _systemjahr = systemjahr.ToUpper() == Konstanten_LG.AUFDAT ? string.Empty : systemjahr;
            _entlassendeFachabteilungAktiv = entlassendeFachabteilungAktiv == 1;
            _stammDB.Systemtik = _systematik;
            _stammDB.Systemjahr = _systemjahr;
            _stammDB.Lade_LG_Tabellen();

            return (int)Konstanten_LG.EXIT_Code.Success;
        }

        #endregion

        #region Metode-Get

        /// <summary>
        /// When no fixed year is stored, this takes the first four characters of Aufnahmedatum in
        /// the first Fall row, for example "20240315" gives "2024", and maps them through the
        /// master table. A value shorter than four characters throws, and GetBatch turns that into
        /// the Error code.
        /// </summary>
        private string SetzeSystemjahr(DataSet fallDaten) {
            if (string.IsNullOrEmpty(_systemjahr)) {
                var aufnahmedatum = fallDaten.Tables["Fall"].Rows[0]["Aufnahmedatum"].ToString();
                if (string.IsNullOrEmpty(aufnahmedatum) || aufnahmedatum.Length < 4) {
                    throw new Exception("Das Systemjahr kann nicht anhand des Aufnahmedatums '" + aufnahmedatum + "' ermittelt werden.");
                }

                var sj = SystemjahrAusLeistungsgruppenTabelle(aufnahmedatum.Substring(0, 4));
                Messaging.Alles("Ermitteltes Systemjahr: " + sj);
                return sj;
            }

            return _systemjahr;
        }

        /// <summary>
        /// Returns jahr when a row's first column parses to the same number. Otherwise it returns
        /// the largest parsed year, so rows 2023 and 2024 with jahr "2026" give "2024". Non-numeric
        /// rows are skipped, and a table with no numeric rows gives "0".
        /// </summary>
        private string SystemjahrAusLeistungsgruppenTabelle(string jahr) {
            int maxJahr = 0;
            foreach (DataRow dr in _stammDB.TblSystemjahre.Rows) {

                int currentJahr;
                if (int.TryParse(dr.ItemArray[0].ToString(), out currentJahr)) {
                    if (currentJahr.ToString() == jahr) {
                        return jahr;
                    }

                    if (maxJahr < currentJahr) {
                        maxJahr = currentJahr;
                    }
                }
            }
            return maxJahr.ToString();
        }

        public int GetBatch(DataSet fallDaten) {
            try {
                if (!AppStartLG.PruefungFallDaten(fallDaten)) {
                    return (int)Konstanten_LG.EXIT_Code.DataNotOk;
                }

                var systemjahr = SetzeSystemjahr(fallDaten);

                // This runs only after the system year has been resolved, so an exception there
                // leaves this step undone.
                AppStartLG.LeereErgebnisTabellen(fallDaten);
                string version;
                // The return value is ignored because the out parameter already carries the same
                // string.
                GetVersion(fallDaten, out version);

                var ermittlung = new cErmittle_LG(fallDaten, _systematik, systemjahr, version, _entlassendeFachabteilungAktiv, _stammDB);
                cErgebnis_Fall Erg_Fall;
                // A row is written only on success, but GetBatch returns Success either way, so a
                // case without a group does not produce an error code.
                if (ermittlung.ErmittleLeistungsgruppeDesFalls(out Erg_Fall)) {

                    SchreibeLeistungsgruppenInformationenInFalldaten(Erg_Fall, ref fallDaten);
                }

                return (int)Konstanten_LG.EXIT_Code.Success;
            }
            catch (Exception e) {
                Messaging.Error("-----------------------------------");
                Messaging.Error("Fehler in GetLG.DLL");
                Messaging.Error("Fehlernachricht: " + e.Message);
                Messaging.Error("Fehlerfall: " + Messaging.GetTraceFallStringFromDataSet(fallDaten));
                Messaging.Error("Stack: " + e.StackTrace);
                Messaging.Error("-----------------------------------");
                return (int)Konstanten_LG.EXIT_Code.Error;
            }
        }

        /// <summary>
        /// Each call builds a new instance and so reloads the master tables. For many cases,
        /// calling InitBatch once and then GetBatch for each case avoids the repeated loading.
        /// </summary>
        public static int Get(DataSet fallDaten, string systematik, string systemjahr, int entlassendeFachabteilungAktiv = 0) {
            var getLG = new GetLG();
            var retcode = getLG.InitBatch(systematik, systemjahr, entlassendeFachabteilungAktiv);
            if (retcode != (int)Konstanten_LG.EXIT_Code.Success) {
                return retcode;
            }

            retcode = getLG.GetBatch(fallDaten);
            return retcode;
        }

        /// <summary>
        /// Tries three sources in order: column 5 of Fall_gen, then the year prefix of column 12 of
        /// Fall, then the current year.
        /// </summary>
        private static string GetVersion(DataSet fallDaten, out string version) {
            if (!ErmittleVersionAusFallGen(fallDaten, out version)) {
                if (!ErmittleVersionVonAufnahmedatum(fallDaten, out version)) {
                    SetzeVersionAktuellesJahr(out version);
                }
            }

            Messaging.Alles("Ermittelte Version: " + version);
            return version;
        }

        private static bool ErmittleVersionAusFallGen(DataSet fallDaten, out string version) {
            version = string.Empty;
            if (fallDaten.Tables.Contains("Fall_gen") && fallDaten.Tables["Fall_gen"].Rows.Count > 0) {
                var icdVersionString = fallDaten.Tables["Fall_gen"].Rows[0][5].ToString();

                int icdVersion;
                if (!string.IsNullOrEmpty(icdVersionString) && int.TryParse(icdVersionString, out icdVersion)) {
                    // Computes 2001 minus the parsed value, so -23 gives 2024.
                    version = ((icdVersion * -1) + 2001).ToString();
                    return true;
                }
            }
            return false;
        }

        private static bool ErmittleVersionVonAufnahmedatum(DataSet fallDaten, out string version) {
            version = string.Empty;
            if (fallDaten.Tables.Contains("Fall") && fallDaten.Tables["Fall"].Rows.Count > 0) {
                // This reads the column by index 12, while SetzeSystemjahr reads Aufnahmedatum by
                // name. A non-empty value shorter than four characters makes Substring throw, and
                // GetBatch catches that exception.
                var aufnahmedatumString = fallDaten.Tables["Fall"].Rows[0][12].ToString();

                int aufnahmedatum;
                if (!string.IsNullOrEmpty(aufnahmedatumString) && int.TryParse(aufnahmedatumString.Substring(0, 4), out aufnahmedatum)) {
                    version = aufnahmedatum.ToString();
                    return true;
                }
            }
            return false;
        }

        private static void SetzeVersionAktuellesJahr(out string version) {
            // The result comes from the local clock, so it depends on when the call runs.
            version = DateTime.Now.Year.ToString();
        }

        #endregion

        /// <summary>
        /// Writes nothing when Erg_Fall or its Ergebnis is null. The "Lg" table must contain all of
        /// these column names, because the DataRow indexer throws for a column it does not know.
        /// </summary>
        internal static void SchreibeLeistungsgruppenInformationenInFalldaten(cErgebnis_Fall Erg_Fall, ref DataSet FallDaten) {
            if (Erg_Fall?.Ergebnis != null) {
                Messaging.Info("Gefundene Leistungsgruppe: " + Erg_Fall.Ergebnis.Leistungsgruppe + " " + Erg_Fall.Ergebnis.Leistungsgruppe_bez);

                var tbl = FallDaten.Tables["Lg"];
                var dr = tbl.NewRow();

                dr["Entgeltbereich"] = Erg_Fall.Entgeltbereich;
                dr["Entlassender-Standort"] = Erg_Fall.EntlassenderStandort;
                dr["IK"] = Erg_Fall.IK;
                dr["KH-internes-Kennzeichen"] = Erg_Fall.KHInternKZ;

                dr["Leistungsgruppennummer"] = Erg_Fall.Ergebnis.Leistungsgruppe;
                dr["Leistungsgruppenbezeichnung"] = Erg_Fall.Ergebnis.Leistungsgruppe_bez;
                dr["Leistungsbereichnummer"] = Erg_Fall.Ergebnis.Leistungsbereich;
                dr["Leistungsbereichbezeichnung"] = Erg_Fall.Ergebnis.Leistungsbereich_bez;
                // The year is taken from the result object rather than from the instance field.
                dr["Leistungsgruppen-Systemjahr"] = Erg_Fall.Systemjahr;
                dr["Leistungsgruppen-Definition"] = Erg_Fall.Ergebnis.BestimmendeDefinition;

                tbl.Rows.Add(dr);
            }

        }
    }

}
