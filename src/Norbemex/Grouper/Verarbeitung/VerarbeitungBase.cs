/*
 * Runs a long job on a BackgroundWorker and mirrors its progress into an optional ProgressBar and
 * Label. Subclasses override the one StartWork overload that fits their job. They call Init to get
 * a fresh worker, attach their own DoWork and RunWorkerCompleted handlers, and then start it.
 * Because the base completed handler is attached first, it runs before theirs. Error carries a
 * failure text from a subclass's DoWork, on the worker thread, to its completed handler on the
 * starting thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungBase
    {
        /// <summary>
        /// Subclasses reset this to string.Empty before each run and treat any other value as a
        /// failure in their completed handler.
        /// </summary>
        public string Error;

        private readonly ProgressBar _progress;
        private readonly Label _label;

        /// <summary>
        /// Null until Init runs, and replaced on every Init, so handlers from an earlier run stay
        /// on the old worker and are not attached twice.
        /// </summary>
        protected BackgroundWorker Worker;

        public VerarbeitungBase(ProgressBar progress, Label label)
        {
            _progress = progress;
            _label = label;
        }

        /// <summary>
        /// Each overload throws NotSupportedException unless the concrete class overrides it, so a
        /// call to an overload the class does not implement fails at once.
        /// </summary>
        public virtual void StartWork()
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FileWriteArguments.Grp args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.Grp args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.P21 args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FileWriteArguments.P21 args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.Datenbank args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(string dateipfad, FileLoadArguments args)
        {
            throw new NotSupportedException();
        }

        public virtual void StartWork(FallStammdaten fallStammdaten, int dbFallAnzahl)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false before the first StartWork, because no worker exists yet.
        /// </summary>
        public bool IsBusy()
        {
            if (Worker == null) return false;
            return Worker.IsBusy;
        }

        public void Abbrechen()
        {
            // Dieser Aufruf bricht die Verarbeitung nur ab, wenn der Worker aktiv ist
            if (Worker == null) 
                return;
            // CancelAsync only sets CancellationPending; the run stops only where the subclass's
            // DoWork checks that flag.
            if (Worker.IsBusy)
            {
                Worker?.CancelAsync();
            }
        }

        protected virtual void Init()
        {
            CreateNewWorker();
        }

        /// <summary>
        /// Both flags are needed: ReportProgress and CancelAsync throw InvalidOperationException on
        /// a worker that does not support them.
        /// </summary>
        private void CreateNewWorker()
        {
            Worker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            Worker.ProgressChanged += Worker_ProgressChanged;
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the controls can be set
        /// directly when StartWork was called from the UI thread.
        /// </summary>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is string txtLabelText)
            {                
                // The label is written only when the text differs. With a null label the
                // comparison yields null rather than false, so the branch is skipped.
                if (_label?.Text.Equals(txtLabelText) == false)
                {
                    _label.Text = txtLabelText;
                }
            }
            if (_progress != null)
            {
                // ProgressBar.Value throws when the percentage lies outside the bar's
                // Minimum–Maximum range, which is 0 to 100 by default.
                _progress.Value = e.ProgressPercentage;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Subclass DoWork methods catch their own exceptions into Error, so e.Error is set
                // only for exceptions that escape them.
                if (e.Error != null)
                {
                    MessageBox.Show(@"Bei dem Verarbeitungsschritt ist folgender Fehler aufgetreten:" + Environment.NewLine
                        + e.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Messaging.HandleError(e.Error);
                }
            }
            catch (Exception)
            {
                // wurde schon vorher geregelt, hier muss kein Fehler angezeigt werden
            }

        }
    }
}
