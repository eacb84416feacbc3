/*
 * Lets the user pick four grid colours and previews them live on a two-row sample grid. The
 * constructor copies the four stored colour strings into fields, the Load handler parses them with
 * ColorTranslator.FromHtml and applies them, and each button click replaces one field and repaints
 * its swatch panel and the preview. The configuration stays untouched until AenderungenSpeichern
 * writes the fields back, and that happens only when the last AenderungenVorhanden call found a
 * difference or the caller passes true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Norbemex.Grouper.Farben.Controls
{
    public partial class DataGridViewFarbControl : UserControl
    {
        /// <summary>
        /// Working copies of the colour strings; the buttons edit these, never the configuration
        /// directly.
        /// </summary>
        private string _hintergrund;
        private string _kopfzeile;
        private string _datenzeile;
        private string _datenzeileInaktiv;
        /// <summary>
        /// Result of the last AenderungenVorhanden call; it stays false until that method runs, so
        /// AenderungenSpeichern without an argument writes nothing before then.
        /// </summary>
        private bool _speichern;

        public DataGridViewFarbControl()
        {
            InitializeComponent();

            // Seeds the working copies from the configuration, so a freshly created control
            // reports no changes.
            _hintergrund = Konfigurationen.Farben.DataGridView.Hintergrund;
            _kopfzeile = Konfigurationen.Farben.DataGridView.Kopfzeile;
            _datenzeile = Konfigurationen.Farben.DataGridView.Datenzeile;
            _datenzeileInaktiv = Konfigurationen.Farben.DataGridView.DatenzeileInaktiv;
        }

        /// <summary>
        /// Hintergrundfarbe als Hex
        /// </summary>
        public string GetHintergrundfarbe()
        {
            return _hintergrund;
        }

        /// <summary>
        /// Kopfzeilenfarbe als Hex
        /// </summary>
        public string GetKopfzeilenfarbe()
        {
            return _kopfzeile;
        }

        /// <summary>
        /// Datenzeilenfarbe als Hex
        /// </summary>
        public string GetDatenzeilenfarbe()
        {
            return _datenzeile;
        }

        /// <summary>
        /// Farbe der inaktiven Datenzeile als Hex
        /// </summary>
        public string GetDatenzeileInaktivFarbe()
        {
            return _datenzeileInaktiv;
        }

        /// <summary>
        /// Prüft, ob Änderungen an den Cofigdaten stattgefunden haben.
        /// </summary>
        public bool AenderungenVorhanden()
        {
            // Any one of the four differing is enough; equal strings for all four mean nothing to
            // save.
            _speichern = Konfigurationen.Farben.DataGridView.Hintergrund != _hintergrund ||
                Konfigurationen.Farben.DataGridView.Kopfzeile != _kopfzeile ||
                Konfigurationen.Farben.DataGridView.Datenzeile != _datenzeile ||
                Konfigurationen.Farben.DataGridView.DatenzeileInaktiv != _datenzeileInaktiv;
            return _speichern;
        }

        /// <summary>
        /// Änderungen speichern
        /// </summary>
        public void AenderungenSpeichern(bool speichern = false)
        {
            // The argument forces a write even when AenderungenVorhanden was never called or found
            // no difference.
            if (_speichern | speichern)
            {
                Konfigurationen.Farben.DataGridView.Hintergrund = _hintergrund;
                Konfigurationen.Farben.DataGridView.Kopfzeile = _kopfzeile;
                Konfigurationen.Farben.DataGridView.Datenzeile = _datenzeile;
                Konfigurationen.Farben.DataGridView.DatenzeileInaktiv = _datenzeileInaktiv;
            }
        }

        /// <summary>
        /// Each setter keeps the swatch panel and the matching part of the preview in the same
        /// colour.
        /// </summary>
        private void SetHintergrundFarbe(Color farbe)
        {
            pHintergrundFarbe.BackColor = farbe;
            dgvVorschau.BackgroundColor = farbe;
        }

        private void SetKopfzeilenFarbe(Color farbe)
        {
            pKopfzeileFarbe.BackColor = farbe;
            dgvVorschau.ColumnHeadersDefaultCellStyle.BackColor = farbe;
            // Picks a readable text colour for the background, for example a value of 200 gives
            // black text and 100 gives white; exactly 130 gives white.
            dgvVorschau.ColumnHeadersDefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void SetDatenzeilenFarbe(Color farbe)
        {
            pDatenzeileFarbe.BackColor = farbe;
            // Row 0 is the active sample row; it exists only after AddRowBeispiel has run,
            // otherwise this index throws.
            dgvVorschau.Rows[0].DefaultCellStyle.BackColor = farbe;
            dgvVorschau.Rows[0].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void SetDatenzeilenInaktivFarbe(Color farbe)
        {
            pDatenzeileInaktiv.BackColor = farbe;
            dgvVorschau.Rows[1].DefaultCellStyle.BackColor = farbe;
            dgvVorschau.Rows[1].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        /// <summary>
        /// The sample rows must be added before the row setters run, because those setters index
        /// rows 0 and 1.
        /// </summary>
        private void DataGridViewFarbControl_Load(object sender, EventArgs e)
        {
            AddRowBeispiel();
            SetHintergrundFarbe(ColorTranslator.FromHtml(_hintergrund));
            SetKopfzeilenFarbe(ColorTranslator.FromHtml(_kopfzeile));
            SetDatenzeilenFarbe(ColorTranslator.FromHtml(_datenzeile));
            SetDatenzeilenInaktivFarbe(ColorTranslator.FromHtml(_datenzeileInaktiv));
        }

        private void AddRowBeispiel()
        {
            // Row 0 gets text, a status image and the delete icon.
            dgvVorschau.Rows.Add();
            ((DataGridViewTextBoxCell)dgvVorschau["col2", 0]).Value = "Beispieltext";
            ((DataGridViewImageCell)dgvVorschau["col3", 0]).Value = Properties.Resources.Punkt_Gruen;
            ((DataGridViewImageCell)dgvVorschau["col5", 0]).Value = Properties.Resources.delete1;

            // Row 1 has no status image, so its col3 cell falls back to the column's defaults.
            dgvVorschau.Rows.Add();
            dgvVorschau.Rows[1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml(_datenzeileInaktiv);
            ((DataGridViewTextBoxCell)dgvVorschau["col2", 1]).Value = "Beispieltext";
            ((DataGridViewImageCell)dgvVorschau["col5", 1]).Value = Properties.Resources.delete1;

        }

        private void btnHintergrundFarbe_Click(object sender, EventArgs e)
        {
            // A null result leaves both the field and the preview unchanged.
            var farbe = FarbenFunktion.GetFarbe();

            if (farbe.HasValue)
            {
                // Stored in the string form ColorTranslator.ToHtml produces, which Load later
                // reads back with FromHtml.
                _hintergrund = ColorTranslator.ToHtml(farbe.GetValueOrDefault());
                SetHintergrundFarbe(farbe.GetValueOrDefault());
            }
        }

        private void btnKopfzeileFarbe_Click(object sender, EventArgs e)
        {
            var farbe = FarbenFunktion.GetFarbe();

            if (farbe.HasValue)
            {
                _kopfzeile = ColorTranslator.ToHtml(farbe.GetValueOrDefault());
                SetKopfzeilenFarbe(farbe.GetValueOrDefault());
            }
        }

        private void btnDatenzeileFarbe_Click(object sender, EventArgs e)
        {
            var farbe = FarbenFunktion.GetFarbe();

            if (farbe.HasValue)
            {
                _datenzeile = ColorTranslator.ToHtml(farbe.GetValueOrDefault());
                SetDatenzeilenFarbe(farbe.GetValueOrDefault());
            }
        }
        /// <summary>
        /// Same pattern as the other buttons, applied to the inactive sample row 1.
        /// </summary>
        private void btnDatenzeileInaktiv_Click(object sender, EventArgs e)
        {
            var farbe = FarbenFunktion.GetFarbe();

            if (farbe.HasValue)
            {
                _datenzeileInaktiv = ColorTranslator.ToHtml(farbe.GetValueOrDefault());
                SetDatenzeilenInaktivFarbe(farbe.GetValueOrDefault());
            }
        }

    }
}
