/*
 * A WinForms user control that shows a case's diagnoses (ICD codes) in one grid and passes each
 * user edit back to its owning form, which is either a MainForm or a Simulation. The owning form
 * fills rows through the ZeileHinzufuegen methods and later paints its grouping results onto them
 * with SetzteDiagnoseGrpErg. Grid events (validating, end edit, content click, double click,
 * header click) become calls into that form, routed either directly or through MethodeAusloesen.
 * Column 0's Tag marks the main diagnosis and column 11's Tag marks the active state. The last row
 * is kept empty as the input row for a new code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Simulierung;
using Norbemex.Grouper.Sortieren;
using Common.Funktionen;

namespace Norbemex.Grouper.UserControls
{
    public class DataGridViewICD : UserControl
    {
        /// <summary>
        /// Passed to the ICD search dialog opened by OpenIcdSuche.
        /// </summary>
        private readonly bool _isGrouper;
        /// <summary>
        /// Set by the owner while it fills the grid; the cell-event handlers return early while it
        /// is true, so programmatic filling is not treated as user input.
        /// </summary>
        public bool FallWirdGeladen;

        /// <summary>
        /// Set to true by each user edit handled here (remove, main diagnosis change, toggle, code,
        /// localisation, department number); header sorting restores its earlier value.
        /// </summary>
        public bool FallAenderung;
        /// <summary>
        /// The owning form; cast to MainForm or Simulation according to _formen before any
        /// callback.
        /// </summary>
        private readonly Form _form;
        private readonly EnumFormen _formen;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        /// <summary>
        /// Code-cell value captured in CellValidatingFunktion before an edit commits;
        /// CellValidatedFunktion writes it back when the entered code is rejected, then clears it.
        /// </summary>
        private string _letzterWert = string.Empty;
        /// <summary>
        /// Shared image and tooltip helper, configured in the constructor with the column indices
        /// it works on.
        /// </summary>
        private readonly DgvAnzeige _icdAnzeige;
        /// <summary>
        /// Never written in this class, so it stays 0; DiagnoseSucheAusfuehren compares the form's
        /// ICD count against it.
        /// </summary>
        private int _keineIcds;
        /// <summary>
        /// Set after a diagnosis is taken from the search dialog, so the next CellEndEdit skips a
        /// second validation of the same code; that CellEndEdit consumes it.
        /// </summary>
        private bool _diagnoseAusgewaehlt;
        /// <summary>
        /// Mirrors the visibility of column 8; SetzteDiagnoseGrpErg fills the alternative DRG text
        /// only while it is true.
        /// </summary>
        private bool _altDrgAnzeigen;

        private System.ComponentModel.IContainer components;
        private DataGridView ucDgvICD;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewImageColumn HDG;
        private DataGridViewTextBoxColumn ICD;
        private DataGridViewImageColumn OK;
        private DataGridViewImageColumn DRG;
        private DataGridViewImageColumn CCL;
        private DataGridViewImageColumn MRSA;
        private DataGridViewTextBoxColumn Bezeichnung;
        private DataGridViewComboBoxColumn Lokal;
        private DataGridViewTextBoxColumn AltDrg;
        private DataGridViewTextBoxColumn colMapping;
        private DataGridViewTextBoxColumn colFabnr;
        private DataGridViewImageColumn aktiv;
        private DataGridViewImageColumn Entfernen;
        private DataGridViewTextBoxColumn effKgw;

        /// <summary>
        /// The owner passes the form, its kind and the master-data access; the column indices given
        /// to DgvAnzeige must match the column order added in InitializeComponent.
        /// </summary>
        public DataGridViewICD(Form form, EnumFormen formen, GetDrgStammdaten getDrgStammdaten, bool isGrouper,
            bool altDrgAnzeigen)
        {
            _isGrouper = isGrouper;
            _form = form;
            _formen = formen;
            _getDrgStammdaten = getDrgStammdaten;
            InitializeComponent();
            // Double buffering on the inner grid reduces flicker when many image cells are
            // repainted.
            MainAnzeigeFunktionen.DoubleBufferedControl(ucDgvICD, true);
            // Index mapping for the helper: 2 is OK (validity), 11 is aktiv, 7 is Lokal, 3 is DRG
            // (relevance).
            _icdAnzeige = new DgvAnzeige(ucDgvICD, _getDrgStammdaten)
            {
                Dgv = ucDgvICD,
                SpalteGueltig = 2,
                SpalteAktiv = 11,
                SpalteLokalisation = 7,
                SpalteRelevant = 3
            };
            // Runs after InitializeComponent because it changes the visibility of column 8 of the
            // built grid.
            AltDrgAnzeigen(altDrgAnzeigen);
            // Setup work above does not count as a case change.
            FallAenderung = false;
        }

        /// <summary>
        /// Paints the Morbi RSA marker in column 5 and counts relevant rows through the ref
        /// parameter, so a caller looping over all rows gets the total.
        /// </summary>
        public void SetzeMorbiRsa(int row, int flag, ref int relevant)
        {
            try
            {
                if (flag == 1)
                {
                    // The tooltip is only written when SetImageCell returns true; the counter is
                    // raised either way.
                    if (_icdAnzeige.SetImageCell(ucDgvICD[5, row], Resources.Punkt_Gruen))
                    {
                        ucDgvICD[5, row].ToolTipText = "Morbi RSA relevant";
                    }

                    // With flag 1 the count goes up on every call, so each row must be passed once
                    // per pass for the total to stay right.
                    relevant++;
                }
                else
                {
                    if (_icdAnzeige.SetImageCell(ucDgvICD[5, row], Resources.Empty))
                    {
                        ucDgvICD[5, row].ToolTipText = "Nicht Morbi RSA relevant";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; an exception before the increment leaves
                // relevant unchanged.
                Messaging.Error(ex, "SetzeMorbiRsa", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        public void SetFachabteilungsnummerVisibility(bool aktivieren)
        {
            // Column 10 is the Fab-Nr. column.
            ucDgvICD.Columns[10].Visible = aktivieren;
        }

        /// <summary>
        /// Opens the search dialog modally and returns the selected diagnosis, which is null when
        /// nothing was chosen (DiagnoseSucheAusfuehren checks for that).
        /// </summary>
        public Icd OpenIcdSuche(string icd, string katalog, string katalogName, GetDrgStammdaten getDrgStammdaten)
        {
            var suche = new ICDSuche(icd, getDrgStammdaten, katalog, katalogName, _isGrouper);
            suche.ShowDialog();
            return suche.Diagnose;
        }

        /// <summary>
        /// Both the master-data access and the display helper hold a connection, so both must be
        /// switched together.
        /// </summary>
        public void SetzeNeueDatenbankverbindung(Database.Datenbank dbVerbindung)
        {
            _getDrgStammdaten.SetzeNeueDatenbankverbindung(dbVerbindung);
            _icdAnzeige.SetzeNeueDatenbankverbindung(dbVerbindung);
        }

        public DataGridView GetDataGridView()
        {
            return ucDgvICD;
        }

        /// <summary>
        /// Columns 2 to 4 are the OK, DRG and CCL indicators.
        /// </summary>
        public void SichtbarkeitDerIcdColumnsSetzen(bool istGrouper)
        {
            ucDgvICD.Columns[2].Visible = istGrouper;
            ucDgvICD.Columns[3].Visible = istGrouper;
            ucDgvICD.Columns[4].Visible = istGrouper;
        }

        /// <summary>
        /// Appends a row with default images; columns 0 (HDG), 7 (Lokal) and 11 (aktiv) start
        /// read-only until CheckBoxHauptdiagnoseSetzen unlocks them for a filled row, so the empty
        /// input row cannot be marked or toggled.
        /// </summary>
        public void AddRow()
        {
            ucDgvICD.Rows.Add();
            if (ucDgvICD.Rows.Count > 0)
            {
                int rowIndex = ucDgvICD.Rows.Count - 1;
                SetDefaultImages(rowIndex);
                ucDgvICD[0, rowIndex].ReadOnly = true;
                ucDgvICD[7, rowIndex].ReadOnly = true;
                ucDgvICD[11, rowIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// An empty code adds nothing; otherwise a row is appended and the values go to row index,
        /// so callers pass the index of the appended row.
        /// </summary>
        public void ZeileHinzufuegenUndDataGridViewWerteSetzen(string icd, char lokalisation, string diagnoseAktiv,
            int index, string icdKatalog, bool isHd, string fabNr = "")
        {
            if (!string.IsNullOrEmpty(icd))
            {
                AddRow();
                DataGridViewWerteSetzen(icd, lokalisation, diagnoseAktiv, index, icdKatalog, isHd, fabNr);
            }
        }

        /// <summary>
        /// An index past the last row yields "1", the same default FillDataGridView uses for the
        /// first row.
        /// </summary>
        public string GetFabNrVonZeile(int index)
        {
            if (ucDgvICD.Rows.Count <= index)
            {
                return "1";
            }
            return Converting.ConvertToString(ucDgvICD[10, index].Value);
        }

        /// <summary>
        /// Like ZeileHinzufuegenUndDataGridViewWerteSetzen but it leaves the main-diagnosis marker
        /// as AddRow set it.
        /// </summary>
        public void ZeileHinzufuegen(string icd, char lokalisation, string diagnoseAktiv, int index, string icdKatalog,
            string fabNr = "")
        {
            if (!string.IsNullOrEmpty(icd))
            {
                AddRow();
                FillDataGridView(icd, icdKatalog, lokalisation, diagnoseAktiv, index, fabNr);
            }
        }

        /// <summary>
        /// Clearing raises RowsRemoved, whose handler adds a fresh empty input row once the grid is
        /// empty.
        /// </summary>
        public void DataGridViewBereinigen(bool sortieren = false)
        {
            if (ucDgvICD.Rows.Count > 0)
            {
                ucDgvICD.Rows.Clear();
                ucDgvICD.Refresh();
            }

            // A plain reset also hides the Morbi column and drops the sort glyph; a reset as part
            // of sorting keeps both.
            if (!sortieren)
            {
                ToggleMorbi(false);
                Sort.ClearGlyphDirection(ucDgvICD);
            }
        }

        /// <summary>
        /// Hides column 9 and blanks its values in every row.
        /// </summary>
        public void MappingVerstecken()
        {
            ucDgvICD.Columns[9].Visible = false;
            for (var i = 0; i < ucDgvICD.Rows.Count; i++)
            {
                ucDgvICD[9, i].Value = string.Empty;
            }
        }

        /// <summary>
        /// Maps each row's code from one grouper version to another and shows column 9 only if at
        /// least one row maps to a different code. For example, code A maps to [A], so it stays
        /// hidden; code B maps to [C], so column 9 shows C in that row.
        /// </summary>
        public void MappingSetzen(int grouperversionVorher, int grouperversionNachher)
        {
            ucDgvICD.Columns[9].Visible = false;
            for (var i = 0; i < ucDgvICD.Rows.Count; i++)
            {
                // Special characters are removed so the mapping lookup sees the bare code.
                var icd = _getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(ucDgvICD[1, i].Value));
                var mapping = Mapping.MapIcd((short) grouperversionVorher, (short) grouperversionNachher, icd);

                // An empty mapping result leaves the row untouched; only the first mapped code is
                // shown.
                if (mapping.Length!=0)
                {
                    // The case-insensitive compare keeps a code that maps only to itself, in
                    // another letter case, from counting as a change.
                    if (string.Compare(mapping[0], icd, StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        ucDgvICD.Columns[9].Visible = true;
                        ucDgvICD[9, i].Value = mapping[0];
                    }
                }
            }
        }

        /// <summary>
        /// Marks or unmarks the main diagnosis first, because that step also sets the active state,
        /// which FillDataGridView then sets again from diagnoseAktiv.
        /// </summary>
        public void DataGridViewWerteSetzen(string icd, char lokalisation, string diagnoseAktiv,
            int index, string icdKatalog, bool isHd, string fabNr = "")
        {
            var ctlHauptdiagnoseImage = (DataGridViewImageCell) ucDgvICD[0, index];
            var ctlDataGridViewAktiv = (DataGridViewImageCell) ucDgvICD[11, index];
            CheckBoxHauptdiagnoseSetzen(ctlHauptdiagnoseImage, ctlDataGridViewAktiv, isHd, index);
            FillDataGridView(icd, icdKatalog, lokalisation, diagnoseAktiv, index, fabNr);
        }

        public void DiagnoseFlagsSetzen(DataTable dt, DataTable aktuellerFall, int hauptdiagnoseFlag)
        {
            SetzteDiagnoseGrpErg(dt, aktuellerFall, hauptdiagnoseFlag);
        }

        /// <summary>
        /// Returns the first row whose column 0 Tag is true, or -1 when none is; a null Tag counts
        /// as false.
        /// </summary>
        public int GetAktuellePositionHauptdiagnose()
        {
            for (var count = 0; count < ucDgvICD.Rows.Count; count++)
            {
                if (Convert.ToBoolean(ucDgvICD.Rows[count].Cells[0].Tag))
                {
                    return count;
                }
            }

            return -1;
        }

        /// <summary>
        /// Writes Visible only when it differs, to avoid needless layout work.
        /// </summary>
        public void ToggleMorbi(bool anzeigen)
        {
            if (ucDgvICD.Columns[5].Visible != anzeigen)
            {
                ucDgvICD.Columns[5].Visible = anzeigen;
            }
        }

        /// <summary>
        /// On, the description wraps and rows grow to fit; off, every row goes back to the 18-pixel
        /// height of the row template.
        /// </summary>
        public void MultilineSetzen(bool aktivieren)
        {
            if (aktivieren)
            {
                ucDgvICD.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                ucDgvICD.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                ucDgvICD.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            }
            else
            {
                ucDgvICD.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                ucDgvICD.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                foreach (DataGridViewRow row in ucDgvICD.Rows)
                {
                    row.Height = 18;
                }

                ucDgvICD.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
            }
        }

        /// <summary>
        /// Marks rowIndex as the main diagnosis and unmarks all other rows except the trailing
        /// input row, which keeps the read-only state AddRow gave it.
        /// </summary>
        public void HauptdiagnoseAendern(int rowIndex, bool sortierung = false)
        {
            foreach (DataGridViewRow row in ucDgvICD.Rows)
            {
                var ctlHauptdiagnoseImage = (DataGridViewImageCell) row.Cells[0];
                var ctlDataGridViewAktiv = (DataGridViewImageCell) row.Cells[11];
                if (row.Index == rowIndex)
                {
                    CheckBoxHauptdiagnoseSetzen(ctlHauptdiagnoseImage, ctlDataGridViewAktiv, true, rowIndex);
                }
                else if (row.Index != IndexLetzteZeile())
                {
                    CheckBoxHauptdiagnoseSetzen(ctlHauptdiagnoseImage, ctlDataGridViewAktiv, false, rowIndex);
                }
            }

            // During sorting the owner rebuilds its own data, so the form is only told outside
            // sorting.
            if (!sortierung)
            {
                HauptdiagnoseAendernDataTable(rowIndex);
            }
        }

        /// <summary>
        /// The Tag on column 11 holds the active state and the image shows it. The row colour comes
        /// from configured HTML colours, and the text turns black when HellDunkelAusgleich gives
        /// more than 130, otherwise white; for example 200 gives black text and 90 white text.
        /// </summary>
        public void HintergrundfarbeAendern(bool istAktiv, int rowIndex)
        {
            ucDgvICD[11, rowIndex].Tag = istAktiv;
            if (istAktiv)
            {
                ucDgvICD[11, rowIndex].Value = Resources.checkbox;
                ucDgvICD[11, rowIndex].Tag = true;
                var farbe = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);
                ucDgvICD.Rows[rowIndex].DefaultCellStyle.BackColor = farbe;
                ucDgvICD.Rows[rowIndex].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
            }
            else
            {
                ucDgvICD[11, rowIndex].Value = Resources.checkbox_unchecked;
                ucDgvICD[11, rowIndex].Tag = false;
                var farbe = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
                ucDgvICD.Rows[rowIndex].DefaultCellStyle.BackColor = farbe;
                ucDgvICD.Rows[rowIndex].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(farbe) > 130 ? Color.Black : Color.White;
            }
        }

        /// <summary>
        /// More than one row, because the last row is always the empty input row.
        /// </summary>
        public bool HasAnyIcd()
        {
            return ucDgvICD.Rows.Count > 1;
        }

        /// <summary>
        /// Paints the grouping result of each row. Row i of dt must belong to grid row i: column 6
        /// is the diagnosis flag, 5 relevance, 7 and 8 the CCL pair, and 11 and 12 the alternative
        /// DRG and its effective weight. Inactive rows have their indicators cleared instead.
        /// </summary>
        public void SetzteDiagnoseGrpErg(DataTable dt, DataTable aktuellerFall, int hauptdiagnoseFlag)
        {
            var abrechnungsart = EnumAbrechnungsart.None;

            // Only MainForm and Simulation supply a billing type; any other form kind keeps None
            // and gets the "Alt. DRG" header.
            if (_formen == EnumFormen.Hauptanzeige)
            {
                abrechnungsart = ((MainForm) _form).GetAbrechnungsartVonFall();
                ((MainForm) _form).SetAltDrgAnzeigeName(abrechnungsart);
            }
            else if (_formen == EnumFormen.Simulation)
            {
                abrechnungsart = ((Simulation) _form).GetAbrechnungsartVonFall();
            }

            ucDgvICD.Columns[8].HeaderText = abrechnungsart.Equals(EnumAbrechnungsart.Pepp) ? "Alt. PEPP" : "Alt. DRG";

            for (var i = 0; i < ucDgvICD.Rows.Count; i++)
            {
                // The Tag is read as a string; a missing Tag gives a null string, which
                // Convert.ToBoolean turns into false, so such a row is treated as inactive.
                if (Convert.ToBoolean(ucDgvICD[11, i]?.Tag?.ToString()))
                {
                    var diagnoseFlag = Converting.ConvertToInt32(Converting.ConvertToString(dt.Rows[i][6]));
                    var relevant = Converting.ConvertToInt32(Converting.ConvertToString(dt.Rows[i][5]));
                    var ccl = Converting.ConvertToInt32(Converting.ConvertToString(dt.Rows[i][7]));
                    var cclAus = Converting.ConvertToInt32(Converting.ConvertToString(dt.Rows[i][8]));
                    // The main-diagnosis check uses a second flag (hauptdiagnoseFlag) passed in by
                    // the caller, while secondary diagnoses use only their own flag.
                    var istHauptdiagnose = Convert.ToBoolean(ucDgvICD[0, i].Tag?.ToString());
                    int gueltigFlag;
                    if (istHauptdiagnose)
                    {
                        gueltigFlag = ErmittleGueltigHauptdiagnose(diagnoseFlag, hauptdiagnoseFlag);
                        
                    }
                    else
                    {
                        gueltigFlag = ErmittleGueltigNebendiagnose(diagnoseFlag);
                    }
                    
                    // -1 means no rule matched, and the OK image of that row is left as it was.
                    if (gueltigFlag != -1)
                    {
                        SetzteDiagnoseGueltigFlag(gueltigFlag, i, istHauptdiagnose);
                    }

                    SetzteCcl(i, ErmittleCCL(ccl, cclAus));
                    SetzteRelevant(i, relevant);

                    if (_altDrgAnzeigen)
                    {
                        var drg = Converting.ConvertToString(dt.Rows[i][11]);
                        var effKgw = Converting.ConvertToDouble(dt.Rows[i][12]);
                        // Column 8 shows the DRG and the weight with three decimals in the current
                        // culture, for example a weight of 0.5 shows as 0.500 or 0,500; column 13
                        // keeps the weight alone for the tooltip in ucDgvICD_CellFormatting.
                        ucDgvICD[8, i].Value = $@"{drg} {effKgw.ToString("N3", CultureInfo.CurrentCulture.NumberFormat)}";
                        ucDgvICD[13, i].Value = effKgw.ToString("N3", CultureInfo.CurrentCulture.NumberFormat);
                        FehlerDrgHervorheben(abrechnungsart, i, drg);
                    }
                    else
                    {
                        ucDgvICD[8, i].Value = string.Empty;
                    }
                }
                else
                {
                    _icdAnzeige.SetzteFlagsNull(i, typeof(EnumDataGridViewColumns.Diagnosen));
                }
            }
        }

        /// <summary>
        /// Colours the text of column 8: with PEPP billing a code starting with "PF" is
        /// highlighted, otherwise one starting with "9". Any other code gets black or white,
        /// whichever reads best on the configured grid background.
        /// </summary>
        private void FehlerDrgHervorheben(EnumAbrechnungsart enumAbr, int row, string drg)
        {
            if (enumAbr.Equals(EnumAbrechnungsart.Pepp))
            {
                if (drg.StartsWith("PF"))
                {
                    ucDgvICD.Rows[row].Cells[8].Style.ForeColor = Konstanten.FarbeWochenendeFeiertag;
                }
                else
                {
                    ucDgvICD.Rows[row].Cells[8].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Hintergrund)) > 130 ? Color.Black : Color.White;
                }
            }
            else
            {
                if (drg.StartsWith("9"))
                {
                    ucDgvICD.Rows[row].Cells[8].Style.ForeColor = Konstanten.FarbeWochenendeFeiertag;
                }
                else
                {
                    ucDgvICD.Rows[row].Cells[8].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Hintergrund)) > 130 ? Color.Black : Color.White;
                }
            }
        }

        /// <summary>
        /// Also controls whether SetzteDiagnoseGrpErg fills column 8.
        /// </summary>
        public void AltDrgAnzeigen(bool value)
        {
            _altDrgAnzeigen = value;
            ucDgvICD.Columns[8].Visible = value;
        }

        #region Private Methoden
        
        /// <summary>
        /// Looks up the code in the given catalog. A hit writes the catalog's code (column 1) and
        /// description (column 2) of the first result row; a miss keeps the raw code and writes a
        /// fixed invalid-code message.
        /// </summary>
        private void FillDataGridView(string icd, string icdKatalog, char lokalisation, string istAktiv,
                    int row, string fabNr)
        {
            var dataSet = _getDrgStammdaten.SearchIcdOnly(icd, icdKatalog);
            if (dataSet.Tables[0].Rows.Count != 0)
            {
                ucDgvICD[1, row].Value = dataSet.Tables[0].Rows[0][1];
                ucDgvICD[6, row].Value = dataSet.Tables[0].Rows[0][2];
            }
            else
            {
                ucDgvICD[1, row].Value = icd;
                ucDgvICD[6, row].Value = "Der ICD-Schlüssel ist in dieser Version ungültig";
            }

            _icdAnzeige.SetzeLokalisation(lokalisation, row);
            // The active text is turned into a bool by ErmittleBooleanAusAktiv, and
            // HintergrundfarbeAendern stores it in column 11.
            HintergrundfarbeAendern(Common.Funktionen.Funktionen.ErmittleBooleanAusAktiv(istAktiv), row);
            // Fab-Nr. is only filled for MainForm in its Plus mode; other forms leave column 10
            // empty.
            if (_formen == EnumFormen.Hauptanzeige && ((MainForm) _form).IsPlus())
            {
                // With no number given, the row inherits the previous row's number, or "1" when
                // that is empty or this is the first row; for example rows "3" then a new row
                // without a number gives "3".
                if (string.IsNullOrEmpty(fabNr))
                {
                    if (row > 0)
                    {
                        var lastFabnr = Converting.ConvertToString(ucDgvICD[10, row - 1].Value);
                        ucDgvICD[10, row].Value = string.IsNullOrEmpty(lastFabnr) ? "1" : lastFabnr;
                    }
                    else
                    {
                        ucDgvICD[10, row].Value = "1";
                    }
                }
                else
                {
                    ucDgvICD[10, row].Value = fabNr;
                }
            }
        }

        /// <summary>
        /// Only on Unix are the indicator, delete and checkbox cells given explicit images and
        /// normal layout; on other systems the cells keep whatever defaults the columns supply.
        /// </summary>
        private void SetDefaultImages(int row)
        {
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                ((DataGridViewImageCell) ucDgvICD[2, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                ((DataGridViewImageCell) ucDgvICD[4, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                ((DataGridViewImageCell) ucDgvICD[3, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                ((DataGridViewImageCell) ucDgvICD[5, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                ucDgvICD[2, row].Value = Resources.Empty;
                ucDgvICD[4, row].Value = Resources.Empty;
                ucDgvICD[3, row].Value = Resources.Empty;
                ucDgvICD[5, row].Value = Resources.Empty;
                ucDgvICD[12, row].Value = Resources.delete1;
                ucDgvICD[0, row].Value = Resources.checkbox_unchecked;
                ucDgvICD[11, row].Value = Resources.checkbox_unchecked;
            }
        }

        /// <summary>
        /// Maps the validity code to a dot in the OK column: 0 green, 1 red, 2 yellow, 3 blue, 4
        /// violet, 5 orange, and anything else empty.
        /// </summary>
        private void SetzteDiagnoseGueltigFlag(int flag, int row, bool istHauptdiagnose)
        {
            bool geändert;
            switch (flag)
            {
                case 0:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Gruen);
                    break;
                case 1:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Rot);
                    break;
                case 2:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Gelb);
                    break;
                case 3:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Blau);
                    break;
                case 4:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Violette);
                    break;
                case 5:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Punkt_Orange);
                    break;
                default:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteGueltig, row], Resources.Empty);
                    break;
            }

            // The tooltip is only refreshed when SetImageCell returns true. Main and secondary
            // diagnoses take their text from different lookups.
            if (geändert)
            {
                if (istHauptdiagnose)
                {
                    _icdAnzeige.SetTooltip(ucDgvICD[_icdAnzeige.SpalteGueltig, row], _getDrgStammdaten.SearchICDHDG_OK,
                        flag);
                }
                else
                {
                    _icdAnzeige.SetTooltip(ucDgvICD[_icdAnzeige.SpalteGueltig, row], _getDrgStammdaten.SearchICD_OK,
                        flag);
                }
            }
        }

        /// <summary>
        /// Positive levels 1 to 4 get blue CCL images, negative levels -1 to -4 yellow ones, and
        /// every other value, including 0, an empty image.
        /// </summary>
        private void SetzteCcl(int row, int ccl)
        {
            bool geändert;
            switch (ccl)
            {
                case 1:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Blau_1);
                    break;
                case 2:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Blau_2);
                    break;
                case 3:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Blau_3);
                    break;
                case 4:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Blau_4);
                    break;
                case -1:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Gelb_1);
                    break;
                case -2:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Gelb_2);
                    break;
                case -3:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Gelb_3);
                    break;
                case -4:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Ccl_Gelb_4);
                    break;
                default:
                    geändert = _icdAnzeige.SetImageCell(ucDgvICD[4, row], Resources.Empty);
                    break;
            }

            if (geändert)
            {
                _icdAnzeige.SetTooltip(ucDgvICD[4, row], _getDrgStammdaten.SearchICD_CCL, ccl);
            }
        }

        /// <summary>
        /// Equal values keep the level, differing values give it a minus sign; for example ccl 3
        /// and cclAus 3 give 3 (blue), ccl 3 and cclAus 0 give -3 (yellow).
        /// </summary>
        private int ErmittleCCL(int ccl, int cclAus)
        {
            if (ccl == cclAus)
            {
                return ccl;
            }
            return ccl * -1;
        }

        /// <summary>
        /// Relevance 1 shows a green dot in the DRG column; every other value clears it.
        /// </summary>
        private void SetzteRelevant(int row, int relevant)
        {
            bool geändert;
            if (relevant == 1)
            {
                geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteRelevant, row], Resources.Punkt_Gruen);
            }
            else
            {
                geändert = _icdAnzeige.SetImageCell(ucDgvICD[_icdAnzeige.SpalteRelevant, row], Resources.Empty);
            }

            if (geändert)
            {
                _icdAnzeige.SetTooltip(ucDgvICD[_icdAnzeige.SpalteRelevant, row], _getDrgStammdaten.SearchICD_DRG,
                    relevant);
            }
        }

        /// <summary>
        /// Flags 0 and 2 both give 0 (green); 1, 3 and 4 keep their value; any other flag gives -1,
        /// which the caller ignores.
        /// </summary>
        private int ErmittleGueltigNebendiagnose(int diaflag)
        {
            var flag = -1;
            if (diaflag == 0 || diaflag == 2)
            {
                flag = 0;
            }
            else if (diaflag == 1)
            {
                flag = 1;
            }
            else if (diaflag == 3)
            {
                flag = 3;
            }
            else if (diaflag == 4)
            {
                flag = 4;
            }

            return flag;
        }

        /// <summary>
        /// Combines the diagnosis flag with the main-diagnosis flag, checked in this order. A
        /// diagnosis flag of 0 or 2 with a main flag of 0 or 7 gives 0. Otherwise a main flag of 1
        /// gives 1 and 3 gives 2, a diagnosis flag of 3 or 4 with a main flag of 0 or 7 keeps 3 or
        /// 4, and a main flag of 2 gives 5. Example: diagnosis 3, main 1 gives 1, because the main
        /// flag is tested first. Diagnosis 1, main 0 gives -1.
        /// </summary>
        private int ErmittleGueltigHauptdiagnose(int diaFlag, int hdFlag)
        {
            int flag = -1;
            if (diaFlag == 0 || diaFlag == 2)
            {
                if (hdFlag == 0 || hdFlag == 7)
                {
                    flag = 0;
                    return flag;
                }
            }

            if (hdFlag == 1)
            {
                flag = 1;
            }
            else if (hdFlag == 3)
            {
                flag = 2;
            }
            else if (diaFlag == 3 && (hdFlag == 0 || hdFlag == 7))
            {
                flag = 3;
            }
            else if (diaFlag == 4 && (hdFlag == 0 || hdFlag == 7))
            {
                flag = 4;
            }
            else if (hdFlag == 2)
            {
                flag = 5;
            }

            return flag;
        }

        /// <summary>
        /// The last row is the empty input row; with an empty grid this returns -1.
        /// </summary>
        private int IndexLetzteZeile()
        {
            return ucDgvICD.Rows.Count - 1;
        }

        /// <summary>
        /// True when no row's column 0 Tag converts to true, including when the grid is empty.
        /// </summary>
        internal bool KeineHauptdiagnoseGefunden()
        {
            foreach (DataGridViewRow row in ucDgvICD.Rows)
            {
                if (Converting.ConvertToBoolean(row.Cells[0].Tag, null))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the first row that has both a code and a description, which skips the empty input
        /// row, and makes it the main diagnosis. That also makes the row active and locks its aktiv
        /// cell. It returns the row index, or -1 if no such row exists.
        /// </summary>
        internal int NeueHauptdiagnoseSetzen()
        {
            for (var count = 0; count < ucDgvICD.Rows.Count; count++)
            {
                if (!string.IsNullOrEmpty(ucDgvICD[1, count]?.Value?.ToString()))
                {
                    if (!string.IsNullOrEmpty(ucDgvICD[6, count]?.Value?.ToString()))
                    {
                        var ctlHauptdiagnoseImage = (DataGridViewImageCell) ucDgvICD[0, count];
                        var ctlDataGridViewAktiv = (DataGridViewImageCell) ucDgvICD[11, count];
                        CheckBoxHauptdiagnoseSetzen(ctlHauptdiagnoseImage, ctlDataGridViewAktiv, true, count);
                        return count;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// The row is removed first so the search for a remaining main diagnosis sees the new grid;
        /// the form then gets the removed index, whether a new main diagnosis was needed and its
        /// index (-1 if none was set).
        /// </summary>
        private void DiagnoseEntfernen(int rowIndex)
        {
            ucDgvICD.Rows.RemoveAt(rowIndex);
            var hdIndex = -1;
            var hauptdiagnoseEnterntOderNichtVorhanden = KeineHauptdiagnoseGefunden();
            if (hauptdiagnoseEnterntOderNichtVorhanden)
            {
                hdIndex = NeueHauptdiagnoseSetzen();
            }

            DiagnoseEntfernenDataTable(rowIndex, hauptdiagnoseEnterntOderNichtVorhanden, hdIndex);
        }

        private void DiagnoseEntfernenDataTable(int index, bool hauptdiagnoseEntfernt, int hauptdiagnoseIndex)
        {
            MethodeAusloesen(EnumMethode.DiagnoseEntfernen, new object[] {index, hauptdiagnoseEntfernt, hauptdiagnoseIndex});
        }

        private void HauptdiagnoseAendernDataTable(int index)
        {
            MethodeAusloesen(EnumMethode.HauptdiagnoseAendern, new object[] {index});
        }

        private bool DiagnoseUmschalten(int rowIndex)
        {
            var chkAktiv = ucDgvICD[11, rowIndex];
            if (chkAktiv.Tag == null || !Convert.ToBoolean(chkAktiv.Tag))
            {
                HintergrundfarbeAendern(true, rowIndex);
                return true;
            }
            else
            {
                HintergrundfarbeAendern(false, rowIndex);
                return false;
            }
        }

        private void DiagnoseUmschaltenDataTable(int index, bool isAktiv)
        {
            MethodeAusloesen(EnumMethode.DiagnoseUmschalten, new object[] {index, isAktiv});
        }

        /// <summary>
        /// Routes a grid action to MainForm or Simulation according to _formen, unpacking parameter
        /// by position. Any other form kind does nothing, and an unknown action throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void MethodeAusloesen(EnumMethode methode, object[] parameter)
        {
            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    switch (methode)
                    {
                        case EnumMethode.DiagnoseEntfernen:
                            ((MainForm) _form).DiagnoseEntfernen(Convert.ToInt32(parameter[0]),
                                Convert.ToBoolean(parameter[1]), Convert.ToInt32(parameter[2]));
                            break;
                        case EnumMethode.HauptdiagnoseAendern:
                            ((MainForm) _form).HauptdiagnoseAendern(Convert.ToInt32(parameter[0]), true);
                            break;
                        case EnumMethode.DiagnoseUmschalten:
                            ((MainForm) _form).DiagnoseUmschalten(Convert.ToInt32(parameter[0]),
                                Convert.ToBoolean(parameter[1]));
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(methode), methode, null);
                    }

                    break;
                case EnumFormen.Simulation:
                    switch (methode)
                    {
                        case EnumMethode.DiagnoseEntfernen:
                            ((Simulation) _form).DiagnoseEntfernen(Convert.ToInt32(parameter[0]),
                                Convert.ToBoolean(parameter[1]), Convert.ToInt32(parameter[2]));
                            break;
                        case EnumMethode.HauptdiagnoseAendern:
                            ((Simulation) _form).HauptdiagnoseAendern(Convert.ToInt32(parameter[0]));
                            break;
                        case EnumMethode.DiagnoseUmschalten:
                            ((Simulation) _form).DiagnoseUmschalten(Convert.ToInt32(parameter[0]),
                                Convert.ToBoolean(parameter[1]));
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(methode), methode, null);
                    }

                    break;
            }
        }

        /// <summary>
        /// A main diagnosis gets a checked, locked marker and is forced active with its aktiv cell
        /// locked, so it cannot be deactivated from the grid. Unmarking unlocks both cells, and in
        /// both cases the localisation cell becomes editable.
        /// </summary>
        private void CheckBoxHauptdiagnoseSetzen(DataGridViewImageCell cellHdg, DataGridViewImageCell cellAktiv,
            bool istHauptdiagnose, int rowIndex)
        {
            if (istHauptdiagnose)
            {
                cellHdg.Value = Resources.checkbox;
                cellHdg.Tag = true;
                cellHdg.ReadOnly = true;
                HintergrundfarbeAendern(true, rowIndex);
                cellAktiv.ReadOnly = true;
            }
            else
            {
                cellHdg.Value = Resources.checkbox_unchecked;
                cellHdg.Tag = false;
                cellHdg.ReadOnly = false;
                cellAktiv.ReadOnly = false;
            }

            ucDgvICD[7, rowIndex].ReadOnly = false;
        }

        /// <summary>
        /// Reads the column 0 Tag through Converting.ConvertToBoolean.
        /// </summary>
        internal bool IstZeileHauptdiagnose(int rowIndex)
        {
            return Converting.ConvertToBoolean(ucDgvICD[0, rowIndex].Tag, null);
        }

        /// <summary>
        /// The three grid actions MethodeAusloesen can forward to the owning form.
        /// </summary>
        private enum EnumMethode
        {
            DiagnoseEntfernen,
            HauptdiagnoseAendern,
            DiagnoseUmschalten
        }

        #endregion Private Methoden

        /// <summary>
        /// Event wrappers like this one log errors through Messaging.Error instead of letting them
        /// reach the grid.
        /// </summary>
        private void dgvICD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellEndEditFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "CellEndEditFunktion", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Runs after CellValidating (which stored the previous code). The code is validated unless
        /// the search dialog has just supplied it. Only a confirmed code in the last row, one that
        /// now has a description, adds a new empty input row.
        /// </summary>
        private void CellEndEditFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
            {
                return;
            }

            if (_diagnoseAusgewaehlt)
            {
                _diagnoseAusgewaehlt = false;
            }
            else
            {
                CellValidatedFunktion(rowIndex, columnIndex);
            }

            // The rowIndex < 0 check also guards header cells.
            if (rowIndex != IndexLetzteZeile() || rowIndex < 0) return;
            switch (columnIndex)
            {
                case 1 when !MainAnzeigeFunktionen.ZelleIstLeer(ucDgvICD[6, rowIndex].Value):
                    AddRow();
                    break;
            }
        }

        private void dgvICD_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellContentClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "CellContentClickFunktion", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Header and input-row clicks are ignored. The delete column (12) works on any filled row,
        /// including the main diagnosis. For the main diagnosis, clicks on columns 0 and 11 are
        /// ignored, so it cannot be unmarked or deactivated by a click.
        /// </summary>
        internal void CellContentClickFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
            {
                return;
            }

            if (rowIndex < 0 || rowIndex == IndexLetzteZeile())
            {
                return;
            }

            if (columnIndex == 12)
            {
                DiagnoseEntfernen(rowIndex);
                FallAenderung = true;
                return;
            }
            
            if (IstZeileHauptdiagnose(rowIndex))
            {
                return;
            }

            switch (columnIndex)
            {
                case 0:
                    HauptdiagnoseAendern(rowIndex);
                    FallAenderung = true;
                    break;
                case 11:
                    // The grid is toggled first, and the state it returns is passed on to the
                    // form.
                    var aktiv = DiagnoseUmschalten(rowIndex);
                    DiagnoseUmschaltenDataTable(rowIndex, aktiv);
                    FallAenderung = true;
                    break;
            }
        }

        private void dgvICD_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // A Unix grid without columns is skipped, since the handler below would index
                // column 0.
                if (Common.Funktionen.Funktionen.IsOsUnix() && ucDgvICD.Columns.Count == 0)
                {
                    return;
                }

                RowsRemovedFunktion();
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "RowsRemoved", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Keeps at least the empty input row after removals; on Unix the current cell is also
        /// reset to the first cell.
        /// </summary>
        private void RowsRemovedFunktion()
        {
            if (ucDgvICD.Rows.Count == 0)
            {
                AddRow();
            }

            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                ucDgvICD.CurrentCell = ucDgvICD[0, 0];
            }
        }

        private void dgvICD_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                CellValidatingFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "CellValidating", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Validates a committed code (column 1 only). If the grid has no main diagnosis yet, this
        /// row becomes it. The shared helper resolves the code; on Ausgewaehlt the form adds the
        /// diagnosis, on Nichts nothing changes, and on any other result the previous code is
        /// restored.
        /// </summary>
        private void CellValidatedFunktion(int rowIndex, int columnIndex)
        {
            if (columnIndex != 1)
            {
                return;
            }

            var istDieseZeileHauptdiagnose =
                Converting.ConvertToBoolean(ucDgvICD[0, rowIndex].Tag, null);
            if (KeineHauptdiagnoseGefunden())
            {
                istDieseZeileHauptdiagnose = true;
            }

            string icdDatabase;
            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    var ret = MainAnzeigeFunktionen.IcdFuerDataGridViewErmitteln(_form, this, _getDrgStammdaten,
                        MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvICD[columnIndex, rowIndex].EditedFormattedValue),
                        _letzterWert, ((MainForm) _form).GetIcdKatalog(), ((MainForm) _form).GetIcdKatalogName(),
                        columnIndex, rowIndex, istDieseZeileHauptdiagnose, out icdDatabase);
                    switch (ret)
                    {
                        case EnumIcdOpsSuche.Nichts:
                            // This path returns before _letzterWert is cleared and before
                            // FallAenderung is set.
                            return;
                        case EnumIcdOpsSuche.Ausgewaehlt:
                            // The row's Fab-Nr. goes to MainForm; Simulation receives an empty
                            // string.
                            var fabnr = Converting.ConvertToString(ucDgvICD.Rows[rowIndex].Cells[10].Value);
                            ((MainForm) _form).DiagnoseHinzufuegen(icdDatabase, ucDgvICD[6, rowIndex].Value.ToString(),
                                istDieseZeileHauptdiagnose, rowIndex, fabnr);
                            break;
                        default:
                            ucDgvICD[columnIndex, rowIndex].Value = _letzterWert;
                            break;
                    }

                    break;
                case EnumFormen.Simulation:
                    var rückgabe = MainAnzeigeFunktionen.IcdFuerDataGridViewErmitteln(_form, this, _getDrgStammdaten,
                        MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvICD[columnIndex, rowIndex].EditedFormattedValue),
                        _letzterWert, ((Simulation) _form).GetIcdKatalog(), ((Simulation) _form).GetIcdKatalog(),
                        columnIndex, rowIndex, istDieseZeileHauptdiagnose, out icdDatabase);
                    switch (rückgabe)
                    {
                        case EnumIcdOpsSuche.Nichts:
                            return;
                        case EnumIcdOpsSuche.Ausgewaehlt:
                            ((Simulation) _form).DiagnoseHinzufuegen(icdDatabase,
                                ucDgvICD[6, rowIndex].Value.ToString(), istDieseZeileHauptdiagnose, rowIndex, string.Empty);
                            break;
                        default:
                            ucDgvICD[columnIndex, rowIndex].Value = _letzterWert;
                            break;
                    }

                    break;
            }

            _letzterWert = string.Empty;
            FallAenderung = true;
        }

        /// <summary>
        /// Fires before the edit is committed. For the code column it only saves the current value
        /// so a rejected entry can be restored. Changed localisation (column 7) is forwarded to the
        /// form, and so is Fab-Nr. (column 10), but only for MainForm.
        /// </summary>
        private void CellValidatingFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
            {
                return;
            }

            if (columnIndex == 1)
            {
                _letzterWert = MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvICD[columnIndex, rowIndex].Value);
                return;
            }

            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    if (columnIndex == 7)
                    {
                        LokalisationAnpassen(rowIndex, columnIndex, ((MainForm) _form).LokalisationAnpassen);
                    }
                    else if (columnIndex == 10)
                    {
                        FachabteilungsnummerAnpassen(rowIndex, columnIndex, ((MainForm) _form).FachabteilungsnummerAnpassen);
                    }

                    break;
                case EnumFormen.Simulation:
                    if (columnIndex == 7)
                    {
                        LokalisationAnpassen(rowIndex, columnIndex, ((Simulation) _form).LokalisationAnpassen);
                    }

                    break;
            }
        }

        /// <summary>
        /// Forwards the new localisation text, the row, the "icd" marker and the row's active
        /// state; a missing or unparsable aktiv Tag counts as false.
        /// </summary>
        private void LokalisationAnpassen(int rowIndex, int columnIndex, Action<string, int, string, bool> lokalisationAnpassen)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return;
            }

            var wertAktuell = ucDgvICD[columnIndex, rowIndex].EditedFormattedValue?.ToString() ?? string.Empty;
            bool.TryParse(ucDgvICD[11, rowIndex].Tag?.ToString(), out var aktiv);

            lokalisationAnpassen.Invoke(wertAktuell, rowIndex, "icd", aktiv);
            FallAenderung = true;
        }

        /// <summary>
        /// Forwards the new department number with the "icd" marker, only if the cell really
        /// changed.
        /// </summary>
        private void FachabteilungsnummerAnpassen(int rowIndex, int columnIndex, Action<string, int, string> fachabteilungsnummerAnpassen)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return;
            }

            var wertAktuell = ucDgvICD[columnIndex, rowIndex].EditedFormattedValue?.ToString() ?? string.Empty;

            fachabteilungsnummerAnpassen.Invoke(wertAktuell, rowIndex, "icd");
            FallAenderung = true;
        }

        /// <summary>
        /// A double click on a code cell opens the search. It proceeds when the cell was edited or
        /// the row has no description yet, so the empty input row always qualifies and an
        /// untouched, resolved row does not.
        /// </summary>
        private void CellDoubleClickFunktion(int rowIndex, int columnIndex)
        {
            if (rowIndex == -1)
            {
                return;
            }

            if (columnIndex != 1)
            {
                return;
            }

            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex) && !MainAnzeigeFunktionen.ZelleIstLeer(ucDgvICD[6, rowIndex].Value))
            {
                return;
            }

            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    if (DiagnoseSucheAusfuehren(
                        MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvICD[1, rowIndex].EditedFormattedValue), rowIndex,
                        ((MainForm) _form).GetIcdKatalog(), ((MainForm) _form).GetIcdKatalogName(),
                        ((MainForm) _form).GetIcdCount(), ((MainForm) _form).DiagnoseHinzufuegen))
                    {
                        FallAenderung = true;
                    }

                    break;
                case EnumFormen.Simulation:
                    if (DiagnoseSucheAusfuehren(
                        MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvICD[1, rowIndex].EditedFormattedValue), rowIndex,
                        ((Simulation) _form).GetIcdKatalog(), ((Simulation) _form).GetIcdKatalog(),
                        ((Simulation) _form).GetIcdCount(), ((Simulation) _form).DiagnoseHinzufuegen))
                    {
                        FallAenderung = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// The modal search runs first and CancelEdit then drops the typed text. On a selection the
        /// code is written into the row and passed to the form, with the main-diagnosis flag set
        /// when the form's ICD count equals _keineIcds. Then a new input row is added and the
        /// end-edit validation is suppressed through _diagnoseAusgewaehlt.
        /// </summary>
        private bool DiagnoseSucheAusfuehren(string suchbegriff, int rowIndex, string icdVersion, string katalogName,
            int icdCount, Action<string, string, bool, int, string> diagnoseHinzufuegen)
        {
            var diagnose = OpenIcdSuche(suchbegriff, icdVersion, katalogName, _getDrgStammdaten);
            ucDgvICD.CancelEdit();
            if (ReferenceEquals(diagnose, null))
            {
                return false;
            }

            var hauptdiagnoseSelektiert = ucDgvICD[0, rowIndex].Selected;
            MainAnzeigeFunktionen.WertInViewUebernehmenIcd(_form, diagnose.ICDKode, rowIndex, icdVersion, hauptdiagnoseSelektiert);
            var fabNr = Converting.ConvertToString(ucDgvICD[10, rowIndex].Value);
            diagnoseHinzufuegen.Invoke(diagnose.ICDKode, ucDgvICD[6, rowIndex].Value.ToString(), icdCount == _keineIcds,
                rowIndex, fabNr);
            AddRow();
            _diagnoseAusgewaehlt = true;
            ucDgvICD.EndEdit();
            return true;
        }

        /// <summary>
        /// Never true for the input row. Otherwise an empty cell counts as edited once it has
        /// non-empty edited text, and a filled cell once its edited text differs; for example
        /// "links" changed to "rechts" is edited, "links" left as "links" is not.
        /// </summary>
        private bool ZelleWurdeBearbeitet(int rowIndex, int columnIndex)
        {
            if (rowIndex == IndexLetzteZeile())
            {
                return false;
            }

            if (MainAnzeigeFunktionen.ZelleIstLeer(ucDgvICD[columnIndex, rowIndex].Value))
            {
                if(MainAnzeigeFunktionen.ZelleIstLeer(ucDgvICD[columnIndex, rowIndex].EditedFormattedValue))
                {
                    return false;
                }
            }
            else if (ucDgvICD[columnIndex, rowIndex].EditedFormattedValue.ToString() ==
                     ucDgvICD[columnIndex, rowIndex].Value.ToString())
            {
                return false;
            }

            return true;
        }

        private void dgvICD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellDoubleClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "CellDoubleClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Creates the first empty input row once the control loads.
        /// </summary>
        private void DataGridViewICD_Load(object sender, EventArgs e)
        {
            try
            {
                AddRow();
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "Load", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Handles Down first and then still passes the key to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Down)
            {
                KeyDownFunktion();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Down in the code cell of the input row with typed text commits the edit. That validation
        /// can append a new input row, so the current cell is set to the code cell of whatever row
        /// is now last.
        /// </summary>
        private void KeyDownFunktion()
        {
            if (ucDgvICD.CurrentCell != null && ucDgvICD.CurrentCell.RowIndex == IndexLetzteZeile() &&
                ucDgvICD.CurrentCell.ColumnIndex == 1 &&
                Converting.ConvertToString(ucDgvICD[1, ucDgvICD.CurrentCell.RowIndex].EditedFormattedValue) !=
                string.Empty)
            {
                ucDgvICD.EndEdit();
                ucDgvICD.CurrentCell = ucDgvICD[1, ucDgvICD.Rows.Count - 1];
            }
        }

        /// <summary>
        /// The delete (12) and mapping (9) columns are excluded. Sorting refills the grid, so
        /// FallAenderung is restored afterwards and a sort does not count as a case change.
        /// </summary>
        private void ucDgvICD_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 12 && e.ColumnIndex != 9)
                {
                    bool fallAenderungVorher = FallAenderung;
                    StarteSortieren((DataGridView) sender, e.ColumnIndex);
                    ((DataGridView) sender).EndEdit();
                    FallAenderung = fallAenderungVorher;
                }
            }
            catch (Exception exception)
            {
                Messaging.Error(exception, "ColumnHeaderMouseClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// SortIcd reorders with the form's current case and grouping result, then uses the
        /// callbacks to refill the rows, repaint the grouping flags and set the main diagnosis
        /// again.
        /// </summary>
        private void StarteSortieren(DataGridView dgv, int columnIndex)
        {
            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    var sortIcdGrouper = new SortIcd(_form, dgv, columnIndex, ((MainForm) _form).AktuellerFall,
                        ((MainForm) _form).AktuellerFallGrouperErg, this);
                    sortIcdGrouper.Sortieren(((MainForm) _form).AlleIcdDemDataGridViewHinzufuegen, SetzteDiagnoseGrpErg,
                        ((MainForm) _form).HauptdiagnoseNeuSetzenBeimSortieren);
                    break;
                case EnumFormen.Simulation:
                    var sortIcdSim = new SortIcd(_form, dgv, columnIndex, ((Simulation) _form).AktuellerFall,
                        ((Simulation) _form).AktuellerFallGrouperErg, this);
                    sortIcdSim.Sortieren(((Simulation) _form).DiagnosenHinzufuegen, SetzteDiagnoseGrpErg,
                        ((Simulation) _form).HauptdiagnoseNeuSetzen);
                    break;
            }
        }

        /// <summary>
        /// Any cell click enters edit mode at once and selects the cell's content.
        /// </summary>
        private void ucDgvICD_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is DataGridView dgv)
            {
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// The tooltip of the alternative DRG cell shows the effective weight stored in hidden
        /// column 13.
        /// </summary>
        private void ucDgvICD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {
                ucDgvICD.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText =
                    $@"eff. KGW: {ucDgvICD.Rows[e.RowIndex].Cells[13].Value}";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the AddRange call fixes every column index used in this class: 0 HDG, 1
        /// ICD, 2 OK, 3 DRG, 4 CCL, 5 MRSA, 6 Bezeichnung, 7 Lokal, 8 AltDrg, 9 colMapping, 10
        /// colFabnr, 11 aktiv, 12 Entfernen, 13 effKgw. AllowUserToAddRows is false, so AddRow
        /// supplies the input row instead.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DataGridViewICD));
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            ucDgvICD = new DataGridView();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            dataGridViewImageColumn2 = new DataGridViewImageColumn();
            dataGridViewImageColumn3 = new DataGridViewImageColumn();
            dataGridViewImageColumn4 = new DataGridViewImageColumn();
            dataGridViewImageColumn5 = new DataGridViewImageColumn();
            HDG = new DataGridViewImageColumn();
            ICD = new DataGridViewTextBoxColumn();
            OK = new DataGridViewImageColumn();
            DRG = new DataGridViewImageColumn();
            CCL = new DataGridViewImageColumn();
            MRSA = new DataGridViewImageColumn();
            Bezeichnung = new DataGridViewTextBoxColumn();
            Lokal = new DataGridViewComboBoxColumn();
            AltDrg = new DataGridViewTextBoxColumn();
            colMapping = new DataGridViewTextBoxColumn();
            colFabnr = new DataGridViewTextBoxColumn();
            aktiv = new DataGridViewImageColumn();
            Entfernen = new DataGridViewImageColumn();
            effKgw = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize) ucDgvICD).BeginInit();
            SuspendLayout();
            // 
            // ucDgvICD
            // 
            ucDgvICD.AllowDrop = true;
            ucDgvICD.AllowUserToAddRows = false;
            ucDgvICD.AllowUserToDeleteRows = false;
            ucDgvICD.AllowUserToResizeRows = false;
            ucDgvICD.BackgroundColor = Color.FromArgb(216, 224, 254);
            ucDgvICD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            ucDgvICD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            ucDgvICD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ucDgvICD.Columns.AddRange(new DataGridViewColumn[]
            {
                HDG, ICD, OK, DRG, CCL, MRSA, Bezeichnung, Lokal, AltDrg, colMapping, colFabnr, aktiv, Entfernen, effKgw
            });
            ucDgvICD.Dock = DockStyle.Fill;
            ucDgvICD.EnableHeadersVisualStyles = false;
            ucDgvICD.Font = Settings.Default.ArialStandard;
            ucDgvICD.Location = new Point(0, 0);
            ucDgvICD.Name = "ucDgvICD";
            ucDgvICD.RowHeadersVisible = false;
            ucDgvICD.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            ucDgvICD.RowTemplate.Height = 18;
            ucDgvICD.Size = new Size(795, 100);
            ucDgvICD.TabIndex = 1;
            ucDgvICD.CellClick += ucDgvICD_CellClick;
            ucDgvICD.CellContentClick += dgvICD_CellContentClick;
            ucDgvICD.CellDoubleClick += dgvICD_CellDoubleClick;
            ucDgvICD.CellEndEdit += dgvICD_CellEndEdit;
            ucDgvICD.CellFormatting += ucDgvICD_CellFormatting;
            ucDgvICD.CellValidating += dgvICD_CellValidating;
            ucDgvICD.ColumnHeaderMouseClick += ucDgvICD_ColumnHeaderMouseClick;
            ucDgvICD.RowsRemoved += dgvICD_RowsRemoved;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = resources.GetObject("dataGridViewCellStyle13.NullValue");
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewImageColumn1.HeaderText = "OK";
            dataGridViewImageColumn1.Image = Resources.Empty;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewImageColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = resources.GetObject("dataGridViewCellStyle14.NullValue");
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewImageColumn2.FillWeight = 41F;
            dataGridViewImageColumn2.HeaderText = "DRG";
            dataGridViewImageColumn2.Image = Resources.Empty;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.ReadOnly = true;
            // 
            // dataGridViewImageColumn3
            // 
            dataGridViewImageColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.NullValue = resources.GetObject("dataGridViewCellStyle15.NullValue");
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewImageColumn3.FillWeight = 41F;
            dataGridViewImageColumn3.HeaderText = "CCL";
            dataGridViewImageColumn3.Image = Resources.Empty;
            dataGridViewImageColumn3.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            dataGridViewImageColumn3.ReadOnly = true;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewImageColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.NullValue = resources.GetObject("dataGridViewCellStyle16.NullValue");
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewImageColumn4.FillWeight = 54F;
            dataGridViewImageColumn4.HeaderText = "MRSA";
            dataGridViewImageColumn4.Image = Resources.Empty;
            dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            dataGridViewImageColumn4.ReadOnly = true;
            // 
            // dataGridViewImageColumn5
            // 
            dataGridViewImageColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            dataGridViewImageColumn5.DefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewImageColumn5.HeaderText = "";
            dataGridViewImageColumn5.Image = Resources.delete1;
            dataGridViewImageColumn5.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn5.MinimumWidth = 20;
            dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            dataGridViewImageColumn5.ReadOnly = true;
            dataGridViewImageColumn5.Resizable = DataGridViewTriState.False;
            dataGridViewImageColumn5.ToolTipText = "ICD löschen";
            dataGridViewImageColumn5.Width = 20;
            // 
            // HDG
            // 
            HDG.DataPropertyName = "Hauptdiagnose";
            HDG.HeaderText = "HDG";
            HDG.Image = Resources.checkbox_unchecked;
            HDG.Name = "HDG";
            HDG.Resizable = DataGridViewTriState.False;
            HDG.SortMode = DataGridViewColumnSortMode.Programmatic;
            HDG.Width = 40;
            // 
            // ICD
            // 
            ICD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ICD.DataPropertyName = "Diagnose";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopLeft;
            ICD.DefaultCellStyle = dataGridViewCellStyle2;
            ICD.HeaderText = "ICD";
            ICD.MaxInputLength = 9;
            ICD.MinimumWidth = 55;
            ICD.Name = "ICD";
            ICD.SortMode = DataGridViewColumnSortMode.Programmatic;
            ICD.Width = 55;
            // 
            // OK
            // 
            OK.DataPropertyName = "Ok";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            OK.DefaultCellStyle = dataGridViewCellStyle3;
            OK.HeaderText = "OK";
            OK.Image = Resources.Empty;
            OK.Name = "OK";
            OK.ReadOnly = true;
            OK.SortMode = DataGridViewColumnSortMode.Programmatic;
            OK.Width = 35;
            // 
            // DRG
            // 
            DRG.DataPropertyName = "Drg";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            DRG.DefaultCellStyle = dataGridViewCellStyle4;
            DRG.HeaderText = "DRG";
            DRG.Image = Resources.Empty;
            DRG.Name = "DRG";
            DRG.ReadOnly = true;
            DRG.SortMode = DataGridViewColumnSortMode.Programmatic;
            DRG.Width = 45;
            // 
            // CCL
            // 
            CCL.DataPropertyName = "Ccl";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            CCL.DefaultCellStyle = dataGridViewCellStyle5;
            CCL.HeaderText = "CCL";
            CCL.Image = Resources.Empty;
            CCL.ImageLayout = DataGridViewImageCellLayout.Zoom;
            CCL.Name = "CCL";
            CCL.ReadOnly = true;
            CCL.SortMode = DataGridViewColumnSortMode.Programmatic;
            CCL.Width = 50;
            // 
            // MRSA
            // 
            MRSA.DataPropertyName = "Mrsa";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            MRSA.DefaultCellStyle = dataGridViewCellStyle6;
            MRSA.HeaderText = "MRSA";
            MRSA.Image = Resources.Empty;
            MRSA.Name = "MRSA";
            MRSA.ReadOnly = true;
            MRSA.SortMode = DataGridViewColumnSortMode.Programmatic;
            MRSA.Visible = false;
            MRSA.Width = 60;
            // 
            // Bezeichnung
            // 
            Bezeichnung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Bezeichnung.DataPropertyName = "Bezeichnung";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopLeft;
            Bezeichnung.DefaultCellStyle = dataGridViewCellStyle7;
            Bezeichnung.HeaderText = "Bezeichnung";
            Bezeichnung.MinimumWidth = 100;
            Bezeichnung.Name = "Bezeichnung";
            Bezeichnung.ReadOnly = true;
            Bezeichnung.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // Lokal
            // 
            Lokal.DataPropertyName = "Lokalisation";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopLeft;
            Lokal.DefaultCellStyle = dataGridViewCellStyle8;
            Lokal.FillWeight = 81F;
            Lokal.FlatStyle = FlatStyle.Flat;
            Lokal.HeaderText = "Lokal.";
            Lokal.Items.AddRange(new object[] {"", "links", "rechts", "beide"});
            Lokal.MinimumWidth = 62;
            Lokal.Name = "Lokal";
            Lokal.SortMode = DataGridViewColumnSortMode.Programmatic;
            Lokal.Width = 62;
            // 
            // AltDrg
            // 
            AltDrg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            AltDrg.DataPropertyName = "AltDrg";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopLeft;
            AltDrg.DefaultCellStyle = dataGridViewCellStyle9;
            AltDrg.HeaderText = "Alt. DRG";
            AltDrg.MaxInputLength = 10;
            AltDrg.MinimumWidth = 55;
            AltDrg.Name = "AltDrg";
            AltDrg.ReadOnly = true;
            AltDrg.SortMode = DataGridViewColumnSortMode.Programmatic;
            AltDrg.Visible = false;
            AltDrg.Width = 77;
            // 
            // colMapping
            // 
            colMapping.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colMapping.DataPropertyName = "Mapping";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.TopLeft;
            colMapping.DefaultCellStyle = dataGridViewCellStyle10;
            colMapping.HeaderText = "Mapping";
            colMapping.MaxInputLength = 9;
            colMapping.Name = "colMapping";
            colMapping.ReadOnly = true;
            colMapping.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMapping.Visible = false;
            colMapping.Width = 59;
            // 
            // colFabnr
            // 
            colFabnr.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFabnr.DefaultCellStyle = dataGridViewCellStyle11;
            colFabnr.HeaderText = "Fab-Nr.";
            colFabnr.MaxInputLength = 5;
            colFabnr.Name = "colFabnr";
            colFabnr.Resizable = DataGridViewTriState.False;
            colFabnr.SortMode = DataGridViewColumnSortMode.Programmatic;
            colFabnr.Visible = false;
            colFabnr.Width = 71;
            // 
            // aktiv
            // 
            aktiv.DataPropertyName = "Aktiv";
            aktiv.HeaderText = "aktiv";
            aktiv.Image = Resources.checkbox_unchecked;
            aktiv.Name = "aktiv";
            aktiv.Resizable = DataGridViewTriState.False;
            aktiv.SortMode = DataGridViewColumnSortMode.Programmatic;
            aktiv.Width = 45;
            // 
            // Entfernen
            // 
            Entfernen.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Entfernen.DataPropertyName = "Delete";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            Entfernen.DefaultCellStyle = dataGridViewCellStyle12;
            Entfernen.HeaderText = "";
            Entfernen.Image = Resources.delete1;
            Entfernen.MinimumWidth = 20;
            Entfernen.Name = "Entfernen";
            Entfernen.ReadOnly = true;
            Entfernen.Resizable = DataGridViewTriState.False;
            Entfernen.ToolTipText = "ICD löschen";
            Entfernen.Width = 20;
            // 
            // effKgw
            // 
            effKgw.HeaderText = "EffektivesKGW";
            effKgw.MaxInputLength = 12;
            effKgw.Name = "effKgw";
            effKgw.ReadOnly = true;
            effKgw.Resizable = DataGridViewTriState.False;
            effKgw.SortMode = DataGridViewColumnSortMode.NotSortable;
            effKgw.Visible = false;
            // 
            // DataGridViewICD
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(ucDgvICD);
            DoubleBuffered = true;
            Name = "DataGridViewICD";
            Size = new Size(795, 100);
            Load += DataGridViewICD_Load;
            ((System.ComponentModel.ISupportInitialize) ucDgvICD).EndInit();
            ResumeLayout(false);
        }
    }
}
