/*
 * Writes case data to a file on a background worker and, when the write succeeds, closes the main
 * form with an exit code. Both StartWork overloads ignore a null argument; otherwise they call
 * Init to attach the handlers and start the worker. DoWork writes a Grp argument with WriteGrp and
 * a P21 argument with DoWrite21, and it stores any logged problem or exception message in the
 * inherited Error property. On completion, an error or a cancellation calls WorkerFertigAllgemein
 * and returns with the form left open. A clean run clears the unsaved-changes flag, sets ExitCode
 * from IsOle and closes the form.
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
    public class VerarbeitungSpeichernUndSchliessen : VerarbeitungBase
    {
        #region Private Felder
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        private readonly grouper _grouper;
        #endregion

        #region Konstruktoren
        public VerarbeitungSpeichernUndSchliessen(MainForm mainForm, P21 p21, grouper grouper, ProgressBar progress, Label label) : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }
        #endregion

        #region Öffentliche Methoden
        public override void StartWork(Grp args)
        {
            try
            {
                Init();
                // Unlike the matching overload in the other save classes, this one also starts no
                // run for a null Grp, so no completion handling follows.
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

        public override void StartWork(Norbemex.Grouper.Datentypen.FileWriteArguments.P21 args)
        {
            try
            {
                Init();
                // A null P21 argument likewise starts no run.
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
        /// Error is reset so that the completion handler judges only this run; the checks that
        /// follow decide whether the form closes.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;
                // An argument of neither type skips both writers, leaves Error empty, and
                // therefore leads to closing the form.
                if (e.Argument as Grp != null)
                {
                    var log = new List<string>();
                    var args = e.Argument as Grp;
                    // Problems from WriteGrp come back through the out log; a non-empty log
                    // becomes one error message.
                    _p21.WriteGrp(_p21.FallAnzahl(), args.Dateipfad, args.Gruppierungsergebnisse, args.GefilterteFaelle, _grouper, Worker, out log);
                    if (log.Count > 0)
                    {
                        Error = Funktionen.GetErrorFromErrorList(log);
                    }
                }
                else
                {
                    var args = e.Argument as Norbemex.Grouper.Datentypen.FileWriteArguments.P21;
                    // The site number comes from the global hospital options.
                    if (args != null) _p21.DoWrite21(args.Dateipfad, args.P21Format, args.GefilterteFaelle, args.KrankenhausIk,
                                                 Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr,
                                                 Worker);
                }
                // Checked only after the write returns; e.Cancel makes the completion handler take
                // its cancel path.
                if (Worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // The caught message goes into Error, so a failed write keeps the form open and
                // shows the text.
                Error = ex.Message;
            }
        }

        /// <summary>
        /// WorkerFertigAllgemein is called only on the error and cancel paths; a successful run
        /// closes the form instead, and an exception caught below skips it.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // An error message takes precedence over a cancellation and keeps the form open.
                if (Error != string.Empty)
                {
                    MessageBox.Show(Error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    _mainForm.WorkerFertigAllgemein();
                    return;
                }

                if (e.Cancelled)
                {
                    _mainForm.WorkerFertigAllgemein();
                    return;
                }

                _mainForm.NichtGespeicherteFallaenderungInDatei = false;

                // Example: with IsOle false the exit code is ExitCodes.Ok; with IsOle true it is
                // ExitCodes.OKundSpeichern.
                _mainForm.ExitCode = !_mainForm.IsOle
                                ? ExitCodes.Ok
                                : ExitCodes.OKundSpeichern;

                // Reached only after a write with no error and no cancellation, with the
                // unsaved-changes flag already cleared.
                _mainForm.Close();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }
        #endregion
    }
}
