/*
 * Runs the loading step of a LadeForm on a background worker and then closes the form. StartWork
 * calls Init, which attaches this class's DoWork and completion handlers to the base class Worker,
 * and only then starts the worker. DoWork clears Error and calls StarteLaden, turning an
 * Unterbrochen result into a cancelled run. On completion, any Error text or worker error is
 * shown, a cancel is reported back to the form, and DialogResult is set to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungErweiterteSucheLaden : VerarbeitungBase
    {
        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public VerarbeitungErweiterteSucheLaden(LadeForm ladeForm, ProgressBar progress, Label label) : base(progress, label)
        {
            _ladeForm = ladeForm;
        }

        #endregion

        #region Felder

        /// <summary>
        /// The form that does the actual loading, is told about a cancel, and gets its DialogResult
        /// set when the worker finishes.
        /// </summary>
        private readonly LadeForm _ladeForm;

        #endregion

        #region Methoden

        /// <summary>
        /// Startet die Verarbeitung (Worker)
        /// </summary>
        public override void StartWork()
        {
            Init();
            // Init must come first, because it attaches the DoWork and completion handlers that
            // this run relies on.
            Worker.RunWorkerAsync();
        }

        /// <summary>
        /// Initialisierung
        /// </summary>
        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fehler löschen
                Error = string.Empty;

                // Setting e.Cancel makes the completion handler see Cancelled as true, which sends
                // it to WorkerCancelledFunction.
                if (_ladeForm.StarteLaden(Worker) == EnumWorkerReturnCodes.Unterbrochen)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                // The exception is caught here, so e.Error stays null for exceptions from this
                // block and only the message reaches the user, through Error.
                Error = exception.Message;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (Error != string.Empty)
                {
                    MessageBox.Show(
                        Converting.ConvertToString(Error),
                        Konfigurationen.GetDrgNameUndVersion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }

                if (e.Error != null)
                {
                    MessageBox.Show(
                        e.Error.Message,
                        Konfigurationen.GetDrgNameUndVersion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else if (e.Cancelled)
                {
                    _ladeForm.WorkerCancelledFunction();
                }

                // This is reached after an error or a cancel as well, so every run that does not
                // throw here ends with DialogResult OK.
                _ladeForm.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        #endregion
    }
}
