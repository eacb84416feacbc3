using System;
using System.Drawing;
using System.Windows.Forms;
//Code wurde geändert: 22.0.0.1
namespace Norbemex.Grouper.Farben.Controls
{
	/// <summary>
	/// Hintergrund-Control
	/// </summary>
	public partial class HintergrundFarbControl : UserControl
	{
		/// <summary>
		/// The pending background colour; it reaches the configuration only through
		/// AenderungenSpeichern.
		/// </summary>
		private string _hintergrund;
		/// <summary>
		/// Set by AenderungenVorhanden and read by AenderungenSpeichern.
		/// </summary>
		private bool _speichern;

		/// <summary>
		/// Erstellt ein neues HintergrundFarbControl
		/// </summary>
		public HintergrundFarbControl()
		{
			InitializeComponent();
			// Starting from the stored value means AenderungenVorhanden reports false until a
			// different colour is picked.
			_hintergrund = Konfigurationen.Farben.Panel.Hintergrund;
		}

		/// <summary>
		/// Setzt die Farben im Datagridview unter Vorschau
		/// </summary>
		/// <param name="farbeHintergrund">Hintergrundfarbe</param>
		/// <param name="farbeKopfzeile">Farbe Kopfzeile</param>
		/// <param name="farbeDatenzeile">Farbe Datenzeile in der Mitte</param>
		/// <param name="farbeDatenzeileInaktiv">Farbe der inaktiven Datenzeile</param>
		public void SetDataGridView(string farbeHintergrund, string farbeKopfzeile, string farbeDatenzeile, string farbeDatenzeileInaktiv)
		{
			// The rows are added only once, so repeated calls restyle the same two rows instead of
			// adding more; Rows[0] and Rows[1] below rely on both existing.
			if (dgvVorschau.Rows.Count == 0)
			{
				dgvVorschau.Rows.Add();
				((DataGridViewTextBoxCell)dgvVorschau["col2", 0]).Value = "Beispieltext";
				((DataGridViewImageCell)dgvVorschau["col3", 0]).Value = Properties.Resources.Punkt_Gruen;
				((DataGridViewImageCell)dgvVorschau["col5", 0]).Value = Properties.Resources.delete1;

				dgvVorschau.Rows.Add();
				((DataGridViewTextBoxCell)dgvVorschau["col2", 1]).Value = "Beispieltext";
				((DataGridViewImageCell)dgvVorschau["col5", 1]).Value = Properties.Resources.delete1;
			}

			// Each colour is an HTML string; a string ColorTranslator.FromHtml cannot parse
			// throws, and settings already applied in this call stay applied.
			dgvVorschau.BackgroundColor = ColorTranslator.FromHtml(farbeHintergrund);

			dgvVorschau.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml(farbeKopfzeile);
			// Black text when HellDunkelAusgleich is above 130, white otherwise, so exactly 130
			// gives white; the same rule is used for every preview element.
			dgvVorschau.ColumnHeadersDefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeKopfzeile)) > 130 ? Color.Black : Color.White;

