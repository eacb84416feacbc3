/*
 * Loads one stored case from the case database into a shared DataSet, and writes the cases held by
 * a P21 object back to the database. The three Load methods differ only in how they find the case
 * row: by case number through its position, by case features, or by position with an optional
 * filter list. All three then hand off to FillDataSetMitDatenAnhandFallnummer, which queries each
 * per-case table and copies it into the DataSet's named tables. SaveAllInDb walks the cases of the
 * P21 object, optionally groups them, and saves each one in its own transaction through SaveInDb.
 * DeleteVonDb removes a case from the case and result tables.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Grouper_Funktionen;
using Norbemex.Grouper.Stammdaten;
using Common.Funktionen;
using static Common.Funktionen.Funktionen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using static Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper.DbFalldaten
{
    public static class FalldatenDbFunktionen
    {
        #region Falldaten aus DB

        /// <summary>
        /// Holt den Dataset-Fall anhand der Fallnummer.
        /// </summary>
        /// <param name="fallStammdaten"></param>
        /// <param name="dataSet"></param>
        /// <param name="fallNr"></param>
        /// <param name="msg"></param>
        /// <param name="position"></param>
        /// <param name="isPlus"></param>
        /// <returns></returns>
        public static bool LoadFallVonFallNr(FallStammdaten fallStammdaten, DataSet dataSet, int fallNr, out string msg, out int position, bool isPlus = false)
        {
            // The outs get their defaults first, so an early return leaves position at -1 and msg
            // empty unless a failure text is set.
            position    = -1;
            msg         = string.Empty;

            // The lookup takes two steps: the case number is mapped to a position, and the case
            // row is then read by that position. If the first column of the first result row does
            // not parse, position ends up 0, because TryParse resets its out argument; an empty
            // result leaves it at -1.
            var dtPosition = fallStammdaten.SelectPositionVonFallnummerDb(fallNr);
            if (dtPosition.Rows.Count == 0 || !int.TryParse(dtPosition.Rows[0][0].ConvertToString(), out position))
            {
                msg = string.Concat("Die Position vom Fall konnte nicht ermittelt werden.", Environment.NewLine, 
                    "Der Fall kann nicht angezeigt werden.", Environment.NewLine, 
                    "Es wird versucht den ersten Fall aus der Datenbank zu laden.");
                return false;
            }

            // A position can be found and still yield no row, so this case gets its own message
            // that names the position.
            var dtFall = fallStammdaten.SelectFallVonPosition(position);
            if (dtFall.Rows.Count == 0)
            {
                msg = string.Concat("Der Fall an der Position ", position, " konnte nicht geladen werden.", Environment.NewLine, 
                    "Es wird versucht den ersten Fall aus der Datenbank zu laden.");
                return false;
            }

            // The caller's fallNr, not the Fallnr column of the loaded row, selects the detail
            // tables, and the DataSet is cleared first.
            FillDataSetMitDatenAnhandFallnummer(fallStammdaten, dataSet, fallNr, dtFall, true, isPlus);
            return true;
        }

        /// <summary>
        /// Holt den Dataset-Fall anhand der Fallmerkmale.
        /// </summary>
        /// <param name="fallStammdaten"></param>
        /// <param name="dataSet"></param>
        /// <param name="position"></param>
        /// <param name="msg"></param>
        /// <param name="fallMerkmal"></param>
        /// <param name="duplikat"></param>
        /// <param name="isPlus"></param>
        /// <returns></returns>
        public static bool LoadFallVonMerkmalen(FallStammdaten fallStammdaten, DataSet dataSet, FallMerkmal fallMerkmal, out string msg, out int position, bool duplikat = false, bool isPlus = false)
        {
            position = -1;
            msg = string.Empty;

            // The duplikat flag goes unchanged to the lookup, and the returned position is parsed
            // under the same rule as in LoadFallVonFallNr.
            var dtPosition = fallStammdaten.SelectPositionVonFallkennzeichen(fallMerkmal, duplikat);
            if (dtPosition.Rows.Count == 0 || !int.TryParse(dtPosition.Rows[0][0].ConvertToString(), out position))
            {
                msg = string.Concat("Die Position vom Fall konnte nicht ermittelt werden.", Environment.NewLine, 
                    "Der Fall kann nicht angezeigt werden.", Environment.NewLine, 
                    "Es wird versucht den ersten Fall aus der Datenbank zu laden.");
                return false;
            }

            var dtFall = fallStammdaten.SelectFallVonPosition(position);
            if (dtFall.Rows.Count == 0)
            {
                msg = string.Concat("Der Fall an der Position ", position, " konnte nicht geladen werden.", Environment.NewLine, 
                    "Es wird versucht den ersten Fall aus der Datenbank zu laden.");
                return false;
            }

            // The case features do not carry the database case number, so it is read from the
            // Fallnr column of the loaded row before the detail tables are queried.
            var fallnr = dtFall.Rows[0]["Fallnr"].ConvertToString().ConvertToInt32();
            FillDataSetMitDatenAnhandFallnummer(fallStammdaten, dataSet, fallnr, dtFall, true, isPlus);
            return true;
        }

        /// <summary>
        /// Holt den Dataset-Fall anhand der Position. Optional wird auch noch der Filter genutzt.
        /// </summary>
        /// <param name="filterListe"></param>
        /// <param name="fallStammdaten"></param>
        /// <param name="dataSet"></param>
        /// <param name="position"></param>
        /// <param name="msg"></param>
        /// <param name="fallNr"></param>
        /// <param name="clearDs"></param>
        /// <param name="isPlus"></param>
        /// <returns></returns>
        public static bool LoadFallVonPosition(List<string> filterListe, FallStammdaten fallStammdaten, DataSet dataSet, int position, out string msg, out string fallNr, bool clearDs = true, bool isPlus = false)
        {
            fallNr = string.Empty;
            msg = string.Empty;

            // With a non-empty filter list, position is a 1-based index into that list of case
            // numbers: position 3 loads the case whose number is filterListe[2]. A null or empty
            // list falls back to the database position itself.
            var dtFall = filterListe?.Count > 0 ? fallStammdaten.SelectFallVonFallnr(filterListe[position - 1]) : fallStammdaten.SelectFallVonPosition(position);

            if (dtFall.Rows.Count == 0)
            {
                msg = $"Der Fall an der Position {position} konnte nicht geladen werden.";
                return false;
            }

            // fallNr is returned as text so the caller sees the number read from the row, and it
            // is converted to int again for the detail queries.
            fallNr = dtFall.Rows[0]["Fallnr"].ConvertToString();

            var fallnummer = fallNr.ConvertToInt32();
            // clearDs is passed through, so with false the case's rows are added to whatever the
            // DataSet already holds.
            FillDataSetMitDatenAnhandFallnummer(fallStammdaten, dataSet, fallnummer, dtFall, clearDs, isPlus);
            return true;
        }

        /// <summary>
        /// Liest für den Fall mit der übergebenen Fallnummer die Daten aus der Datenbank und befüllt das DataSet dementsprechend.<br></br>
        /// Primär verwendet wird diese Methode, wenn über den Falldatenbank-Manager ein Fall angezeigt werden soll.
        /// </summary>
        /// <param name="fallStammdaten"></param>
        /// <param name="dataSet"></param>
        /// <param name="fallnummer"></param>
        /// <param name="dtFall"></param>
        /// <param name="clearDs"></param>
        /// <param name="isPlus"></param>
        private static void FillDataSetMitDatenAnhandFallnummer(FallStammdaten fallStammdaten, DataSet dataSet, int fallnummer, DataTable dtFall, bool clearDs = true, bool isPlus = false)
        {
            // All queries run before the DataSet is touched and outside the try block, so a
            // failing query propagates to the caller and leaves the DataSet unchanged.
            var dtFab   = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tFAB", fallnummer);
            var dtIcd   = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tICD", fallnummer);
            var dtOps   = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tOPS", fallnummer);
            var dtEnt   = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tENTGELT", fallnummer);
            // These four tables stay null unless isPlus is set, and the copy step below reads them
            // under the same flag, so the two isPlus checks must stay in step.
            DataTable dtRe    = null, dtPa = null, dtPe = null, dtPf = null;
            if (isPlus)
            {
                dtRe    = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tRechnung", fallnummer);

                // Three of the four extra tables go through the Plus variant of the select, while
                // tRechnung uses the normal one.
                dtPa    = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummerPlus("tPruefAktion", fallnummer);
                dtPe    = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummerPlus("tPruefEntgelt", fallnummer);
                dtPf    = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummerPlus("tPrueffehler", fallnummer);
            }

            // The case result row comes from its own query, and the other result tables come from
            // the generic table query.
            var dtFallE = fallStammdaten.SelectFalldatenVonFallErgFuerFallnummer(fallnummer);
            var dtFabE  = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tFABErg", fallnummer);
            var dtIcdE  = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tICDErg", fallnummer);
            var dtOpsE  = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tOPSErg", fallnummer);
            var dtEntE  = fallStammdaten.SelectFalldatenVonTabelleFuerFallnummer("tENTGELTErg", fallnummer);

            // Clear removes the rows of every table but keeps the schema, so the named tables
            // looked up below still exist.
            if (clearDs)
            {
                dataSet.Clear();
            }

            // An exception while copying is reported through HandleError and not rethrown. The
            // DataSet can then be left partly filled, and the calling Load method still returns
            // true.
            try
            {
                // The case row is split into the Fall and Fall_gen tables first, and each later
                // call gets the same source case row along with its own rows.
                FalldatenDbZuDs.AddFallZuDataSet(dataSet.Tables["Fall"], dataSet.Tables["Fall_gen"], dtFall.Rows[0], out _);

                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Fab"], dtFab.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Icd"], dtIcd.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Ops"], dtOps.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Ent"], dtEnt.AsEnumerable().ToList(), dtFall.Rows[0]);

                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Fall_grp"], dtFallE.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Fab_grp"], dtFabE.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Icd_grp"], dtIcdE.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Ops_grp"], dtOpsE.AsEnumerable().ToList(), dtFall.Rows[0]);
                FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Ent_grp"], dtEntE.AsEnumerable().ToList(), dtFall.Rows[0]);

                if (isPlus)
                {
                    FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Rechnung"], dtRe.AsEnumerable().ToList(), dtFall.Rows[0]);
                    FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Pruefaktion"], dtPa.AsEnumerable().ToList(), dtFall.Rows[0]);
                    FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Pruefentgelt"], dtPe.AsEnumerable().ToList(), dtFall.Rows[0]);
                    FalldatenDbZuDs.AddTable2DataSet(dataSet.Tables["Prueffehler"], dtPf.AsEnumerable().ToList(), dtFall.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                ex.HandleError();
            }
        }

        #endregion Falldaten aus DB

        #region Falldaten in DB

        /// <summary>
        /// Liest die Daten aus dem DataSet und schreibt die Daten in die Datenbank
        /// </summary>
        /// <param name="p21"></param>
        /// <param name="fallStammdaten"></param>
        /// <param name="beginnGroup"></param>
        /// <param name="worker"></param>
        /// <param name="isGrouper"></param>
        /// <param name="gruppierungsergebnisseAusgeben"></param>
        /// <param name="bereichCheck"></param>
        /// <param name="msg"></param>
        /// <param name="isPlus"></param>
        public static void SaveAllInDb(P21 p21, FallStammdaten fallStammdaten, BeginnGroup beginnGroup, BackgroundWorker worker, bool isGrouper, bool gruppierungsergebnisseAusgeben, List<FallInDatumBereich> bereichCheck, out string msg, bool isPlus)
        {
            // grouperChange records whether the grouper's GOPT setting was switched, so that the
            // finally block restores it only in that case.
            var grouperChange = false;
            msg = string.Empty;

            if (!fallStammdaten.DbVerbindung.TestOpenDataBase())
            {
                msg = string.Concat("Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden.", Environment.NewLine, "Bitte überprüfen Sie die Datenbankverbindung.");
                return;
            }

            try
            {
                // When grouping results are to be written and GOPT is "4", the grouper is set to
                // "1" and restarted with GroupExit and GroupInit. The finally block sets it back
                // to "4" and restarts it again, even after an exception.
                if (gruppierungsergebnisseAusgeben && beginnGroup.Grouper.GOPT.Equals("4"))
                {
                    beginnGroup.Grouper.GOPT = "1";
                    beginnGroup.Grouper.GroupExit();
                    beginnGroup.Grouper.GroupInit("");
                    grouperChange = true;
                }

                // gesamt counts all cases in the P21 object. With a selection range, the progress
                // total is the number of range entries instead, while the loop still visits every
                // case.
                var gesamt = p21.FallAnzahl(null);
                var anzGesamt = p21.VerwendeAuswahlbereich ? bereichCheck.Count : gesamt;
                var anzZaehler = 0;
                // Case indices are 1-based: with gesamt 5, the loop reads cases 1 through 5.
                for (var i = 1; i < gesamt + 1; i++)
                {
                    try
                    {
                        var aktuellerFall = p21.GetCaseNr(i, out _, null, false, isPlus);

                        // The case key is read by column index: Fall columns 0, 3, 1 and 2 give
                        // Ik, Fallnummer, EntlassenderStandort and Entgeltbereich, and Fall_gen
                        // column 19 gives Abrechnungsart. Reordering the columns of these tables
                        // breaks this mapping.
                        var fallMerkmal = new FallMerkmal
                        {
                            Ik = aktuellerFall.Tables["Fall"].Rows[0][0].ConvertToString(),
                            Fallnummer = aktuellerFall.Tables["Fall"].Rows[0][3].ConvertToString(),
                            EntlassenderStandort = aktuellerFall.Tables["Fall"].Rows[0][1].ConvertToString(),
                            Entgeltbereich = aktuellerFall.Tables["Fall"].Rows[0][2].ConvertToString(),
                            Abrechnungsart = aktuellerFall.Tables["Fall_gen"].Rows[0][19].ConvertToString()
                        };

                        // With a selection range, a case is saved only if some range entry has the
                        // same Ik and Fallnummer. Skipped cases are neither counted nor reported.
                        if (p21.VerwendeAuswahlbereich && !bereichCheck.Where(x => x.Ik.Equals(fallMerkmal.Ik) && x.Fallnummer.Equals(fallMerkmal.Fallnummer)).Any())
                        {
                            continue;
                        }

                        anzZaehler++;
                        if (worker != null)
                        {
                            // Cancellation is checked once per counted case, before that case is
                            // grouped or saved, and cases committed so far stay in the database.
                            if (worker.CancellationPending)
                            {
                                fallStammdaten.DbVerbindung.CommitTransaction();
                                return;
                            }

                            // Progress is reported for every case while grouping results are
                            // written, and otherwise for every 20th case: with 45 counted cases,
                            // reports go out at 20 and 40.
                            if (gruppierungsergebnisseAusgeben || anzZaehler % 20 == 0)
                            {
                                worker.ReportProgress(anzZaehler.ProzentualerFortschritt(anzGesamt),
                            $"{anzZaehler.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)} von {anzGesamt.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat)} Fällen gespeichert");
                            }
                        }

                        // Grouping runs before the transaction starts and only when
                        // CheckGrouperAufrufen agrees for this case. The version passed on is
                        // derived from Fall column 12 and Fall_gen column 11.
                        if (gruppierungsergebnisseAusgeben && GrouperFunktionen.CheckGrouperAufrufen(isGrouper, aktuellerFall))
                        {
                            var gruppierungsversion = GetGruppierungsversion(aktuellerFall.Tables["Fall"].Rows[0][12].ConvertToString(), aktuellerFall.Tables["Fall_gen"].Rows[0][11].ConvertToString()).ConvertToString();
                            beginnGroup.GetGrouperErgebnisse(aktuellerFall, gruppierungsversion, p21);
                        }

                        // Each case gets its own transaction, so a failing case is rolled back and
                        // skipped without undoing earlier cases.
                        fallStammdaten.DbVerbindung.BeginnTransaction();

                        if (!SaveInDb(out msg, gruppierungsergebnisseAusgeben, aktuellerFall, fallStammdaten, fallMerkmal, isPlus))
                        {
                            // Fehler aufgetreten, der Fall wird übersprungen
                            fallStammdaten.DbVerbindung.RollbackTransaction();
                            Messaging.Warnung(msg);
                            continue;
                        }

                        fallStammdaten.DbVerbindung.CommitTransaction();
                    }
                    catch (Exception ex)
                    {
                        // An exception in one case is rolled back and reported, and the loop goes
                        // on with the next case.
                        fallStammdaten.DbVerbindung.RollbackTransaction();
                        ex.HandleError();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors outside the per-case handling are rolled back, reported and then rethrown
                // to the caller, and the finally block still restores the grouper.
                fallStammdaten.DbVerbindung.RollbackTransaction();
                ex.HandleError();
                throw;
            }
            finally
            {
                if (grouperChange)
                {
                    beginnGroup.Grouper.GOPT = "4";
                    beginnGroup.Grouper.GroupExit();
                    beginnGroup.Grouper.GroupInit("");
                }
            }
        }

        /// <summary>
        /// Schreibt den aktuellen Fall in die Datenbank.<br></br>
        /// Es wird <b>INSERT-INTO</b> verwendet, wenn ein neuer Fall in die Datenbank geschrieben wird oder <b>UPDATE</b>, wenn ein bestehender
        /// Fall verändert wurde.
        /// </summary>
        /// <param name="error"></param>
        /// <param name="gruppierungsergebnisseAusgeben"></param>
        /// <param name="aktuellerFall"></param>
        /// <param name="fallStammdaten"></param>
        /// <param name="fallMerkmal"></param>
        /// <param name="isPlus"></param>
        /// <returns></returns>
        public static bool SaveInDb(out string error, bool gruppierungsergebnisseAusgeben, DataSet aktuellerFall, FallStammdaten fallStammdaten, FallMerkmal fallMerkmal, bool isPlus)
        {
            error = string.Empty;

            try
            {
                // InsertFallIntoDb reports problems through its error text, and a non-empty text
                // counts as failure even without an exception.
                FalldatenDsZuDb.InsertFallIntoDb(fallStammdaten, aktuellerFall, fallMerkmal, gruppierungsergebnisseAusgeben, out error, isPlus);

                if (!String.IsNullOrEmpty(error))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception is reported and its message is returned as error, so SaveAllInDb
                // can show it as a warning and roll back.
                ex.HandleError();
                error = ex.Message;
                return false;
            }
        }
        #endregion Falldaten in DB

        #region Falldaten aus DB löschen
        /// <summary>
        /// Löscht den übergebenen Fall aus der Datenbank.
        /// </summary>
        /// <param name="fallStammdaten"></param>
        /// <param name="fallMerkmal"></param>
        /// <param name="error"></param>
        /// <param name="outerTransaction"></param>
        public static bool DeleteVonDb(FallStammdaten fallStammdaten, FallMerkmal fallMerkmal, out string error, bool outerTransaction = false)
        {
            try
            {
                error = string.Empty;

                // Ik, Fallnummer and Entgeltbereich must all be present before any lookup. The
                // database case number is then looked up from Ik, case number and Abrechnungsart.
                if (string.IsNullOrEmpty(fallMerkmal.Ik) || string.IsNullOrEmpty(fallMerkmal.Fallnummer) || string.IsNullOrEmpty(fallMerkmal.Entgeltbereich))
                {
                    error = string.Concat("Die Fallnummer vom Fall in der Datenbank konnte nicht ermittelt werden.", Environment.NewLine, "Der Fall kann nicht gelöscht werden.");
                    return false;
                }

                var ik = fallMerkmal.Ik;
                var fallnr = fallMerkmal.Fallnummer;
                var abrechnungsart = fallMerkmal.Abrechnungsart;

                var dtFallNr = fallStammdaten.SelectFallNrMitMerkmalen(ik, fallnr, abrechnungsart);
                int fallnummer;
                // An empty result or an unparsable first column stops the delete before any table
                // is touched.
                if (dtFallNr.Rows.Count == 0 || !int.TryParse(dtFallNr.Rows[0][0].ConvertToString(), out fallnummer))
                {
                    error = string.Concat("Die Fallnummer vom Fall in der Datenbank konnte nicht ermittelt werden.", Environment.NewLine, "Der Fall kann nicht gelöscht werden.");
                    return false;
                }
                
                // With outerTransaction, the caller owns the transaction: there is no begin,
                // commit or rollback here, so the deletes become part of the caller's unit of
                // work.
                if (!outerTransaction) { fallStammdaten.DbVerbindung.BeginnTransaction();}
                fallStammdaten.DeleteFromTabelle("tFall", fallnummer);
                fallStammdaten.DeleteFromTabelle("tFAB", fallnummer);
                fallStammdaten.DeleteFromTabelle("tICD", fallnummer);
                fallStammdaten.DeleteFromTabelle("tOPS", fallnummer);
                fallStammdaten.DeleteFromTabelle("tENTGELT", fallnummer);
                fallStammdaten.DeleteFromTabelle("tFALLErg", fallnummer);
                fallStammdaten.DeleteFromTabelle("tFABErg", fallnummer);
                fallStammdaten.DeleteFromTabelle("tICDErg", fallnummer);
                fallStammdaten.DeleteFromTabelle("tOPSErg", fallnummer);
                fallStammdaten.DeleteFromTabelle("tENTGELTErg", fallnummer);
                // After the ten table deletes, UpdateFallnummerIdNachDelete runs inside the same
                // transaction.
                fallStammdaten.UpdateFallnummerIdNachDelete();
                if (!outerTransaction) { fallStammdaten.DbVerbindung.CommitTransaction(); }

                return true;
            }
            catch (Exception ex)
            {
                // On failure, the error is shown through Messaging.Error as well as returned.
                if (!outerTransaction) { fallStammdaten.DbVerbindung.RollbackTransaction(); }
                error = string.Concat("Der Fall konnte nicht gelöscht werden.", Environment.NewLine, "Grund: ", ex.Message);
                Messaging.Error(error);
                return false;
            }
        }
        #endregion Falldaten aus DB löschen

        #region sonstige Funktionen

        /// <summary>
        /// Diese Methode wird verwendet, um die Positionen der Fälle in der Datenbank zu ermitteln, deren Fallnummer<br></br>
        /// zur übergebenen Suche passt.
        /// </summary>
        /// <param name="fallStammdaten"></param>
        /// <param name="suche"></param>
        /// <param name="like"></param>
        public static DataRow[] HoleAllePositionWoFallnummerLike(FallStammdaten fallStammdaten, string suche, bool like)
        {
            // A null or empty search returns null rather than an empty array, so callers must
            // check for null.
            if (string.IsNullOrEmpty(suche)) { return null; }

            // Select() with no filter expression returns every row of the result table as an
            // array.
            return fallStammdaten.SelectPositionVonFallnummerLike(suche, like).Select();
        }
        #endregion sonstige Funktionen
    }
}
