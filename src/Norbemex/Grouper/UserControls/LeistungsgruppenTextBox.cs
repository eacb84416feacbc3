/*
 * Shows the first row of a Leistungsgruppen result table as read-only text, or a notice when no
 * row exists.
 */
using System.Data;
using System.Windows.Forms;

namespace Norbemex.Grouper.UserControls
{
    public partial class Leistungsgruppen : UserControl
    {
        public Leistungsgruppen(DataTable dtLeistungsgruppen)
        {
            InitializeComponent();
            DtLeistungsgruppen = dtLeistungsgruppen;
        }

        public DataTable DtLeistungsgruppen { get; set; }

        private void Leistungsgruppen_Load(object sender, System.EventArgs e)
        {
            Leistungsgruppen_Show();
        }

        /// <summary>
        /// Runs on Load and is public so a caller can refresh the control after replacing
        /// DtLeistungsgruppen. A null table makes the null-conditional comparison false, so it is
        /// handled like an empty one. Only row 0 is shown, even when there are several rows.
        /// </summary>
        public void Leistungsgruppen_Show()
        {
            if (DtLeistungsgruppen?.Rows.Count > 0)
            {
                // Systematik comes from the configured settings, not from the table.
                tbSystematik.Text = Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik;
                tbSystemjahr.Text = DtLeistungsgruppen.Rows[0]["Leistungsgruppen-Systemjahr"].ToString();
                tbLB.Text = DtLeistungsgruppen.Rows[0]["Leistungsbereichnummer"].ToString();
                tbLBBez.Text = DtLeistungsgruppen.Rows[0]["Leistungsbereichbezeichnung"].ToString();
                tbLG.Text = DtLeistungsgruppen.Rows[0]["Leistungsgruppennummer"].ToString();
                tbLGBez.Text = DtLeistungsgruppen.Rows[0]["Leistungsgruppenbezeichnung"].ToString();
                tbDefinition.Text = DtLeistungsgruppen.Rows[0]["Leistungsgruppen-Definition"].ToString();
                return;
            }
            tbSystematik.Text = string.Empty;
            tbSystemjahr.Text = string.Empty;
            tbLBBez.Text = @"Es wurde keine Leistungsgruppe ermittelt.";
            tbLB.Text = string.Empty;
            tbLG.Text = string.Empty;
            tbLGBez.Text = string.Empty;
            tbDefinition.Text = string.Empty;
        }
    }
}
