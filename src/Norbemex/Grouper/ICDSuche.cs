/*
 * Searches an ICD catalog for a term and lets the user pick one diagnosis, which is left in the
 * public Diagnose field. The constructor runs the first search at once through ClickFunktion,
 * which binds table 0 of the returned DataSet to the diagnosis grid dgvICD and table 1 to the
 * thesaurus grid dgvThe. Entering a row in either grid loads that code's notes into dgvInfo, but
 * only after Shown has cleared _first. OK, double-click, Enter in a grid, and a single hit at Load
 * all lead through btnOK_Click to DiagnoseAuswaehlen, which sets Diagnose and closes the form.
 * Closing saves the search history and the window position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper
{
    public class ICDSuche : Form
    {
        /// <summary>
        /// Stays true until Shown. Both RowEnter handlers return early while it is set, so binding
        /// the grids in the constructor and the auto-select in Load do not fetch info rows for a
        /// form that is not yet visible.
        /// </summary>
        private bool _first = true;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls that every later line touches.
        /// _getDrgStammdaten and _katalog must be set before ClickFunktion, which uses both.
        /// </summary>
        public ICDSuche(string suchbegriff, GetDrgStammdaten getDrgStammdaten, string katalog, string katalogName,
            bool isGrouper)
        {
            InitializeComponent();
            DoubleBufferAlleDataGridViews();
            _getDrgStammdaten = getDrgStammdaten;
            _katalog = katalog;
            // Loads the saved search history into the combobox, capped at MaxItemsInComboBox (15)
            // entries.
            MainAnzeigeFunktionen.SetListItemsInCombobox(ref cbSuche, Konfigurationen.Suchen.IcdSuche,
                MaxItemsInComboBox);
           
            lbKatalog.Text = katalogName;
            // Set after the history is loaded, because ClickFunktion searches for whatever
            // cbSuche.Text holds.
            cbSuche.Text = suchbegriff;
          
            // The search runs synchronously here, so the grids are already filled when Load checks
            // the row count.
            ClickFunktion();
            SpaltenAusblenden(isGrouper);

            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false, string.Empty,
                string.Empty);
        }

        /// <summary>
        /// Holds the chosen diagnosis. It is assigned only in DiagnoseAuswaehlen, so it keeps its
        /// default null when the dialog is cancelled or no valid entry was picked.
        /// </summary>
        public Icd Diagnose;

        private void ICDSuche_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.IcdSuche);
            // Exactly one diagnosis hit is taken without asking. dgvThe's current cell is cleared
            // so that btnOK_Click picks dgvICD. Column 2 (sICDBez) is used because column 0 is
            // hidden, and WinForms throws when a hidden cell is made current.
            if (dgvICD.Rows.Count == 1)
            {
                dgvThe.CurrentCell = null;
                dgvICD.CurrentCell = dgvICD[2, 0];
                // Reaches DiagnoseAuswaehlen, which calls Close while the form is still loading.
                btnOK_Click(null, null);
            }

            gbICD.BackColor = BackColor;
            gbICDThe.BackColor = BackColor;
            gbICDZusatz.BackColor = BackColor;
        }

        /// <summary>
        ///     Alle Datagridviews mit Doppelpufferung, um das Flackern zu minimieren.
        /// </summary>
        private void DoubleBufferAlleDataGridViews()
        {
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvICD, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvThe, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvInfo, true);
        }


        /// <summary>
        /// Keeps the info grid free of any selection, so the Inkl/Exkl row colours from
        /// ColorZusatzinfo are never covered by a selection highlight.
        /// </summary>
        private void dgvInfo_SelectionChanged(object sender, EventArgs e)
        {
            ((DataGridView) sender)?.ClearSelection();
        }

        /// <summary>
        /// The two icon columns are unbound. Their image is chosen at paint time from the hidden
        /// text columns CCLMax/CCLMin. "1" to "4" map to their own resource image. Any other text,
        /// including the empty string that a DBNull gives, shows Resources.Empty.
        /// </summary>
        private void dgvICD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (dgvICD.Columns[e.ColumnIndex].Name)
            {
                case "CCLMaxIco":

                    switch (dgvICD.Rows[e.RowIndex].Cells["CCLMax"].Value.ToString())
                    {
                        case "1":
                            e.Value = Resources._1rnew;
                            break;
                        case "2":
                            e.Value = Resources._2rnew;
                            break;
                        case "3":
                            e.Value = Resources._3rnew;
                            break;
                        case "4":
                            e.Value = Resources._4rnew;
                            break;
                        default:
                            e.Value = Resources.Empty;
                            break;
                    }

                    break;
                case "CCLMinIco":

                    switch (dgvICD.Rows[e.RowIndex].Cells["CCLMin"].Value.ToString())
                    {
                        case "1":
                            e.Value = Resources._1rnew;
                            break;
                        case "2":
                            e.Value = Resources._2rnew;
                            break;
                        case "3":
                            e.Value = Resources._3rnew;
                            break;
                        case "4":
                            e.Value = Resources._4rnew;
                            break;
                        default:
                            e.Value = Resources.Empty;
                            break;
                    }

                    break;
            }
        }


        #region Form-Methoden

        #region eigene

        /// <summary>
        ///     Hier wird der Katalog, nach dem Suchbegriff für die jeweilige Suchart durchsucht
        /// </summary>
        private void ClickFunktion()
        {
            Funktionen.ShowAppStartingCursor();
            // Adds the term to the combobox history (capped at 15) before searching, so even a
            // term with no hits is remembered.
            MainAnzeigeFunktionen.ItemDerComboboxHinzufuegen(ref cbSuche, cbSuche.Text, MaxItemsInComboBox);
            var icdOpsSucheFilter = MainAnzeigeFunktionen.GetIcdOpsSucheFilter(cbSuche.Text, _getDrgStammdaten);
            
            // The DataSet must hold at least two tables: index 0 is bound to the diagnoses grid
            // and index 1 to the thesaurus grid.
            _dsIcd = _getDrgStammdaten.SearchIcd(icdOpsSucheFilter, _katalog);
                

            // Rebinding raises RowEnter. After Shown, a new search therefore refreshes dgvInfo
            // through the RowEnter handlers.
            dgvICD.DataSource = _dsIcd.Tables[0];
            dgvThe.DataSource = _dsIcd.Tables[1];
            
            // Counts come from the grid rows; AllowUserToAddRows is false, so no placeholder row
            // is counted.
            lbDiagnosenAnzahl.Text = GetInfoText(dgvICD.Rows.Count);
            lbThesAnzahl.Text = GetInfoText(dgvThe.Rows.Count);
            Funktionen.ShowDefaultCursor();
        }

        /// <summary>
        /// A count of exactly 1000 is reported as the maximum. 1 gives the singular text, and any
        /// other count, including 0, gives the plural. The same wording is also used for the
        /// thesaurus count.
        /// </summary>
        private string GetInfoText(int anzahlGefunden)
        {
            if (anzahlGefunden == 1000)
                return "Es wurden 1000 Diagnosen gefunden (Maximum).";

            if (anzahlGefunden == 1)
                return $"Es wurde {anzahlGefunden} Diagnose gefunden.";
            return $"Es wurden {anzahlGefunden} Diagnosen gefunden.";
        }

        private void btnSuche_Click(object sender, EventArgs e)
        {
            ClickFunktion();
        }

        /// <summary>
        ///     Es wird geprüft ob der Benutzer in der Suchbox einen Suchbegriff eingegebn hat und die Enter-Taste gedrückt hat.
        ///     Falls ja wird die Suche aktiviert
        /// </summary>
        private void cbSuche_PressEnter(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter produces in a KeyPress event.
            if (e.KeyChar == (char) 13)
            {
                btnSuche_Click(null, null);

                // Focus moves to the results, so a second Enter reaches DatagridViews_KeyEnterDown
                // and confirms the selection.
                dgvICD.Focus();
            }
        }

        /// <summary>
        /// Nachdem die Suche stattgefunden hat, wird beim Aufruf von Main sofort rechts in das erste Suchergebnis gesprungen,
        /// als trigered dieser Event gleich.
        /// Diese Funktion muss abgefangen werden, bis die View visible ist, ansonsten gibt es einen Fehler.
        /// </summary>
        private void dgvICD_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entered only after Shown. The row comes from e.RowIndex because CurrentRow does not
            // yet point at the entered row while RowEnter runs.
            if (_first)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null) return;
            try
            {
                // Clearing the thesaurus grid's current cell makes this grid the one btnOK_Click
                // will pick.
                dgvThe.CurrentCell = null;

                dgvThe.ClearSelection();
                // Info rows are looked up by the hidden sICD value of the entered row and the
                // catalog passed to the constructor.
                dgvInfo.DataSource =
                        _getDrgStammdaten.GetDiagInfoCommand(_katalog,
                            dgv["sICD", e.RowIndex].Value.ConvertToString());

                ColorZusatzinfo();
            }
            catch (Exception exception)
            {
                // Errors are reported rather than thrown, so the user can keep moving through the
                // rows.
                Messaging.HandleError(exception);
            }
        }

        /// <summary>
        ///  Event um einen gewählten Suchbegriff zu bekommen
        /// </summary>
        private void dgvICDThe_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_first)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null) return;
            try
            {
                // Needed because btnOK_Click checks dgvICD.CurrentCell first. Without clearing it,
                // OK would return the diagnosis row instead of the thesaurus row just entered.
                dgvICD.CurrentCell = null;

                dgvICD.ClearSelection();
                dgvInfo.DataSource =
                        _getDrgStammdaten.GetDiagInfoCommand(_katalog,
                            dgv["sICDThe", e.RowIndex].Value.ConvertToString());

                ColorZusatzinfo();
            }
            catch (Exception exception)
            {
                Messaging.HandleError(exception);
            }
        }

        /// <summary>
        /// Column 1 is the Art column (sArt). "Inkl" rows turn green and "Exkl" rows coral; other
        /// rows keep the default colour. Rebinding dgvInfo creates fresh rows, so this must run
        /// after every DataSource change.
        /// </summary>
        private void ColorZusatzinfo()
        {
            foreach (DataGridViewRow row in dgvInfo.Rows)
                switch (row.Cells[1].Value.ToString())
                {
                    case "Inkl":
                        row.DefaultCellStyle.BackColor = Color.PaleGreen;
                        break;
                    case "Exkl":
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        break;
                }
        }

        /// <summary>
        ///     Sucht einen Suchbegriff aus dem Datagridview heraus und speichert diesen in der Variable Diagnose
        /// </summary>
        /// <param name="dgv">Das Datagridview mit den Suchbegriffen von dem der Begriff genommen wird.</param>
        private void DiagnoseAuswaehlen(DataGridView dgv)
        {
            // Requires a current cell; every caller checks this before calling.
            var i = dgv.CurrentCell.RowIndex;

            // Only the name "dgvThe" selects the thesaurus branch. Any other grid passed in falls
            // to the else branch, which reads from dgvICD.
            if (dgv.Name == "dgvThe")
                if (!string.IsNullOrEmpty(Converting.ConvertToString(dgvThe["sICDThe", i].Value)))
                {
                    // A thesaurus entry is accepted only if IcdFound confirms its code in the
                    // catalog. Otherwise a warning is shown and the form stays open.
                    if (IcdFound(Converting.ConvertToString(dgvThe["sICDThe", i].Value)))
                        Diagnose = new Icd
                        {
                            ICDKode = Converting.ConvertToString(dgvThe.Rows[i].Cells["sICDThe"].Value),
                            IcdCodeSonderzeichen = Converting.ConvertToString(dgvThe.Rows[i].Cells["ICD"].Value)
                        };
                    else
                    {
                        MessageBox.Show("Der ICD Code wurde nicht gefunden!", Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // A thesaurus row with an empty sICD cannot be chosen; the form stays open.
                    MessageBox.Show(MsgGueltigeIcd, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
            else
                Diagnose = new Icd
                {
                    ICDKode = Converting.ConvertToString(dgvICD.Rows[i].Cells["sICD"].Value),
                    IcdCodeSonderzeichen = Converting.ConvertToString(dgvICD.Rows[i].Cells["sICDMit"].Value)
                };


            // Reached only after Diagnose has been assigned, since both failure paths return
            // first.
            Close();
        }

        /// <summary>
        /// Abfrage, ob der angeklickte Icd-Kode, der im Thesaurusverzeichnis gefunden wird, nicht zufällig, aufgrund der Hierarchieen,
        /// ersetzt wird.
        /// <para>Kann bspw. passieren mit der Suche nach F07.0 (unterstes Hierarchielevel), denn das 4. und 5. Sonderzeichen muss für die GROUPER-Anfrage weggelassen werden.
        /// Der KL-Satz wird dann überschrieben mit F07.9 Organische psychische Störungen, nicht näher bezeichnet: F67.0-F67.9 (Mittlere Hierarchie, aberlediglich ein einziges [u] vorhanden)</para>
        /// </summary>
        private bool IcdFound(string icdCode)
        {

            // Looks up the catalog version for _katalog and queries the code in that version. A
            // null result or a missing "tblDiagnose" table counts as not found. A match needs an
            // exact, case-sensitive ordinal string equality on sICD.
            var jahrIcd = _getDrgStammdaten.GetIcdKatalogVersion(_katalog);
            var result = _getDrgStammdaten.GetIcdOnlyCommand(icdCode, jahrIcd);

            if (result == null)
                return false;
            if (!result.Tables.Contains("tblDiagnose"))
                return false;
            foreach (DataRow row in result.Tables["tblDiagnose"].Rows)
                if (row["sICD"].ConvertToString().Equals(icdCode))
                    return true;
            return false;
        }

        #endregion

        #region Buttons, Click-,Doppelklick-Ereignisse

        /// <summary>
        /// Shared by both grids. Double-clicking the column header (row index -1) selects nothing.
        /// </summary>
        private void dgvICD_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (e.RowIndex == -1)
                    return;

                if (dgv.Rows.Count > 0) DiagnoseAuswaehlen(dgv);
            }
        }

        /// <summary>
        /// Prefers dgvICD whenever it has a current cell. Because each RowEnter handler clears the
        /// other grid's cell, the grid entered last wins. With neither grid having a current cell,
        /// only the hint message is shown.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvICD.CurrentCell != null)
            {
                if (dgvICD.Rows.Count > 0) DiagnoseAuswaehlen(dgvICD);
            }
            else if (dgvThe.CurrentCell != null)
            {
                if (dgvThe.Rows.Count > 0) DiagnoseAuswaehlen(dgvThe);
            }
            else
            {
                MessageBox.Show(MsgGueltigeIcd, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }


        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Shared KeyDown handler for both grids. It acts on whichever grid has a current cell, not
        /// necessarily the sender; the sender's rows are checked only to skip empty results.
        /// </summary>
        private void DatagridViews_KeyEnterDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (((DataGridView) sender).Rows.Count > 0)
                {
                    btnOK_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Manuelle Tasten verknuepfung mit dem Fenster (um 'S' die Suchfunktion zu geben)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Suchen Tastenkombi
            if (keyData == (Keys.Alt | Keys.S))
            {
                // Alt+S runs a new search through the button's Click handler. The key is still
                // passed on to the base class.
                btnSuche.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Wenn das Form fertig geladen ist, muss erst noch die Zusatzinformation angezeigt werden.
        /// </summary>
        private void ICDSuche_Shown(object sender, EventArgs e)
        {
            // Cleared first so that later RowEnter events are handled. The initial row's RowEnter
            // was skipped, so its info is loaded here instead.
            _first = false;
            try
            {
                // Without diagnosis hits, dgvInfo stays empty until a thesaurus row is entered.
                if (dgvICD?.Rows.Count <= 0) return;
                if (dgvICD.CurrentRow != null)
                {
                    dgvInfo.DataSource =
                        _getDrgStammdaten.GetDiagInfoCommand(_katalog,
                            dgvICD["sICD", dgvICD.CurrentRow.Index].Value.ConvertToString());

                    ColorZusatzinfo();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Blendet die für Grouper nicht benötigten Felder aus.
        /// </summary>
        private void SpaltenAusblenden(bool isGrouper)
        {
            // MDC columns and CCL icons are visible only in grouper mode. The underlying
            // CCLMax/CCLMin text columns stay hidden in both modes because the designer makes them
            // invisible.
            dgvICD.Columns["MDC1"].Visible = isGrouper;
            dgvICD.Columns["MDC2"].Visible = isGrouper;

            dgvICD.Columns["CCLMinIco"].Visible = isGrouper;
            dgvICD.Columns["CCLMaxIco"].Visible = isGrouper;
        }


        private void ICDSuche_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the combobox entries, including terms added during this session, back to the
            // configuration.
            MainAnzeigeFunktionen.SetListeVonComboboxItems(ref Konfigurationen.Suchen.IcdSuche, cbSuche.Items);
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.IcdSuche, Location,
                WindowState);
        }

        private void ICDSuche_ResizeEnd(object sender, EventArgs e)
        {
            // Size is saved separately from location: here after each manual resize, and location
            // plus window state on closing.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.IcdSuche, Height, Width);
        }

        /// <summary>
        /// Sortiert die Datagridview auf MDC und CCL je nachdem welche Spalte aufgerufen wurde.
        /// </summary>
        private void dgvICD_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the two icon headers are handled here. Their cells get images at paint time, so
            // sorting is done on the hidden CCLMin/CCLMax columns that feed them.
            if (dgvICD.Columns[e.ColumnIndex].Name.Equals("CCLMinIco", StringComparison.OrdinalIgnoreCase))
            {
                SortiereDataGridView("CCLMin");
            }
            else
            {
                if (dgvICD.Columns[e.ColumnIndex].Name.Equals("CCLMaxIco", StringComparison.OrdinalIgnoreCase))
                {
                    SortiereDataGridView("CCLMax");
                }
            }
        }

        /// <summary>
        /// Wechselt zwischen der Sortierung asc, desc
        /// </summary>
        private void SortiereDataGridView(string columnName)
        {
            if (!dgvICD.Columns.Contains(columnName))
                return;

            // Toggles by the hidden column's sort glyph, which Sort updates. First click (no
            // glyph) sorts descending, the next ascending, then descending again.
            if (dgvICD.Columns[columnName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                dgvICD.Sort(dgvICD.Columns[columnName], ListSortDirection.Ascending);
            }
            else
            {
                dgvICD.Sort(dgvICD.Columns[columnName], ListSortDirection.Descending);
            }
        }
        #endregion

        #region Datenfelder

        private const string MsgGueltigeIcd = "Bitte wählen Sie einen Eintrag mit gültigen ICD Code aus!";

        /// <summary>
        /// Upper limit on entries kept in the search-history combobox.
        /// </summary>
        private const int MaxItemsInComboBox = 15;

        /// <summary>
        /// Data source for the search, the info lookups and the catalog-version lookup in IcdFound.
        /// </summary>
        private readonly GetDrgStammdaten _getDrgStammdaten;
        /// <summary>
        /// Catalog identifier passed to every lookup on this form.
        /// </summary>
        private readonly string _katalog;
        /// <summary>
        /// Latest search result. The two result grids are bound to its first two tables, and each
        /// search replaces it.
        /// </summary>
        private DataSet _dsIcd;

        #endregion

        #region Designer

        private IContainer components;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private Label label1;
        private ComboBox cbSuche;
        private GroupBox gbICDZusatz;
        private DataGridView dgvInfo;
        private GroupBox gbICDThe;
        private DataGridView dgvThe;
        private GroupBox gbICD;
        private DataGridView dgvICD;
        private TableLayoutPanel tlp;
        private Button btnOK;
        private Button btnAbbrechen;
        private Button btnSuche;
        private Panel panelDiagnosen;
        private Panel panelZusatzInfo;
        private Panel panelThesaurus;
        private Label lbKatalog;
        private DataGridViewTextBoxColumn sICDInfo;
        private DataGridViewTextBoxColumn Art;
        private DataGridViewTextBoxColumn Hinweis;
        private DataGridViewTextBoxColumn Verweis;
        private Panel pBackground;
        private Label lbThesAnzahl;
        private Label lbDiagnosenAnzahl;
        private DataGridViewTextBoxColumn sICDThe;
        private DataGridViewTextBoxColumn ICD;
        private DataGridViewTextBoxColumn Bezeichnung;
        private DataGridViewTextBoxColumn sICD;
        private DataGridViewTextBoxColumn sICDMit;
        private DataGridViewTextBoxColumn sICDBez;
        private DataGridViewTextBoxColumn MDC1;
        private DataGridViewTextBoxColumn MDC2;
        private DataGridViewTextBoxColumn CCLMax;
        private DataGridViewTextBoxColumn CCLMin;
        private DataGridViewImageColumn CCLMinIco;
        private DataGridViewImageColumn CCLMaxIco;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a three-row table holding diagnoses, thesaurus and info grids, each a
        /// third of the height. It also wires the event handlers; dgvThe shares the double-click
        /// and Enter-key handlers with dgvICD. CancelButton is btnAbbrechen, so Escape closes
        /// without a selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(ICDSuche));
            this.label1 = new Label();
            this.cbSuche = new ComboBox();
            this.gbICDZusatz = new GroupBox();
            this.panelZusatzInfo = new Panel();
            this.dgvInfo = new DataGridView();
            this.sICDInfo = new DataGridViewTextBoxColumn();
            this.Art = new DataGridViewTextBoxColumn();
            this.Hinweis = new DataGridViewTextBoxColumn();
            this.Verweis = new DataGridViewTextBoxColumn();
            this.gbICDThe = new GroupBox();
            this.panelThesaurus = new Panel();
            this.lbThesAnzahl = new Label();
            this.dgvThe = new DataGridView();
            this.sICDThe = new DataGridViewTextBoxColumn();
            this.ICD = new DataGridViewTextBoxColumn();
            this.Bezeichnung = new DataGridViewTextBoxColumn();
            this.gbICD = new GroupBox();
            this.panelDiagnosen = new Panel();
            this.lbDiagnosenAnzahl = new Label();
            this.dgvICD = new DataGridView();
            this.sICD = new DataGridViewTextBoxColumn();
            this.sICDMit = new DataGridViewTextBoxColumn();
            this.sICDBez = new DataGridViewTextBoxColumn();
            this.MDC1 = new DataGridViewTextBoxColumn();
            this.MDC2 = new DataGridViewTextBoxColumn();
            this.CCLMax = new DataGridViewTextBoxColumn();
            this.CCLMin = new DataGridViewTextBoxColumn();
            this.CCLMinIco = new DataGridViewImageColumn();
            this.CCLMaxIco = new DataGridViewImageColumn();
            this.tlp = new TableLayoutPanel();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.btnOK = new Button();
            this.btnAbbrechen = new Button();
            this.btnSuche = new Button();
            this.lbKatalog = new Label();
            this.pBackground = new Panel();
            this.gbICDZusatz.SuspendLayout();
            this.panelZusatzInfo.SuspendLayout();
            ((ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.gbICDThe.SuspendLayout();
            this.panelThesaurus.SuspendLayout();
            ((ISupportInitialize)(this.dgvThe)).BeginInit();
            this.gbICD.SuspendLayout();
            this.panelDiagnosen.SuspendLayout();
            ((ISupportInitialize)(this.dgvICD)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                                  | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(18, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Suchen nach:";
            // 
            // cbSuche
            // 
            this.cbSuche.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.cbSuche.BackColor = System.Drawing.SystemColors.Window;
            this.cbSuche.FlatStyle = FlatStyle.Flat;
            this.cbSuche.Font = Settings.Default.ArialStandard;
            this.cbSuche.FormattingEnabled = true;
            this.cbSuche.Location = new System.Drawing.Point(106, 12);
            this.cbSuche.Name = "cbSuche";
            this.cbSuche.Size = new System.Drawing.Size(453, 23);
            this.cbSuche.TabIndex = 1;
            this.cbSuche.KeyPress += new KeyPressEventHandler(this.cbSuche_PressEnter);
            // 
            // gbICDZusatz
            // 
            this.gbICDZusatz.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.gbICDZusatz.Controls.Add(this.panelZusatzInfo);
            this.gbICDZusatz.Font = Settings.Default.ArialStandardBold;
            this.gbICDZusatz.Location = new System.Drawing.Point(3, 375);
            this.gbICDZusatz.MinimumSize = new System.Drawing.Size(600, 50);
            this.gbICDZusatz.Name = "gbICDZusatz";
            this.gbICDZusatz.Size = new System.Drawing.Size(763, 182);
            this.gbICDZusatz.TabIndex = 9;
            this.gbICDZusatz.TabStop = false;
            this.gbICDZusatz.Text = "Zusatzinformationen";
            // 
            // panelZusatzInfo
            // 
            this.panelZusatzInfo.Controls.Add(this.dgvInfo);
            this.panelZusatzInfo.Dock = DockStyle.Fill;
            this.panelZusatzInfo.Font = Settings.Default.ArialStandard;
            this.panelZusatzInfo.Location = new System.Drawing.Point(3, 17);
            this.panelZusatzInfo.Name = "panelZusatzInfo";
            this.panelZusatzInfo.Padding = new Padding(3);
            this.panelZusatzInfo.Size = new System.Drawing.Size(757, 162);
            this.panelZusatzInfo.TabIndex = 4;
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvInfo.CausesValidation = false;
            this.dgvInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.sICDInfo,
            this.Art,
            this.Hinweis,
            this.Verweis});
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.EnableHeadersVisualStyles = false;
            this.dgvInfo.Font = Settings.Default.ArialStandard;
            this.dgvInfo.Location = new System.Drawing.Point(3, 3);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowTemplate.Height = 18;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(751, 156);
            this.dgvInfo.TabIndex = 3;
            this.dgvInfo.SelectionChanged += new System.EventHandler(this.dgvInfo_SelectionChanged);
            // 
            // sICDInfo
            // 
            this.sICDInfo.DataPropertyName = "sICD";
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Blue;
            this.sICDInfo.DefaultCellStyle = dataGridViewCellStyle9;
            this.sICDInfo.HeaderText = "ICD";
            this.sICDInfo.Name = "sICDInfo";
            this.sICDInfo.ReadOnly = true;
            this.sICDInfo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sICDInfo.Visible = false;
            // 
            // Art
            // 
            this.Art.DataPropertyName = "sArt";
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            this.Art.DefaultCellStyle = dataGridViewCellStyle10;
            this.Art.HeaderText = "Art";
            this.Art.Name = "Art";
            this.Art.ReadOnly = true;
            this.Art.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Art.Width = 45;
            // 
            // Hinweis
            // 
            this.Hinweis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Hinweis.DataPropertyName = "sText";
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            this.Hinweis.DefaultCellStyle = dataGridViewCellStyle11;
            this.Hinweis.HeaderText = "Hinweis";
            this.Hinweis.Name = "Hinweis";
            this.Hinweis.ReadOnly = true;
            this.Hinweis.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Verweis
            // 
            this.Verweis.DataPropertyName = "sVerweis";
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Blue;
            this.Verweis.DefaultCellStyle = dataGridViewCellStyle12;
            this.Verweis.HeaderText = "Verweis";
            this.Verweis.Name = "Verweis";
            this.Verweis.ReadOnly = true;
            this.Verweis.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // gbICDThe
            // 
            this.gbICDThe.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.gbICDThe.Controls.Add(this.panelThesaurus);
            this.gbICDThe.Font = Settings.Default.ArialStandardBold;
            this.gbICDThe.Location = new System.Drawing.Point(3, 189);
            this.gbICDThe.MinimumSize = new System.Drawing.Size(600, 50);
            this.gbICDThe.Name = "gbICDThe";
            this.gbICDThe.Size = new System.Drawing.Size(763, 180);
            this.gbICDThe.TabIndex = 8;
            this.gbICDThe.TabStop = false;
            this.gbICDThe.Text = "Thesaurusverzeichnis";
            // 
            // panelThesaurus
            // 
            this.panelThesaurus.Controls.Add(this.lbThesAnzahl);
            this.panelThesaurus.Controls.Add(this.dgvThe);
            this.panelThesaurus.Dock = DockStyle.Fill;
            this.panelThesaurus.Font = Settings.Default.ArialStandard;
            this.panelThesaurus.Location = new System.Drawing.Point(3, 17);
            this.panelThesaurus.Name = "panelThesaurus";
            this.panelThesaurus.Padding = new Padding(3);
            this.panelThesaurus.Size = new System.Drawing.Size(757, 160);
            this.panelThesaurus.TabIndex = 3;
            // 
            // lbThesAnzahl
            // 
            this.lbThesAnzahl.Anchor =
                ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lbThesAnzahl.AutoSize = true;
            this.lbThesAnzahl.Font = Settings.Default.ArialStandard;
            this.lbThesAnzahl.Location = new System.Drawing.Point(6, 142);
            this.lbThesAnzahl.Margin = new Padding(3);
            this.lbThesAnzahl.Name = "lbThesAnzahl";
            this.lbThesAnzahl.Size = new System.Drawing.Size(0, 15);
            this.lbThesAnzahl.TabIndex = 29;
            // 
            // dgvThe
            // 
            this.dgvThe.AllowUserToAddRows = false;
            this.dgvThe.AllowUserToDeleteRows = false;
            this.dgvThe.AllowUserToResizeColumns = false;
            this.dgvThe.AllowUserToResizeRows = false;
            this.dgvThe.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.dgvThe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvThe.CausesValidation = false;
            this.dgvThe.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.dgvThe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvThe.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThe.Columns.AddRange(new DataGridViewColumn[] {
            this.sICDThe,
            this.ICD,
            this.Bezeichnung});
            this.dgvThe.EnableHeadersVisualStyles = false;
            this.dgvThe.Font = Settings.Default.ArialStandard;
            this.dgvThe.Location = new System.Drawing.Point(3, 3);
            this.dgvThe.MultiSelect = false;
            this.dgvThe.Name = "dgvThe";
            this.dgvThe.ReadOnly = true;
            this.dgvThe.RowHeadersVisible = false;
            this.dgvThe.RowTemplate.Height = 18;
            this.dgvThe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvThe.Size = new System.Drawing.Size(751, 133);
            this.dgvThe.TabIndex = 2;
            this.dgvThe.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvICD_CellMouseDoubleClick);
            this.dgvThe.RowEnter += new DataGridViewCellEventHandler(this.dgvICDThe_RowEnter);
            this.dgvThe.KeyDown += new KeyEventHandler(this.DatagridViews_KeyEnterDown);
            // 
            // sICDThe
            // 
            this.sICDThe.DataPropertyName = "sICD";
            this.sICDThe.HeaderText = "sICD";
            this.sICDThe.Name = "sICDThe";
            this.sICDThe.ReadOnly = true;
            this.sICDThe.Visible = false;
            // 
            // ICD
            // 
            this.ICD.DataPropertyName = "ICD";
            this.ICD.HeaderText = "ICD";
            this.ICD.Name = "ICD";
            this.ICD.ReadOnly = true;
            this.ICD.Width = 70;
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Bezeichnung.DataPropertyName = "Bezeichnung";
            this.Bezeichnung.HeaderText = "Bezeichnung";
            this.Bezeichnung.Name = "Bezeichnung";
            this.Bezeichnung.ReadOnly = true;
            // 
            // gbICD
            // 
            this.gbICD.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.gbICD.Controls.Add(this.panelDiagnosen);
            this.gbICD.Font = Settings.Default.ArialStandardBold;
            this.gbICD.Location = new System.Drawing.Point(3, 3);
            this.gbICD.MinimumSize = new System.Drawing.Size(600, 50);
            this.gbICD.Name = "gbICD";
            this.gbICD.Size = new System.Drawing.Size(763, 180);
            this.gbICD.TabIndex = 7;
            this.gbICD.TabStop = false;
            this.gbICD.Text = "Diagnosen";
            // 
            // panelDiagnosen
            // 
            this.panelDiagnosen.Controls.Add(this.lbDiagnosenAnzahl);
            this.panelDiagnosen.Controls.Add(this.dgvICD);
            this.panelDiagnosen.Dock = DockStyle.Fill;
            this.panelDiagnosen.Font = Settings.Default.ArialStandard;
            this.panelDiagnosen.Location = new System.Drawing.Point(3, 17);
            this.panelDiagnosen.Name = "panelDiagnosen";
            this.panelDiagnosen.Padding = new Padding(3);
            this.panelDiagnosen.Size = new System.Drawing.Size(757, 160);
            this.panelDiagnosen.TabIndex = 2;
            // 
            // lbDiagnosenAnzahl
            // 
            this.lbDiagnosenAnzahl.Anchor =
                ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lbDiagnosenAnzahl.AutoSize = true;
            this.lbDiagnosenAnzahl.Font = Settings.Default.ArialStandard;
            this.lbDiagnosenAnzahl.Location = new System.Drawing.Point(6, 139);
            this.lbDiagnosenAnzahl.Margin = new Padding(3);
            this.lbDiagnosenAnzahl.Name = "lbDiagnosenAnzahl";
            this.lbDiagnosenAnzahl.Size = new System.Drawing.Size(0, 15);
            this.lbDiagnosenAnzahl.TabIndex = 28;
            // 
            // dgvICD
            // 
            this.dgvICD.AllowUserToAddRows = false;
            this.dgvICD.AllowUserToDeleteRows = false;
            this.dgvICD.AllowUserToResizeColumns = false;
            this.dgvICD.AllowUserToResizeRows = false;
            this.dgvICD.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.dgvICD.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvICD.CausesValidation = false;
            this.dgvICD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvICD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvICD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvICD.Columns.AddRange(new DataGridViewColumn[] {
            this.sICD,
            this.sICDMit,
            this.sICDBez,
            this.MDC1,
            this.MDC2,
            this.CCLMax,
            this.CCLMin,
            this.CCLMinIco,
            this.CCLMaxIco});
            this.dgvICD.EnableHeadersVisualStyles = false;
            this.dgvICD.Font = Settings.Default.ArialStandard;
            this.dgvICD.Location = new System.Drawing.Point(3, 3);
            this.dgvICD.MultiSelect = false;
            this.dgvICD.Name = "dgvICD";
            this.dgvICD.ReadOnly = true;
            this.dgvICD.RowHeadersVisible = false;
            this.dgvICD.RowHeadersWidth = 35;
            this.dgvICD.RowTemplate.Height = 18;
            this.dgvICD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvICD.Size = new System.Drawing.Size(751, 130);
            this.dgvICD.TabIndex = 1;
            this.dgvICD.CellFormatting +=
                new DataGridViewCellFormattingEventHandler(this.dgvICD_CellFormatting);
            this.dgvICD.CellMouseDoubleClick +=
                new DataGridViewCellMouseEventHandler(this.dgvICD_CellMouseDoubleClick);
            this.dgvICD.ColumnHeaderMouseClick +=
                new DataGridViewCellMouseEventHandler(this.dgvICD_ColumnHeaderMouseClick);
            this.dgvICD.RowEnter += new DataGridViewCellEventHandler(this.dgvICD_RowEnter);
            this.dgvICD.KeyDown += new KeyEventHandler(this.DatagridViews_KeyEnterDown);
            // 
            // sICD
            // 
            this.sICD.DataPropertyName = "sICD";
            this.sICD.HeaderText = "sICD";
            this.sICD.Name = "sICD";
            this.sICD.ReadOnly = true;
            this.sICD.Visible = false;
            // 
            // sICDMit
            // 
            this.sICDMit.DataPropertyName = "ICD";
            this.sICDMit.HeaderText = "ICD";
            this.sICDMit.Name = "sICDMit";
            this.sICDMit.ReadOnly = true;
            this.sICDMit.Width = 70;
            // 
            // sICDBez
            // 
            this.sICDBez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.sICDBez.DataPropertyName = "Bezeichnung";
            this.sICDBez.HeaderText = "Bezeichnung";
            this.sICDBez.Name = "sICDBez";
            this.sICDBez.ReadOnly = true;
            // 
            // MDC1
            // 
            this.MDC1.DataPropertyName = "MDC1";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MDC1.DefaultCellStyle = dataGridViewCellStyle15;
            this.MDC1.HeaderText = "MDC 1";
            this.MDC1.Name = "MDC1";
            this.MDC1.ReadOnly = true;
            this.MDC1.Width = 75;
            // 
            // MDC2
            // 
            this.MDC2.DataPropertyName = "MDC2";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MDC2.DefaultCellStyle = dataGridViewCellStyle16;
            this.MDC2.HeaderText = "MDC 2";
            this.MDC2.Name = "MDC2";
            this.MDC2.ReadOnly = true;
            this.MDC2.Width = 75;
            // 
            // CCLMax
            // 
            this.CCLMax.DataPropertyName = "CCLMAX";
            this.CCLMax.HeaderText = "CCL Max.";
            this.CCLMax.Name = "CCLMax";
            this.CCLMax.ReadOnly = true;
            this.CCLMax.Visible = false;
            // 
            // CCLMin
            // 
            this.CCLMin.DataPropertyName = "CCLMIN";
            this.CCLMin.HeaderText = "CCL Min.";
            this.CCLMin.Name = "CCLMin";
            this.CCLMin.ReadOnly = true;
            this.CCLMin.Visible = false;
            // 
            // CCLMinIco
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = "System.Drawing.Image";
            this.CCLMinIco.DefaultCellStyle = dataGridViewCellStyle17;
            this.CCLMinIco.HeaderText = "CCL Min.";
            this.CCLMinIco.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            this.CCLMinIco.Name = "CCLMinIco";
            this.CCLMinIco.ReadOnly = true;
            // 
            // CCLMaxIco
            // 
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.NullValue = "System.Drawing.Image";
            this.CCLMaxIco.DefaultCellStyle = dataGridViewCellStyle18;
            this.CCLMaxIco.HeaderText = "CCL Max.";
            this.CCLMaxIco.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            this.CCLMaxIco.Name = "CCLMaxIco";
            this.CCLMaxIco.ReadOnly = true;
            // 
            // tlp
            // 
            this.tlp.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.tlp.BackColor = System.Drawing.SystemColors.Control;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.gbICDThe, 0, 1);
            this.tlp.Controls.Add(this.gbICDZusatz, 0, 2);
            this.tlp.Controls.Add(this.gbICD, 0, 0);
            this.tlp.Location = new System.Drawing.Point(12, 39);
            this.tlp.MinimumSize = new System.Drawing.Size(500, 100);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlp.Size = new System.Drawing.Size(769, 560);
            this.tlp.TabIndex = 3;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.NullValue = "System.Drawing.Image";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewImageColumn1.HeaderText = "CCL Min.";
            this.dataGridViewImageColumn1.Image = global::Norbemex.Grouper.Properties.Resources._3rnew;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.NullValue = "System.Drawing.Image";
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewImageColumn2.HeaderText = "CCL Max.";
            this.dataGridViewImageColumn2.Image = global::Norbemex.Grouper.Properties.Resources.leer;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = Settings.Default.ArialStandard;
            this.btnOK.Location = new System.Drawing.Point(589, 605);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor =
                ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = FlatStyle.Flat;
            this.btnAbbrechen.Font = Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(685, 605);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.btnAbbrechen.TabIndex = 12;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnSuche
            // 
            this.btnSuche.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSuche.FlatStyle = FlatStyle.Flat;
            this.btnSuche.Font = Settings.Default.ArialStandard;
            this.btnSuche.Location = new System.Drawing.Point(685, 9);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Size = new System.Drawing.Size(90, 28);
            this.btnSuche.TabIndex = 2;
            this.btnSuche.Text = "Suchen";
            this.btnSuche.UseVisualStyleBackColor = false;
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            // 
            // lbKatalog
            // 
            this.lbKatalog.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbKatalog.Font = Settings.Default.ArialStandardBold;
            this.lbKatalog.Location = new System.Drawing.Point(565, 12);
            this.lbKatalog.Margin = new Padding(3, 0, 0, 0);
            this.lbKatalog.Name = "lbKatalog";
            this.lbKatalog.Size = new System.Drawing.Size(117, 23);
            this.lbKatalog.TabIndex = 13;
            this.lbKatalog.Text = "?";
            this.lbKatalog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBackground
            // 
            this.pBackground.Dock = DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(793, 645);
            this.pBackground.TabIndex = 14;
            // 
            // ICDSuche
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(450, 350);
            this.CancelButton = this.btnAbbrechen;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(793, 645);
            this.Controls.Add(this.lbKatalog);
            this.Controls.Add(this.btnSuche);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.cbSuche);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ICDSuche";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Diagnosesuche";
            this.FormClosing += new FormClosingEventHandler(this.ICDSuche_FormClosing);
            this.Load += new System.EventHandler(this.ICDSuche_Load);
            this.Shown += new System.EventHandler(this.ICDSuche_Shown);
            this.ResizeEnd += new System.EventHandler(this.ICDSuche_ResizeEnd);
            this.gbICDZusatz.ResumeLayout(false);
            this.panelZusatzInfo.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvInfo)).EndInit();
            this.gbICDThe.ResumeLayout(false);
            this.panelThesaurus.ResumeLayout(false);
            this.panelThesaurus.PerformLayout();
            ((ISupportInitialize)(this.dgvThe)).EndInit();
            this.gbICD.ResumeLayout(false);
            this.panelDiagnosen.ResumeLayout(false);
            this.panelDiagnosen.PerformLayout();
            ((ISupportInitialize)(this.dgvICD)).EndInit();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
