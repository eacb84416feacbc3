/*
 * Writes case data to a file on a background worker and then, if the write succeeded, has the main
 * form open another file through DateiOffnen. Both StartWork overloads call Init to attach the two
 * worker handlers before starting the run, and DoWork sends a Grp argument to WriteGrp and a P21
 * argument to DoWrite21. Problems during the write end up as text in the inherited Error property,
 * not as exceptions on the UI thread. On completion, WorkerFertigAllgemein and ResetCoCheckSuche
 * run first, then the handler stops on an error or a cancellation, and only otherwise clears the
 * unsaved-changes flag and opens the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static Norbemex.Grouper.Datentypen.FileWriteArguments;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSpeichernUndOeffnen : VerarbeitungBase
    {
        #region Private Felder
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        private readonly grouper _grouper;
        #endregion

        #region Konstruktoren
        public VerarbeitungSpeichernUndOeffnen(MainForm mainForm, P21 p21, grouper grouper, ProgressBar progress, Label label) : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }
        #endregion

        #region Öffentliche Methoden

        /// <summary>
        /// Init must come before RunWorkerAsync so the handlers exist when the run starts. This
        /// overload does not test args for null, so a null value reaches DoWork and writes nothing.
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
                // With a null P21 argument no run starts and no completion handling happens.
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
        /// Error is cleared at the start so a message from a previous run is not mistaken for a
        /// failure of this one.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;
                // The Grp branch is tried first; any other argument is cast to P21, and a failed
                // cast skips writing.
                if (e.Argument as Grp != null)
                {
                    var log = new List<string>();
                    var args = e.Argument as Grp;
                    // The empty list is only a placeholder; WriteGrp supplies the log through out,
                    // and a non-empty log becomes one error string.
                    _p21.WriteGrp(_p21.FallAnzahl(), args.Dateipfad, args.Gruppierungsergebnisse, args.GefilterteFaelle, _grouper, Worker, out log);
                    if (log.Count > 0)
                    {
                        Error = Funktionen.GetErrorFromErrorList(log);
                    }
                }
                else
                {
                    var args = e.Argument as Norbemex.Grouper.Datentypen.FileWriteArguments.P21;
                    if (args != null) _p21.DoWrite21(args.Dateipfad, args.P21Format, args.GefilterteFaelle, args.KrankenhausIk,
                                                 Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr,
                                                 Worker);
                }
                // The flag is read once after the write, so a cancel request still lets the write
                // call return before Cancelled is reported.
                if (Worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reduced to their message so the completion handler can show them
                // like logged errors.
                Error = ex.Message;
            }  
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // These run before the error and cancel checks, so they also happen on both early
                // returns. If either throws, the catch below skips the rest.
                _mainForm.WorkerFertigAllgemein();
                _mainForm.ResetCoCheckSuche();

                if (Error != string.Empty)
                {
                    MessageBox.Show(Error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    return;
                }

                // A cancelled run keeps the unsaved-changes flag and does not open a file.
                if (e.Cancelled)
       
                    return;

                _mainForm.NichtGespeicherteFallaenderungInDatei = false;
                // Reached only after a write with no error and no cancellation, after the
                // unsaved-changes flag has been cleared.
                _mainForm.DateiOffnen();
                
            }catch(Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        #endregion
    }
}
