/*
 * Loads a GRP file into the P21 data on a background worker, then moves the main form to the right
 * case. StartWork stores the path and load options, builds a fresh worker and starts it. DoWork
 * calls LoadGrp and captures any failure in Error and any notice in _information. The completed
 * handler shows both, and its finally block picks which case to show or treats the file as empty.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungLadeGrp : VerarbeitungBase
	{
		private readonly MainForm _mainForm;
		private readonly P21 _p21;
		private FileLoadArguments _args;
		private string _dateipfad;
		private string _information;

		public VerarbeitungLadeGrp(MainForm mainForm, P21 p21, ProgressBar progress, Label label) : base(progress, label)
		{
			_mainForm = mainForm;
			_p21 = p21;
		}

		public override void StartWork(string dateipfad, FileLoadArguments args)
		{
			// Init must come first so that Worker exists. The path and args are stored before the
			// start because only the completed handler reads them.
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
                _information = string.Empty;
				// Worker is passed in so LoadGrp can report progress. Exceptions end up as text in
				// Error instead of in e.Error.
				_p21.LoadGrp(e.Argument.ToString(), false, Worker, out _information);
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
				// These calls sit in finally, so the form is released from the busy state even
				// when showing a dialog throws.
				_mainForm.WorkerFertigAllgemein();
				_mainForm.ResetCoCheckSuche();

                if (_p21.FallAnzahl() > 0)
                {
                    _mainForm.DatenbankDatenGeladen = false;
                    _mainForm.SetzeMaximaleFallanzahl();
                    // The last case takes precedence over a stored position: with both flags set,
                    // LadeLetztenFall is called.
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
                else if (Error == string.Empty)
                {
                    _mainForm.DateiLeer(_dateipfad);
                    _mainForm.NeueDateiKlickFunktion();
                }
            }
		}

	}
}
