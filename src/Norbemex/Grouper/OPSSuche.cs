/*
 * Implements a modal search dialog for OPS procedure codes. The constructor loads the saved search
 * history and runs a first search through ClickFunktion. That search fills dgvOPS and dgvThe from
 * tables 0 and 1 of the DataSet returned by SearchOps. Entering a row in either grid clears the
 * other grid's selection and loads that code's extra info into dgvInfo, colored by kind. OK, Enter
 * or a double-click go through ProzedurAuswaehlen, which sets Prozedur and closes the form. The
 * _first flag holds back the row-enter lookups until the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Settings = Norbemex.Grouper.Properties.Settings;

namespace Norbemex.Grouper
{
    public partial class OPSSuche : Form
    {
        /// <summary>
        /// Result for the caller. It stays null unless ProzedurAuswaehlen accepted a row before the
        /// form closed, so a cancelled dialog leaves it null.
        /// </summary>
        public Ops Prozedur;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        /// <summary>
        /// True until OPSSuche_Shown runs. While true, both RowEnter handlers return at once, so
        /// binding rows during construction and Load starts no info lookups.
        /// </summary>
        private bool _first = true;
        /// <summary>
        /// Last search result. Table 0 is bound to dgvOPS and table 1 to dgvThe.
        /// </summary>
        private DataSet _dsOps;
        private const string MsgGueltigeOps = "Bitte wählen Sie einen Eintrag mit gültigen OPS Code aus!";

        /// <summary>
        /// Cap passed along whenever cbSuche's history list is loaded or extended.
        /// </summary>
        private const int MaxItemsInComboBox = 15;

        public OPSSuche(string suchbegriff, GetDrgStammdaten getDrgStammdaten, string katalog)
        {
            InitializeComponent();
            Prozedur = null;
            DoubleBufferAlleDataGridViews();
            _getDrgStammdaten = getDrgStammdaten;
            // The catalog box gets only this one entry and is disabled in the designer, so
            // cbOPSKat.Text is always the passed catalog for every lookup.
            cbOPSKat.Items.Add(katalog);
            cbOPSKat.SelectedIndex = 0;
            MainAnzeigeFunktionen.SetListItemsInCombobox(ref cbSuche, Konfigurationen.Suchen.OpsSuche, MaxItemsInComboBox);
            cbSuche.Text = suchbegriff;
            // Searching here, before Load, lets OPSSuche_Load look at the number of hits.
            ClickFunktion();
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
        }

        private void DoubleBufferAlleDataGridViews()
        {
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvOPS, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvThe, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvInfo, true);
        }

        /// <summary>
        /// Adds each item of the given combo box to cbOPSKat; the items are cast to string in the
        /// loop.
        /// </summary>
        private void FillComboBoxKatalog(ComboBox comboBox)
        {
            foreach (string s in comboBox.Items)
            {
                cbOPSKat.Items.Add(s);
            }
        }

        /// <summary>
        /// Clears any selection at once, so info rows keep the background set by ColorZusatzinfo
        /// instead of showing as selected.
        /// </summary>
        private void dgvInfo_SelectionChanged(object sender, EventArgs e)
        {
            (sender as DataGridView)?.ClearSelection();
        }

        private void PressEnterButton(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. After searching, focus moves to the result grid so the
            // keyboard can go on with it.
            if (e.KeyChar != 13) return;
            ClickFunktion();
            dgvOPS.Focus();
        }

        private void dgvOPS_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_first) return;
            if (!(sender is DataGridView dgv)) return;
            // Clearing the other grid's current cell matters for btnOK_Click, which picks
            // whichever grid still has a current cell.
            dgvThe.CurrentCell = null;
            dgvThe.ClearSelection();
            // Column 0 is the hidden sOPS column, which holds the plain code used for the lookup.
            dgvInfo.DataSource = _getDrgStammdaten.SearchOpsInfoOnly(dgv[0, e.RowIndex].Value.ToString(), cbOPSKat.Text);
            ColorZusatzinfo();
        }

        private void dgvOPSThe_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_first) return;
            if (!(sender is DataGridView dgv)) return;
            dgvOPS.CurrentCell = null;
            dgvOPS.ClearSelection();
            // Column sOPSThe of dgvThe holds the plain code.
            dgvInfo.DataSource = _getDrgStammdaten.SearchOpsInfoOnly(dgv["sOPSThe", e.RowIndex].Value.ToString(), cbOPSKat.Text);
            ColorZusatzinfo();
        }

        /// <summary>
        /// Column 1 is sArt, bound to Art. Rows whose kind is not Inkl, Exkl or Hinw keep the
        /// grid's default color.
        /// </summary>
        private void ColorZusatzinfo()
        {
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                switch (row.Cells[1].Value.ToString())
                {
                    case "Inkl":
                        row.DefaultCellStyle.BackColor = Color.PaleGreen;
                        break;
                    case "Exkl":
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        break;
                    case "Hinw":
                        row.DefaultCellStyle.BackColor = Color.DeepSkyBlue;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the row of the grid's current cell. A thesaurus row needs a non-empty description
        /// and a code that OpsFound confirms; otherwise a message appears, the form stays open and
        /// Prozedur is unchanged. A main-grid row is taken as it is. OPSKode gets the plain code
        /// (sOPS) and OpsCodeSonderzeichen the displayed form (sOPSMit).
        /// </summary>
        private void ProzedurAuswaehlen(DataGridView dgv)
        {
            var row = dgv.CurrentCell.RowIndex;
            if (dgv.Name == "dgvThe")
            {
                if (!string.IsNullOrEmpty(Converting.ConvertToString(dgvThe["BezeichnungThe", row].Value)))
                {
                    if (OpsFound(Converting.ConvertToString(dgvThe["sOPSThe", dgvThe.CurrentCell.RowIndex].Value)))
                    {
                        Prozedur = new Ops
                        {
                            OPSKode = dgvThe.Rows[row].Cells["sOPSThe"].Value.ToString(),
                            OpsCodeSonderzeichen = dgvThe.Rows[row].Cells["sOPSMitThe"].Value.ToString()
                        };
                    }
                    else
                    {
                        MessageBox.Show("Der OPS Code wurde nicht gefunden!", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(MsgGueltigeOps, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                Prozedur = new Ops
                {
                    OPSKode = dgvOPS.Rows[row].Cells["sOPS"].Value.ToString(),
                    OpsCodeSonderzeichen = dgvOPS.Rows[row].Cells["OPS"].Value.ToString()
                };
            }

            Close();
        }

        private void dgvOPS_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null && dgv.Rows.Count > 0) ProzedurAuswaehlen(dgv);
        }

        /// <summary>
        /// Maps the catalog name to its version, then loads that code. It returns true only if some
        /// tblOperation row's sOPS equals opsCode exactly (case-sensitive). A null DataSet or a
        /// missing table gives false.
        /// </summary>
        private bool OpsFound(string opsCode)
        {
            int opsKatVersion = ((StammdatenBase)_getDrgStammdaten).GetOpsKatalogVersion(cbOPSKat.Text);
            var dsOps = _getDrgStammdaten.GetOpsOnlyCommand(opsCode, opsKatVersion);
            if (dsOps == null) return false;
            if (!dsOps.Tables.Contains("tblOperation")) return false;
            foreach (DataRow ops in dsOps.Tables["tblOperation"].Rows)
            {
                if (Converting.ConvertToString(ops["sOPS"]).Equals(opsCode)) return true;
            }

            return false;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Methoden

        #region suche starten

        /// <summary>
        ///     Button Click oder Enter gedrückt, starte Suche nach ops Katalog
        /// </summary>
        private void ClickFunktion()
        {
            Funktionen.ShowAppStartingCursor();

            // The current term goes into the history before the search, so even a search with no
            // hits is remembered.
            MainAnzeigeFunktionen.ItemDerComboboxHinzufuegen(ref cbSuche, cbSuche.Text, MaxItemsInComboBox);
            var filter = MainAnzeigeFunktionen.GetIcdOpsSucheFilter(cbSuche.Text, _getDrgStammdaten);
            _dsOps = _getDrgStammdaten.SearchOps(filter, cbOPSKat.Text);
            dgvOPS.DataSource = _dsOps.Tables[0];
            dgvThe.DataSource = _dsOps.Tables[1];
            lbOpsAnzahl.Text = GetInfoText(dgvOPS.Rows.Count);
            lbThesAnzahl.Text = GetInfoText(dgvThe.Rows.Count);

            Funktionen.ShowDefaultCursor();
        }

        private string GetInfoText(int anzahlGefunden)
        {
            // 1000 hits are reported as the maximum. For example, 1 gives the singular text, while
            // 0 and 5 get the plural one.
            if (anzahlGefunden == 1000)
                return "Es wurden 1000 Prozeduren gefunden (Maximum).";
            if (anzahlGefunden == 1)
                return $"Es wurde {anzahlGefunden} Prozedur gefunden.";

            return $"Es wurden {anzahlGefunden} Prozeduren gefunden.";
        }

        private void btnSuche_Click(object sender, EventArgs e)
        {
            ClickFunktion();
        }

        #endregion

        /// <summary>
        /// dgvOPS is checked first. Because entering a row in either grid nulls the other grid's
        /// current cell, the grid used last decides. Load and the key handler call this with null
        /// arguments.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvOPS.CurrentCell != null)
            {
                if (dgvOPS.Rows.Count > 0)
                    ProzedurAuswaehlen(dgvOPS);
            }
            else if (dgvThe.CurrentCell != null)
            {
                if (dgvThe.Rows.Count > 0)
                    ProzedurAuswaehlen(dgvThe);
            }
            else
                MessageBox.Show(MsgGueltigeOps, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
        }

        private void Datagridviews_KeyEnterDown(object sender, KeyEventArgs e)
        {
            // Enter in a non-empty grid acts like the OK button.
            if (e.KeyCode == Keys.Return)
            {
                if (((DataGridView)sender).Rows.Count > 0)
                    btnOK_Click(null, null);
            }
        }

        #endregion

        #region FormEvent

        private void OPSSuche_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.OpsSuche);
            // With exactly one hit, the row is made current and accepted at once, so the form
            // closes during Load without the user choosing.
            if (dgvOPS.Rows.Count == 1)
            {
                dgvThe.CurrentCell = null;
                if (dgvOPS["OPS", 0].Visible)
                    dgvOPS.CurrentCell = dgvOPS["OPS", 0];
                btnOK_Click(null, null);
            }

            // Group boxes take the form's background, which FarbenSetzen may have changed in the
            // constructor.
            gbProz.BackColor = BackColor;
            gbOPSThe.BackColor = BackColor;
            gbOPSZusatz.BackColor = BackColor;
        }

        private void OPSSuche_Shown(object sender, EventArgs e)
        {
            // From here on RowEnter lookups run. Since they were held back while binding, the info
            // for the current row is loaded once here, and any exception is swallowed.
            _first = false;
            try
            {
               if(dgvOPS?.Rows.Count > 0 && dgvOPS.CurrentRow != null)
               {
                   dgvInfo.DataSource = _getDrgStammdaten.SearchOpsInfoOnly(dgvOPS[0, dgvOPS.CurrentRow.Index].Value.ToString(), cbOPSKat.Text); 
                    ColorZusatzinfo();
                }
            }
            catch (Exception)
            {
            }
        }

        private void OPSSuche_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the search history back into the configuration and stores the window position
            // and state. The size is saved separately on ResizeEnd.
            MainAnzeigeFunktionen.SetListeVonComboboxItems(ref Konfigurationen.Suchen.OpsSuche, cbSuche.Items);
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.OpsSuche, Location, WindowState);
        }

        private void OPSSuche_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.OpsSuche, Height, Width);
        }

        #endregion
    }
}
