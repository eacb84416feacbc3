/*
 * Writes grouping results for cases stored in the database to a GRP file on a background worker.
 * StartWork keeps the FallStammdaten for DoWork. DoWork calls SaveAllFromDbInGrp and merges the
 * returned single error text and per-case error list into Error. The completed handler reports
 * that text or clears the unsaved-changes flag. It then releases the form through the database
 * finish call instead of the file one.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Stammdaten;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSchreibeGrpVonDb : VerarbeitungBase
	{
		private readonly MainForm _mainForm;
		private readonly P21 _p21;
		private readonly grouper _grouper;
		private FallStammdaten _fallStammdaten;

		public VerarbeitungSchreibeGrpVonDb(MainForm mainForm, P21 p21, grouper grouper, ProgressBar toolStripProgress, Label toolStripLabel) : base(toolStripProgress, toolStripLabel)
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

		public override void StartWork(FallStammdaten fallStammdaten, FileWriteArguments.Grp args)
		{
			Init();
			// Stored after Init but before RunWorkerAsync, so DoWork sees this value when it reads
			// the field on the worker thread.
			_fallStammdaten = fallStammdaten;
			Worker.RunWorkerAsync(args);
		}

		private void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Error = string.Empty;
				
				var args = (FileWriteArguments.Grp)e.Argument;

                var errorList = new System.Collections.Generic.List<string>();
				MainAnzeigeSpeichern.SaveAllFromDbInGrp(_p21, _fallStammdaten, args.Dateipfad,
                    args.Gruppierungsergebnisse, args.GefilterteFaelle, 
                    args.FilterFallnummerListe, _grouper, Worker, out string error, out errorList);
                // For example, error "A" with a non-empty list gives "A", a newline and the list
                // text; an empty error with a non-empty list gives just the list text.
                Error = error;
                if (errorList.Count > 0)
                {
                    if (string.IsNullOrEmpty(Error))
                    {
                        Error = Common.Funktionen.Funktionen.GetErrorFromErrorList(errorList);
                    }
                    else
                    {
                        Error += Environment.NewLine + Common.Funktionen.Funktionen.GetErrorFromErrorList(errorList);
                    }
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
				// Unlike the file-based GRP writer, no navigation update or auto INI step follows.
				_mainForm.SetzeMaximaleFallanzahl();
				_mainForm.WorkerFertigDatenbank();
			}
		}

	}
}
