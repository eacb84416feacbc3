using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NORBEMEX.Fortschrittsanzeige
{
    /// <summary>
    /// Ein Ladebildschirm, der die Schritte einer Hintergrundarbeit anzeigt.
    /// </summary>
    public interface ISplashScreen
    {
        /// <summary>Text des aktuellen Schritts; jede Zuweisung ist ein Schritt weiter.</summary>
        string AktuellerSchritt { set; }

        void ShowDialog();

        void Close();
    }

    /// <summary>
    /// Ein BackgroundWorker, der Fortschritt meldet und abgebrochen werden kann.
    /// </summary>
    public class TaskBackgroundWorker : BackgroundWorker
    {
        public TaskBackgroundWorker()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }
    }

    /// <summary>
    /// Zeigt den Ladebildschirm modal und führt währenddessen die DoWork-Methode im Hintergrund
    /// aus. Jedes ReportProgress(.., text) setzt den Schritt im Ladebildschirm. Ist die Arbeit
    /// fertig, schließt sich der Ladebildschirm; danach (nach ShowDialog, auf dem Aufrufer-Thread)
    /// läuft das Completed-Ereignis, so dass dessen Ausnahmen beim Aufrufer ankommen.
    /// </summary>
    public class SplashScreen
    {
        private readonly ISplashScreen _anzeige;
        private readonly TaskBackgroundWorker _worker = new TaskBackgroundWorker();
        private RunWorkerCompletedEventHandler _completed;
        private RunWorkerCompletedEventArgs _ergebnis;

        public SplashScreen(ISplashScreen anzeige)
        {
            _anzeige = anzeige ?? throw new ArgumentNullException(nameof(anzeige));

            _worker.ProgressChanged += (s, e) =>
            {
                if (e.UserState is string schritt)
                    AufOberflaeche(() => _anzeige.AktuellerSchritt = schritt);
            };
            _worker.RunWorkerCompleted += (s, e) =>
            {
                _ergebnis = e;
                AufOberflaeche(_anzeige.Close);
            };
        }

        /// <summary>
        /// Die Ereignisse des Workers kommen nur über einen WinForms-SynchronizationContext auf
        /// den Thread des Ladebildschirms; fehlt der (Mono, mehrere Oberflächen-Threads), wird
        /// hier über das Fenster selbst umgeleitet.
        /// </summary>
        private void AufOberflaeche(Action aktion)
        {
            var control = _anzeige as Control;
            if (control != null && control.IsHandleCreated && control.InvokeRequired)
                control.BeginInvoke(aktion);
            else
                aktion();
        }

        public void SetDoWorkMethod(DoWorkEventHandler methode)
        {
            _worker.DoWork += methode;
        }

        public void SetWorkerCompletedEvent(RunWorkerCompletedEventHandler ereignis)
        {
            _completed = ereignis;
        }

        public void ShowDialog()
        {
            var form = _anzeige as Form;
            if (form != null)
                form.Shown += (s, e) => _worker.RunWorkerAsync();
            else
                _worker.RunWorkerAsync();

            _anzeige.ShowDialog();

            // Falls der Ladebildschirm vor dem Ende der Arbeit geschlossen wurde: warten.
            while (_worker.IsBusy || _ergebnis == null)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            _completed?.Invoke(this, _ergebnis);
        }
    }
}
