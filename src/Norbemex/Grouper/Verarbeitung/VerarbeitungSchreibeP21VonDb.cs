/*
 * Exports cases stored in the database as P21 on a background worker. StartWork keeps the
 * FallStammdaten. DoWork passes it to SaveAllFromDbInP21 together with the format, filter, date
 * range, case-number list, grouper and IK, and the returned error text becomes Error. The
 * completed handler reports that text or clears the unsaved-changes flag. It then updates the
 * maximum case count and releases the form through the database finish call.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Stammdaten;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSchreibeP21VonDb : VerarbeitungBase
    {
        private readonly MainForm _mainForm;
        private readonly P21 _p21;
        /// <summary>
        /// Held only to be passed on to SaveAllFromDbInP21.
        /// </summary>
        private readonly grouper _grouper;
        private FallStammdaten _fallStammdaten;

        public VerarbeitungSchreibeP21VonDb(MainForm mainForm, P21 p21, grouper grouper, ProgressBar toolStripProgress, Label toolStripLabel) : base(toolStripProgress, toolStripLabel)
        {
            _mainForm = mainForm;
            _p21 = p21;
            _grouper = grouper;
        }

        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        public override void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.P21 args)
        {
            Init();
            // Must be set before RunWorkerAsync, because DoWork reads it on the worker thread.
            _fallStammdaten = fallStammdaten;
            Worker.RunWorkerAsync(args);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Error = string.Empty;

                var args = (FileWriteArguments.P21) e.Argument;

                MainAnzeigeSpeichern.SaveAllFromDbInP21(_p21, _fallStammdaten, args.Dateipfad, args.P21Format, args.GefilterteFaelle, 
                    args.DatumBereich, args.FilterFallnummerListe, _grouper, Worker, args.KrankenhausIk, out var error);
                // Unlike the GRP database writer, this step merges no per-case error list; the
                // single text is the whole result.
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
                _mainForm.WorkerFertigDatenbank();
            }
        }
    }
}
