/*
 * Lets the user pick three text box background colours and preview each one. The colours are kept
 * as HTML colour strings, copied from Konfigurationen.Farben.TextBox in the constructor and
 * applied to the swatch panels and preview boxes on Load. Each button asks FarbenFunktion.GetFarbe
 * for a colour, stores its HTML form and repaints its swatch and preview. Saving takes two steps:
 * AenderungenVorhanden compares the strings with the configuration and sets a flag, and
 * AenderungenSpeichern writes all three back when that flag or its argument is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben.Controls {
    public partial class TextBoxFarbControl : UserControl {

        /// <summary>
        /// Held as HTML strings in the configuration's format, so they can be compared with it and
        /// written back directly.
        /// </summary>
        private string _hintergrund;
        private string _hintergrundGueltig;
        private string _hintergrundUngueltig;
        /// <summary>
        /// Set only by AenderungenVorhanden, so a plain AenderungenSpeichern() before that call
        /// writes nothing.
        /// </summary>
        private bool _speichern;

        #region Constructors

        // Standardkonstruktor
        public TextBoxFarbControl() {
            InitializeComponent();

            // Initialisieren der Eigenschaften
            _hintergrund = Konfigurationen.Farben.TextBox.Hintergrund;
            _hintergrundGueltig = Konfigurationen.Farben.TextBox.HintergrundGueltig;
            _hintergrundUngueltig = Konfigurationen.Farben.TextBox.HintergrundUngueltig;
        }

        #endregion

        #region Interne Funktionen

        public string GetHintergrundfarbe() {
            return _hintergrund;
        }

        public string GetHintergrundGueltigfarbe() {
            return _hintergrundGueltig;
        }

        public string GetHintergrundUngueltigfarbe() {
            return _hintergrundUngueltig;
        }

        public bool AenderungenVorhanden() {
            // Uses ordinal string comparison, so the same colour written in a different spelling
            // still counts as a change.
            _speichern = ((Konfigurationen.Farben.TextBox.Hintergrund != _hintergrund) || (Konfigurationen.Farben.TextBox.HintergrundGueltig != _hintergrundGueltig) || (Konfigurationen.Farben.TextBox.HintergrundUngueltig != _hintergrundUngueltig));
            return _speichern;
        }

        public void AenderungenSpeichern(bool speichern = false) {
            // Uses the non-short-circuit |, which gives the same result as ||. If
            // AenderungenVorhanden returned false, AenderungenSpeichern() writes nothing, while
            // AenderungenSpeichern(true) writes all three values.
            if (_speichern | speichern) {
                Konfigurationen.Farben.TextBox.Hintergrund = _hintergrund;
                Konfigurationen.Farben.TextBox.HintergrundGueltig = _hintergrundGueltig;
                Konfigurationen.Farben.TextBox.HintergrundUngueltig = _hintergrundUngueltig;
            }
        }

        private void SetHintergrundFarbe(Color farbe) {
            pHintergrundFarbe.BackColor = farbe;
            tbVorschau.BackColor = farbe;
            // Picks black text when HellDunkelAusgleich returns more than 130 and white at 130 or
            // less, so the sample text stays readable.
            tbVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void SetHintergrundGueltigFarbe(Color farbe) {
            pHintergrundGueltig.BackColor = farbe;
            tbVorschauGueltig.BackColor = farbe;
            tbVorschauGueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void SetHintergrundUngueltigFarbe(Color farbe) {
            pHintergrundUngueltig.BackColor = farbe;
            tbVorschauUngueltig.BackColor = farbe;
            tbVorschauUngueltig.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        #endregion

        #region Button

        private void btnHintergrundFarbe_Click(object sender, EventArgs e) {
            // On null, the stored value and the previews stay unchanged.
            Color? farbe = FarbenFunktion.GetFarbe();
            if (farbe.HasValue) {
                Color farbe1 = farbe.GetValueOrDefault();
                // Converted to an HTML string so AenderungenVorhanden can compare it with the
                // configuration.
                _hintergrund = ColorTranslator.ToHtml(farbe1);
                SetHintergrundFarbe(farbe1);
            }
        }

        private void btnHintergrundGueltig_Click(object sender, EventArgs e) {
            Color? farbe = FarbenFunktion.GetFarbe();
            if (farbe.HasValue) {
                Color farbe1 = farbe.GetValueOrDefault();
                _hintergrundGueltig = ColorTranslator.ToHtml(farbe1);
                SetHintergrundGueltigFarbe(farbe1);
            }
        }

        private void btnHintergrundUngueltig_Click(object sender, EventArgs e) {
            Color? farbe = FarbenFunktion.GetFarbe();
            if (farbe.HasValue) {
                Color farbe1 = farbe.GetValueOrDefault();
                _hintergrundUngueltig = ColorTranslator.ToHtml(farbe1);
                SetHintergrundUngueltigFarbe(farbe1);
            }
        }

        #endregion

        #region Events

        private void TextBoxFarbControl_Load(object sender, EventArgs e) {
            // Shows the values taken from the configuration in the constructor, or any already
            // changed before Load.
            SetHintergrundFarbe(ColorTranslator.FromHtml(_hintergrund));
            SetHintergrundGueltigFarbe(ColorTranslator.FromHtml(_hintergrundGueltig));
            SetHintergrundUngueltigFarbe(ColorTranslator.FromHtml(_hintergrundUngueltig));
        }

        #endregion
    }
}
