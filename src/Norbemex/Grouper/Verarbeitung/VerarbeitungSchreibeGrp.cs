/*
 * Writes the grouping results of the loaded P21 cases to a GRP file on a background worker.
 * StartWork passes the Grp arguments straight to the worker. DoWork calls WriteGrp and joins its
 * error list into one Error text. The completed handler either reports that text or clears the
 * form's unsaved-changes flag. It then refreshes navigation and, when
 * Konfigurationen.AutoIni.Datei is set, continues the auto INI processing.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSchreibeGrp : VerarbeitungBase
    {
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        private readonly grouper _grouper;

        public VerarbeitungSchreibeGrp(MainForm mainForm, P21 p21, grouper grouper, ProgressBar progress, Label label) 
            : base(progress, label)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }

        public override void StartWork(FileWriteArguments.Grp args)
        {
            Init();
            Worker.RunWorkerAsync(args);
        }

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
                Error = string.Empty;

                // The argument is the object that StartWork handed to RunWorkerAsync, so this cast
                // matches it.
                var args = (FileWriteArguments.Grp)e.Argument;
                
                // This list is replaced by the out argument of WriteGrp.
                var errorList = new System.Collections.Generic.List<string>();
                _p21.WriteGrp(_p21.FallAnzahl(), args.Dateipfad, args.Gruppierungsergebnisse, args.GefilterteFaelle, _grouper, Worker, out errorList);
                // Per-case errors come back in the list rather than as exceptions. Any entry marks
                // the whole write as failed, so the unsaved flag stays set.
                if (errorList.Count > 0)
                {
                    Error = Common.Funktionen.Funktionen.GetErrorFromErrorList(errorList);
                }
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
                else
                {
                    _mainForm.NichtGespeicherteFallaenderungInDatei = false;
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                _mainForm.SetzeMaximaleFallanzahl();
                // With AktuelleFallPosition at 0, navigation moves to 1; at any other position it
                // stays where it is.
                if (_mainForm.AktuelleFallPosition == 0)
                {
                    _mainForm.UpdateNavigation(1);
                }
                _mainForm.WorkerFertigSpeichernDateien();
                if (!string.IsNullOrEmpty(Konfigurationen.AutoIni.Datei))
                {
                    // Runs after the form has been released by WorkerFertigSpeichernDateien.
                    _mainForm.StarteAufrufparameterBearbeitenAutoIni();
                }
            }
        }

    }
}
