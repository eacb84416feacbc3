/*
 * Lets the user pick two background colours, one for valid and one for invalid relevant
 * checkboxes, and shows each colour on a swatch panel and a sample checkbox. The constructor reads
 * both colour strings from Konfigurationen.Farben.CheckBox into fields. Each button asks
 * FarbenFunktion.GetFarbe for a colour and, if one is chosen, stores it as an HTML string and
 * repaints through SetFarbe. AenderungenVorhanden compares the fields with the configuration and
 * remembers the result. AenderungenSpeichern then writes the fields back when that result or its
 * argument is true. The getters return the pending strings, which may not be saved yet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben.Controls
{
    /// <summary>
    /// Farbauswahl für die CheckBoxen (gruppierungsrelevant gültig / ungültig), aufgebaut wie
    /// ComboBoxFarbControl: die Werte werden beim Anlegen kopiert und erst mit
    /// AenderungenSpeichern in Konfigurationen.Farben.CheckBox übernommen.
    /// </summary>
    public class CheckBoxFarbControl : UserControl
    {
        /// <summary>
        /// Pending colour strings, from the configuration or from ColorTranslator.ToHtml; the
        /// configuration changes only in AenderungenSpeichern.
        /// </summary>
        private string _hintergrundGueltig;
        private string _hintergrundUngueltig;
        /// <summary>
        /// Result of the last AenderungenVorhanden call. It is false until that call, so
        /// AenderungenSpeichern() without an argument writes nothing before it.
        /// </summary>
        private bool _speichern;

        private readonly Panel pHintergrundGueltigFarbe = new Panel { Location = new Point(132, 5), Size = new Size(63, 40), BorderStyle = BorderStyle.FixedSingle };
        private readonly Panel pHintergrundUngueltigFarbe = new Panel { Location = new Point(132, 55), Size = new Size(63, 40), BorderStyle = BorderStyle.FixedSingle };
        private readonly CheckBox chkVorschauGueltig = new CheckBox { Location = new Point(215, 15), Size = new Size(230, 24), Text = "Gruppierungsrelevant und gültig", Checked = true };
        private readonly CheckBox chkVorschauUngueltig = new CheckBox { Location = new Point(215, 65), Size = new Size(230, 24), Text = "Gruppierungsrelevant und ungültig", Checked = true };

        public CheckBoxFarbControl()
        {
            var btnHintergrundGueltig = new Button { Location = new Point(5, 5), Size = new Size(117, 40), Text = "Hintergrund relevant gültig", BackColor = SystemColors.ControlLight };
            var btnHintergrundUngueltig = new Button { Location = new Point(5, 55), Size = new Size(117, 40), Text = "Hintergrund relevant ungültig", BackColor = SystemColors.ControlLight };
            btnHintergrundGueltig.Click += btnHintergrundGueltig_Click;
            btnHintergrundUngueltig.Click += btnHintergrundUngueltig_Click;

            Controls.AddRange(new Control[] { btnHintergrundGueltig, pHintergrundGueltigFarbe, chkVorschauGueltig, btnHintergrundUngueltig, pHintergrundUngueltigFarbe, chkVorschauUngueltig });
            MinimumSize = new Size(450, 170);
            Size = new Size(476, 224);
            Name = "CheckBoxFarbControl";

            _hintergrundGueltig = Konfigurationen.Farben.CheckBox.HintergrundGueltig;
            _hintergrundUngueltig = Konfigurationen.Farben.CheckBox.HintergrundUngueltig;

            SetFarbe(pHintergrundGueltigFarbe, chkVorschauGueltig, ColorTranslator.FromHtml(_hintergrundGueltig));
            SetFarbe(pHintergrundUngueltigFarbe, chkVorschauUngueltig, ColorTranslator.FromHtml(_hintergrundUngueltig));
        }

        public string GetHintergrundGueltigFarbe() { return _hintergrundGueltig; }
        public string GetHintergrundUngueltigFarbe() { return _hintergrundUngueltig; }

        public bool AenderungenVorhanden()
        {
            // Each call recomputes the flag. After saving, a new call gives false because the
            // fields now equal the configuration.
            _speichern = (Konfigurationen.Farben.CheckBox.HintergrundGueltig != _hintergrundGueltig
                    || Konfigurationen.Farben.CheckBox.HintergrundUngueltig != _hintergrundUngueltig);
            return _speichern;
        }

        /// <summary>
        /// Schreibt nur, wenn der letzte Aufruf von AenderungenVorhanden eine Änderung fand oder
        /// speichern true ist.
        /// </summary>
        public void AenderungenSpeichern(bool speichern = false)
        {
            // Passing true writes even when AenderungenVorhanden was never called or found no
            // difference.
            if (_speichern || speichern)
            {
                Konfigurationen.Farben.CheckBox.HintergrundGueltig = _hintergrundGueltig;
                Konfigurationen.Farben.CheckBox.HintergrundUngueltig = _hintergrundUngueltig;
            }
        }

        private static void SetFarbe(Panel panel, CheckBox vorschau, Color farbe)
        {
            panel.BackColor = farbe;
            vorschau.BackColor = farbe;
            // HellDunkelAusgleich's result picks the text colour. Above 130 gives black and 130 or
            // less gives white; for example, 200 gives black and 130 gives white.
            vorschau.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
        }

        private void btnHintergrundGueltig_Click(object sender, EventArgs e)
        {
            Color? c = FarbenFunktion.GetFarbe();
            // When GetFarbe returns no value, the field and both controls stay unchanged.
            if (c.HasValue)
            {
                _hintergrundGueltig = ColorTranslator.ToHtml(c.Value);
                SetFarbe(pHintergrundGueltigFarbe, chkVorschauGueltig, c.Value);
            }
        }

        private void btnHintergrundUngueltig_Click(object sender, EventArgs e)
        {
            Color? c = FarbenFunktion.GetFarbe();
            if (c.HasValue)
            {
                _hintergrundUngueltig = ColorTranslator.ToHtml(c.Value);
                SetFarbe(pHintergrundUngueltigFarbe, chkVorschauUngueltig, c.Value);
            }
        }
    }
}
