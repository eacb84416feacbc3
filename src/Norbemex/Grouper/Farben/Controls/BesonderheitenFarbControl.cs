/*
 * Lets the user edit working copies of the splitter and hide-button colours, held as HTML colour
 * strings. The constructor copies both from the configuration, and Load paints the previews from
 * them. Each click opens the shared colour dialog and, if a colour is chosen, replaces the copy
 * and repaints. The configuration changes only in AenderungenSpeichern, either with true or after
 * AenderungenVorhanden has found a difference.
 */
using System;
using System.Windows.Forms;
using static Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper.Farben.Controls
{
    public partial class BesonderheitenFarbControl : UserControl
    {
        #region global
        private string _splitter;
        private string _hideButton;
        /// <summary>
        /// Set only by AenderungenVorhanden, so AenderungenSpeichern without an argument writes
        /// back only if that check has run and found a change.
        /// </summary>
        private bool _speichern;
        #endregion

        #region init
        public BesonderheitenFarbControl()
        {
            InitializeComponent();
            _splitter = Konfigurationen.Farben.Besonderheiten.Splitter;
            _hideButton = Konfigurationen.Farben.Besonderheiten.HideButton;
        }
        #endregion

        public string GetSplitterFarbe() { return _splitter; }
        public string GetHideButtonFarbe() { return _hideButton; }
        public bool AenderungenVorhanden()
        {
            // Plain string comparison with the configuration; the result is also kept in
            // _speichern for the later save.
            _speichern = Konfigurationen.Farben.Besonderheiten.Splitter != _splitter || Konfigurationen.Farben.Besonderheiten.HideButton != _hideButton;
            return _speichern;
        }
        public void AenderungenSpeichern(bool speichern = false)
        {
            if(_speichern | speichern)
            {
                Konfigurationen.Farben.Besonderheiten.Splitter = _splitter;
                Konfigurationen.Farben.Besonderheiten.HideButton = _hideButton;
            }
        }

        #region private

        private void SetSplitterFarbe(System.Drawing.Color farbe)
        {
            // The swatch beside the button, plus the background of scVorschau, which shows as the
            // bar between its two light panels.
            pSplitter.BackColor = farbe;
            scVorschau.BackColor = farbe;
        }
        private void SetHideButtonFarbe(System.Drawing.Color farbe)
        {
            pHideButton.BackColor = farbe;
            btnVorschau.BackColor = farbe;
        }
        #endregion

        #region Btns

        private void btnSplitter_Click(object sender, EventArgs e)
        {
            System.Drawing.Color? fb = Farben.FarbenFunktion.GetFarbe();
            // Cancelling the dialog returns null and leaves both the stored colour and the preview
            // as they were.
            if (fb.HasValue)
            {
                System.Drawing.Color farbe = fb.GetValueOrDefault();
                _splitter = System.Drawing.ColorTranslator.ToHtml(farbe);
                SetSplitterFarbe(farbe);
            }
        }
        private void btnHideButton_Click(object sender, EventArgs e)
        {
            System.Drawing.Color? fb = Farben.FarbenFunktion.GetFarbe();
            if (fb.HasValue)
            {
                System.Drawing.Color farbe = fb.GetValueOrDefault();
                _hideButton = System.Drawing.ColorTranslator.ToHtml(farbe);
                SetHideButtonFarbe(farbe);
            }
        }

        private void BesonderheitenFarbControl_Load(object sender, EventArgs e)
        {
            SetSplitterFarbe(System.Drawing.ColorTranslator.FromHtml(_splitter));
            SetHideButtonFarbe(System.Drawing.ColorTranslator.FromHtml(_hideButton));
        }
        #endregion
    }
}
