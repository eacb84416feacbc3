/*
 * Runs a hospital search dialog: it loads hospital master data into a table, filters it by
 * per-column input and hands the chosen row's name, IK, Basisfallwert and care value back to the
 * caller through the getters. On Windows the filter input is a one-row grid laid over the data
 * grid, with column widths and horizontal scrolling mirrored between the two, and a separate
 * vertical scrollbar drives the data grid. On Unix-like systems a flow panel of label/textbox
 * panels takes the filter input instead, and the data grid uses its own scrollbars. The
 * constructor loads and pre-filters immediately, so the caller checks AnzeigenNotwendig before
 * showing the form. Column visibility and window placement are read from and saved back to the
 * shared configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Fallsuche;
using NorbemexDatentypen = Norbemex.Grouper.Datentypen;
using NorbemexFunktionen = Common.Funktionen;

namespace Norbemex.Grouper.Krankenhaussuche
{
    public partial class KrankenhaussucheAnzeige : Form
    {
        #region Variablen
        /// <summary>
        /// Source of the database connection and hospital data; also handed to the new-hospital
        /// dialog so it can store a record.
        /// </summary>
        private readonly StammStammdaten _stammdaten;
        /// <summary>
        /// Passed unchanged to the data query together with the billing type.
        /// </summary>
        private readonly DateTime? _aufnahmedatum;
        /// <summary>
        /// Besides the query, decides whether the care value is read: for Pepp it is skipped and
        /// stays null.
        /// </summary>
        private readonly EnumAbrechnungsart _abrechnungsart;
        /// <summary>
        /// Text used for the pre-filter: digits only go into the IK filter, anything else into the
        /// Name filter. The new-hospital flow replaces it with the new IK.
        /// </summary>
        private string _eingabeText;
        /// <summary>
        /// String-typed copy of the data's columns; on Windows its single empty row is the data
        /// source of the filter input grid, so every edited cell lands in row 0.
        /// </summary>
        private DataTable _dataTableFilter;
        /// <summary>
        /// Typed hospital rows bound to the data grid; its column names must include Name, IK,
        /// Basisfallwert, Gültig ab and Gültig bis, which later code indexes directly.
        /// </summary>
        private DataTable _dataTableKrankenhaus;
        /// <summary>
        /// Default view of the hospital table; filters are applied to it, and its Count after
        /// pre-filtering decides the single-hit shortcut.
        /// </summary>
        private DataView _dataViewFilter;
        /// <summary>
        /// Result values stay null until a row is taken over in DatenUebernehmen or
        /// NurEinKrankenhaus.
        /// </summary>
        private string _krankenhausIk;
        private string _krankenhaus;
        private string _basisfallwert;
        private string _basisfallwertPflege;
        /// <summary>
        /// Guard that stops the two grids' Scroll handlers from calling each other back while one
        /// mirrors its offset onto the other.
        /// </summary>
        private bool _scrollbalkenAnpassen;
        /// <summary>
        /// Total row count before filtering, shown as the second number in the hit label.
        /// </summary>
        private int _anzahlMax;
        //Als globale Variable, da die Filterfelder auch die gesamte Maxgröße ausnutzen sollen i.e. immer Platz gefüllt werden soll
        private int _anzahlFilterfelder;
        /// <summary>
        /// Direction for the next header-click sort; starts as the enum default, Ascending, and
        /// flips after each sort.
        /// </summary>
        private ListSortDirection _sortDirection;

        /// <summary>
        /// Set by the constructor; false means the form need not be shown.
        /// </summary>
        public bool AnzeigenNotwendig { get; set; }

        //Scrollbar-Variablen
        private bool _isScrollbarVisible = true;
        /// <summary>
        /// Size of each Unix filter panel; the height times the number of panel rows gives the
        /// filter area height, and the width decides how many panels fit in one row.
        /// </summary>
        private int _panelHeight = 30;
        private int _panelWidth = 205;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Initialisiert eine Instanz von <see cref="KrankenhaussucheAnzeige"/>.
        /// </summary>
        public KrankenhaussucheAnzeige(StammStammdaten stammdaten, EnumAbrechnungsart abrechnungsart, DateTime? aufnahmedatum, string eingabeText)
        {
            // Designer controls must exist before anything below touches them.
            InitializeComponent();
            // Turns on double buffering for both grids to reduce flicker during live filtering and
            // mirrored scrolling.
            DoubleBufferControls();
            _stammdaten = stammdaten;
            _abrechnungsart = abrechnungsart;
            _aufnahmedatum = aufnahmedatum;
            _eingabeText = eingabeText;
            // The data grid has no vertical scrollbar of its own on Windows, so wheel scrolling is
            // handled manually.
            dgvKrankenhaus.MouseWheel += DgvDaten_MouseWheel;
            // Must run before loading, because the load and filter steps write into whichever
            // filter input this layout makes visible.
            ShowNeededFilter();
            // False when a single hospital matched, whose values the getters then hold, or when
            // there is no database connection, where they stay null. The dialog need not be shown.
            AnzeigenNotwendig = AnzeigeLadenFunktion();
            // Applied after loading, so the filter panels built at runtime on Unix are colored
            // too.
            FarbenFunktion.FarbenSetzen(NorbemexFunktionen.Funktionen.GetAllControls(this));
        }
        #endregion

        #region Get Methoden
        /// <summary>
        /// Returns null unless a hospital was taken over; the same holds for the three getters
        /// below.
        /// </summary>
        public string GetKrankenhaus()
        {
            return _krankenhaus;
        }

        public string GetKrankenhausIk()
        {
            return _krankenhausIk;
        }

        public string GetBasisfallwert()
        {
            return _basisfallwert;
        }

        public string GetBasisfallwertPflege()
        {
            return _basisfallwertPflege;
        }
        #endregion

        #region Funktionen

        /// <summary>
        /// Setzt den Sortiermodus für die DataGridView auf manuell.
        /// </summary>
        /// <param name="dgv"></param>
        private void SetSortMode(DataGridView dgv)
        {
            // Programmatic mode stops the grid from sorting on header clicks itself; sorting goes
            // through DataGridViewSortieren instead.
            foreach (DataGridViewColumn spalte in dgv.Columns)
            {
                spalte.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        /// <summary>
        /// Sortiert die Daten-DataGridView nach der angeklickten Spalte und wechselt die Sortierrichtung.
        /// </summary>
        private void DataGridViewSortieren(DataGridView dgvData, DataGridView dgvFilter, int columnIndex)
        {
            // The index comes from the filter grid header but sorts the data grid, so both grids
            // must list their columns in the same order.
            var column = dgvFilter.Columns[columnIndex];

            // Sorts with the stored direction, flips it for the next click and shows the direction
            // just used on the filter header; e.g. first click sorts ascending, second descending.
            if (_sortDirection == ListSortDirection.Descending)
            {
                dgvData.Sort(dgvData.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Ascending;
                column.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                dgvData.Sort(dgvData.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Descending;
                column.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// Je nachdem ob Linux oder nicht, wird das entprechende Filterfeld angezeigt.
        /// </summary>
        private void ShowNeededFilter()
        {
            //Dient dazu, dass der Horizontal Scrollbalken nicht unnötig weit nach unten gerückt wird.
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
            {
                // On Unix the grid filter half is collapsed and the textbox panel half fills the
                // area; the data grid then shows its own headers and both scrollbars, since the
                // filter grid's headers are gone.
                splitContainerFilter.Dock = DockStyle.Fill;
                splitContainerFilter.Panel1Collapsed = true;
                splitContainerFilter.Height = 60;
                splitContainerBackground.SplitterDistance = 60;
                dgvKrankenhaus.ColumnHeadersVisible = true;
                dgvKrankenhaus.ScrollBars = ScrollBars.Both;
            }
            else
            {
                // On Windows only the one-row filter grid remains; 43 matches its designer height,
                // and fixing Panel1 keeps that height when the form is resized.
                splitContainerFilter.Panel2Collapsed = true;
                splitContainerFilter.Height = 43;
                splitContainerBackground.SplitterDistance = 43;
                splitContainerBackground.FixedPanel = FixedPanel.Panel1;
            }
        }

        /// <summary>
        /// Builds one panel per data column, each holding a label and a textbox, for the Unix
        /// filter area.
        /// </summary>
        private void ErzeugeAlleFilterEingabefelder()
        {
            var tabIndex = 0;

            foreach (DataColumn column in _dataTableKrankenhaus.Columns)
            {
                try
                {
                    var spaltenName = column.ColumnName;
                    var mitLeerzeichenOhneLeerzeichen = string.Empty;

                    // Whitespace is stripped only for control names, e.g. "Gültig ab" yields
                    // panelGültigab, lbGültigab and tbGültigab.
                    if (spaltenName.Any(char.IsWhiteSpace))
                        mitLeerzeichenOhneLeerzeichen = new string(spaltenName.Where(x => !char.IsWhiteSpace(x)).ToArray());

                    var fullPanel = new Panel
                    {
                        Name = "panel" + (string.IsNullOrEmpty(mitLeerzeichenOhneLeerzeichen) ? spaltenName : mitLeerzeichenOhneLeerzeichen),
                        Margin = new Padding(0),
                        TabIndex = tabIndex,
                        Size = new Size(_panelWidth, _panelHeight)
                    };

                    var aLable = new Label
                    {
                        Name = "lb" + (string.IsNullOrEmpty(mitLeerzeichenOhneLeerzeichen) ? spaltenName : mitLeerzeichenOhneLeerzeichen),
                        Text = spaltenName,
                        AutoSize = true,
                        Location = new Point(3, 8),
                        Font = Properties.Settings.Default.ArialStandard
                    };

                    // The textbox Tag keeps the original column name; filter reading, pre-filling,
                    // clearing and visibility toggling all look the textbox up by this Tag.
                    var aTextbox = new TextBox
                    {
                        Name = "tb" + (string.IsNullOrEmpty(mitLeerzeichenOhneLeerzeichen) ? spaltenName : mitLeerzeichenOhneLeerzeichen),
                        TabIndex = tabIndex,
                        Size = new Size(100, 20),
                        BackColor = SystemColors.Window,
                        BorderStyle = BorderStyle.FixedSingle,
                        Tag = spaltenName,
                        Location = new Point(100, 5),
                        Font = Properties.Settings.Default.ArialStandard
                    };

                    // Filtering runs when focus leaves a textbox, not on every keystroke.
                    aTextbox.Validated += Tb_Validated;
                    fullPanel.Controls.Add(aLable);
                    fullPanel.Controls.Add(aTextbox);
                    flpFilter.Controls.Add(fullPanel);
                    tabIndex += 1;
                }
                catch (Exception)
                {
                }
            }

            // Only panels that were created are counted, because the counter advances inside the
            // try; GetHoehenMultiplikator uses this count.
            _anzahlFilterfelder = tabIndex;
        }

        /// <summary>
        /// Returns how many panel rows the visible filter fields need, i.e. the count divided by
        /// fields per row, rounded up, at least 1.
        /// </summary>
        private int GetHoehenMultiplikator()
        {
            // Example: a width of 810 holds 810 / 205 = 3 panels per row; with 8 fields the loop
            // goes 8-3 > 0, 8-6 > 0, 8-9 ≤ 0 and returns 3, giving a height of 3 * 30 = 90.
            var felderPerZeile = Math.Max(1, flpFilter.Width / _panelWidth);
            var multiplikator = 1;

            while (_anzahlFilterfelder - (felderPerZeile * multiplikator) > 0)
            {
                multiplikator++;
            }

            return multiplikator;
        }

        /// <summary>
        /// Sets the filter area height on Unix; called with GetHoehenMultiplikator() * _panelHeight
        /// after resizing or toggling columns.
        /// </summary>
        private void SetCorrectSplitterDistance(int height)
        {
            if (splitContainerBackground.SplitterDistance != height)
            {
                splitContainerBackground.SplitterDistance = height;
            }
        }

        private void DoubleBufferControls()
        {
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvFilterEingabe, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvKrankenhaus, true);
        }

        /// <summary>
        /// Clears the entries first, so a reload after adding a hospital does not duplicate them;
        /// one checkable entry per data column, named after the column so Item_CheckedChanged can
        /// find it.
        /// </summary>
        private void MenuItemsHinzufuegen(DataGridViewColumnCollection columnCollection)
        {
            tsmiSpaltenAnzeigen.DropDownItems.Clear();
            foreach (DataGridViewColumn column in columnCollection)
            {
                var menuItem = new ToolStripMenuItem
                {
                    Name = column.Name,
                    Text = column.Name,
                    Checked = column.Visible,
                    CheckOnClick = true,
                    Font = Properties.Settings.Default.ArialStandard
                };

                menuItem.CheckedChanged += Item_CheckedChanged;
                tsmiSpaltenAnzeigen.DropDownItems.Add(menuItem);
            }

            // Keeps the menu open while items are toggled, see DropDown_Closing; the height cap
            // lets long column lists scroll.
            tsmiSpaltenAnzeigen.DropDown.Closing += DropDown_Closing;
            tsmiSpaltenAnzeigen.DropDown.MaximumSize = new Size(tsmiSpaltenAnzeigen.DropDown.Width, 500);
        }

        /// <summary>
        /// Setzt die Spaltenmodi anhand des Betriebssystem.
        /// </summary>
        private void SetColumnMode()
        {
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
                SetColumnModeMono();
            else
                SetColumnModeWindows();
        }

        /// <summary>
        /// Setzt die Spaltenneubegrenzung fest, damit bei einer Spaltenlöschung und bestätigen die Spalten nicht unnötig ausgedehnt werden.
        /// </summary>
        private void SetColumnModeWindows()
        {
            // Padding added to each measured text width.
            var spaltenZusatz = 15;

            // Widths are set on the filter grid; each change raises ColumnWidthChanged, which
            // copies the width to the data grid column with the same index. Columns not named here
            // keep their current mode.
            foreach (DataGridViewColumn column in dgvFilterEingabe.Columns)
            {
                if (column.Name.Equals("IK", StringComparison.OrdinalIgnoreCase))
                {
                    //KH-Ik mit 9 Zeichen
                    var size = TextRenderer.MeasureText("123456780", dgvFilterEingabe.Font);
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = size.Width + spaltenZusatz;
                }
                else if (column.Name.Equals("PLZ", StringComparison.OrdinalIgnoreCase))
                {
                    var size = TextRenderer.MeasureText("90461", dgvFilterEingabe.Font);
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = size.Width + spaltenZusatz;
                }
                else if (column.Name.Equals("Ort", StringComparison.OrdinalIgnoreCase))
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = 150;
                }
                else if (column.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    // Name takes the remaining width but never less than 300.
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    column.MinimumWidth = 300;
                }
                else if (column.Name.Equals("Strasse", StringComparison.OrdinalIgnoreCase))
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = 200;
                }
                else if (column.Name.Equals("Basisfallwert", StringComparison.OrdinalIgnoreCase))
                {
                    var size = TextRenderer.MeasureText("Basisfallwert", dgvFilterEingabe.Font);
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = size.Width + spaltenZusatz;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (column.Name.Equals("Pflege", StringComparison.OrdinalIgnoreCase))
                {
                    var size = TextRenderer.MeasureText("1.000,00", dgvFilterEingabe.Font);
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = size.Width + spaltenZusatz;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (column.Name.Equals("Prozent", StringComparison.OrdinalIgnoreCase))
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (column.Name.Equals("Gültig ab", StringComparison.OrdinalIgnoreCase) ||
                         column.Name.Equals("Gültig bis", StringComparison.OrdinalIgnoreCase))
                {
                    var size = TextRenderer.MeasureText("00.00.0000 ", dgvFilterEingabe.Font);
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = size.Width + spaltenZusatz;
                }
            }

            //Setzt die Datenspalten noch nachträglich in die richtige Anzeigekonfiguration.
            foreach (DataGridViewColumn column in dgvKrankenhaus.Columns)
            {
                // Number columns show two decimals, right-aligned; date columns use
                // day.month.year.
                if (column.Name.Equals("Basisfallwert", StringComparison.OrdinalIgnoreCase) ||
                    column.Name.Equals("Pflege", StringComparison.OrdinalIgnoreCase) ||
                    column.Name.Equals("Prozent", StringComparison.OrdinalIgnoreCase))
                {
                    column.DefaultCellStyle.Format = "N2";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                if (column.Name.Equals("Gültig ab", StringComparison.OrdinalIgnoreCase) ||
                    column.Name.Equals("Gültig bis", StringComparison.OrdinalIgnoreCase))
                {
                    column.DefaultCellStyle.Format = "dd.MM.yyyy";
                }
            }
        }

        /// <summary>
        /// Mono path: the data grid simply fills its width; the check avoids reassigning an
        /// unchanged mode on every resize.
        /// </summary>
        private void SetColumnModeMono()
        {
            if (dgvKrankenhaus.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                return;

            dgvKrankenhaus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Loads data into both tables and the grids and applies the pre-filter; returns false when
        /// there is no connection or exactly one hospital matches, else true.
        /// </summary>
        private bool AnzeigeLadenFunktion()
        {
            // Without a connection string the user is warned and the form closed; the result
            // getters then stay null.
            if (string.IsNullOrEmpty(_stammdaten.DbVerbindung?.ConnectionString))
            {
                MessageBox.Show("Das abrufen der Krankenhausdaten ist nicht möglich, da keine Verbindung zur Datenbank vorhanden ist.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return false;
            }

            var krankenhausdaten = _stammdaten.GetKrankenhausdaten(_abrechnungsart, string.Empty, _aufnahmedatum, false);

            // With no data the dialog is still shown, but empty.
            if (krankenhausdaten == null)
                return true;

            _dataTableFilter = KrankenhaussucheFunktionen.CreateDataTableAllString(krankenhausdaten);
            _dataTableKrankenhaus = KrankenhaussucheFunktionen.CreateDataTable(krankenhausdaten);
            // The last argument is true for MySQL and SQLite connections and is passed on
            // unchanged.
            KrankenhaussucheFunktionen.FillDataTable(krankenhausdaten, _dataTableKrankenhaus,
                _stammdaten.DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.MySql) || _stammdaten.DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqLite));
            _anzahlMax = _dataTableKrankenhaus.Rows.Count;
            dgvKrankenhaus.DataSource = _dataTableKrankenhaus;
            _dataViewFilter = _dataTableKrankenhaus.DefaultView;

            if (NorbemexFunktionen.Funktionen.IsOsUnix())
            {
                flpFilter.Controls.Clear();
                ErzeugeAlleFilterEingabefelder();
            }
            else
            {
                // Adds the single input row that the filter grid edits and AnzeigeFilternWindows
                // reads; columns are cleared first so a reload regenerates them from the new
                // table.
                _dataTableFilter.Rows.Add();
                dgvFilterEingabe.Columns.Clear();
                dgvFilterEingabe.AutoGenerateColumns = true;
                dgvFilterEingabe.DataSource = _dataTableFilter;
            }

            // Pre-filter with the caller's text; its result count decides the shortcut below.
            FilternBeimOeffnen();

            // Exactly one hit means its values are already stored and the form need not be shown,
            // so the column and menu setup is skipped.
            if (NurEinKrankenhaus()) return false;

            // Visibility comes from the saved configuration and must be applied before the menu is
            // built, since each entry's check state copies the column's visibility.
            SpaltenSichtbarkeitAnpassen();
            MenuItemsHinzufuegen(dgvKrankenhaus.Columns);
            SetColumnMode();
            return true;
        }

        private void FilternBeimOeffnen()
        {
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
                FilternBeimOeffnenMono();
            else
                FilternBeimOeffnenWindows();

            // Filters even with no pre-filter text, which also sets the hit label on Unix and the
            // scrollbar on Windows.
            AnzeigeFiltern();
        }

        private void FilternBeimOeffnenWindows()
        {
            if (string.IsNullOrEmpty(_eingabeText))
                return;

            // Example: "260100023" goes into the IK cell, "Klinikum" into the Name cell.
            if (NorbemexFunktionen.Funktionen.NurZahlen(_eingabeText))
                _dataTableFilter.Rows[0]["IK"] = _eingabeText;
            else
                _dataTableFilter.Rows[0]["Name"] = _eingabeText;
        }

        private void FilternBeimOeffnenMono()
        {
            if (string.IsNullOrEmpty(_eingabeText))
                return;

            if (NorbemexFunktionen.Funktionen.NurZahlen(_eingabeText))
                WertSetzenFuerTextBox("IK", _eingabeText);
            else
                WertSetzenFuerTextBox("Name", _eingabeText);
        }

        /// <summary>
        /// Writes a value into the first textbox whose Tag equals the column name, compared
        /// case-sensitively; every child of the flow panel is a Panel built by
        /// ErzeugeAlleFilterEingabefelder.
        /// </summary>
        private void WertSetzenFuerTextBox(string columnName, string value)
        {
            foreach (var flpFilterControl in flpFilter.Controls)
            {
                foreach (var innerControl in ((Panel)flpFilterControl).Controls)
                {
                    if (innerControl is TextBox tb && Converting.ConvertToString(tb.Tag).Equals(columnName))
                    {
                        tb.Text = value;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the values from the filtered view, not from the grid, since the grid has no
        /// current row yet during construction.
        /// </summary>
        private bool NurEinKrankenhaus()
        {
            if (_dataViewFilter.Count != 1)
                return false;

            _krankenhaus = Converting.ConvertToString(_dataViewFilter[0]["Name"]);
            _krankenhausIk = Converting.ConvertToString(_dataViewFilter[0]["IK"]);
            // N2 in the current culture, e.g. 3412.5 becomes "3.412,50" under German settings; the
            // same format is used in DatenUebernehmen.
            _basisfallwert = Converting.ConvertToDouble(_dataViewFilter[0]["Basisfallwert"]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

            if (_abrechnungsart != EnumAbrechnungsart.Pepp)
                _basisfallwertPflege = Converting.ConvertToDouble(_dataViewFilter[0]["Pflege"]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

            return true;
        }

        private void SpaltenSichtbarkeitAnpassen()
        {
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
                SpaltenSichtbarkeitAnpassenMono();
            else
                SpaltenSichtbarkeitAnpassenWindows();
        }

        private void SpaltenSichtbarkeitAnpassenWindows()
        {
            try
            {
                // Only columns present in both grids are set, so saved entries for columns that no
                // longer exist are ignored.
                foreach (var kvp in Konfigurationen.Krankenhaussuche.DgvSpalten)
                    if (dgvFilterEingabe.Columns.Contains(kvp.Key) && dgvKrankenhaus.Columns.Contains(kvp.Key))
                    {
                        dgvFilterEingabe.Columns[kvp.Key].Visible = kvp.Value;
                        dgvKrankenhaus.Columns[kvp.Key].Visible = kvp.Value;
                    }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        private void SpaltenSichtbarkeitAnpassenMono()
        {
            try
            {
                foreach (var kvp in Konfigurationen.Krankenhaussuche.DgvSpalten)
                    if (dgvKrankenhaus.Columns.Contains(kvp.Key))
                    {
                        dgvKrankenhaus.Columns[kvp.Key].Visible = kvp.Value;
                        // Also hides the matching filter panel and adjusts the visible-field count
                        // used for the filter area height.
                        SetPanelSichtbarkeit(kvp.Key, kvp.Value);
                    }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        private void SpaltenSichtbarkeitSpeichern()
        {
            try
            {
                // The saved map is rebuilt from the data grid's columns, one entry per column name
                // with its visibility.
                Konfigurationen.Krankenhaussuche.DgvSpalten.Clear();

                foreach (DataGridViewColumn column in dgvKrankenhaus.Columns)
                    Konfigurationen.Krankenhaussuche.DgvSpalten.Add(column.Name, column.Visible);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// The user resizes columns only in the filter grid; the data column with the same index
        /// follows, and the offsets are re-synced because a width change can shift the filter
        /// grid's scroll position.
        /// </summary>
        private void SpaltenBreiteAnpassen(int spaltenIndex, int spaltenBreite)
        {
            dgvKrankenhaus.Columns[spaltenIndex].Width = spaltenBreite;
            dgvFilterEingabe.HorizontalScrollingOffset = dgvKrankenhaus.HorizontalScrollingOffset;
        }

        private void ScrollbalkenAnpassen(DataGridView dgv, int neuePosition, ScrollOrientation scrollOrientation)
        {
            if (_scrollbalkenAnpassen)
                return;

            if (scrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Vertical scrolling maps the first shown row onto the custom scrollbar's range,
                // e.g. row 50 of 100 with Maximum 112 gives 50 * 112 / 100 = 56.
                dgvScrollBar.Value = (dgvKrankenhaus.FirstDisplayedScrollingRowIndex * dgvScrollBar.Maximum) / dgvKrankenhaus.Rows.Count;
                return;
            }

            // Setting the other grid's offset raises its Scroll event, which would call back here;
            // the flag makes that call return at once.
            _scrollbalkenAnpassen = true;
            dgv.HorizontalScrollingOffset = neuePosition;
            _scrollbalkenAnpassen = false;
        }

        /// <summary>
        /// Durchsucht die DataTable anhand der Filterwerte der gefilterten Spalten
        /// </summary>
        private void AnzeigeFiltern()
        {
            //Die Filterkriterien haben sich je nach Betriebssystem aufgrund von fehlerhafter Unix Unterstüzung aufgeteilt.
            var filters = NorbemexFunktionen.Funktionen.IsOsUnix()
                ? AnzeigeFilternMono()
                : AnzeigeFilternWindows(_dataTableFilter);

            // Applies the collected column/value pairs to the view bound to the data grid.
            Filter.DoFilter(dgvKrankenhaus, _dataViewFilter,
                Filter.GetFilterKrankenhausSucheWindows(filters));

            // Both date columns must exist in the data grid, as the lookups are made by name.
            dgvKrankenhaus.Columns["Gültig ab"].DefaultCellStyle.Format = "dd.MM.yyyy";
            dgvKrankenhaus.Columns["Gültig bis"].DefaultCellStyle.Format = "dd.MM.yyyy";

            if (NorbemexFunktionen.Funktionen.IsOsUnix())
            {
                // On Unix the hit label is refreshed here; on Windows that is left to
                // DataBindingCompleteFunktion.
                FilterInformationAnpassen(dgvKrankenhaus.Rows.Count, _anzahlMax);
            }
            else
            {
                // On Windows the custom vertical scrollbar is shown and rescaled only when the
                // filtered rows overflow the grid.
                if (IsScrollbarNeeded())
                {
                    SetScrollbarValues();
                    ShowScrollbar();
                }
                else
                    HideScrollbar();
            }
        }

        /// <summary>
        /// Liest die Filterwerte aus der ersten Zeile der Filtertabelle aus.
        /// </summary>
        /// <param name="dataTable">Die Tabelle mit den eingegebenen Filterwerten.</param>
        /// <returns>Spaltenname und Filterwert aller befüllten Spalten.</returns>
        private Dictionary<string, string> AnzeigeFilternWindows(DataTable dataTable)
        {
            // Empty cells add no entry, so clearing a cell removes that column's filter. Row 0
            // must exist, see AnzeigeLadenFunktion.
            var filters = new Dictionary<string, string>();

            foreach (DataColumn column in dataTable.Columns)
            {
                var columnValue = Converting.ConvertToString(dataTable.Rows[0][column.ColumnName]);

                if (!string.IsNullOrEmpty(columnValue))
                    filters.Add(column.ColumnName, columnValue);
            }

            return filters;
        }

        /// <summary>
        /// Geht alle Panels im FlpFilter durch und durchsucht die Textboxen darin, um die Suchkriterien herauszubekommen.
        /// </summary>
        private Dictionary<string, string> AnzeigeFilternMono()
        {
            var filters = new Dictionary<string, string>();

            foreach (var flpFilterControl in flpFilter.Controls)
            {
                // Hidden panels are skipped, so the filters of hidden columns are ignored.
                if (flpFilterControl is Panel panel && panel.Visible)
                {
                    foreach (var innerControl in panel.Controls)
                    {
                        if (innerControl is TextBox tb)
                        {
                            // Only the first textbox of a panel counts; an empty one adds nothing,
                            // a filled one adds its Tag as key. Keys stay unique because DataTable
                            // column names are unique.
                            if (string.IsNullOrEmpty(tb.Text))
                                break;

                            filters.Add(Converting.ConvertToString(tb.Tag), tb.Text);
                            break;
                        }
                    }
                }
            }

            return filters;
        }

        /// <summary>
        /// Setzt alle Filter im dgvFilterEingabe Zurück und zeigt somit alle Treffer an.
        /// </summary>
        private void FilterEntfernen()
        {
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
            {
                // Unix: clears every textbox and refilters. Windows: Filter.FilterEntfernen
                // receives the input row and the view.
                ClearFilter();
                AnzeigeFiltern();
            }
            else
            {
                Filter.FilterEntfernen(dgvFilterEingabe.Rows[0], _dataViewFilter);
            }
        }

        private void ClearFilter()
        {
            foreach (var flpFilterControl in flpFilter.Controls)
            {
                foreach (var innerControl in ((Panel)flpFilterControl).Controls)
                {
                    if (innerControl is TextBox tb)
                    {
                        tb.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Gibt die gefilterten Datensätze (x) im Verhältniss zu der ursprünglichen Anzahl an Treffern im Krankenhausdaten-Datensatzes aus.
        /// </summary>
        /// <param name="anzahlGefiltert"></param>
        /// <param name="anzahlMax"></param>
        private void FilterInformationAnpassen(int anzahlGefiltert, int anzahlMax)
        {
            // Example: "12 von 340 Treffer gefunden."
            lbAnzahl.Text = $@"{string.Format("{0} von {1} Treffer gefunden.", anzahlGefiltert, anzahlMax)}";
        }

        /// <summary>
        /// Setzt den Sortiermodus für die DatenGridView und die FilterDatenGridView auf Programmatisch und passt die Label an.
        /// </summary>
        private void DataBindingCompleteFunktion()
        {
            // Runs after each binding, as freshly bound or regenerated columns bring back their
            // default sort mode.
            SetSortMode(dgvKrankenhaus);
            SetSortMode(dgvFilterEingabe);
            FilterInformationAnpassen(dgvKrankenhaus.Rows.Count, _anzahlMax);
        }

        /// <summary>
        /// Benutzt die Daten aus der geklickten Zeile in der DataGridView als Daten die Hauptansicht.
        /// </summary>
        /// <returns></returns>
        private bool DatenUebernehmen()
        {
            try
            {
                // Without a current row nothing is taken over, and the caller keeps the form open.
                if (dgvKrankenhaus.CurrentRow == null)
                {
                    MessageBox.Show("Bitte wählen Sie vor dem bestätigen ein Krankenhaus aus", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                _krankenhaus = Converting.ConvertToString(dgvKrankenhaus.CurrentRow.Cells["Name"].Value);
                _krankenhausIk = Converting.ConvertToString(dgvKrankenhaus.CurrentRow.Cells["IK"].Value);
                _basisfallwert = Converting.ConvertToDouble(dgvKrankenhaus.CurrentRow.Cells["Basisfallwert"].Value).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

                if (_abrechnungsart != EnumAbrechnungsart.Pepp)
                    _basisfallwertPflege = Converting.ConvertToDouble(dgvKrankenhaus.CurrentRow.Cells["Pflege"].Value).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show("Beim übernehmen des Krankenhaus ist ein Fehler aufgetreten.\n" + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides a column in both views and refilters; returns false when the column is
        /// missing in a grid, so the caller skips re-applying column modes.
        /// </summary>
        private bool MenuItemCheckChanged(string columnName, bool isChecked, DataGridView dgvFilter, DataGridView dgvDaten)
        {
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
            {
                var finished = MenuItemCheckChangedMono(columnName, isChecked, dgvDaten);
                // Visible panel count may have changed, so the filter area height is recalculated.
                SetCorrectSplitterDistance(GetHoehenMultiplikator() * _panelHeight);
                return finished;
            }

            return MenuItemCheckChangedWindows(columnName, isChecked, dgvFilter, dgvDaten);
        }

        private bool MenuItemCheckChangedWindows(string columnName, bool isChecked, DataGridView dgvFilter, DataGridView dgvDaten)
        {
            if (dgvFilter?.Columns[columnName] == null) return false;
            if (dgvDaten?.Columns[columnName] == null) return false;

            // The filter cell is emptied before hiding, so a hidden column does not keep filtering
            // the data.
            dgvFilter[columnName, 0].Value = string.Empty;
            dgvFilter.Columns[columnName].Visible = isChecked;
            dgvDaten.Columns[columnName].Visible = isChecked;
            AnzeigeFiltern();
            return true;
        }

        private bool MenuItemCheckChangedMono(string columnName, bool isChecked, DataGridView dgvDaten)
        {
            if (dgvDaten?.Columns[columnName] == null) return false;

            dgvDaten.Columns[columnName].Visible = isChecked;
            SetPanelSichtbarkeit(columnName, isChecked);
            AnzeigeFiltern();
            return true;
        }

        /// <summary>
        /// Toggles the panel whose textbox Tag matches the column, clears its text and keeps
        /// _anzahlFilterfelder in step.
        /// </summary>
        private void SetPanelSichtbarkeit(string columnName, bool isChecked)
        {
            foreach (var flpFilterControl in flpFilter.Controls)
            {
                foreach (var innerControl in ((Panel)flpFilterControl).Controls)
                {
                    if (!(innerControl is TextBox tb) || !Converting.ConvertToString(tb.Tag).Equals(columnName)) continue;

                    // When the panel is already in the requested state nothing changes, so the
                    // counter is not counted twice, e.g. when saved visibility is applied at load.
                    if (((Panel)flpFilterControl).Visible == isChecked) return;

                    ((Panel)flpFilterControl).Visible = isChecked;
                    tb.Text = string.Empty;

                    // Example: 9 visible fields, hiding one leaves 8, which GetHoehenMultiplikator
                    // then uses.
                    if (isChecked)
                        _anzahlFilterfelder++;
                    else
                        _anzahlFilterfelder--;

                    return;
                }
            }
        }

        /// <summary>
        /// Shared by the OK button, double click and Enter; closes with OK only when the values
        /// were captured.
        /// </summary>
        private void DatenUebernehmenUndSchliessen()
        {
            if (!DatenUebernehmen()) return;

            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region Events

        private void KrankenhaussucheAnzeige_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores the saved window position and state for this dialog.
                FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.KhSuche);

                if (NorbemexFunktionen.Funktionen.IsOsUnix())
                    HideScrollbar();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show($@"Bei der Krankenhaussuche ist ein unbekannter Fehler aufgetreten: {ex.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvFilterEingabe_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SpaltenBreiteAnpassen(e.Column.Index, e.Column.Width);
        }

        /// <summary>
        /// The two Scroll handlers mirror horizontal scrolling in both directions; the guard in
        /// ScrollbalkenAnpassen stops ping-pong.
        /// </summary>
        private void dgvKrankenhaus_Scroll(object sender, ScrollEventArgs e)
        {
            ScrollbalkenAnpassen(dgvFilterEingabe, e.NewValue, e.ScrollOrientation);
        }

        private void dgvFilterEingabe_Scroll(object sender, ScrollEventArgs e)
        {
            ScrollbalkenAnpassen(dgvKrankenhaus, e.NewValue, e.ScrollOrientation);
        }

        /// <summary>
        /// Wird benutzt, um auf der gleichen Zeile wie ein bereits vorhandenes Suchkriterium einen Wert einzugeben ohne neues filtern zu müssten.
        /// </summary>
        private void dgvFilterEingabe_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!dgvFilterEingabe.IsCurrentCellDirty) return;

            // Commits the keystroke to the input row so filtering sees it, then reopens the cell
            // without selecting its text so typing continues, giving live filtering.
            dgvFilterEingabe.EndEdit(DataGridViewDataErrorContexts.Commit);
            AnzeigeFiltern();
            dgvFilterEingabe.BeginEdit(false);
        }

        private void lbFilterLoeschen_Click(object sender, EventArgs e)
        {
            FilterEntfernen();
        }

        private void dgvKrankenhaus_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataBindingCompleteFunktion();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty result shows a hint instead of trying a takeover.
            if (dgvKrankenhaus.Rows.Count > 0)
                DatenUebernehmenUndSchliessen();
            else
                MessageBox.Show("Bitte wählen Sie erst ein Krankenhaus aus.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // The designer also makes this the CancelButton, so Escape leads here too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgvKrankenhaus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DatenUebernehmenUndSchliessen();
        }

        private void dgvKrankenhaus_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes over the current row only when the grid has rows.
            if (e.KeyCode == Keys.Enter && ((DataGridView)sender).Rows.Count > 0)
                DatenUebernehmenUndSchliessen();
        }

        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Keeps the column menu open after an item click or a focus change, so several columns
            // can be toggled in one go.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked || e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                e.Cancel = true;
            }
        }

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            var toolStripItem = sender as ToolStripMenuItem;
            if (toolStripItem == null) return;

            // The menu entry's Name equals the column name, see MenuItemsHinzufuegen; widths are
            // re-applied after a successful toggle.
            if (MenuItemCheckChanged(toolStripItem.Name, toolStripItem.Checked, dgvFilterEingabe, dgvKrankenhaus))
                SetColumnMode();
        }

        private void KrankenhaussucheAnzeige_Resize(object sender, EventArgs e)
        {
            // Re-applies column widths on resize; on Unix it only switches the data grid to fill
            // mode.
            if (dgvFilterEingabe.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill)
                SetColumnMode();

            if (NorbemexFunktionen.Funktionen.IsOsUnix()) return;

            // Window height changes how many rows fit, so scrollbar need and scale are checked
            // again.
            if (IsScrollbarNeeded())
            {
                SetScrollbarValues();
                ShowScrollbar();
            }
            else
                HideScrollbar();
        }

        private void KrankenhaussucheAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves position, window state and column visibility so the next search opens the same
            // way.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.KhSuche, Location, WindowState);
            SpaltenSichtbarkeitSpeichern();
        }

        private void KrankenhaussucheAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.KhSuche, Height, Width);

            // Width changes how many filter panels fit per row, so the filter area height is
            // recalculated.
            if (NorbemexFunktionen.Funktionen.IsOsUnix())
                SetCorrectSplitterDistance(GetHoehenMultiplikator() * _panelHeight);
        }

        private void Tb_Validated(object sender, EventArgs e)
        {
            AnzeigeFiltern();
        }

        private void dgvFilterEingabe_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewSortieren(dgvKrankenhaus, dgvFilterEingabe, e.ColumnIndex);
        }

        private void neuesKrankenhausAnlegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Current column visibility is saved first, because the reload below re-applies
            // visibility from the saved configuration.
            var frmNeuesKrankenhaus = new NeuesKrankenhaus(_stammdaten);

            SpaltenSichtbarkeitSpeichern();
            frmNeuesKrankenhaus.ShowDialog();

            // Nothing is reloaded when the dialog returned no hospital.
            if (frmNeuesKrankenhaus.KrankenhausInfo == null) return;

            // Reloads with an empty pre-filter so all rows are loaded, then filters by the new
            // hospital's IK so it is shown.
            _eingabeText = string.Empty;
            AnzeigeLadenFunktion();
            _eingabeText = frmNeuesKrankenhaus.KrankenhausInfo.Ik;
            FilternBeimOeffnen();
        }
        #endregion

        #region Scrollbar Functions

        private void scrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Maps the scrollbar value back to a row index, e.g. value 56 of Maximum 112 with
                // 100 rows gives row 50.
                var newIndex = (int)((double)dgvScrollBar.Value / dgvScrollBar.Maximum * dgvKrankenhaus.Rows.Count);
                dgvKrankenhaus.FirstDisplayedScrollingRowIndex = newIndex;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The visibility flag keeps the width adjustments paired: the split container grows by the
        /// scrollbar width only once when hiding and shrinks only once when showing.
        /// </summary>
        private void HideScrollbar()
        {
            if (!_isScrollbarVisible) return;

            _isScrollbarVisible = false;
            dgvScrollBar.Visible = false;
            splitContainerBackground.Width += dgvScrollBar.Width;
        }

        private void ShowScrollbar()
        {
            if (_isScrollbarVisible) return;

            splitContainerBackground.Width -= dgvScrollBar.Width;
            dgvScrollBar.Visible = true;
            _isScrollbarVisible = true;
        }

        /// <summary>
        /// Subtracts row heights from the visible height and returns true as soon as the space is
        /// used up while rows remain; e.g. with 220 pixels and 22-pixel rows, 10 rows fit exactly
        /// and give false, 11 give true.
        /// </summary>
        private bool IsScrollbarNeeded()
        {
            var paintSize = dgvKrankenhaus.Height - dgvKrankenhaus.ColumnHeadersHeight;

            foreach (DataGridViewRow row in dgvKrankenhaus.Rows)
            {
                if (paintSize <= 0)
                {
                    return true;
                }

                paintSize -= row.Height;
            }

            return false;
        }

        /// <summary>
        /// Counts how many times the rows refill the grid height after the first full page and
        /// derives the page step from that.
        /// </summary>
        private void SetScrollbarValues()
        {
            dgvScrollBar.Maximum = dgvKrankenhaus.Rows.Count;
            var height = dgvKrankenhaus.Height;
            var visibleRows = 0;

            foreach (DataGridViewRow row in dgvKrankenhaus.Rows)
            {
                if (height <= 0)
                {
                    height = dgvKrankenhaus.Height;
                    visibleRows++;
                }

                // Example: 100 rows of 22 pixels in 242 pixels refill 9 times, so LargeChange =
                // 100 / 9 = 11 and Maximum = 100 + 11 + 1 = 112.
                height -= row.Height;
            }

            // With all rows fitting on one page, Maximum stays at the row count and LargeChange is
            // left unchanged.
            if (visibleRows == 0) return;

            dgvScrollBar.LargeChange = dgvKrankenhaus.Rows.Count / visibleRows;
            // WinForms caps a scrollbar's user-reachable Value at Maximum - LargeChange + 1, so
            // raising Maximum by the page step lets the scrollbar reach the last rows.
            dgvScrollBar.Maximum = dgvScrollBar.Maximum + (dgvKrankenhaus.Rows.Count / visibleRows) + 1;
        }

        /// <summary>
        /// Passt den Scrollposition anhand der Scrollbalkenpostion an (oder anderesrum) falls der Mouserad verwendet wird.
        /// </summary>
        private void DgvDaten_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                var currentIndex = dgvKrankenhaus.FirstDisplayedScrollingRowIndex;
                // Moves by the system's wheel line setting: up never goes below row 0, down adds
                // the same number of rows.
                var scrollLines = SystemInformation.MouseWheelScrollLines;

                if (e.Delta > 0)
                    dgvKrankenhaus.FirstDisplayedScrollingRowIndex = Math.Max(0, currentIndex - scrollLines);
                else if (e.Delta < 0)
                    dgvKrankenhaus.FirstDisplayedScrollingRowIndex = currentIndex + scrollLines;
            }
            catch (Exception)
            {
                // schlucken
            }
        }
        #endregion
    }
}