			dgvVorschau.Rows[0].DefaultCellStyle.BackColor = ColorTranslator.FromHtml(farbeDatenzeile);
			dgvVorschau.Rows[0].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeDatenzeile)) > 130 ? Color.Black : Color.White;

			dgvVorschau.Rows[1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml(farbeDatenzeileInaktiv);
			dgvVorschau.Rows[1].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeDatenzeileInaktiv)) > 130 ? Color.Black : Color.White;
		}

		/// <summary>
		/// Setzt die Farben des Buttons in der Vorschau
		/// </summary>
		/// <param name="farbeHintergrund">Hintergrundfarbe</param>
		/// <param name="farbeRahmen">Rahmen Button</param>
		/// <param name="farbeMausDown">Farbe wenn gedrückt wird</param>
		/// <param name="farbeMausHover">Farbe wenn Maus drüber steht</param>
		public void SetButton(string farbeHintergrund, string farbeRahmen, string farbeMausDown, string farbeMausHover)
		{
			btnVorschau.BackColor = ColorTranslator.FromHtml(farbeHintergrund);
			btnVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeHintergrund)) > 130 ? Color.Black : Color.White;

			btnVorschau.FlatAppearance.BorderColor = ColorTranslator.FromHtml(farbeRahmen);
			btnVorschau.FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(farbeMausDown);
			btnVorschau.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml(farbeMausHover);
		}

		/// <summary>
		/// Setzt die Farben der ComboBox in der Vorschau
		/// </summary>
		/// <param name="farbe">Hintergrundfarbe</param>
		/// <param name="farbeGueltig">Hintergrundfarbe Gültig</param>
		/// <param name="farbeUngueltig">Hintergrundfarbe Ungültig</param>
		public void SetComboBox(string farbe, string farbeGueltig, string farbeUngueltig)
		{
			cbVorschau.BackColor = ColorTranslator.FromHtml(farbe);
			cbVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbe)) > 130 ? Color.Black : Color.White;

			cbVorschauGueltig.BackColor = ColorTranslator.FromHtml(farbeGueltig);
			cbVorschauGueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeGueltig)) > 130 ? Color.Black : Color.White;

			cbVorschauUngueltig.BackColor = ColorTranslator.FromHtml(farbeUngueltig);
			cbVorschauUngueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeUngueltig)) > 130 ? Color.Black : Color.White;

			// Selects the first sample entry so the preview shows text in the chosen colours; each
			// list needs at least one item.
			cbVorschau.SelectedIndex = 0;
			cbVorschauGueltig.SelectedIndex = 0;
			cbVorschauUngueltig.SelectedIndex = 0;
		}

		/// <summary>
		/// Setzt die Farben der CheckBox in der Vorschau
		/// </summary>
		/// <param name="farbe">Hintergrundfarbe</param>
		/// <param name="farbeGueltig">Hintergrundfarbe Gültig</param>
		/// <param name="farbeUngueltig">Hintergrundfarbe Ungültig</param>
		public void SetCheckBox(string farbe, string farbeGueltig, string farbeUngueltig)
		{
			chkVorschau.BackColor = ColorTranslator.FromHtml(farbe);
			chkVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbe)) > 130 ? Color.Black : Color.White;

			chkVorschauGueltig.BackColor = ColorTranslator.FromHtml(farbeGueltig);
			chkVorschauGueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeGueltig)) > 130 ? Color.Black : Color.White;

			chkVorschauUngueltig.BackColor = ColorTranslator.FromHtml(farbeUngueltig);
			chkVorschauUngueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeUngueltig)) > 130 ? Color.Black : Color.White;
		}
		
		/// <summary>
		/// Setzt die Farben der TextBox in der Vorschau
		/// </summary>
		/// <param name="farbe">Hintergrundfarbe</param>
		/// <param name="farbeGueltig">Hintergrundfarbe Gültig</param>
		/// <param name="farbeUngueltig">Hintergrundfarbe Ungültig</param>
		public void SetTextBox(string farbe, string farbeGueltig, string farbeUngueltig)
		{
			tbVorschau.BackColor = ColorTranslator.FromHtml(farbe);
			tbVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbe)) > 130 ? Color.Black : Color.White;

			tbVorschauGueltig.BackColor = ColorTranslator.FromHtml(farbeGueltig);
			tbVorschauGueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeGueltig)) > 130 ? Color.Black : Color.White;

			tbVorschauUngueltig.BackColor = ColorTranslator.FromHtml(farbeUngueltig);
			tbVorschauUngueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(farbeUngueltig)) > 130 ? Color.Black : Color.White;
		}

		/// <summary>
		/// Setzt die Farbe des Spliters
		/// </summary>
		/// <param name="splitter">Farbe des Spliters</param>
		/// <param name="hideButton">Farbe des Buttons (show/hide)</param>
		public void SetBesonderheiten(string splitter, string hideButton)
		{
			scVorschau.BackColor = ColorTranslator.FromHtml(splitter);
			btnVorschauHideButton.BackColor = ColorTranslator.FromHtml(hideButton);
		}

		/// <summary>
		/// Ob Änderungen vorhanden sind
		/// </summary>
		/// <returns>true wenn Änderungen vorhanden</returns>
		public bool AenderungenVorhanden()
		{
			// The assignment inside the return stores the result in _speichern, so
			// AenderungenSpeichern only writes after this has been called and found a difference.
			return _speichern = Konfigurationen.Farben.Panel.Hintergrund != _hintergrund;
		}

		/// <summary>
		/// Speichern der Farben
		/// </summary>
		/// <param name="speichern">Übergebener Wert ob gespeichert werden soll</param>
		public void AenderungenSpeichern(bool speichern = false)
		{
			// Without a prior AenderungenVorhanden call, _speichern stays false and only speichern
			// = true forces the write; a forced write with no pick stores the value already
			// loaded.
			if (_speichern || speichern)
			{              
				Konfigurationen.Farben.Panel.Hintergrund = _hintergrund;
			}
		}

		/// <summary>
		/// Setzt die Hintergrundfarbe
		/// </summary>
		/// <param name="farbe">Farbe für den Hintergrund</param>
		private void SetHintergrundFarbe(Color farbe)
		{
			// The swatch next to the button and the preview panels show the same colour.
			pHintergrundFarbe.BackColor = farbe;
			pVorschau.BackColor = farbe;

			// This overrides the check box colour set in SetCheckBox, so whichever of the two runs
			// last decides the colour of chkVorschau.
			chkVorschau.BackColor = farbe;
			scVorschau.Panel1.BackColor = farbe;
			scVorschau.Panel2.BackColor = farbe;
		}

		                #region Element-Events

		/// <summary>
		/// Event beim Laden des Controls
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HintergrundFarbControl_Load(object sender, EventArgs e)
		{
			// Applied on Load rather than in the constructor, after the designer values are in
			// place.
			SetHintergrundFarbe(ColorTranslator.FromHtml(_hintergrund));
		}

		/// <summary>
		/// Event beim anklicken des Buttons Hintergrund
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHintergrundFarbe_Click(object sender, EventArgs e)
		{
			// A null result leaves both the pending value and the preview unchanged.
			Color? farbe = FarbenFunktion.GetFarbe();
			if (farbe != null)
			{
				// Stored as an HTML string, e.g. RGB 216, 224, 254 becomes "#D8E0FE";
				// AenderungenVorhanden compares these strings.
				_hintergrund = ColorTranslator.ToHtml((Color)farbe);
				SetHintergrundFarbe((Color)farbe);
			}
		}

		                #endregion
	


	}
}
