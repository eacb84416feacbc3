/*
 * Loads a GDR file into the shared P21 data on a background worker and then updates the main form.
 * StartWork calls Init to attach the handlers, stores the arguments and the path, and passes the
 * path to the worker. DoWork calls LoadGdr with the path, the worker and the hospital IK taken
 * from the arguments. On completion, errors are shown and the main form's worker state is reset.
 * If cases were loaded, the last case, a case at a configured position or the first case is shown.
 * If there were no cases and no error, the file is reported as empty and a new file is started.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungLadeGdr : VerarbeitungBase
    {
        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public VerarbeitungLadeGdr(MainForm mainForm, P21 p21, ProgressBar progress, Label label) : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
        }

        #endregion

        #region Felder

        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        /// <summary>
        /// Kept so the completion handler can read the load flags after the worker ends.
        /// </summary>
        private FileLoadArguments _args;
        private string _dateipfad;

        #endregion

        #region Methoden

        /// <summary>
        /// Event des Startens des Workers
        /// </summary>
        /// <param name="dateipfad">Pfad der GDR-Datei</param>
        /// <param name="args">FileLoadArguments</param>
        public override void StartWork(string dateipfad, FileLoadArguments args)
        {
            Init();
            _args = args;
            _dateipfad = dateipfad;
            // The path is passed to the worker for DoWork and also stored, because the completion
            // handler needs it for the empty-file message.
            Worker.RunWorkerAsync(dateipfad);
        }

        /// <summary>
        /// Initialisierung des Workers
        /// </summary>
        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        /// <summary>
        /// Lädt die GDR-Datei
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fehler löschen
                Error = string.Empty;
                // If the argument were null, calling ToString would throw, and the message would
                // be caught into Error like any other load failure.
                _p21.LoadGdr(e.Argument.ToString(), Worker, _args.IK_KH);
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
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                // This is in finally, so the main form is reset even when showing the error fails.
                _mainForm.WorkerFertigAllgemein();
                _mainForm.ResetCoCheckSuche();

                // The number of cases now held in _p21 decides between showing a case and treating
                // the file as empty.
                if (_p21.FallAnzahl() > 0)
                {
                    // Gruppierung Daten laden
                    _mainForm.DatenbankDatenGeladen = false;
                    _mainForm.SetzeMaximaleFallanzahl();
                    // LetztenFallLaden is checked first, so if both flags are set the last case
                    // wins. The first case is shown only when neither flag is set.
                    if (_args.LetztenFallLaden)
                    {
                        _mainForm.LadeLetztenFall();
                    }
                    else if (_args.FallvonPositionLaden)
                    {
                        // The position comes from Konfigurationen, not from the load arguments.
                        _mainForm.LadeFallvonPosition(Konfigurationen.OeffneDateiAnPosition);
                    }
                    else
                    {
                        _mainForm.LadeErstenFall();
                    }
                }
                else if (Error == string.Empty)
                {
                    _mainForm.DateiLeer(_dateipfad);
                    _mainForm.NeueDateiKlickFunktion();
                }
            }
        }

        #endregion
    }
}
