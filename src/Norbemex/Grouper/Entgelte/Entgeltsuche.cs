/*
 * Lets the user search fees in two grids and pick one: general fees from the DRG master data and
 * hospital-specific fees for one hospital code, both filtered by the search term and admission
 * date. The constructor runs the first search and may preselect a single hit; the Enter key, a
 * double click or the OK button select the current row later. A chosen row sets the Entgelt,
 * Bezeichnung and Betrag properties, which otherwise stay empty. The hospital-specific table is
 * kept in a field, so the Betrag of a general fee can be looked up in it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;

namespace Norbemex.Grouper.Entgelte
{
    public partial class Entgeltsuche : Form
    {
        private readonly DateTime _aufnahmedatum;
        private readonly string _krankenhausIk;
        private readonly string _khName;
        private readonly EnumVariante _produktVariante;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        private readonly StammStammdaten _stammStammdaten;

        private const string MsgGueltigesEntgelt = "Bitte wählen Sie einen Eintrag mit gültigen Entgeltschlüssel aus!";

        /// <summary>
        /// Set by Suchen and KrankenhausindividuelleEntgelteOeffnen; EntgeltAuswaehlen reads it
        /// when the selected row has no amount column.
        /// </summary>
        private DataTable _khIndivDataTable;
        public string Entgelt { get; private set; } = string.Empty;
        public string Bezeichnung { get; private set; } = string.Empty;
        public string Betrag { get; private set; } = string.Empty;

        /// <summary>
        /// The grids get double buffering before the first search fills them, and colours are
        /// applied after it, so they cover the loaded controls.
        /// </summary>
        public Entgeltsuche(string suchbegriff, DateTime aufnahmedatum, string krankenhausIk, string khName, EnumVariante produktVariante,
            GetDrgStammdaten getDrgStammdaten, StammStammdaten stammStammdaten)
        {
            InitializeComponent();
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvAllgemein, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvKhIndiv, true);

            tbSuche.Text = suchbegriff;
            _aufnahmedatum = aufnahmedatum;
            _krankenhausIk = krankenhausIk;
            _khName = khName;

            _produktVariante = produktVariante;
            _getDrgStammdaten = getDrgStammdaten;
            _stammStammdaten = stammStammdaten;

            SucheBeiStart();
            Text = Konfigurationen.GetDrgNameUndVersion + " - Entgeltsuche";
            FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
        }

        /// <summary>
        /// The search term is passed on unchanged; btnSuche_Click trims it, but the start-up and
        /// Enter-key paths do not. On failure the message and stack trace are logged, error holds
        /// the text for the caller, and the finally block restores the cursor either way.
        /// </summary>
        private void Suchen(string suchbegriff, out string error)
        {
            try
            {
                error = string.Empty;
                Common.Funktionen.Funktionen.ShowAppStartingCursor();
                
                dgvAllgemein.DataSource = GetAllgemeineEntgelte(suchbegriff, _aufnahmedatum, _getDrgStammdaten);
                _khIndivDataTable = GetKhIndivEntgelte(suchbegriff, _krankenhausIk, _aufnahmedatum, _stammStammdaten);
                dgvKhIndiv.DataSource = _khIndivDataTable;

                // AllowUserToAddRows is false, so Rows.Count is the number of rows found, without
                // a blank new row.
                lbAllgemeinAnzahl.Text = GetInfoText(dgvAllgemein.Rows.Count);
                lbKhIndivAnzahl.Text = GetInfoText(dgvKhIndiv.Rows.Count);
            }
            catch (Exception e)
            {
                error = "Beim Suchen der Entgelte ist ein Fehler aufgetreten." + Environment.NewLine +
                        "Details: " + e.Message;

                Messaging.Error(error);
                Messaging.Error(e.StackTrace);
            }
            finally
            {
                Common.Funktionen.Funktionen.ShowDefaultCursor();
            }
        }

        private DataTable GetAllgemeineEntgelte(string suchbegriff, DateTime aufnahmedatum, GetDrgStammdaten stammdaten)
        {
            // The date goes to the query as day.month.four-digit-year text; the dots are literal
            // in this format, so the current culture does not change them.
            return stammdaten.EntgeltsucheGetTop1000Entgelte(suchbegriff, aufnahmedatum.ToString("dd.MM.yyyy"));
        }

        private DataTable GetKhIndivEntgelte(string suchbegriff, string krankenhausIk, DateTime aufnahmedatum, StammStammdaten stammdaten)
        {
            return stammdaten.EntgeltsucheGetTop1000KhIndiv(suchbegriff, krankenhausIk, aufnahmedatum.ToString("dd.MM.yyyy"));
        }

        /// <summary>
        /// Exactly 1000 is read as the query's cap, so the user knows there may be more. Examples:
        /// 1 gives the singular sentence, 0 gives "Es wurden 0 Entgelte gefunden."
        /// </summary>
        private string GetInfoText(int anzahlGefunden)
        {
            if (anzahlGefunden == 1000) return "Es wurden 1000 Entgelte gefunden (Maximum).";
            if (anzahlGefunden == 1) return $"Es wurde {anzahlGefunden} Entgelt gefunden.";
            return $"Es wurden {anzahlGefunden} Entgelte gefunden.";
        }

        /// <summary>
        /// Opens the editor for hospital-specific fees and then reloads only that grid, reading the
        /// form's fields rather than the matching parameters. On failure the message is logged and
        /// shown here, and also returned through error.
        /// </summary>
        private void KrankenhausindividuelleEntgelteOeffnen(string suchbegriff, StammStammdaten stammdaten, DateTime aufnahmedatum, string krankenhausIk, string khName, 
            EnumVariante produktVariante, out string error)
        {
            try
            {
                error = string.Empty;
                MainAnzeigeFunktionen.EntgelteIndivAnzeigen(aufnahmedatum.ToString("dd.MM.yyyy"), khName, produktVariante, stammdaten, krankenhausIk);
                _khIndivDataTable = GetKhIndivEntgelte(suchbegriff, _krankenhausIk, _aufnahmedatum, _stammStammdaten);
                dgvKhIndiv.DataSource = _khIndivDataTable;
                lbKhIndivAnzahl.Text = GetInfoText(dgvKhIndiv.Rows.Count);
            }
            catch (Exception e)
            {
                error = "Beim initalisieren der Krankenhausindividuellen Entgelten ist ein Fehler aufgetreten." + Environment.NewLine +
                        "Details: " + e.Message;
                Messaging.Error(error);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cells 0 and 1 hold the code and the name in both grids. Only the hospital-specific grid
        /// has a third column, Betrag. A null row shows a warning and returns false, and nothing is
        /// set.
        /// </summary>
        private bool EntgeltAuswaehlen(DataGridViewRow row)
        {
            if (row != null)
            {
                Entgelt = Converting.ConvertToString(row.Cells[0].Value);
                Bezeichnung = Converting.ConvertToString(row.Cells[1].Value);

                if (row.Cells.Count > 2)
                {
                    Betrag = Converting.ConvertToString(row.Cells[2].Value);
                }
                else
                {
                    // A general fee's amount comes from the hospital-specific table row with the
                    // same code, if there is one. Single quotes are doubled because
                    // DataTable.Select filter strings use them as delimiters. If no row matches,
                    // Betrag keeps its earlier value.
                    var dataRow = _khIndivDataTable?.Select("Entgelt = '" + Entgelt?.Replace("'", "''") + "'").FirstOrDefault();
                    if (dataRow != null)
                        Betrag = Converting.ConvertToString(dataRow[2]);
                }
                return true;
            }

            MessageBox.Show(MsgGueltigesEntgelt, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void EntgeltAuswaehlenFunktion(DataGridView dgv)
        {
            // CurrentCell is null after the other grid's RowEnter handler cleared it, so only the
            // grid the user worked in last can select.
            if (dgv.Rows.Count > 0 && dgv.CurrentCell != null)
            {
                var row = dgv.Rows[dgv.CurrentCell.RowIndex];
                
                if (EntgeltAuswaehlen(row))
                    FormSchliessen();
            }
        }

        /// <summary>
        /// A single clear hit is preselected, but the form is not closed. With one
        /// hospital-specific row and at most one general row, the hospital-specific row wins; a
        /// lone general row is taken only when the hospital-specific grid is empty.
        /// </summary>
        private void SucheBeiStart()
        {
            Suchen(tbSuche.Text, out var error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                // Runs from the constructor, before the window exists: closing now would dispose
                // the form the caller is about to show, so it closes once it loads.
                Load += (sender, e) => FormSchliessen();
            }

            if (dgvAllgemein.Rows.Count <= 1 && dgvKhIndiv.Rows.Count == 1)
            {
                EntgeltAuswaehlen(dgvKhIndiv.Rows[0]);
            }
            else if (dgvAllgemein.Rows.Count == 1 && dgvKhIndiv.Rows.Count == 0)
            {
                EntgeltAuswaehlen(dgvAllgemein.Rows[0]);
            }
        }

        private void FormSchliessen()
        {
            Close();
        }

        private void btnSuche_Click(object sender, EventArgs e)
        {
            // After a failed search from the button or the Enter key the form closes at once.
            Suchen(tbSuche.Text.Trim(), out var error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FormSchliessen();
            }
        }

        private void Entgeltsuche_Load(object sender, EventArgs e)
        {
            // Restores the position saved by Entgeltsuche_FormClosing and the size saved by
            // Entgeltsuche_ResizeEnd under the same key.
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.EntSuche);
        }

        private void MenuItemNeuesEntgelt_Click(object sender, EventArgs e)
        {
            KrankenhausindividuelleEntgelteOeffnen(tbSuche.Text, _stammStammdaten, _aufnahmedatum, _krankenhausIk, _khName, _produktVariante, out var error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Entgeltsuche_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.EntSuche, Location, WindowState);
        }

        private void Entgeltsuche_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.EntSuche, Height, Width);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            FormSchliessen();
        }

        private void tbSuche_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == (char)13)
            {
                Suchen(tbSuche.Text, out var error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FormSchliessen();
                }
            }
        }

        private void dgvAllgemein_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EntgeltAuswaehlenFunktion((DataGridView)sender);
        }
        
        private void dgvKhIndiv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EntgeltAuswaehlenFunktion((DataGridView)sender);
        }

        private void dgvAllgemein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the grid's own Enter handling, which would move the current cell to the
                // next row.
                e.SuppressKeyPress = true;
                EntgeltAuswaehlenFunktion((DataGridView) sender);
            }
        }

        private void dgvKhIndiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                EntgeltAuswaehlenFunktion((DataGridView) sender);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The general grid is checked first. The RowEnter handlers keep at most one grid with
            // a current cell, so the order matters only when neither has been entered.
            if (dgvAllgemein.CurrentCell != null)
            {
                EntgeltAuswaehlenFunktion(dgvAllgemein);
            }
            else if (dgvKhIndiv.CurrentCell != null)
            {
                EntgeltAuswaehlenFunktion(dgvKhIndiv);
            }
        }

        private void dgvAllgemein_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing the other grid's current cell and selection lets btnOK_Click and the user
            // see which grid the choice comes from.
            dgvKhIndiv.CurrentCell = null;
            dgvKhIndiv.ClearSelection();
        }

        private void dgvKhIndiv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvAllgemein.CurrentCell = null;
            dgvAllgemein.ClearSelection();
        }
    }
}
