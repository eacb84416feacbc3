/*
 * Writes case data to a file on a background worker and, once the write succeeds, has the main
 * form create a new file. StartWork calls Init, which attaches the DoWork and RunWorkerCompleted
 * handlers, then passes its argument to the worker. DoWork picks the writer by the argument's
 * runtime type: a Grp argument goes to WriteGrp and a P21 argument goes to DoWrite21. Failures are
 * not thrown across threads but kept as text in the inherited Error property, which the completion
 * handler reads. The completion handler shows an error, stops on cancellation, and otherwise
 * clears the unsaved-changes flag and calls NeueDateiAnlegen.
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
    public class VerarbeitungSpeichernUndNeueDatei : VerarbeitungBase
    {
        #region Private Felder
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        /// <summary>
        /// Passed unchanged to WriteGrp; the P21 branch does not use it.
        /// </summary>
        private readonly grouper _grouper;
        #endregion

        #region Konstruktoren
        public VerarbeitungSpeichernUndNeueDatei(MainForm mainForm, P21 p21, grouper grouper, ProgressBar progress, Label label) : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }
        #endregion

        #region Öffentliche Methoden
        /// <summary>
        /// Init runs before RunWorkerAsync so both handlers are attached when the worker starts. A
        /// null args is still handed to the worker and reaches DoWork, where neither type test
        /// matches and nothing is written.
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
                // This call started no run, so the failure is both shown to the user and passed to
                // Messaging.HandleError here.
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
                // A null P21 argument starts no run, so neither handler fires and
                // WorkerFertigAllgemein is not called.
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
        /// Runs on the worker thread. Error is reset first so that a message left over from an
        /// earlier run cannot reach this run's completion handler.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;
                // An argument that is neither Grp nor P21 writes nothing and leaves Error empty.
                if (e.Argument as Grp != null)
                {
                    var log = new List<string>();
                    var args = e.Argument as Grp;
                    // The list created above is replaced through the out parameter; any entry in
                    // it is merged into one error text.
                    _p21.WriteGrp(_p21.FallAnzahl(), args.Dateipfad, args.Gruppierungsergebnisse, args.GefilterteFaelle, _grouper, Worker, out log);
                    if (log.Count > 0)
                    {
                        Error = Funktionen.GetErrorFromErrorList(log);
                    }
                }
                else
                {
                    var args = e.Argument as Norbemex.Grouper.Datentypen.FileWriteArguments.P21;
                    // The site number comes from the global hospital options, not from args.
                    if (args != null) _p21.DoWrite21(args.Dateipfad, args.P21Format, args.GefilterteFaelle, args.KrankenhausIk,
                                                 Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr,
                                                 Worker);
                }
                // Cancellation is checked only after the write returns; setting e.Cancel makes
                // RunWorkerCompleted see Cancelled as true.
                if (Worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Only the message text reaches the UI thread, through Error, because the
                // exception is caught here and never reaches e.Error.
                Error = ex.Message;
            }
        }

        /// <summary>
        /// Order matters: an error message takes precedence over cancellation, and only a run with
        /// neither clears the unsaved-changes flag and starts a new file.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                _mainForm.ResetCoCheckSuche();

                if (Error != string.Empty)
                {
                    MessageBox.Show(Error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    return;
                }

                if (e.Cancelled)
                    return;

                _mainForm.NichtGespeicherteFallaenderungInDatei = false;
                _mainForm.NeueDateiAnlegen();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                // Because this is in finally, the form's end-of-work step runs on every path,
                // including both early returns and an exception caught above.
                _mainForm.WorkerFertigAllgemein();
            }
        }
        #endregion
    }
}
