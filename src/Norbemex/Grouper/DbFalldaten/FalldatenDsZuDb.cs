using System;
using System.Data;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.DbFalldaten
{
    /// <summary>
    /// Wandelt die Falldaten (Dataset) in die einzelnen Felder zur Falldatenbanktabelle.
    /// </summary>
    public static class FalldatenDsZuDb
    {
        #region Fall

        /// <summary>
        /// Kontrolliert, ob Falldaten bereits vorhanden sind.
        /// </summary>
        public static bool FallBereitsVorhanden(FallStammdaten fallStammdaten, string ik, string khIk, string abr, out string error)
        {
            error = string.Empty;
            // Any returned row counts as a duplicate. The check matches on IK, Fallnummer and
            // Abrechnungsart only.
            var result = fallStammdaten.SelectFallNrMitMerkmalen(ik, khIk, abr);
            if (result.Rows.Count != 0)
            {
                try
                {
                    // The Abrechnungsart is turned into its enum description for the message. If
                    // that conversion throws, the catch below falls back to the raw value.
                    error = "Der Fall mit den folgenden Merkmalen ist in der Datenbank bereits vorhanden."
                          + Environment.NewLine
                          + Environment.NewLine + "IK: " + ik
                          + Environment.NewLine + "Fallnummer: " + khIk
                          + Environment.NewLine + "Abrechnungsart: " + Funktionen.GetAbrechnungsartAsEnumFromInt(Converting.ConvertToInt32(abr)).GetDescription()
                          + Environment.NewLine + Environment.NewLine + "Der Fall kann nicht gespeichert werden.";
                }
                catch (Exception e)
                {
                    Messaging.Error(e);
                    error = "Der Fall mit den folgenden Merkmalen ist in der Datenbank bereits vorhanden."
                          + Environment.NewLine
                          + Environment.NewLine + "IK: " + ik
                          + Environment.NewLine + "Fallnummer: " + khIk
                          + Environment.NewLine + "Abrechnungsart: " + abr
                          + Environment.NewLine + Environment.NewLine
                          + "Der Fall kann nicht gespeichert werden.";
                }

                // Returns true whichever message was built. The caller must stop saving whenever
                // this is true.
                return true;
            }

            // Leaves error empty when no duplicate exists.
            return false;
        }

        /// <summary>
        /// Schreibt die Falldatenparameter in die Falldatenbank.
        /// </summary>
        public static void InsertFallIntoDb(
            FallStammdaten fallStammdaten,
            DataSet dataSet,
            FallMerkmal fallMerkmal,
            bool gruppierungsergebnisseAusgeben,
            out string error,
            bool isPlus = false)
        {
            error = string.Empty;

            // Every branch assigns this before the inserts below, either as a new number or as the
            // stored one.
            int fallNr;

            // Falldaten aus DataSet holen
            var ik = Converting.ConvertToString(dataSet.Tables["Fall"].Rows[0][0]);
            var khIk = Converting.ConvertToString(dataSet.Tables["Fall"].Rows[0][3]);
            // This value, not fallMerkmal.Abrechnungsart, is what the duplicate checks compare and
            // report.
            var abr = Converting.ConvertToString(dataSet.Tables["Fall_gen"].Rows[0][19]);

            // Wenn KEINE Abrechnungsart vorhanden ist, dann setze Abrechnungsart auf 1, also Vollstationär.
            if (string.IsNullOrEmpty(fallMerkmal.Abrechnungsart))
            {
                // This runs before the new-case test below, so from here on only an empty Ik or
                // Fallnummer selects the new-case branch.
                fallMerkmal.Abrechnungsart = Converting.ConvertToString(1);
            }

            // Kontrolliere BEI NEUEM FALL, ob es diesen schon(NICHT IK KONTROLLE --> ZUERST NEUE FALLNUMMER)
            if (string.IsNullOrEmpty(fallMerkmal.Ik) || string.IsNullOrEmpty(fallMerkmal.Fallnummer) || string.IsNullOrEmpty(fallMerkmal.Abrechnungsart))
            {
                // Fallnummer aus Datenbank holen
                fallNr = fallStammdaten.GetFallNrFuerNeuenFall();

                // Update Zählung der neuerzeugten Fallnummer
                fallStammdaten.UpdateFallnummerId(fallNr);

                // bei Exportdateien, beide Fälle in der Datenbank speichern (außerdem bei wenigen Metadaten, wie z.B. Klinische Sicht, wird Fallnummer nicht gesetzt)
                if (isPlus && string.IsNullOrEmpty(khIk))
                {
                    // Setzt im DataSet die Fallnr
                    khIk = Converting.ConvertToString(fallNr);
                    // The generated number is written back into column 3 of the Fall row so that
                    // InsertIntoFall stores the same number as khIk. This happens only for isPlus
                    // saves that have no Fallnummer.
                    dataSet.Tables["Fall"].Rows[0][3] = Converting.ConvertToString(fallNr);
                }

                // Kontrolliere NACH GET DER NEUEN FALLNUMMER OB MERKMAL (IK, FALLNR, ABRART, ABRKZ) IN DB VORHANDEN IST
                if (FallBereitsVorhanden(fallStammdaten, ik, khIk, abr, out error))
                {
                    // The case number drawn above has already been counted by UpdateFallnummerId
                    // when this return is taken, and fallMerkmal.FallNr stays unchanged.
                    return;
                }
            }
            else
            {
                // Setze Parameter
                var ikFs = fallMerkmal.Ik;
                var fNrFs = fallMerkmal.Fallnummer;
                var aArtFs = fallMerkmal.Abrechnungsart;

                // Kontrolliere BEI GELADENER FS-DATEI, wenn sich Werte unterscheiden zwischen FS-Datei und Falldatei
                if (ikFs != ik || fNrFs != khIk || aArtFs != abr)
                {
                    // The duplicate check runs only when the loaded FS values differ from the case
                    // file. With identical values the same stored case is overwritten on purpose.
                    if (FallBereitsVorhanden(fallStammdaten, ik, khIk, abr, out error))
                    {
                        return;
                    }
                }


                // Suche gesetzten Fall aus DB
                var fallDt = fallStammdaten.SelectFallNrMitMerkmalen(ikFs, fNrFs, aArtFs);

                // A missing row or a first column that does not parse as an int draws a fresh case
                // number. Otherwise that number is reused, and its old rows are deleted so the
                // inserts below replace the case instead of adding a second copy.
                if (fallDt.Rows.Count == 0 || !int.TryParse(Converting.ConvertToString(fallDt.Rows[0][0]), out fallNr))
                {
                    // Fallnummer aus Datenbank holen
                    fallNr = fallStammdaten.GetFallNrFuerNeuenFall();

                    // Update Zählung der neuerzeugten Fallnummer
                    fallStammdaten.UpdateFallnummerId(fallNr);
                }
                else
                {
                    // Lösche in FS bereits vorhandene Falldaten

                    // tFall
                    fallStammdaten.DeleteFromTabelle("tFall", fallNr);

                    // tFab
                    fallStammdaten.DeleteFromTabelle("tFAB", fallNr);

                    // tIcd
                    fallStammdaten.DeleteFromTabelle("tICD", fallNr);

                    // tOps
                    fallStammdaten.DeleteFromTabelle("tOPS", fallNr);

                    // tEnt
                    fallStammdaten.DeleteFromTabelle("tENTGELT", fallNr);

                    // tFall_ErgTabelle
                    fallStammdaten.DeleteFromTabelle("tFALLErg", fallNr);

                    // tFabErgTabelle
                    fallStammdaten.DeleteFromTabelle("tFABErg", fallNr);

                    // tIcdErgTabelle
                    fallStammdaten.DeleteFromTabelle("tICDErg", fallNr);

                    // tOpsErgTabelle
                    fallStammdaten.DeleteFromTabelle("tOPSErg", fallNr);

                    // tEntErgTabelle
                    fallStammdaten.DeleteFromTabelle("tENTGELTErg", fallNr);

                    // Invoice and check tables are cleared only for isPlus saves. A plain save
                    // keeps the existing rows in these tables for the reused case number.
                    if (isPlus)
                    {
                        // tRechnung
                        fallStammdaten.DeleteFromTabelle("tRechnung", fallNr);

                        // tPruefaktion
                        fallStammdaten.DeleteFromTabelle("tPruefAktion", fallNr);

                        // tPruefentgelt
                        fallStammdaten.DeleteFromTabelle("tPruefEntgelt", fallNr);

                        // tPrueffehler
                        fallStammdaten.DeleteFromTabelle("tPrueffehler", fallNr);
                    }
                }
            }

            // Tabelle Fall in die Datenbank schreiben
            fallStammdaten.InsertIntoFall(dataSet.Tables["Fall"], dataSet.Tables["Fall_gen"], fallNr, Funktionen.GetGruppierungsjahr(Converting.ConvertToString(dataSet.Tables["Fall"].Rows[0][12]), Converting.ConvertToString(dataSet.Tables["Fall_gen"].Rows[0][11])));

            // Tabelle Fab in die Datenbank schreiben
            if (dataSet.Tables["Fab"].Rows.Count > 0)
            {
                // Empty child tables are skipped. isPlus is passed through so the insert can
                // handle Plus-specific columns.
                fallStammdaten.InsertIntoFab(dataSet.Tables["Fab"], fallNr, isPlus);
            }

            // Tabelle ICD in die Datenbank schreiben
            if (dataSet.Tables["Icd"].Rows.Count > 0)
            {
                fallStammdaten.InsertIntoIcd(dataSet.Tables["Icd"], fallNr, isPlus);
            }

            // Tabelle OPS in die Datenbank schreiben
            if (dataSet.Tables["Ops"].Rows.Count > 0)
            {
                fallStammdaten.InsertIntoOps(dataSet.Tables["Ops"], fallNr, isPlus);
            }

            // Tabelle Ent in die Datenbank schreiben
            if (dataSet.Tables["Ent"].Rows.Count > 0)
            {
                fallStammdaten.InsertIntoEntgelte(dataSet.Tables["Ent"], fallNr, isPlus);
            }

            // Plus Werte
            if (isPlus)
            {
                // Tabelle Rechnung in die Datenbank schreiben
                if (dataSet.Tables["Rechnung"].Rows.Count > 0)
                {
                    // Plus tables are read only when isPlus is set, so the dataset must contain
                    // them in that case.
                    fallStammdaten.InsertIntoRechnung(dataSet.Tables["Rechnung"], fallNr);
                }

                // Tabelle Pruefaktion in die Datenbank schreiben
                if (dataSet.Tables["Pruefaktion"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoPruefaktion(dataSet.Tables["Pruefaktion"], fallNr);
                }

                // Tabelle Pruefentgelt in die Datenbank schreiben
                if (dataSet.Tables["Pruefentgelt"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoPruefentgelt(dataSet.Tables["Pruefentgelt"], fallNr);
                }

                // Tabelle Prueffehler in die Datenbank schreiben
                if (dataSet.Tables["Prueffehler"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoPrueffehler(dataSet.Tables["Prueffehler"], fallNr);
                }
            }

            // wenn bei Falleinlesung-Optionen sowohl in DB, als Ergebnis anzeigen, gesetzt ist, dann Grp-Daten rausschreiben
            if (gruppierungsergebnisseAusgeben)
            {
                // Tabelle Fall_grp in die Datenbank schreiben
                if (dataSet.Tables["Fall_grp"].Rows.Count > 0)
                {
                    // The result tables were already deleted above for an existing case, so saving
                    // without this flag leaves that case with no grouping results at all.
                    fallStammdaten.InsertIntoFallErg(dataSet.Tables["Fall_grp"], fallNr);
                }

                // Tabelle Fab_grp in die Datenbank schreiben
                if (dataSet.Tables["Fab_grp"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoFabErg(dataSet.Tables["Fab_grp"], fallNr);
                }

                // Tabelle Icd_grp in die Datenbank schreiben
                if (dataSet.Tables["Icd_grp"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoIcdErg(dataSet.Tables["Icd_grp"], fallNr);
                }

                // Tabelle Ops_grp in die Datenbank schreiben
                if (dataSet.Tables["Ops_grp"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoOpsErg(dataSet.Tables["Ops_grp"], fallNr);
                }

                // Tabelle Ent_grp in die Datenbank schreiben
                if (dataSet.Tables["Ent_grp"].Rows.Count > 0)
                {
                    fallStammdaten.InsertIntoEntErg(dataSet.Tables["Ent_grp"], fallNr);
                }
            }

            // setzt Fallnummer im Fallmerkmal
            fallMerkmal.FallNr = fallNr;
        }
        #endregion
    }
}
