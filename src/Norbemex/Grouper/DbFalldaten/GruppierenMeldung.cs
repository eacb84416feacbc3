/*
 * Shows a yes/no question with the given message and the program name and version as the title,
 * and returns Yes or No as the DialogResult.
 */
using System;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;
using static Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper.DbFalldaten
{
    public partial class GruppierenMeldung : Form
    {
        public GruppierenMeldung(string meldung)
        {
            InitializeComponent();

            lbMeldungstext.Text = meldung;

            Farben.FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
        }

        private void btnNein_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void btnJa_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void GruppierenMeldung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the title-bar button, so the checkbox state is
            // saved to DbOptionen.DbGrpMeldung even without a Yes or No.
            DbOptionen.DbGrpMeldung = cbSDDialog.Checked;
        }

        private void GruppierenMeldung_Load(object sender, EventArgs e)
        {
            Text = GetDrgNameUndVersion ?? "";
        }
    }
}
