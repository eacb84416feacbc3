/*
 * Lets the user pick three background colors for combo boxes, shows each on a swatch panel and a
 * sample combo box, and writes them back to the shared configuration on request. The constructor
 * copies the three configured color strings into fields. Each button handler replaces one field
 * with the picked color and repaints its preview. Load paints all three previews from the fields.
 * Call AenderungenVorhanden before AenderungenSpeichern, because saving without the force flag
 * depends on the _speichern value it sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben.Controls
{
    public partial class ComboBoxFarbControl : UserControl
    {
        /// <summary>
        /// Working copies in the string form of ColorTranslator.ToHtml; edits stay here until
        /// AenderungenSpeichern writes them to the configuration.
        /// </summary>
        private string _hintergrund;
        private string _hintergrundGueltig;
        private string _hintergrundUngueltig;
        /// <summary>
        /// Set only by AenderungenVorhanden, so it stays false until that method has run.
        /// </summary>
        private bool _speichern;

        public ComboBoxFarbControl()
        {
            InitializeComponent();
            _hintergrund = Konfigurationen.Farben.ComboBox.Hintergrund;
            _hintergrundGueltig = Konfigurationen.Farben.ComboBox.HintergrundGueltig;
            _hintergrundUngueltig = Konfigurationen.Farben.ComboBox.HintergrundUngueltig;
        }

        public string GetHintergrundfarbe() { return _hintergrund; }
        public string GetHintergrundGueltigFarbe() { return _hintergrundGueltig; }
        public string GetHintergrundUngueltigFarbe() { return _hintergrundUngueltig; }

        public bool AenderungenVorhanden()
        {
            // One differing value out of the three is enough to report changes.
            _speichern = (Konfigurationen.Farben.ComboBox.Hintergrund != _hintergrund
                    || Konfigurationen.Farben.ComboBox.HintergrundGueltig != _hintergrundGueltig
                    || Konfigurationen.Farben.ComboBox.HintergrundUngueltig != _hintergrundUngueltig);
            return _speichern;
        }

        public void AenderungenSpeichern(bool speichern = false)
        {
            // Passing true writes the values even if no change was detected or
            // AenderungenVorhanden was never called.
            if (_speichern || speichern)
            {
                Konfigurationen.Farben.ComboBox.Hintergrund = _hintergrund;
                Konfigurationen.Farben.ComboBox.HintergrundGueltig = _hintergrundGueltig;
                Konfigurationen.Farben.ComboBox.HintergrundUngueltig = _hintergrundUngueltig;
            }
        }



        private void SetHintergrundFarbe(Color farbe)
        {
            pHintergrundFarbe.BackColor = farbe;
            cbVorschau.BackColor = farbe;
            // Text turns black when the HellDunkelAusgleich result is above 130 and white
            // otherwise, so a result of exactly 130 gives white text.
            cbVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void SetHintergrundGueltigFarbe(Color farbe)
        {
            pHintergrundGueltigFarbe.BackColor = farbe;
            cbVorschauGueltig.BackColor = farbe;
            cbVorschauGueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }
        private void SetHintergrundUngueltigFarbe(Color farbe)
        {
            pHintergrundUngueltigFarbe.BackColor = farbe;
            cbVorschauUngueltig.BackColor = farbe;
            cbVorschauUngueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }



        #region

        private void btnHintergrundFarbe_Click(object sender, EventArgs e)
        {
            // No value means no color was chosen; the field and the preview then stay unchanged.
            Color? c = FarbenFunktion.GetFarbe();
            if (c.HasValue)
            {
                Color cWert = c.GetValueOrDefault();
                // The field keeps the HTML form, which is what Load and the configuration hold.
                _hintergrund = ColorTranslator.ToHtml(cWert);
                SetHintergrundFarbe(cWert);
            }
        }

        private void btnHintergrundGueltig_Click(object sender, EventArgs e)
        {
            Color? c = FarbenFunktion.GetFarbe();
            if (c.HasValue)
            {
                Color cWert = c.GetValueOrDefault();
                _hintergrundGueltig = ColorTranslator.ToHtml(cWert);
                SetHintergrundGueltigFarbe(cWert);
            }
        }

        private void btnHintergrundUngueltig_Click(object sender, EventArgs e)
        {
            Color? c = FarbenFunktion.GetFarbe();
            if (c.HasValue)
            {
                Color cWert = c.GetValueOrDefault();
                _hintergrundUngueltig = ColorTranslator.ToHtml(cWert);
                SetHintergrundUngueltigFarbe(cWert);
            }
        }

        #endregion

        private void ComboBoxFarbControl_Load(object sender, EventArgs e)
        {
            // FromHtml parses the stored strings, so a string it cannot read fails here when the
            // control loads.
            SetHintergrundFarbe(ColorTranslator.FromHtml(_hintergrund));
            SetHintergrundGueltigFarbe(ColorTranslator.FromHtml(_hintergrundGueltig));
            SetHintergrundUngueltigFarbe(ColorTranslator.FromHtml(_hintergrundUngueltig));

            // Selects the first sample text so each preview shows text in its colors.
            cbVorschau.SelectedIndex = 0;
            cbVorschauGueltig.SelectedIndex = 0;
            cbVorschauUngueltig.SelectedIndex = 0;
        }
    }
}
