/*
 * Lets the user edit four button colors (background, border, mouse-down, mouse-over), which are
 * kept as HTML color strings and start from Konfigurationen.Farben.Button. When the control loads,
 * each string is converted with ColorTranslator.FromHtml and shown on a swatch panel and on the
 * preview button. Each pick button asks FarbenFunktion.GetFarbe for a color. If one is returned,
 * the handler stores it as an HTML string and refreshes the swatch and the preview. Nothing goes
 * back to the configuration until AenderungenSpeichern runs, which depends on the flag set by
 * AenderungenVorhanden unless the caller forces it.
 */
using System;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben.Controls {
    public partial class ButtonFarbControl : UserControl {
        /// <summary>
        /// Working copies of the configured colors; edits change only these fields until they are
        /// saved.
        /// </summary>
        private String _hintergrund;
        private String _rahmen;
        private String _mausDown;
        private String _mausHover;
        /// <summary>
        /// Only AenderungenVorhanden sets this flag. It stays false until that method is called, so
        /// AenderungenSpeichern without a prior check and without its argument writes nothing.
        /// </summary>
        private Boolean _speichern;
        /// <summary>
        /// The configuration is read once, here; later changes to it are not picked up by this
        /// instance.
        /// </summary>
        public ButtonFarbControl() {
            InitializeComponent();
            _hintergrund = Konfigurationen.Farben.Button.Hintergrund;
            _rahmen = Konfigurationen.Farben.Button.Rahmen;
            _mausDown = Konfigurationen.Farben.Button.MausPress;
            _mausHover = Konfigurationen.Farben.Button.MausHover;
        }
        public String GetHintergrundfarbe() {
            return _hintergrund;
        }
        public String GetRahmenfarbe() {
            return _rahmen;
        }
        public String GetMausDownFarbe() {
            return _mausDown;
        }
        public String GetMausHoverFarbe() {
            return _mausHover;
        }
        public Boolean AenderungenVorhanden() {
            // The non-short-circuit | evaluates all four comparisons, and any difference makes the
            // result true. This is an ordinal string comparison, so "#FFFFFF" and "#ffffff" count
            // as a change.
            _speichern = (Konfigurationen.Farben.Button.Hintergrund != _hintergrund) |
                         (Konfigurationen.Farben.Button.Rahmen != _rahmen) |
                         (Konfigurationen.Farben.Button.MausPress != _mausDown) |
                         (Konfigurationen.Farben.Button.MausHover != _mausHover);
            return _speichern;
        }
        /// <summary>
        /// Passing true writes all four values even if no check was made or nothing differs.
        /// </summary>
        public void AenderungenSpeichern(Boolean speichern = false) {
            if(_speichern | speichern) {
                Konfigurationen.Farben.Button.Hintergrund = _hintergrund;
                Konfigurationen.Farben.Button.Rahmen = _rahmen;
                Konfigurationen.Farben.Button.MausPress = _mausDown;
                Konfigurationen.Farben.Button.MausHover = _mausHover;
            }
        }
        private void ButtonFarbControl_Load(Object sender , EventArgs e) {
            SetHintergrundFarbe(System.Drawing.ColorTranslator.FromHtml(_hintergrund));
            SetRahmenFarbe(System.Drawing.ColorTranslator.FromHtml(_rahmen));
            SetMausDownFarbe(System.Drawing.ColorTranslator.FromHtml(_mausDown));
            SetMausHoverFarbe(System.Drawing.ColorTranslator.FromHtml(_mausHover));
        }
        private void SetHintergrundFarbe(System.Drawing.Color farbe) {
            pHintergrundFarbe.BackColor = farbe;
            btnVorschau.BackColor = farbe;
            // Text color follows the brightness value: above 130 gives black text, and 130 or
            // below gives white. For example, 200 gives black and 90 gives white.
            btnVorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? System.Drawing.Color.Black : System.Drawing.Color.White;
        }
        private void SetRahmenFarbe(System.Drawing.Color farbe) {
            pRahmenFarbe.BackColor = farbe;
            // The FlatAppearance colors only take effect because the preview button uses
            // FlatStyle.Flat.
            btnVorschau.FlatAppearance.BorderColor = farbe;
        }
        private void SetMausDownFarbe(System.Drawing.Color farbe) {
            pMausDownFarbe.BackColor = farbe;
            btnVorschau.FlatAppearance.MouseDownBackColor = farbe;
        }
        private void SetMausHoverFarbe(System.Drawing.Color farbe) {
            pMausHoverFarbe.BackColor = farbe;
            btnVorschau.FlatAppearance.MouseOverBackColor = farbe;
        }
        private void btnHintergrundFarbe_Click(Object sender , EventArgs e) {
            // A null result, presumably a cancelled picker, leaves both the field and the display
            // unchanged; the other three handlers follow the same pattern.
            System.Drawing.Color? farbe = FarbenFunktion.GetFarbe();
            if(farbe.HasValue) {
                // Storing the HTML form keeps the field comparable with, and writable to, the
                // configuration strings.
                _hintergrund = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)farbe);
                SetHintergrundFarbe((System.Drawing.Color)farbe);
            }
        }
        private void btnRahmenFarbe_Click(Object sender , EventArgs e) {
            System.Drawing.Color? farbe = FarbenFunktion.GetFarbe();
            if(farbe.HasValue) {
                _rahmen = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)farbe);
                SetRahmenFarbe((System.Drawing.Color)farbe);
            }
        }
        private void btnMausDownFarbe_Click(Object sender , EventArgs e) {
            System.Drawing.Color? farbe = FarbenFunktion.GetFarbe();
            if(farbe.HasValue) {
                _mausDown = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)farbe);
                SetMausDownFarbe((System.Drawing.Color)farbe);
            }
        }
        private void btnMausHoverFarbe_Click(Object sender , EventArgs e) {
            System.Drawing.Color? farbe = FarbenFunktion.GetFarbe();
            if(farbe.HasValue) {
                _mausHover = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)farbe);
                SetMausHoverFarbe((System.Drawing.Color)farbe);
            }
        }
    }
}
