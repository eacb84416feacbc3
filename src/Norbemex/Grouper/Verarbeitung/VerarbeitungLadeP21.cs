/*
 * Loads a P21 file, optionally filtered, on a background worker and then updates the main form.
 * The flow matches the GRP loader, with three differences. DoWork can end cancelled. The completed
 * handler deletes copied temporary files. An error takes precedence over any loaded cases when the
 * follow-up is chosen.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungLadeP21 : VerarbeitungBase
	{
		private readonly MainForm _mainForm;
		private readonly P21 _p21;
		private FileLoadArguments _args;
		private string _dateipfad;
		private string _information;

		public VerarbeitungLadeP21(MainForm mainForm, P21 p21, ProgressBar progress, Label label) : base(progress, label)
		{
			_mainForm = mainForm;
			_p21 = p21;
		}

		public override void StartWork(string dateipfad, FileLoadArguments args)
		{
			Init();
			_args = args;
			_dateipfad = dateipfad;
			Worker.RunWorkerAsync(dateipfad);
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
				// CancellationPending is checked only after Load21 returns. Setting e.Cancel makes
				// e.Cancelled true in the completed handler, which then calls Laden21Abbruch.
				_p21.Load21(e.Argument.ToString(), Worker, _args.Filter, out _information);
				if (Worker.CancellationPending)
				{
					e.Cancel = true;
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

				if (e.Cancelled)
				{
					MainAnzeigeFunktionen.Laden21Abbruch(_mainForm);
				}

				// Temporary copies are removed after success, failure or cancel alike, as long as
				// Load21 flagged that it made them.
				if (_p21.DateienKopiert)
				{
					_p21.TempDateienLoeschen();
				}

				if (_information != string.Empty)
				{
					MessageBox.Show(_information, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				Messaging.HandleError(ex);
			}
			finally
			{
				_mainForm.WorkerFertigAllgemein();
				_mainForm.ResetCoCheckSuche();

				// Unlike the GRP loader, an error leads to a new empty file even if some cases
				// were already loaded.
				if (Error != string.Empty)
				{
					_mainForm.NeueDateiKlickFunktion();
				}
				else if (_p21.FallAnzahl() > 0)
				{
					_mainForm.DatenbankDatenGeladen = false;
					_mainForm.SetzeMaximaleFallanzahl();
					if (_args.LetztenFallLaden)
					{
						_mainForm.LadeLetztenFall();
					}
					else if (_args.FallvonPositionLaden)
					{
						_mainForm.LadeFallvonPosition(Konfigurationen.OeffneDateiAnPosition);
					}
					else
					{
						_mainForm.LadeErstenFall();
					}
				}
				else
				{
					_mainForm.DateiLeer(_dateipfad);
					_mainForm.NeueDateiKlickFunktion();
				}

				// The case-number list is cleared after every load, so a later load does not reuse
				// it.
				if (_args.Filter != null && _args.Filter.FallnummernVerwenden)
				{
					_args.Filter.FallnummernListe.Clear();
				}
			}
		}

	}
}
