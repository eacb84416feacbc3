/*
 * Writes case data to a file on a background worker and, after a successful write, has the main
 * form open data from a database through OpenFromDbHelper(false). StartWork attaches the handlers
 * through Init and starts the worker with a Grp or P21 argument, and DoWork sends each type to its
 * own writer, WriteGrp or DoWrite21. The worker reports problems only through the inherited Error
 * string, which is reset at the start of each run. The completion handler first calls
 * WorkerFertigAllgemein and ResetCoCheckSuche, then returns early on an error or cancellation, and
 * only a clean run clears the unsaved-changes flag before opening from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static Norbemex.Grouper.Datentypen.FileWriteArguments;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSpeichernUndOeffnenDb : VerarbeitungBase
    {
        #region Private Felder
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        private readonly grouper _grouper;
        #endregion

        #region Konstruktoren
        public VerarbeitungSpeichernUndOeffnenDb(MainForm mainForm, P21 p21, grouper grouper, ProgressBar progress, Label label) : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }
        #endregion

        #region Öffentliche Methoden
        /// <summary>
        /// Init attaches the handlers that RunWorkerAsync relies on. Here args is not tested for
        /// null; a null value gives a run in which DoWork writes nothing.
        /// </summary>
        public override void StartWork(Grp args)
        {
            try
            {
                Init();
                Worker.RunWorkerAsync(args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                Messaging.HandleError(ex);
            }
        }

        public override void StartWork(Norbemex.Grouper.Datentypen.FileWriteArguments.P21 args)
        {
            try
            {
                Init();
                // A null P21 argument starts no run, so neither handler fires for this call.
                if (args != null)
                {
                    Worker.RunWorkerAsync(args);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                Messaging.HandleError(ex);
            }
        }
        #endregion

        #region Geschützte Methoden
        protected override void Init()
        {
            base.Init();

            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }
        #endregion
        #region Ereignisse
        /// <summary>
        /// This runs on the worker thread. Error is emptied first because the completion handler
        /// treats any non-empty text as a failed run.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;
                // Type dispatch: a Grp argument takes this branch, everything else is tried as
                // P21, and an argument of another type writes nothing.
                if (e.Argument as Grp != null)
                {
                    var log = new List<string>();
                    var args = e.Argument as Grp;
                    // WriteGrp receives the current case count and the Worker, and it reports
                    // problems through the out log, not by throwing.
                    _p21.WriteGrp(_p21.FallAnzahl(), args.Dateipfad, args.Gruppierungsergebnisse, args.GefilterteFaelle, _grouper, Worker, out log);
                    if (log.Count > 0)
                    {
                        Error = Funktionen.GetErrorFromErrorList(log);
                    }
                }
                else
                {
                    var args = e.Argument as Norbemex.Grouper.Datentypen.FileWriteArguments.P21;
                    // The site number is read from the configured hospital data, not from the
                    // argument.
                    if (args != null) _p21.DoWrite21(args.Dateipfad, args.P21Format, args.GefilterteFaelle, args.KrankenhausIk,
                                                 Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr,
                                                 Worker);
                }
                // This is checked after the write has finished, so a cancel request is reported
                // but does not roll back what was written.
                if (Worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps the exception off e.Error; the completion handler sees only
                // this message text.
                Error = ex.Message;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // This runs before the checks, so end-of-work handling happens whether the run
                // failed, was cancelled or succeeded.
                _mainForm.WorkerFertigAllgemein();
                _mainForm.ResetCoCheckSuche();

                // The error check comes before the cancel check, so a run that both failed and was
                // cancelled shows its message.
                if (Error != string.Empty)
                {
                    MessageBox.Show(Error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    return;
                }

                if (e.Cancelled)
                    return;

                // The flag is cleared only after a write with no error and no cancellation, just
                // before the database is opened.
                _mainForm.NichtGespeicherteFallaenderungInDatei = false;
                _mainForm.OpenFromDbHelper(false);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }
        #endregion
    }
}
