/*
 * A user control with four check boxes that let the user pick which sections are printed. The
 * constructor loads each box's state from
 * Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften. Each box's CheckedChanged handler
 * writes its new state straight back to the matching setting, so that settings object always holds
 * the current choice.
 */
using System;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.UserControls
{
    public partial class DruckenEigenschaften : UserControl
    {
        public DruckenEigenschaften(bool coCheckAnzeigen, bool isPlus)
        {
            InitializeComponent();

            // InitializeComponent has already attached the handlers. Any assignment here that
            // changes a box from its default of unchecked fires its handler, which only writes the
            // loaded value back.
            cbAlternativeDrg.Checked = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.AlternativeDrgAnzeigen;
            cbFab.Checked = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.FachabteilungenAnzeigen;
            cbGrpErg.Checked = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen;
            cbCoCheck.Checked = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen;

            // The CoCheck box is renamed only when both flags are true; otherwise it keeps its
            // designer text. Its setting is handled the same way in both cases.
            if  (coCheckAnzeigen & isPlus)
            {
                cbCoCheck.Text = "Prüfergebnisse"; 
            }
        }


        private void cbAlternativeDrg_CheckedChanged(object sender, EventArgs e)
        {
            var chkB = sender as CheckBox;

            if (chkB != null)
            {
                Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.AlternativeDrgAnzeigen = chkB.Checked;
            }
        }

        private void cbFab_CheckedChanged(object sender, EventArgs e)
        {
            var chkB = sender as CheckBox;

            if (chkB != null)
            {
                Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.FachabteilungenAnzeigen = chkB.Checked;
            }
        }

        private void cbGrpErg_CheckedChanged(object sender, EventArgs e)
        {
            var chkB = sender as CheckBox;

            if (chkB != null)
            {
                Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen = chkB.Checked;
            }
        }

        private void cbCoCheck_CheckedChanged(object sender, EventArgs e)
        {
            var chkB = sender as CheckBox;

            if (chkB != null)
            {
                Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen = chkB.Checked;
            }
        }
    }
}
