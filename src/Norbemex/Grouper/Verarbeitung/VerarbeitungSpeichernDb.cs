/*
 * Saves case data to the database on a background worker in one of two modes. StartWork saves the
 * current P21 cases through SaveAllInDb and, on success, runs the follow-up the arguments ask for:
 * new file, open file, open from database or close. StartWorkInitialGruppierung loads each given
 * case number from the database, groups it and saves it back in its own transaction, then shows
 * its own completion message. Each mode wires its own pair of handlers onto a fresh worker, and
 * both share Error and the fields set before the start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Stammdaten;
using Common.Funktionen;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSpeichernDb : VerarbeitungBase
    {
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        private readonly BeginnGroup _beginnGroup;
        /// <summary>
        /// Read once from the form at construction. Both modes use it for the save calls, and the
        /// normal save uses it for the Plus follow-up.
        /// </summary>
        private readonly bool _isPlus;

        private FallStammdaten _fallStammdaten;
        /// <summary>
        /// Case numbers of the current initial-grouping run; the completed handler uses their count
        /// to choose the singular or plural message.
        /// </summary>
        private List<string> _fallnummern;

        private FileWriteArguments.Datenbank _args;

        public VerarbeitungSpeichernDb(MainForm mainForm, P21 p21, BeginnGroup beginnGroup, ProgressBar toolStripProgress, Label toolStripLabel) : base(toolStripProgress, toolStripLabel)
        {
            _mainForm = mainForm;
            _isPlus = mainForm.IsPlus();
            _p21 = p21;
            _beginnGroup = beginnGroup;
        }

        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        private void InitInitialGruppierung()
        {
            // Calls base.Init rather than the override, so the normal save handlers are not
            // attached. Only the base handlers and the initial-grouping pair run on this worker.
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompletedPlus;
            Worker.DoWork += Worker_DoWorkInitialGruppierung;
        }

        public override void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.Datenbank args)
        {
            Init();
            _fallStammdaten = fallStammdaten;
            _args = args;
            Worker.RunWorkerAsync(args);
        }

        public void StartWorkInitialGruppierung(FallStammdaten fallStammdaten, List<string> fallnummern)
        {
            InitInitialGruppierung();
            _fallStammdaten = fallStammdaten;
            _fallnummern = fallnummern;
            // DoWork reads the list from e.Argument, while the completed handler reads the same
            // list through the field.
            Worker.RunWorkerAsync(_fallnummern);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;

                var args = (FileWriteArguments.Datenbank) e.Argument;
                
                // Flags in args choose grouper mode and which results and filtered cases are
                // saved. The outcome comes back only as the error text.
                FalldatenDbFunktionen.SaveAllInDb(_p21, _fallStammdaten, _beginnGroup, 
                    Worker, args.IsGrouper, args.Gruppierungsergebnisse, args.GefilterteFaelle, out var error, _isPlus);
                Error = error;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (Error != string.Empty)
                {
                    MessageBox.Show(Converting.ConvertToString(Error), Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The return still runs the finally block, so the position and finish calls below
                // also happen on error and cancel; only the follow-up action is skipped.
                if (e.Cancelled)
                {
                    return;//das wird mit dem Werker beim Aktuellen Fall wieder aufgerufen  
                }
                _mainForm.NichtGespeicherteFallaenderungInDatei = false;              
                // Only the first set flag is acted on, checked in the order new file, open file,
                // open from database, close.
                if (_args.NeueDatei)
                {
                    _mainForm.NeueDateiAnlegen();
                    // Asks the form again instead of using the _isPlus value captured at
                    // construction.
                    if (_mainForm.IsPlus())
                    {
                        _mainForm.DgvGenEnt.ManipulierteEntgelte = false;
                    }
                }
                else if (_args.Oeffnen)
                {
                    _mainForm.DateiOffnen();
                }
                else if (_args.OeffnenDb)
                {
                    _mainForm.OpenFromDbHelper(false);
                }
                else if (_args.Schliessen)
                {
                    _mainForm.Close();
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                _mainForm.SetzeMaximaleFallanzahl();
                if (_mainForm.AktuelleFallPosition == 0)
                {
                    _mainForm.UpdateNavigation(1);
                }
                _mainForm.WorkerFertigDatenbank();

                // In Plus mode the form ends on the check view when database data is loaded, and
                // otherwise opens from the database.
                if (_isPlus)
                {
                    if (_mainForm.DatenbankDatenGeladen)
                    {
                        _mainForm.CoCheckPlusAnzeigenMitPruefung(true);
                    }
                    else
                    {
                        _mainForm.OpenFromDbHelper(false);
                    }
                }
            }
        }

        private void Worker_DoWorkInitialGruppierung(object sender, DoWorkEventArgs e)
        {
            bool ooeMitEntgelt = false;
            try
            {
                Error = string.Empty;
                
                var fallnummern = (List<string>) e.Argument;
                
                // DataSet.Clone copies only the schema, so this is an empty dataset with the P21
                // tables, which LoadFallVonFallNr fills case by case.
                var benutzereingabe = _p21.GetDataSet().Clone();

                var anzahl = fallnummern.Count;
                var fortschritt = 1;

                // With GOPT "4", the grouper is switched to "1" and restarted for this run.
                // ooeMitEntgelt records the switch so the finally block sets "4" back and restarts
                // the grouper again, even after a break, cancel or exception.
                if(_beginnGroup.Grouper.GOPT.Equals("4"))
                {
                    _beginnGroup.Grouper.GOPT = "1";
                    _beginnGroup.Grouper.GroupExit();
                    _beginnGroup.Grouper.GroupInit("");
                    ooeMitEntgelt = true;
                }

                foreach (string fallnummer in fallnummern)
                {
                    // Cancellation is checked once per case, before any work on it, so a case
                    // already started is finished and committed first.
                    if (Worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    // fortschritt starts at 1, so with 3 case numbers the label reads "Fall 1 von
                    // 3", then 2, then 3. "N0" adds the current culture's group separator without
                    // decimals.
                    Worker.ReportProgress(Funktionen.ProzentualerFortschritt(fortschritt, fallnummern.Count),
                        "Fall " + fortschritt.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                        anzahl.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " wird verarbeitet");

                    FalldatenDbFunktionen.LoadFallVonFallNr(_fallStammdaten, benutzereingabe, Converting.ConvertToInt32(fallnummer), 
                        out var error, out var version, true);
                    // A load error stops the whole run, but cases committed before it stay saved.
                    if (!string.IsNullOrEmpty(error))
                    {
                        Error = error;
                        break;
                    }

                    var fallart = string.Empty;
                    // Column 11 of the first Fall_gen row is taken as the case type; with no
                    // Fall_gen rows it stays empty.
                    if (benutzereingabe.Tables["Fall_gen"].Rows.Count > 0)
                    {
                        fallart = benutzereingabe.Tables["Fall_gen"].Rows[0][11].ToString();
                    }

                    // Runs the grouper on the loaded case before it is saved.
                    _beginnGroup.GetGrouperErgebnisse(benutzereingabe, fallart, _p21);

                    // Key fields come from fixed column positions: IK, site and billing area from
                    // Fall columns 0, 1 and 2, the case number from column 3, and the billing type
                    // from Fall_gen column 19.
                    var fallMerkmal = new FallMerkmal
                    {
                        Ik = Converting.ConvertToString(benutzereingabe.Tables["Fall"].Rows[0][0]),
                        Fallnummer = Converting.ConvertToString(benutzereingabe.Tables["Fall"].Rows[0][3]),
                        EntlassenderStandort = Converting.ConvertToString(benutzereingabe.Tables["Fall"].Rows[0][1]),
                        Entgeltbereich = Converting.ConvertToString(benutzereingabe.Tables["Fall"].Rows[0][2]),
                        Abrechnungsart = Converting.ConvertToString(benutzereingabe.Tables["Fall_gen"].Rows[0][19])
                    };

                    // Each case has its own transaction. A failed SaveInDb rolls back only this
                    // case and stops the loop with its error; earlier commits are kept.
                    _fallStammdaten.DbVerbindung.BeginnTransaction();
                    if (!FalldatenDbFunktionen.SaveInDb(out error, true, benutzereingabe, _fallStammdaten, fallMerkmal, _isPlus))
                    {
                        _fallStammdaten.DbVerbindung.RollbackTransaction();
                        Error = error;
                        break;
                    }
                    _fallStammdaten.DbVerbindung.CommitTransaction();

                    // Advances only after a successful commit, so the next progress text names the
                    // next case.
                    fortschritt++;
                }
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                if (ooeMitEntgelt)
                {
                    _beginnGroup.Grouper.GOPT = "4";
                    _beginnGroup.Grouper.GroupExit();
                    _beginnGroup.Grouper.GroupInit("");
                }
            }
        }

        /// <summary>
        /// Shows exactly one outcome message: the error first, then cancel, then success.
        /// </summary>
        private void Worker_RunWorkerCompletedPlus(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (Error != string.Empty)
                {
                    MessageBox.Show(Converting.ConvertToString(Error), Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (e.Cancelled)
                {
                    MessageBox.Show("Das Gruppieren und Speichern wurde abgebrochen.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A count of 1 gives the singular text; any other count, 0 included, gives the
                    // plural.
                    MessageBox.Show(_fallnummern.Count == 1 ? @"Gruppieren und Speichern vom Fall abgeschlossen." : @"Gruppieren und Speichern der Fälle abgeschlossen.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                // Only releases the form; unlike the normal save, no follow-up action runs here.
                _mainForm.WorkerFertigDatenbank();
            }
        }
    }
}
