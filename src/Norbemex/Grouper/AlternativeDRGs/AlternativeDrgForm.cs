/*
 * Shows alternative DRG results in a grid bound to the caller's list and lets the user pick one
 * row; the picked item's Position is left in PositionNeuerHauptdiagnose, which stays -1 when
 * nothing is taken. Clicking the text of a cell, or pressing Return in a cell, splits that cell's
 * semicolon-separated codes, looks each up through GetDrgStammdaten with the matching ICD or OPS
 * year, and opens a ZusatzInfo dialog of codes and descriptions. Column styling is chosen by
 * header text at load, while the lookups treat a column index as a Spaltennummer value, so the
 * grid's column order must match that enum. Window position, state and size are restored on load
 * and saved on resize end and on closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.AlternativeDRGs
{
    public partial class AlternativeDrgForm : Form
    {
        /// <summary>
        /// Bound directly as the grid's DataSource in Load, so the selected row's DataBoundItem is
        /// one of the caller's own objects.
        /// </summary>
        private readonly SortierbareBindingList<AlternativeDrg>
            _ergebnisListe; //Muss durch BindingSurced DGV-Sortierbar sein.

        /// <summary>
        /// The grouper year only decides whether the KGWPflege column is shown; the ICD and OPS
        /// years are passed as catalog version strings to the code lookups.
        /// </summary>
        private readonly int _grouperJahr;
        private readonly int _icdJahr;
        private readonly int _opsJahr;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        private readonly EnumAbrechnungsart _abrechnungsart;

        public AlternativeDrgForm(SortierbareBindingList<AlternativeDrg> ergebnisListe,
            EnumAbrechnungsart abrechnungsart, int grouperJahr, int icdJahr, int opsJahr,
            GetDrgStammdaten getDrgStammdaten)
        {
            // Must run first, because the double buffering and colour setting below act on the
            // controls it creates.
            InitializeComponent();

            _ergebnisListe = ergebnisListe;
            _grouperJahr = grouperJahr;
            _icdJahr = icdJahr;
            _opsJahr = opsJahr;
            _getDrgStammdaten = getDrgStammdaten;
            _abrechnungsart = abrechnungsart;

            MainAnzeigeFunktionen.DoubleBufferedControl(dgvErgebnisListe, true);
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
        }

        /// <summary>
        /// Set only by AuswahlUebernehmen; the caller reads it after the form closes, and -1 means
        /// no row was taken.
        /// </summary>
        public int PositionNeuerHauptdiagnose = -1;

        /// <summary>
        /// Values equal grid column indices; the lookup methods compare e.ColumnIndex or
        /// CurrentCell.ColumnIndex with them.
        /// </summary>
        private enum Spaltennummer
        {
            MDC = 0,
            DRG = 1,
            Bezeichnung = 2,
            HDG = 3,
            Nebendiagnosen = 4,
            Prozeduren = 5,
            PCCL = 6,
            KGW = 7,
            KGWPflege = 8,
            VWD = 9,
            Betrag = 10
        }

        private void AlternativeDrgForm_Load(object sender, EventArgs e)
        {
            Text = Konfigurationen.GetDrgNameUndVersion;

            // Binding here generates the grid columns, which the loop below then styles by their
            // header text.
            dgvErgebnisListe.DataSource = _ergebnisListe;

            foreach (DataGridViewColumn column in dgvErgebnisListe.Columns)
            {
                switch (column.HeaderText)
                {
                    case "Bezeichnung":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        break;
                    case "Betrag":
                        column.DefaultCellStyle.Format = "N2";
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                    case "KGW":
                        column.DefaultCellStyle.Format = "N3";
                        break;
                    case "KGWPflege":
                        // Example: grouper year 2019 with any billing type other than NUB hides
                        // the column and skips the alignment step; 2019 with NUB, or any year from
                        // 2020 on, shows it with four decimals.
                        if (_grouperJahr < 2020 && _abrechnungsart != EnumAbrechnungsart.NUB)
                        {
                            column.Visible = false;
                            continue;
                        }

                        column.DefaultCellStyle.Format = "N4";
                        column.HeaderText = "KGW Pflege";
                        break;
                    case "Nebendiagnosen":
                    case "Prozeduren":
                        break;
                    default:
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }

                // Tests "KGW Pflege" rather than "KGWPflege" because the header was renamed just
                // above.
                if (column.HeaderText == "Betrag" || column.HeaderText == "PCCL" || column.HeaderText == "VWD" ||
                    column.HeaderText == "KGW" || column.HeaderText == "KGW Pflege")
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.AlternativeDrgs);
            // Only in the normal window state is the grid height fitted to the row count, so a
            // restored maximized window keeps its size.
            if (WindowState == FormWindowState.Normal)
            {
                SetzeDgvHoehe();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AuswahlUebernehmen()
        {
            if (dgvErgebnisListe.CurrentRow != null)
            {
                // The grid is bound to the list of AlternativeDrg, so the current row's bound item
                // can be cast back to that type.
                var neuerMdc = (AlternativeDrg)dgvErgebnisListe.CurrentRow.DataBoundItem;

                PositionNeuerHauptdiagnose = neuerMdc.Position;
            }
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            if (dgvErgebnisListe.CurrentRow == null || dgvErgebnisListe.CurrentCell.RowIndex == -1)
            {
                Close();
            }

            // With no current row this leaves PositionNeuerHauptdiagnose at -1, so the form closes
            // without a selection.
            AuswahlUebernehmen();

            Close();
        }

        private void dgwErgebnisListe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is a header double-click, which is ignored so it does not accept a row.
            if (dgvErgebnisListe.CurrentRow == null || e.RowIndex == -1)
            {
                return;
            }

            AuswahlUebernehmen();

            Close();
        }

        private void cbICDZeilen_CheckedChanged(object sender, EventArgs e)
        {
            // Checked lets rows grow to fit wrapped text; unchecked goes back to fixed 18-pixel
            // rows and refits the form height.
            if (cbDRGZeilen.Checked)
            {
                dgvErgebnisListe.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                SetzeDgvHoehe();
            }
        }

        private void SetzeDgvHoehe()
        {
            // Row auto-sizing must be off, otherwise the fixed row heights set below would be
            // recalculated.
            dgvErgebnisListe.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            int visibleRowCount = dgvErgebnisListe.Rows.Count;

            if (visibleRowCount > 15)
            {
                visibleRowCount = 15;
            }

            // Anchored only left and top while the form height changes, so the form resize does
            // not stretch the grid a second time.
            dgvErgebnisListe.Anchor = AnchorStyles.Left | AnchorStyles.Top;

            foreach (var row in dgvErgebnisListe.Rows)
            {
                ((DataGridViewRow)row).Height = 18;
            }

            // Room for the shown rows plus one extra row height and 10 pixels; example with 20
            // rows and the designer's 27-pixel button: rows capped at 15, grid 18 × 16 + 10 = 298,
            // form 19 + 298 + 27 + 65 = 409.
            dgvErgebnisListe.Height = (dgvErgebnisListe.Rows[0].Height * (visibleRowCount + 1)) + 10;
            Height = (dgvErgebnisListe.Top + dgvErgebnisListe.Height) + btnAbbrechen.Height + 65;

            // Restores the designer's four-side anchoring so later user resizes stretch the grid
            // again.
            dgvErgebnisListe.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
        }

        private void AlternativeDrgForm_ResizeEnd(object sender, EventArgs e)
        {
            // Stores the size once a user resize ends; the location and window state are saved
            // separately on closing.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.AlternativeDrgs,
                Height,
                Width);
        }

        private void AlternativeDrgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.AlternativeDrgs, Location,
                WindowState);
        }

        private void ZeigeZusaetzlicheInformationen(string cellValue, int column, GetDrgStammdaten getDrgStammdaten,
            string katalogVersion)
        {
            // An empty cell shows no dialog.
            if (cellValue == string.Empty)
            {
                return;
            }

            // Example: "A10; B20" becomes ["A10", "B20"] after trimming, and each part is looked
            // up separately.
            var inhalte = cellValue.Split(';');
            for (int i = 0; i < inhalte.Length; i++)
            {
                inhalte[i] = inhalte[i].Trim();
            }

            GetBezeichnungen(inhalte, column, getDrgStammdaten, katalogVersion);
        }

        /// <summary>
        /// Builds a two-column table of code and description, one row per code: a found code uses
        /// the catalog's code and description, an unknown code keeps the raw text with a not-found
        /// message. For HDG, Nebendiagnosen and Prozeduren an empty catalog version shows a warning
        /// and returns with no dialog. Columns without a lookup case get no rows, so no dialog
        /// opens.
        /// </summary>
        private void GetBezeichnungen(string[] inhalte, int column, GetDrgStammdaten getDrgStammdaten,
            string katalogVersion)
        {
            DataSet mds;
            var dtInfo = new DataTable();

            // Zu zeigende Infos aus Stammdaten ermitteln und der Datatable hinzufuegen
            dtInfo = ErstelleDataTableFuerZusatzinformationen(dtInfo, column);

            switch (column)
            {
                case (int)Spaltennummer.MDC:
                    foreach (var t in inhalte)
                    {
                        var dtMDC = getDrgStammdaten.SearchMdc(t);
                        dtInfo = dtMDC.Rows.Count > 0 ? FillZusatzInformationen(dtInfo, dtMDC.Rows[0]["sMDC"].ToString(), dtMDC.Rows[0]["MDCs"].ToString()) : FillZusatzInformationen(dtInfo, t, "Die Bezeichnung konnte nicht ermittelt werden");
                    }

                    break;
                case (int)Spaltennummer.HDG:
                    foreach (var t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die ICD-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        mds = getDrgStammdaten.SearchIcdOnly(t, katalogVersion);
                        dtInfo = mds.Tables["tblDiagnose"].Rows.Count > 0 ? FillZusatzInformationen(dtInfo, mds.Tables["tblDiagnose"].Rows[0]["sICDMit"].ToString(), mds.Tables["tblDiagnose"].Rows[0]["sICDBez"].ToString()) : FillZusatzInformationen(dtInfo, t, "Der ICD-Schlüssel ist in dieser Version ungültig");
                    }

                    break;
                case (int)Spaltennummer.Nebendiagnosen:
                    foreach (var t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die ICD-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        mds = getDrgStammdaten.SearchIcdOnly(t, katalogVersion);
                        dtInfo = mds.Tables["tblDiagnose"].Rows.Count > 0 ? FillZusatzInformationen(dtInfo, mds.Tables["tblDiagnose"].Rows[0]["sICDMit"].ToString(), mds.Tables["tblDiagnose"].Rows[0]["sICDBez"].ToString()) : FillZusatzInformationen(dtInfo, t, "Der ICD-Schlüssel ist in dieser Version ungültig");
                    }

                    break;
                case (int)Spaltennummer.Prozeduren:
                    foreach (var t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die OPS-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        mds = getDrgStammdaten.SearchOpsOnly(t, katalogVersion);

                        dtInfo = mds.Tables["tblOperation"].Rows.Count > 0 ? FillZusatzInformationen(dtInfo, mds.Tables["tblOperation"].Rows[0]["sOPSMit"].ToString(), mds.Tables["tblOperation"].Rows[0]["sOPSBez"].ToString()) : FillZusatzInformationen(dtInfo, t, "Der OPS-Schlüssel ist in dieser Version ungültig");
                    }

                    break;
            }

            // No rows means the clicked column has no lookup, so no dialog is shown.
            if (dtInfo.Rows.Count <= 0)
            {
                return;
            }

            var frm = new ZusatzInfo(dtInfo);
            frm.ShowDialog();
        }

        /// <summary>
        /// The code column comes first and Bezeichnung second, because FillZusatzInformationen
        /// writes by index 0 and 1; for columns without a lookup only Bezeichnung is added.
        /// </summary>
        private DataTable ErstelleDataTableFuerZusatzinformationen(DataTable dtInfo, int column)
        {
            switch (column)
            {
                case (int)Spaltennummer.MDC:
                    var dtcMDC = new DataColumn();
                    dtcMDC.Caption = "MDC";
                    dtcMDC.ColumnName = "MDC";
                    dtcMDC.DataType = typeof(string);
                    dtInfo.Columns.Add(dtcMDC);
                    break;
                case (int)Spaltennummer.HDG:
                case (int)Spaltennummer.Nebendiagnosen:
                    var dtcICD = new DataColumn();
                    dtcICD.Caption = "ICD-Kode";
                    dtcICD.ColumnName = "ICD-Kode";
                    dtcICD.DataType = typeof(string);
                    dtInfo.Columns.Add(dtcICD);
                    break;
                case (int)Spaltennummer.Prozeduren:
                    var dtcOPS = new DataColumn();
                    dtcOPS.Caption = "OPS-Kode";
                    dtcOPS.ColumnName = "OPS-Kode";
                    dtcOPS.DataType = typeof(string);
                    dtInfo.Columns.Add(dtcOPS);
                    break;
            }

            var dtcBezeichnung = new DataColumn();
            dtcBezeichnung.Caption = "Bezeichnung";
            dtcBezeichnung.ColumnName = "Bezeichnung";
            dtcBezeichnung.DataType = typeof(string);
            dtInfo.Columns.Add(dtcBezeichnung);

            return dtInfo;
        }

        private DataTable FillZusatzInformationen(DataTable dtZusatzinfo, string id, string bez)
        {
            // Adds an empty row, then fills the last row by column index.
            dtZusatzinfo.Rows.Add();
            dtZusatzinfo.Rows[dtZusatzinfo.Rows.Count - 1][0] = id;
            dtZusatzinfo.Rows[dtZusatzinfo.Rows.Count - 1][1] = bez;

            return dtZusatzinfo;
        }

        private void dgvErgebnisListe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return shows the details for the current cell; any exception is logged through
                // Messaging.HandleError and shown as a warning instead of escaping the event.
                if (e.KeyCode == Keys.Return)
                {
                    var dgv = (DataGridView)sender;

                    var katalogversion = GetKatalogversionHelper(dgv.CurrentCell.ColumnIndex);

                    ZeigeZusaetzlicheInformationen(dgv[dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex].Value.ToString(), dgv.CurrentCell.ColumnIndex, _getDrgStammdaten, katalogversion);

                    // Marks the key as handled so the grid does not also apply its own Return
                    // handling.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exception)
            {
                Messaging.HandleError(exception);
                MessageBox.Show("Beim Anzeigen der Zusatzinformationen ist ein Fehler aufgetreten."
                                + Environment.NewLine + Environment.NewLine + "Details: " + exception.Message,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Maps a column to its catalog year as text, e.g. ICD year 2021 gives "2021" for HDG and
        /// Nebendiagnosen; the MDC lookup does not use a version, so every other column gets an
        /// empty string.
        /// </summary>
        private string GetKatalogversionHelper(int columnIndex)
        {
            switch (columnIndex)
            {
                case (int)Spaltennummer.HDG:
                case (int)Spaltennummer.Nebendiagnosen:
                    return _icdJahr.ToString();
                case (int)Spaltennummer.Prozeduren:
                    return _opsJahr.ToString();
                default:
                    return string.Empty;
            }
        }

        private void dgvErgebnisListe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header, so header clicks are left to the grid and do not open
                // details.
                if (e.RowIndex >= 0)
                {
                    var dgv = (DataGridView)sender;

                    var katalogversion = GetKatalogversionHelper(e.ColumnIndex);

                    ZeigeZusaetzlicheInformationen(dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), e.ColumnIndex, _getDrgStammdaten, katalogversion);
                }
            }
            catch (Exception exception)
            {
                Messaging.HandleError(exception);
                MessageBox.Show("Beim Anzeigen der Zusatzinformationen ist ein Fehler aufgetreten."
                                + Environment.NewLine + Environment.NewLine + "Details: " + exception.Message,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
