/*
 * Writes the loaded cases as a P21 export on a background worker. It takes the format, filtered
 * cases and hospital IK from the arguments, and the site number from the configured options.
 * Completion follows the GRP writer, but it also reloads the current case position before the auto
 * INI step.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungSchreibeP21 : VerarbeitungBase
	{
		private readonly MainForm _mainForm;
		private readonly P21 _p21;

		public VerarbeitungSchreibeP21(MainForm mainForm, P21 p21, ProgressBar progress, Label label) : base(progress, label)
		{
			_mainForm = mainForm;
			_p21 = p21;
		}

		public override void StartWork(FileWriteArguments.P21 args)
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
				var args = (FileWriteArguments.P21) e.Argument;
				// KhStandortNr is read from Konfigurationen when the worker runs, not when
				// StartWork is called.
				_p21.DoWrite21(args.Dateipfad, args.P21Format, args.GefilterteFaelle, args.KrankenhausIk, 
					Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr, 
					Worker);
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
                if (_mainForm.AktuelleFallPosition == 0)
                {
                    _mainForm.UpdateNavigation(1);
                }
                _mainForm.WorkerFertigSpeichernDateien();
				// Reloads the case at the current position once the form has been released after
				// the write.
				_mainForm.LadeAktuellePositionErneut();
				if (!string.IsNullOrEmpty(Konfigurationen.AutoIni.Datei))
				{
					_mainForm.StarteAufrufparameterBearbeitenAutoIni();
				}
			}
		}

	}
}
