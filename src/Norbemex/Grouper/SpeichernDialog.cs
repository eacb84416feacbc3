/*
 * Dialog where the user picks admission and discharge date ranges and whether the dialog should be
 * shown. OK copies the four picker values into Konfigurationen.FallFilter and stores the checkbox
 * in the options. Cancel closes without touching either.
 */
using Norbemex.Grouper.Farben;
using System;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper
{
   public partial class SpeichernDialog : Form
   {
		#region Konstruktor

		public SpeichernDialog()
		{
			InitializeComponent();
			// Runs after InitializeComponent so these defaults replace the dates set by the
			// designer.
			SetStandardValues();
			FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
		}
      
		#endregion

		#region Event Handling methods

		private void SetStandardValues()
		{
			cbSDDialog.Checked = Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen;

			//StandardBereich
			dtpSDAufnahmeBis.Value = new DateTime(2100, 12, 31, 23, 59, 59);
         // The defaults span 1900-01-01 to 2100-12-31 23:59:59, the widest range up to the end of
         // 2100. This stays inside the pickers' 1900–2200 limits, so assigning it does not throw.
         dtpSDAufnahmeVon.Value = new DateTime(1900, 1, 1);
         dtpSDEntlassungBis.Value = new DateTime(2100, 12, 31, 23, 59, 59);
         dtpSDEntlassungVon.Value = new DateTime(1900, 1, 1);
		}
		private void AufenthaltsbereicheÜbergeben()
		{
			Konfigurationen.FallFilter.AufnahmeVon = dtpSDAufnahmeVon.Value;
            Konfigurationen.FallFilter.AufnahmeBis = dtpSDAufnahmeBis.Value;
            Konfigurationen.FallFilter.EntlassungVon = dtpSDEntlassungVon.Value;
            Konfigurationen.FallFilter.EntlassungBis = dtpSDEntlassungBis.Value;
		}
    
		#endregion

		#region Control event handlers

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The checkbox setting is saved only on OK.
			Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen = cbSDDialog.Checked;
			AufenthaltsbereicheÜbergeben();
			DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void SpeichernDialog_Load(object sender, EventArgs e)
		{
			// The window title is replaced at load time with the name and version text from
			// Konfigurationen.
			Text = Konfigurationen.GetDrgNameUndVersion;
		}
		#endregion
   }
}
