/*
 * Runs the CoCheck test over cases on a BackgroundWorker and lists each case that produced
 * messages in dgvDaten, one row per case, with the one-row dgvFilter above it serving as header,
 * sort trigger and filter bar. The worker loads each case from the database or from the P21
 * dataset and feeds its built input string to CoCheckApi. GetDataSource condenses the returned
 * messages, and batches reach the UI thread through ReportProgress, where
 * _coCheckWorker_ProgressChanged appends them to _dtMeldungen. The results, filter and
 * saved-filter tables share one 25-column schema from InitDataTable and are addressed by index
 * everywhere, so that order must match the grid columns built in InitializeComponent. dgvDaten
 * shows neither a vertical bar nor headers, so sorting, horizontal alignment and a separate
 * vertical scroll bar are kept in step by hand. _fallPos and _rowIndex are written by the worker
 * and read on the UI thread.
 */
using System;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norbemex.CoCheck;
using static Norbemex.CoCheck.CoCheckDatentypen;
using static Norbemex.CoCheck.CoCheckKonstanten;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.CoCheck
{
    public partial class CoCheckPruefung : Form
    {
        #region Members

        /// <summary>
        /// Created anew by each run, whether a full check or a single case. FormClosing,
        /// FallAuswaehlen and dgvDaten_Paint read its IsBusy state to delay closing, refuse a
        /// selection or hide the empty-result text.
        /// </summary>
        private BackgroundWorker _coCheckWorker;
        /// <summary>
        /// When it has entries, FaellePruefen checks only these cases, in list order, and its count
        /// becomes the loop bound.
        /// </summary>
        private readonly List<string> _filterFallnummerListe;
        private readonly EnumVariante _produVariante;
        /// <summary>
        /// Chooses the case source: true loads cases through FalldatenDbFunktionen and
        /// _fallStammdaten, false reads them from _p21's dataset.
        /// </summary>
        private readonly bool _datenbankverbindung;
        private FallStammdaten _fallStammdaten;
        private readonly P21 _p21;
        private readonly bool _isPlus;
        /// <summary>
        /// Builds the CoCheck input string for a case; GetInString is read right after each
        /// BuildInString call.
        /// </summary>
        private readonly BeginnGroup _startGroup;
        /// <summary>
        /// Case the form was opened with; only the single-case recheck started from Load uses it.
        /// </summary>
        private readonly DataSet _aktuellerFall;
        /// <summary>
        /// Single-row table bound to dgvFilter: the flag columns hold the chosen filter values and
        /// the image columns the icons shown for them.
        /// </summary>
        private DataTable _dtFilter;
        /// <summary>
        /// One row per checked case that returned at least one message; bound to dgvDaten, through
        /// its DefaultView once a filter has been applied.
        /// </summary>
        private DataTable _dtMeldungen;
        /// <summary>
        /// Copy of the filter row, kept while the filter is switched off or the form is closed so
        /// ToggleFilter or a later instance can restore it; emptied when every filter value is
        /// cleared.
        /// </summary>
        private DataTable _dtFilterMemory;
        /// <summary>
        /// Set when the user closes during a run; the worker's completion handler then calls Close
        /// once the worker has stopped.
        /// </summary>
        private bool _closeForm;
        /// <summary>
        /// True while a filter row is applied to the results; flipped by ToggleFilter and set to
        /// true by any accepted filter cell click.
        /// </summary>
        private bool _filterAn;
        /// <summary>
        /// Total shown in the progress label, set in PruefeFalldaten from all cases; FaellePruefen
        /// may use the filter list's length as its bound instead.
        /// </summary>
        private int _maxFaelle;
        /// <summary>
        /// Direction the next header click sorts by; one value shared by all columns, starting at
        /// Ascending, the enum's default.
        /// </summary>
        private ListSortDirection _sortDirection;

        /// <summary>
        /// Case identifiers of the currently shown rows, filled by the filter-transfer button for
        /// the caller to read after the form returns OK.
        /// </summary>
        public List<string> FallnummerListe = new List<string>();
        /// <summary>
        /// Case number chosen by the user and read through Fallnummer; stays empty if the form
        /// closes without a selection.
        /// </summary>
        private string _fallnummer = string.Empty;
        /// <summary>
        /// Mirrors scrollBar.Visible and starts true as in InitializeComponent, so the panel width
        /// changes only once per show or hide.
        /// </summary>
        private bool _isScrollbarVisible = true;
        /// <summary>
        /// 1-based position of the case being checked. The worker advances it while ProgressChanged
        /// reads it for the label, so the label can be ahead of the batch being shown.
        /// </summary>
        private int _fallPos = 1;
        /// <summary>
        /// Position at which the next worker result is inserted into _dtMeldungen, with -1 meaning
        /// append. The single-case recheck sets it to keep the case at its old place.
        /// </summary>
        private int _rowIndex = -1;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Optional tables let a previous instance's results, filter row and saved filter be
        /// reused, and null ones get the empty schema from InitDataTable. The grids are bound only
        /// after InitializeComponent has created them. AutoGenerateColumns is off, so only the
        /// predefined columns appear, matched to table columns by DataPropertyName.
        /// </summary>
        public CoCheckPruefung(List<string> filterFallnummerListe,
            EnumVariante produVariante,
            bool datenbankverbindung,
            FallStammdaten fallStammdaten,
            P21 p21,
            bool isPlus,
            BeginnGroup startGroup,
            DataTable dtMeldungen = null,
            DataSet aktuellerFall = null,
            DataTable dtFilter = null,
            DataTable dtFilterMemory = null,
            bool filterAn = false)
        {
            _filterFallnummerListe = filterFallnummerListe;
            _produVariante = produVariante;
            _datenbankverbindung = datenbankverbindung;
            _fallStammdaten = fallStammdaten;
            _p21 = p21;
            _isPlus = isPlus;
            _startGroup = startGroup;
            _aktuellerFall = aktuellerFall;
            _dtFilter = dtFilter ?? InitDataTable();
            _dtMeldungen = dtMeldungen ?? InitDataTable();
            _dtFilterMemory = dtFilterMemory ?? InitDataTable();
            _filterAn = filterAn;
            // The controls must exist before the binding, buffering and colour code below touches
            // them.
            InitializeComponent();
            // A filter row passed in is kept; only an empty table gets a fresh row with grey
            // icons.
            if(_dtFilter?.Rows.Count == 0)
            {
                SetFilterRow();
            }
            // Double buffering reduces flicker while batches of rows are added and the grids are
            // scrolled.
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvFilter, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvDaten, true);
            dgvFilter.AutoGenerateColumns = false;
            dgvDaten.AutoGenerateColumns = false;
            dgvFilter.DataSource = _dtFilter;
            dgvDaten.DataSource = _dtMeldungen;
            // dgvDaten has only a horizontal scroll bar, so wheel scrolling is handled by
            // DgvDaten_MouseWheel.
            dgvDaten.MouseWheel += DgvDaten_MouseWheel;
            FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this));
        }

        /// <summary>
        /// Centers the header text of every column except 0 and 1 (IK and Fallnummer), which stay
        /// left-aligned. dgvDaten's headers are hidden, so dgvFilter's headers are the ones the
        /// user sees.
        /// </summary>
        private void SetHeaderText()
        {
            foreach(DataGridViewColumn col in dgvFilter.Columns)
            {
                if(col.Index != 1 && col.Index != 0)
                {
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                } 
            }
            foreach(DataGridViewColumn col in dgvDaten.Columns)
            {
                if(col.Index != 1 && col.Index != 0)
                {
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// Builds the schema shared by the results, filter and memory tables. Other code reaches
        /// columns by index, so the order is fixed: 0 IK, 1 Fallnummer, 2 FallNr, 3 Aufnahmedatum,
        /// 4 DrgAlt, 5 DrgNeu, then nine pairs of an int flag at even indices 6 to 22, each
        /// followed by its icon at odd indices 7 to 23, and 24 Meldungen. Both grids list their
        /// columns in the same order, so a grid column index equals a table column index.
        /// </summary>
        private DataTable InitDataTable()
        {
            var dataTable = new DataTable();
            var dcIk = new DataColumn {Caption = "IK", ColumnName = "IK", DataType = typeof(string)};
            var dcFallnummer = new DataColumn {Caption = "Fallnummer", ColumnName = "Fallnummer", DataType = typeof(string)};
            var dcFallNr = new DataColumn {Caption = "FallNr", ColumnName = "FallNr", DataType = typeof(string)};
            var dcAufnahmedatum = new DataColumn {Caption = "Aufnahmedatum", ColumnName = "Aufnahmedatum", DataType = typeof(DateTime)};
            var dcDrgAlt = new DataColumn {Caption = "DrgAlt", ColumnName = "DrgAlt", DataType = typeof(string)};
            var dcDrgNeu = new DataColumn {Caption = "DrgNeu", ColumnName = "DrgNeu", DataType = typeof(string)};
            var dcDrg = new DataColumn {Caption = "DRG", ColumnName = "Drg", DataType = typeof(int)};
            var dcDrgImage = new DataColumn {Caption = "DRG", ColumnName = "DrgImage", DataType = typeof(Bitmap)};
            var dcPccl = new DataColumn {Caption = "PCCL", ColumnName = "Pccl", DataType = typeof(int)};
            var dcPcclImage = new DataColumn {Caption = "PCCL", ColumnName = "PcclImage", DataType = typeof(Bitmap)};
            var dcZe = new DataColumn {Caption = "ZE", ColumnName = "BetragZusatzentgelte", DataType = typeof(int)};
            var dcZeImage = new DataColumn {Caption = "ZE", ColumnName = "BetragZusatzentgelteImage", DataType = typeof(Bitmap)};
            var dcMorbi = new DataColumn {Caption = "Morbi", ColumnName = "BetragMorbi", DataType = typeof(int)};
            var dcMorbiImage = new DataColumn {Caption = "Morbi", ColumnName = "BetragMorbiImage", DataType = typeof(Bitmap)};
            var dcKgw = new DataColumn {Caption = "KGW", ColumnName = "EffektivesKostengewicht", DataType = typeof(int)};
            var dcKgwImage = new DataColumn {Caption = "KGW", ColumnName = "EffektivesKostengewichtImage", DataType = typeof(Bitmap)};
            var dcKgwPflege = new DataColumn {Caption = "KGW Pflege", ColumnName = "KostengewichtPflege", DataType = typeof(int)};
            var dcPflegeImage = new DataColumn {Caption = "KGW Pflege", ColumnName = "KostengewichtPflegeImage", DataType = typeof(Bitmap)};
            var dcAOPAlt = new DataColumn {Caption = "AOP-alt", ColumnName = "AOPAlt", DataType = typeof(int)};
            var dcAOPAltImage = new DataColumn {Caption = "AOP-alt", ColumnName = "AOPAltImage", DataType = typeof(Bitmap)};
            var dcAOPNeu = new DataColumn{Caption = "AOP-neu", ColumnName = "AOPNeu", DataType = typeof(int)};
            var dcAOPNeuImage = new DataColumn {Caption = "AOP-neu", ColumnName = "AOPNeuImage", DataType = typeof(Bitmap)};
            var dcDRGAmb = new DataColumn { Caption = "DRG-amb", ColumnName = "DRGAmb", DataType = typeof(int)};
            var dcDRGAmbImage = new DataColumn { Caption = "DRG-amb", ColumnName = "DRGAmbImage", DataType = typeof(Bitmap) };
            var dcMeldungen = new DataColumn {Caption = "Meldungen", ColumnName = "Meldungen", DataType = typeof(int)};

            dataTable.Columns.Add(dcIk);
            dataTable.Columns.Add(dcFallnummer);
            dataTable.Columns.Add(dcFallNr);
            dataTable.Columns.Add(dcAufnahmedatum);
            dataTable.Columns.Add(dcDrgAlt);
            dataTable.Columns.Add(dcDrgNeu);
            dataTable.Columns.Add(dcDrg);
            dataTable.Columns.Add(dcDrgImage);
            dataTable.Columns.Add(dcPccl);
            dataTable.Columns.Add(dcPcclImage);
            dataTable.Columns.Add(dcZe);
            dataTable.Columns.Add(dcZeImage);
            dataTable.Columns.Add(dcMorbi);
            dataTable.Columns.Add(dcMorbiImage);
            dataTable.Columns.Add(dcKgw);
            dataTable.Columns.Add(dcKgwImage);
            dataTable.Columns.Add(dcKgwPflege);
            dataTable.Columns.Add(dcPflegeImage);
            dataTable.Columns.Add(dcAOPAlt);
            dataTable.Columns.Add(dcAOPAltImage);
            dataTable.Columns.Add(dcAOPNeu);
            dataTable.Columns.Add(dcAOPNeuImage);
            dataTable.Columns.Add(dcDRGAmb);
            dataTable.Columns.Add(dcDRGAmbImage);
            dataTable.Columns.Add(dcMeldungen);

            return dataTable;
        }

        #endregion

        #region Properties

        /// <summary>
        /// These expose the same tables and flag the constructor accepts, so the state of one
        /// instance can be handed to the next.
        /// </summary>
        public DataTable Meldungen { get => _dtMeldungen; private set => _dtMeldungen = value; }

        public DataTable Filter { get => _dtFilter; private set => _dtFilter = value; }

        public DataTable FilterMemory { get => _dtFilterMemory; private set => _dtFilterMemory = value; }

        public bool FilterAn { get => _filterAn; private set => _filterAn = value; }

        /// <summary>
        /// Set by FallAuswaehlen from column 1 of the selected row.
        /// </summary>
        public string Fallnummer { get => _fallnummer; private set => _fallnummer = value; }

        #endregion

        #region Methoden

        #region (Events)

        /// <summary>
        /// Restores the window position, prepares the headers and the IK column, and re-establishes
        /// a saved filter. It then starts a run: a full check when no results were passed in,
        /// otherwise a recheck of only the current case. Any exception is shown and logged instead
        /// of breaking the load.
        /// </summary>
        private void CoCheckPruefung_Load(object sender, EventArgs e)
        {
            try
            {
                FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.CoCheckSuche);
                SetHeaderText();
                SetKTVariante();
                // ToggleFilter flips _filterAn, so it is flipped here first and ends at the value
                // passed in. Passed true: it becomes false, ToggleFilter restores the row from
                // memory, reapplies it and sets true again. Passed false: it becomes true,
                // keepMemory skips the removal, and it ends false with the button offering to
                // switch the filter on.
                if(_dtFilterMemory?.Rows.Count != 0)
                {
                    _filterAn = !_filterAn;
                    btnToggleFilter.Visible = true;
                    ToggleFilter(true);
                }
                // Results passed in mean an earlier run exists, so only the current case is
                // checked again. That path reads the first row of aktuellerFall's Fall table, so a
                // caller passing results must also pass the case, or the exception is reported by
                // the catch below.
                if(_dtMeldungen.Rows.Count == 0)
                {
                    PruefeFalldaten();
                }
                else
                {
                    EinzelfallPruefen(_aktuellerFall);
                }
            }
            catch(Exception ex)
            {
                var message = "Bei Laden der CoCheck Suche ist ein Fehler aufgetreten." + Environment.NewLine + "Details:" + ex.Message;
                MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Messaging.Error(message);
            }
        }

        /// <summary>
        /// Shows the IK column (index 0) in both grids for every variant except KoerperwelteProdu,
        /// where it stays hidden.
        /// </summary>
        private void SetKTVariante()
        {
            if (_produVariante == EnumVariante.KoerperwelteProdu)
            {
                return;
            }
            dgvFilter.Columns[0].Visible = true;
            dgvDaten.Columns[0].Visible = true;
        }

        /// <summary>
        /// Replaces the result row of the current case with a fresh check. The old row is found by
        /// its Fallnummer, taken from column 3 of the case's Fall row. Its position goes to
        /// _rowIndex, its FallNr is reused, and the row is deleted. ProgressChanged later inserts
        /// the worker's result at that position. If the case now yields no messages, the row stays
        /// removed.
        /// </summary>
        private void EinzelfallPruefen(DataSet aktuellerFall)
        {
            string falllnummer = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][3]);
            // Without a case number there is nothing to match, so no run starts.
            if (string.IsNullOrEmpty(falllnummer))
            {
                return;
            }
            _rowIndex = -1;
            // Single quotes are doubled so the value is a valid DataTable.Select string literal:
            // 12'3 becomes '12''3'.
            var gefundeneZeilen = _dtMeldungen.Select("Fallnummer = '" + falllnummer.Replace("'", "''") + "'");
            // Stays empty when no row matches; the recheck then runs with an empty FallNr and
            // _rowIndex -1, so a result is appended.
            var fallNr = string.Empty;
            // Only the first match is used; further rows with the same Fallnummer are left
            // untouched.
            foreach (var zeile in gefundeneZeilen)
            {
                _rowIndex = _dtMeldungen.Rows.IndexOf(zeile);
                fallNr = Converting.ConvertToString(zeile[2]);
                // Delete drops the row from DefaultView, so the grid stops showing it before the
                // worker starts.
                zeile.Delete();
                break;
            }
            dgvDaten.DataSource = _dtMeldungen;
            dgvDaten.Update();
            // ToogleProgress(true, true) below shows a marquee bar and the text for updating the
            // current case, not the block bar of a full run.
            _coCheckWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            _coCheckWorker.ProgressChanged += _coCheckWorker_ProgressChanged;
            // The lambda captures aktuellerFall and fallNr; EinzelFallPruefen then runs off the UI
            // thread.
            _coCheckWorker.DoWork += (senderWork, args) => { EinzelFallPruefen(_coCheckWorker, aktuellerFall, fallNr); };
            // Raised on the UI thread when the worker ends. A close requested during the run takes
            // precedence over error or cancel messages. The finally block refreshes the count,
            // hides the progress controls and repaints the grid whatever happened before.
            _coCheckWorker.RunWorkerCompleted += (senderWork, args) =>
            {
                try
                {
                    if (_closeForm)
                    {
                        Close();
                    }
                    else if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Messaging.Error(args.Error.Message);
                    }
                    else if (args.Cancelled)
                    {
                        MessageBox.Show("Vorgang wurde abgebrochen", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch(Exception exRW)
                {
                    var hinweis = "Beim Anzeigen der CoCheck Ergebnisse ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + exRW.Message;
                    Messaging.Error(hinweis);
                    MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetFallanzahl();
                    ToogleProgress(false, false);
                    dgvDaten.Refresh();
                }
            };
            ToogleProgress(true, true);
            _coCheckWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Starts a full check on a new worker. The form can close while it runs: FormClosing sets
        /// _closeForm and cancels, and this completion handler calls Close once the worker has
        /// stopped.
        /// </summary>
        private void PruefeFalldaten()
        {
            _maxFaelle = _datenbankverbindung ? _fallStammdaten.GetMaxAnzahlFaelle() : _p21.DsFalldaten.Tables["Fall"].Rows.Count;
            _coCheckWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            _coCheckWorker.ProgressChanged += _coCheckWorker_ProgressChanged;
            _coCheckWorker.DoWork += (senderWork, args) => { FaellePruefen(_coCheckWorker); };
            _coCheckWorker.RunWorkerCompleted += (senderWork, args) =>
            {
                try
                {
                    if(_closeForm)
                    {
                        Close();
                    }
                    else if(args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Messaging.Error(args.Error.Message);
                    }
                    else if(args.Cancelled)
                    {
                        MessageBox.Show("Vorgang wurde abgebrochen", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch(Exception exRW)
                {
                    var hinweis = "Beim Anzeigen der CoCheck Ergebnisse ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + exRW.Message;
                    Messaging.Error(hinweis);
                    MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    SetFallanzahl();
                    ToogleProgress(false, false);
                    dgvDaten.Refresh();
                }
            };
            // Block-style bar with an empty label; ProgressChanged fills both as batches arrive.
            ToogleProgress(true, false);
            _coCheckWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Resets the filter table to one row with no filter values and a grey icon in every image
        /// column (odd indices 7 to 23).
        /// </summary>
        private void SetFilterRow()
        {
            if (_dtFilter.Rows.Count != 0)
            {
                _dtFilter.Clear();
            }

            var filterNewRow = _dtFilter.NewRow();
            // The label goes into the first visible column: Fallnummer when SetKTVariante leaves
            // IK hidden, otherwise IK.
            if (_produVariante == EnumVariante.KoerperwelteProdu)
            {
                filterNewRow[1] = "Filter nach:";
            }
            else
            {
                filterNewRow[0] = "Filter nach:";
            }
            filterNewRow[7] = Resources.bullet_square_glass_grey;
            filterNewRow[9] = Resources.bullet_square_glass_grey;
            filterNewRow[11] = Resources.bullet_square_glass_grey;
            filterNewRow[13] = Resources.bullet_square_glass_grey;
            filterNewRow[15] = Resources.bullet_square_glass_grey;
            filterNewRow[17] = Resources.bullet_square_glass_grey;
            filterNewRow[19] = Resources.bullet_square_glass_grey;
            filterNewRow[21] = Resources.bullet_square_glass_grey;
            filterNewRow[23] = Resources.bullet_square_glass_grey;
            _dtFilter.Rows.Add(filterNewRow);
        }

        /// <summary>
        /// Turns a nullable flag into the int stored in a flag column, following ThreeStateValues'
        /// order: null gives 1, true gives 2 and false gives 0.
        /// </summary>
        private int GetThreeStateValue(bool? value)
        {
            if (value == null)
            {
                return (int)ThreeStateValues.Indeterminate;
            }

            return value.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. UserState is either a batch of
        /// condensed case results to append, a string with a CoCheck error to show, or null when
        /// only the progress moves. Any exception, such as a progress value outside the bar's 0 to
        /// 100 range, cancels the worker and is shown.
        /// </summary>
        private void _coCheckWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                var anzeige = e.UserState as BindingList<PrueffehlerAnzeigeSuche>;

                if(anzeige != null)
                {
                    foreach(var prueffehlerAnzeige in anzeige)
                    {
                        var newRow = _dtMeldungen.NewRow();
                        newRow[0] = prueffehlerAnzeige.Ik;
                        newRow[1] = prueffehlerAnzeige.Fallnummer;
                        newRow[2] = prueffehlerAnzeige.FallNr;
                        newRow[3] = prueffehlerAnzeige.Aufnahmedatum;
                        newRow[4] = prueffehlerAnzeige.DrgAlt;
                        newRow[5] = prueffehlerAnzeige.DrgNeu;
                        newRow[6] = GetThreeStateValue(prueffehlerAnzeige.Drg);
                        newRow[7] = prueffehlerAnzeige.DrgImage;
                        newRow[8] = GetThreeStateValue(prueffehlerAnzeige.Pccl);
                        newRow[9] = prueffehlerAnzeige.PcclImage;
                        newRow[10] = GetThreeStateValue(prueffehlerAnzeige.BetragZusatzentgelte);
                        newRow[11] = prueffehlerAnzeige.BetragZusatzentgelteImage;
                        newRow[12] = GetThreeStateValue(prueffehlerAnzeige.BetragMorbi);
                        newRow[13] = prueffehlerAnzeige.BetragMorbiImage;
                        newRow[14] = GetThreeStateValue(prueffehlerAnzeige.EffektivesKostengewicht);
                        newRow[15] = prueffehlerAnzeige.EffektivesKostengewichtImage;
                        newRow[16] = GetThreeStateValue(prueffehlerAnzeige.KostengewichtPflege);
                        newRow[17] = prueffehlerAnzeige.KostengewichtPflegeImage;
                        newRow[18] = GetThreeStateValue(prueffehlerAnzeige.AOPAlt);
                        newRow[19] = prueffehlerAnzeige.AOPAltImage;
                        newRow[20] = GetThreeStateValue(prueffehlerAnzeige.AOPNeu);
                        newRow[21] = prueffehlerAnzeige.AOPNeuImage;
                        newRow[22] = GetThreeStateValue(prueffehlerAnzeige.DRGAmb);
                        newRow[23] = prueffehlerAnzeige.DRGAmbImage;
                        newRow[24] = prueffehlerAnzeige.Meldungen;
                        // A recheck puts its single result back at the old row position. _rowIndex
                        // is reset at once so no later row lands there.
                        if (_rowIndex != -1)
                        {
                            _dtMeldungen.Rows.InsertAt(newRow, _rowIndex);
                            _rowIndex = -1;
                        }
                        else
                        {
                            _dtMeldungen.Rows.Add(newRow);
                        }
                    }

                    // New rows can push the content past the visible height, so the custom scroll
                    // bar is re-evaluated after each batch.
                    ToggleScrollbar();
                }
                else
                {
                    // A string comes from FaellePruefen when CoCheckApi fails and carries the
                    // API's result text.
                    var message = e.UserState as string;
                    if(message != null)
                    {
                        MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                if(pbProgress != null)
                {
                    var message = $"Fälle geprüft: {_fallPos} von {_maxFaelle}";
                    if (lbProgress.Text != message)
                    {
                        lbProgress.Text = message;
                    }
                    // The bar value is the percentage passed to ReportProgress.
                    pbProgress.Value = e.ProgressPercentage;
                }
            }
            catch(Exception ex)
            {
                _coCheckWorker?.CancelAsync();
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows or hides the progress bar, label and cancel button together, and disables the
        /// recheck and potential-summary items while they are shown. update selects the marquee bar
        /// and the single-case text. The bar value restarts at 0 either way.
        /// </summary>
        private void ToogleProgress(bool anzeigen, bool update)
        {
            pbProgress.Style = update ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            pbProgress.Visible = anzeigen;
            lbProgress.Visible = anzeigen;
            btnAbbrechen.Visible = anzeigen;
            btnNochmalPruefen.Enabled = !anzeigen;
            btnAmbulantesPotenzial.Enabled = !anzeigen;
            pbProgress.Value = 0;
            lbProgress.Text = update ? "Aktueller Fall wird aktualisiert.." : string.Empty;
        }

        /// <summary>
        /// Copies the item references into a new list. ReportProgress delivers its state later on
        /// the UI thread while the worker goes on to clear and refill its own list, so each batch
        /// must be a separate list.
        /// </summary>
        private BindingList<PrueffehlerAnzeigeSuche> CloneList(BindingList<PrueffehlerAnzeigeSuche> meldungen)
        {
            BindingList<PrueffehlerAnzeigeSuche> neueliste = new BindingList<PrueffehlerAnzeigeSuche>();

            foreach (PrueffehlerAnzeigeSuche m in meldungen)
            {
                neueliste.Add(m);
            }

            return neueliste;
        }

        /// <summary>
        /// Worker body of a single-case recheck. A negative return code, a null result or a case
        /// without messages ends the run without a report and resets _rowIndex, so the deleted row
        /// is not replaced. Otherwise the messages are condensed into one row and sent as a
        /// one-item batch. It does not check CancellationPending.
        /// </summary>
        private void EinzelFallPruefen(BackgroundWorker worker, DataSet aktuellerFall, string fallNr)
        {
            BindingList<PrueffehlerAnzeigeSuche> meldungen = new BindingList<PrueffehlerAnzeigeSuche>();
            _startGroup.BuildInString(aktuellerFall, "AUFDAT", _p21);
            Messaging.Info("CoCheck Eingabestring: '" + _startGroup.GetInString + "'");
            var retCode = CoCheckApi.DoCocheck(_startGroup.GetInString, out var result);
            if (retCode < 0)
            {
                _rowIndex = -1;
                return;
            }

            int fehlerAnzahl = 0;
            List<PrueffehlerAnzeige> meldungenAnzeige = CoCheckApi.GetCocheckergebnis(out fehlerAnzahl, out result);
            if (meldungenAnzeige == null)
            {
                _rowIndex = -1;
                return;
            }

            if (meldungenAnzeige.Count == 0)
            {
                _rowIndex = -1;
                return;
            }

            // The local named fallnummer holds column 0 of the Fall row, or empty for
            // KoerperwelteProdu, and is passed as GetDataSource's ik argument. Column 3 becomes
            // the shown Fallnummer and column 12 the admission date.
            var fallnummer = _produVariante == EnumVariante.KoerperwelteProdu
                ? string.Empty
                : Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][0]);
            var origFallnummer = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][3]);
            var aufnahmedatum = Converting.ConvertObjectToDateTime(aktuellerFall.Tables["Fall"].Rows[0][12]);
            var suchDatasource = GetDataSource(new BindingList<PrueffehlerAnzeige>(meldungenAnzeige), origFallnummer, aufnahmedatum, fallnummer, fallNr);
            meldungen.Add(suchDatasource);
            worker.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, 1), meldungen);
        }

        /// <summary>
        /// Worker body of a full check. For each position from 1 to the case count it loads the
        /// case, runs CoCheckApi on its input string and collects a condensed row for every case
        /// with at least one message. Collected rows go to the UI in batches. A load failure, a
        /// negative return code or a null result stops the loop.
        /// </summary>
        private void FaellePruefen(BackgroundWorker worker)
        {
            int fehlerAnzahl = 0;
            // Clone copies only the schema, giving an empty dataset of the right shape for the
            // database loader to fill.
            var dsFallAkt = _p21.DsFalldaten.Clone();
            BindingList <PrueffehlerAnzeigeSuche> meldungen = new BindingList<PrueffehlerAnzeigeSuche>();
            int fallenAnzahl;
            // With a filter list the bound is its length; otherwise it is every case in the
            // database or in the P21 Fall table.
            if(_filterFallnummerListe.Count > 0)
            {
                fallenAnzahl = _filterFallnummerListe.Count;
            }
            else
            {
                fallenAnzahl = _datenbankverbindung ? _fallStammdaten.GetMaxAnzahlFaelle() : _p21.DsFalldaten.Tables["Fall"].Rows.Count;
            }

            // _fallPos is the shared field, not a local, so ProgressChanged can show it in the
            // label.
            _fallPos = 1;
            for(; _fallPos <= fallenAnzahl; _fallPos++)
            {
                string fallNr = string.Empty;
                if(worker != null)
                {
                    // On cancel the rows collected so far are still reported before the loop ends,
                    // so finished results are kept.
                    if(worker.CancellationPending)
                    {
                        var neueliste = CloneList(meldungen);
                        worker.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, fallenAnzahl), neueliste);
                        meldungen.Clear();
                        break;
                    }
                    // A report with no rows at the first position lets the label and bar update
                    // before the first batch of 25.
                    if(_fallPos == 1)
                    {
                        worker.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, fallenAnzahl), null);
                    }
                    // Flushes at the top of every 25th position and at the last one, before that
                    // case is checked. With 60 cases, positions 25, 50 and 60 send cases 1–24,
                    // 25–49 and 50–59. Case 60 goes out in the flush after the loop.
                    if(_fallPos % 25 == 0 || _fallPos == fallenAnzahl)
                    {
                        var neueliste = CloneList(meldungen);
                        worker.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, fallenAnzahl), neueliste);
                        meldungen.Clear();
                    }
                }
                // Clears the previous case's rows; the non-database branch replaces the dataset
                // anyway.
                dsFallAkt.Clear();
                if(_datenbankverbindung)
                {
                    // A load failure shows the returned status and ends the loop; rows already
                    // collected are still flushed after it.
                    if(!FalldatenDbFunktionen.LoadFallVonPosition(_filterFallnummerListe, _fallStammdaten, dsFallAkt, _fallPos, out var statusString, out fallNr, true, _isPlus))
                    {
                        MessageBox.Show(statusString, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                }
                else
                {
                    // The listed case number is mapped to its position in the P21 data, and a
                    // number not found there is skipped. The position is shifted by one before
                    // GetCaseNr, whose other call takes the loop counter starting at 1.
                    if(_filterFallnummerListe.Count > 0)
                    {
                        var position = MainAnzeigeFunktionen.GetFallPosition(_p21, _filterFallnummerListe[_fallPos - 1]);
                        if(position == null)
                        {
                            continue;
                        }
                        dsFallAkt = _p21.GetCaseNr(position.Value + 1, out var posOfCase, null, false, _isPlus);
                    }
                    else
                    {
                        dsFallAkt = _p21.GetCaseNr(_fallPos, out var posOfCase, null, false, _isPlus);
                    }
                }

                _startGroup.BuildInString(dsFallAkt, "AUFDAT", _p21);
                Messaging.Info("CoCheck Eingabestring: '"+ _startGroup.GetInString + "'");
                // A negative return code sends the result text as UserState, which ProgressChanged
                // shows as a warning, and stops the loop.
                var retCode = CoCheckApi.DoCocheck(_startGroup.GetInString, out var result);
                if(retCode < 0)
                {
                    _coCheckWorker?.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, fallenAnzahl), result);
                    break;
                }

                // A null list is reported with the result text in the same way as a failed call.
                List<PrueffehlerAnzeige> meldungenAnzeige = CoCheckApi.GetCocheckergebnis(out fehlerAnzahl, out result);
                if(meldungenAnzeige == null)
                {
                    _coCheckWorker?.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos, fallenAnzahl), result);
                    break;
                }

                // A case without messages produces no row.
                if(meldungenAnzeige.Count == 0)
                {
                    continue;
                }

                // Same mapping as in EinzelFallPruefen: this local feeds GetDataSource's ik
                // parameter.
                var fallnummer = _produVariante == EnumVariante.KoerperwelteProdu
                    ? string.Empty
                    : Converting.ConvertToString(dsFallAkt.Tables["Fall"].Rows[0][0]);
                var origFallnummer = Converting.ConvertToString(dsFallAkt.Tables["Fall"].Rows[0][3]);
                var aufnahmedatum = Converting.ConvertObjectToDateTime(dsFallAkt.Tables["Fall"].Rows[0][12]);

                PrueffehlerAnzeigeSuche suchDatasource = GetDataSource(new BindingList<PrueffehlerAnzeige>(meldungenAnzeige), origFallnummer, aufnahmedatum, fallnummer, fallNr);

                meldungen.Add(suchDatasource);
            }
            // After a normal finish _fallPos is fallenAnzahl + 1, so the percentage is capped at
            // the last position.
            if(worker != null)
            {
                if(meldungen.Count > 0)
                {
                    var neueliste = CloneList(meldungen);
                    worker.ReportProgress(Common.Funktionen.Funktionen.ProzentualerFortschritt(_fallPos > fallenAnzahl ? fallenAnzahl : _fallPos, fallenAnzahl), neueliste);
                    meldungen.Clear();
                }
            }
        }

        /// <summary>
        /// Condenses all messages of one case into one display row. DrgAlt is the first non-empty
        /// old DRG, and DrgNeu the first new DRG that differs from its old one. For PCCL, the cost
        /// weights, Morbi and ZE, a message whose new value exceeds the old one sets true, a lower
        /// one sets false, and an equal one leaves the earlier value, so the last differing message
        /// decides. A flag with no difference stays null and keeps the empty image.
        /// </summary>
        private PrueffehlerAnzeigeSuche GetDataSource(BindingList<PrueffehlerAnzeige> meldungen, 
            string fallnummer,
            DateTime? aufnahmedatum, 
            string ik, 
            string fallNr)
        {
            int anzahlMeldungen = 0;
            bool? drgAnders = null;
            bool? pccl = null;
            bool? kgwNew = null;
            bool? kgwPflege = null;
            bool? morbiNew = null;
            bool? ze = null;
            Bitmap drgImage = Resources.Empty;
            Bitmap pcclImage = Resources.Empty;
            Bitmap kgwNewImage = Resources.Empty;
            Bitmap kgwPflegeImage = Resources.Empty;
            Bitmap morbiNewImage = Resources.Empty;
            Bitmap zeImage = Resources.Empty;
            string origDrg = string.Empty;
            string newDrg = string.Empty;
            bool aopAlt = false;
            Bitmap aopAltImage = Resources.Empty;
            bool aopNeu = false;
            Bitmap aopNeuImage = Resources.Empty;
            bool drgAmb = false;
            Bitmap drgAmbImage = Resources.Empty;

            // Two messages with PcclAlt 2 to PcclNeu 3 and then 3 to 1 leave pccl false with a red
            // down arrow, and Meldungen becomes 2.
            foreach(var item in meldungen)
            {
                ++anzahlMeldungen;
                if(string.IsNullOrEmpty(origDrg))
                {
                    origDrg = item.DrgAlt;
                }
                // The DRG flag is only ever set to true, so it ends either true or null, never
                // false.
                if(item.DrgAlt != item.DrgNeu)
                {
                    drgAnders = true;
                    if(string.IsNullOrEmpty(newDrg))
                    {
                        newDrg = item.DrgNeu;
                    }
                }
                if(item.PcclAlt < item.PcclNeu)
                {
                    pccl = true;
                }
                else if(item.PcclAlt > item.PcclNeu)
                {
                    pccl = false;
                }
                if(item.EffektivesKostengewichtAlt < item.EffektivesKostengewichtNeu)
                {
                    kgwNew = true;
                }
                else if(item.EffektivesKostengewichtAlt > item.EffektivesKostengewichtNeu)
                {
                    kgwNew = false;
                }
                if(item.KostengewichtPflegeAlt < item.KostengewichtPflegeNeu)
                {
                    kgwPflege = true;
                }
                else if(item.KostengewichtPflegeAlt > item.KostengewichtPflegeNeu)
                {
                    kgwPflege = false;
                }
                if(item.BetragMorbiAlt < item.BetragMorbiNeu)
                {
                    morbiNew = true;
                }
                else if(item.BetragMorbiAlt > item.BetragMorbiNeu)
                {
                    morbiNew = false;
                }
                if(item.BetragZusatzentgelteAlt < item.BetragZusatzentgelteNeu)
                {
                    ze = true;
                }
                else if(item.BetragZusatzentgelteAlt > item.BetragZusatzentgelteNeu)
                {
                    ze = false;
                }
                // These message ids set the three ambulant flags; any other id leaves them as they
                // are, and several messages may set the same flag.
                switch (item.FehlerId)
                {
                    case 32100:
                    case 32101:
                        aopAlt = true;
                        break;
                    case 32110:
                        aopNeu = true;
                        break;
                    case 32111:
                        drgAmb = true;
                        break;
                }
            }
            // A changed DRG gets the replace icon. Each other set flag gets a green up arrow for
            // an increase or a red down arrow for a decrease, and a set ambulant flag gets the
            // checkbox icon.
            if(drgAnders != null && drgAnders.Value)
            {
                drgImage = Resources.replace24;
            }
            if(pccl != null)
            {
                pcclImage = pccl.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
            }
            if(kgwNew != null)
            {
                kgwNewImage = kgwNew.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
            }
            if(kgwPflege != null)
            {
                kgwPflegeImage = kgwPflege.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
            }
            if(morbiNew != null)
            {
                morbiNewImage = morbiNew.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
            }
            if(ze != null)
            {
                zeImage = ze.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
            }
            if (aopAlt)
            {
                aopAltImage = Resources.checkbox;
            }
            if (aopNeu)
            {
                aopNeuImage = Resources.checkbox;
            }
            if (drgAmb)
            {
                drgAmbImage = Resources.checkbox;
            }

            var suchDatasource = new PrueffehlerAnzeigeSuche
            {
                Ik = ik,
                Fallnummer = fallnummer,
                FallNr = fallNr,
                Aufnahmedatum = aufnahmedatum,
                DrgAlt = origDrg,
                DrgNeu = newDrg,
                Drg = drgAnders,
                DrgImage = drgImage,
                Pccl = pccl,
                PcclImage = pcclImage,
                EffektivesKostengewicht = kgwNew,
                EffektivesKostengewichtImage = kgwNewImage,
                KostengewichtPflege = kgwPflege,
                KostengewichtPflegeImage = kgwPflegeImage,
                BetragMorbi = morbiNew,
                BetragMorbiImage = morbiNewImage,
                BetragZusatzentgelte = ze,
                BetragZusatzentgelteImage = zeImage,
                AOPAlt = aopAlt,
                AOPAltImage = aopAltImage,
                AOPNeu = aopNeu,
                AOPNeuImage = aopNeuImage,
                DRGAmb = drgAmb,
                DRGAmbImage = drgAmbImage,
                Meldungen = anzahlMeldungen
            };

            return suchDatasource;
        }

        /// <summary>
        /// Only requests cancellation. FaellePruefen notices it at the top of its next iteration
        /// and reports what it has collected.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            _coCheckWorker?.CancelAsync();
        }

        /// <summary>
        /// Next filter value after a click. The three-state cycle is null, true, false, back to
        /// null. With threeState false the cycle is null, true, back to null.
        /// </summary>
        private bool? GetNextFilterValue(bool? currentValue, bool threeState = true)
        {
            if(currentValue == null)
            {
                return true;
            }

            if(currentValue.Value)
            {
                return threeState ? false : (bool?)null;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the filter from the filter row, accepting only row 0. columnIndex names the
        /// clicked icon column: that flag advances with GetNextFilterValue while all others keep
        /// their stored value. With no column, as from ToggleFilter, all stored values are
        /// reapplied. The row is then reset and refilled from the results, and each set value adds
        /// a clause to the RowFilter of _dtMeldungen's DefaultView, which becomes dgvDaten's
        /// source. Errors are returned through hinweis.
        /// </summary>
        private void DoFilter(int rowIndex, out string hinweis, int? columnIndex = null)
        {
            try
            {
                hinweis = string.Empty;
                if (rowIndex != 0)
                {
                    return;
                }

                var value = string.Empty;
                // Clicks land on the icon columns at odd indices, while the value sits in the
                // hidden flag column to their left. DRG and the three ambulant flags use the
                // two-state cycle.
                var drg = columnIndex == 7 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][6]), false) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][6]);
                var pccl = columnIndex == 9 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][8])) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][8]);
                var ze = columnIndex == 11 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][10])) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][10]);
                var morbi = columnIndex == 13 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][12])) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][12]);
                var kgw = columnIndex == 15 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][14])) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][14]);
                var kgwPflege = columnIndex == 17 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][16])) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][16]);
                var aopAlt = columnIndex == 19 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][18]), false) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][18]);
                var aopNeu = columnIndex == 21 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][20]), false) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][20]);
                var drgAmb = columnIndex == 23 ? GetNextFilterValue(Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][22]), false) : Converting.ConvertToNullableBoolean(_dtFilter.Rows[0][22]);
                // Clears all values and icons first, so any value left null below shows as no
                // filter.
                _dtFilter.Rows[0][6] = DBNull.Value;
                _dtFilter.Rows[0][8] = DBNull.Value;
                _dtFilter.Rows[0][10] = DBNull.Value;
                _dtFilter.Rows[0][12] = DBNull.Value;
                _dtFilter.Rows[0][14] = DBNull.Value;
                _dtFilter.Rows[0][16] = DBNull.Value;
                _dtFilter.Rows[0][18] = DBNull.Value;
                _dtFilter.Rows[0][20] = DBNull.Value;
                _dtFilter.Rows[0][22] = DBNull.Value;
                _dtFilter.Rows[0][7] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][9] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][11] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][13] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][15] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][17] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][19] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][21] = Properties.Resources.bullet_square_glass_grey;
                _dtFilter.Rows[0][23] = Properties.Resources.bullet_square_glass_grey;
                var dv = _dtMeldungen.DefaultView;

                // keepvalue records whether a clause exists yet, so GetSuchabfrage adds AND only
                // from the second clause on. With drg true and pccl false the string grows from '
                // [Drg] = 2 ' to ' [Drg] = 2  AND  [Pccl] = 0 '.
                if (drg != null || pccl != null || ze != null || morbi != null || kgw != null || kgwPflege != null || aopAlt != null || aopNeu != null || drgAmb != null)
                {
                    bool keepvalue = false;

                    if (drg != null)
                    {
                        // Flags are compared as the ints stored in the results: true is 2 and
                        // false is 0.
                        value = GetSuchabfrage(value, "Drg", drg.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, false);
                        keepvalue = true;
                        _dtFilter.Rows[0][6] = drg;
                        _dtFilter.Rows[0][7] = drg.Value ? Resources.replace24 : Resources.bullet_square_glass_grey;
                    }
                    if (pccl != null)
                    {
                        value = GetSuchabfrage(value, "Pccl", pccl.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][8] = pccl;
                        _dtFilter.Rows[0][9] = pccl.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
                    }
                    if (ze != null)
                    {
                        value = GetSuchabfrage(value, "BetragZusatzentgelte", ze.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][10] = ze;
                        _dtFilter.Rows[0][11] = ze.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
                    }
                    if (morbi != null)
                    {
                        value = GetSuchabfrage(value, "BetragMorbi", morbi.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][12] = morbi;
                        _dtFilter.Rows[0][13] = morbi.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
                    }
                    if (kgw != null)
                    {
                        value = GetSuchabfrage(value, "EffektivesKostengewicht", kgw.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][14] = kgw;
                        _dtFilter.Rows[0][15] = kgw.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
                    }
                    if (kgwPflege != null)
                    {
                        value = GetSuchabfrage(value, "KostengewichtPflege", kgwPflege.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][16] = kgwPflege;
                        _dtFilter.Rows[0][17] = kgwPflege.Value ? Resources.arrow_up_green : Resources.arrow_down_red;
                    }
                    if (aopAlt != null)
                    {
                        value = GetSuchabfrage(value, "AOPAlt", aopAlt.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][18] = aopAlt;
                        _dtFilter.Rows[0][19] = aopAlt.Value ? Resources.checkbox : Resources.bullet_square_glass_grey;
                    }
                    if (aopNeu != null)
                    {
                        value = GetSuchabfrage(value, "AOPNeu", aopNeu.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        keepvalue = true;
                        _dtFilter.Rows[0][20] = aopNeu;
                        _dtFilter.Rows[0][21] = aopNeu.Value ? Resources.checkbox : Resources.bullet_square_glass_grey;
                    }
                    if (drgAmb != null)
                    {
                        value = GetSuchabfrage(value, "DRGAmb", drgAmb.Value ? (int)ThreeStateValues.True : (int)ThreeStateValues.False, keepvalue);
                        _dtFilter.Rows[0][22] = drgAmb;
                        _dtFilter.Rows[0][23] = drgAmb.Value ? Resources.checkbox : Resources.bullet_square_glass_grey;
                    }

                    // At least one value is set, so the button for switching the filter off and on
                    // is offered.
                    btnToggleFilter.Visible = true;
                }
                else
                {
                    btnToggleFilter.Visible = false;
                    _dtFilterMemory.Clear();
                }
                // An empty value removes the RowFilter and shows all rows.
                dv.RowFilter = string.Format(value);
                dgvDaten.DataSource = dv;
                SetFallanzahl();
            }
            catch(Exception ex)
            {
                hinweis = "Fehler beim Filtern der Datensätze." + Environment.NewLine + "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// DefaultView.Count respects the RowFilter while Rows.Count does not, so a filter leaving
        /// 12 of 40 rows shows '12 von 40 Fällen'.
        /// </summary>
        private void SetFallanzahl()
        {
            lbFallanzahl.Text = $"{_dtMeldungen.DefaultView.Count} von {_dtMeldungen.Rows.Count} Fällen";
        }

        /// <summary>
        /// Appends one equality test on a bracketed column name, preceded by ' AND ' when any is
        /// true. The values are the ints from ThreeStateValues.
        /// </summary>
        private string GetSuchabfrage(string statement, string columnName, int value, bool any)
        {
            if (any)
            {
                statement += " AND ";
            }

            statement += $" [{columnName}] = {value} ";

            return statement;
        }

        /// <summary>
        /// Closes only after a case number was taken; a hint is shown whenever one was set.
        /// </summary>
        private void bntUebernehmen_Click(object sender, EventArgs e)
        {
            var success = FallAuswaehlen(out var hinweis);
            if (success)
            {
                Close();
            }

            if (!string.IsNullOrEmpty(hinweis))
            {
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes Fallnummer from column 1 of the current dgvDaten row. It refuses with a hint while
        /// a worker is busy. With no current row a hint asks for a selection, and a negative row
        /// index returns false without a hint.
        /// </summary>
        private bool FallAuswaehlen(out string hinweis)
        {
            try
            {
                hinweis = string.Empty;
                if (_coCheckWorker != null && _coCheckWorker.IsBusy)
                {
                    hinweis = "Bitte brechen Sie vor der Fall Auswahl den Ladevorgang ab.";
                    return false;
                }
                if (dgvDaten.CurrentRow != null)
                {
                    if (dgvDaten.CurrentCell.RowIndex < 0)
                    {
                        return false;
                    }

                    Fallnummer = Converting.ConvertToString(dgvDaten.CurrentRow.Cells[1].Value);
                    return true;
                }

                hinweis = "Es ist keine Zeile ausgewählt, bitte wählen Sie einen Fall aus.";
                return false;
            }
            catch (Exception e)
            {
                hinweis = "Fehler beim Festlegen der Fallnummer." + Environment.NewLine + "Details: " + e.Message;
                return false;
            }
        }
        

        /// <summary>
        /// Resets the filter row and shows every result; _filterAn and the memory are left as they
        /// are.
        /// </summary>
        private void FilterEntfernen()
        {
            SetFilterRow();
            dgvFilter.Update();
            var dv = _dtMeldungen.DefaultView;
            dv.RowFilter = string.Empty;
            dgvDaten.DataSource = dv;
            dgvDaten.Update();
            SetFallanzahl();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            ToggleFilter();
        }

        private void SetToggleFilterName()
        {
            btnToggleFilter.Text = _filterAn ? "Filter ausschalten" : "Filter einschalten";
        }

        /// <summary>
        /// The transfer button appears only with the filter on and at least one row left to
        /// transfer.
        /// </summary>
        private void ToggleFilterUebernehmen()
        {
            btnFilterUebernehmen.Visible = _dtMeldungen.DefaultView.Count > 0 && _filterAn;
        }

        /// <summary>
        /// Switches the applied filter off or on. Off: unless keepMemory is set, the current row is
        /// copied into memory and then cleared from the grid. On: the memory row is copied back and
        /// applied again through DoFilter. Then _filterAn flips, and the button text, transfer
        /// button and scroll bar follow. The on branch reads memory row 0, so memory must hold a
        /// row; any exception is shown, logged and rethrown.
        /// </summary>
        private void ToggleFilter(bool keepMemory = false)
        {
            try
            {
                var hinweis = string.Empty;
                if (_filterAn)
                {
                    if (!keepMemory)
                    {
                        _dtFilterMemory.Clear();
                        // ItemArray copies the field values into a new row, which works because
                        // both tables share one schema.
                        _dtFilterMemory.Rows.Add(_dtFilter.Rows[0].ItemArray);
                        FilterEntfernen();
                    }
                }
                else
                {
                    _dtFilter.Clear();
                    _dtFilter.Rows.Add(_dtFilterMemory.Rows[0].ItemArray);
                    DoFilter(0, out hinweis);
                }

                // Flipped after the branch, so the branches test the old state.
                _filterAn = !_filterAn;
                SetToggleFilterName();
                ToggleFilterUebernehmen();
                ToggleScrollbar();
                dgvFilter.Update();
                if (!string.IsNullOrEmpty(hinweis))
                {
                    MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                var hinweis = $"Fehler bei ToggleFilter.{Environment.NewLine}Details: {e.Message}";
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Messaging.Error(hinweis);
                throw;
            }
        }

        private void btnSchließen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the window position. If a run is active, it requests cancellation and asks the
        /// user to wait, and the message box gives the worker time to stop. If the worker is still
        /// busy afterwards the close is cancelled, and the completion handler closes the form once
        /// it sees _closeForm. An applied filter is saved to memory so a later instance can restore
        /// it.
        /// </summary>
        private void CoCheckPruefung_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.CoCheckSuche, this.Location, this.WindowState);
            if(_coCheckWorker != null)
            {
                if(_coCheckWorker.IsBusy)
                {
                    _closeForm = true;
                    _coCheckWorker.CancelAsync();
                    MessageBox.Show("Bitte warten Sie einen kleinen Moment bis der Ladevorgang vollständig abgebrochen wurde.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if(_coCheckWorker.IsBusy)
                    {
                        e.Cancel = true;
                    }
                }
            }
            if (_filterAn)
            {
                _dtFilterMemory.Clear();
                _dtFilterMemory.Rows.Add(_dtFilter.Rows[0].ItemArray);
            }
        }

        /// <summary>
        /// Stores the new size only when resizing ends, not on each Resize step.
        /// </summary>
        private void CoCheckPruefung_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.CoCheckSuche, this.Height, this.Width);
        }

        /// <summary>
        /// Discards all results and starts a full check. An applied filter is switched off first,
        /// which saves it to memory, so the new results are not filtered.
        /// </summary>
        private void FaelleErneutPruefen(out string hinweis)
        {
            try
            {
                hinweis = string.Empty;
                lbFallanzahl.Text = string.Empty;
                // Clear removes all rows, so ProgressChanged starts from an empty table and
                // appends.
                _dtMeldungen.Clear();
                if (_filterAn)
                {
                    ToggleFilter();
                }
                PruefeFalldaten();
            }
            catch (Exception e)
            {
                hinweis = "Fehler beim Starten der erneuten Prüfung." + Environment.NewLine + "Details: " + e.Message;
            }
        }

        /// <summary>
        /// Same selection path as the select button: close on success, show any hint.
        /// </summary>
        private void dgvDaten_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var success = FallAuswaehlen(out var hinweis);
                if (success)
                {
                    Close();
                }

                if (!string.IsNullOrEmpty(hinweis))
                {
                    MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                var hinweis = $"Fehler bei CellDoubleClick{Environment.NewLine}Details: {ex.Message}";
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Messaging.Error(hinweis);
            }
        }

        /// <summary>
        /// dgvFilter has no scroll bars, so its horizontal offset is copied from dgvDaten to keep
        /// its headers over the right columns. For vertical movement the custom bar is set in
        /// proportion: first row 50 of 100 rows with Maximum 108 gives 50 × 108 / 100 = 54.
        /// </summary>
        private void ScrollbarsSynchronisieren(ScrollOrientation scrollOrientation)
        {
            dgvDaten.SuspendLayout();
            if(scrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvFilter.HorizontalScrollingOffset = dgvDaten.HorizontalScrollingOffset;
            }
            else
            {
                scrollBar.Value = (dgvDaten.FirstDisplayedScrollingRowIndex * scrollBar.Maximum) / dgvDaten.Rows.Count;
            }
            dgvDaten.ResumeLayout(false);
        }

        private void dgvDaten_Scroll(object sender, ScrollEventArgs e)
        {
            ScrollbarsSynchronisieren(e.ScrollOrientation);
        }

        /// <summary>
        /// Sorts dgvDaten by the given column and shows the glyph on the matching dgvFilter header.
        /// The stored direction is applied and then flipped, so successive clicks alternate
        /// Ascending and Descending, even across different columns. The glyph shows the direction
        /// just applied.
        /// </summary>
        private void DataGridViewSortieren(int columnIndex)
        {
            var column = dgvFilter.Columns[columnIndex];

            if (_sortDirection == ListSortDirection.Descending)
            {
                dgvDaten.Sort(dgvDaten.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Ascending;
                column.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                dgvDaten.Sort(dgvDaten.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Descending;
                column.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// Headers of icon columns forward to the hidden flag column on their left, so sorting
        /// follows the stored ints; text columns and Meldungen sort by themselves. Clicking PCCL at
        /// 9 sorts by column 8. The horizontal offset is then reset to 0.
        /// </summary>
        private void dgvFilter_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0 && e.ColumnIndex != 1 && e.ColumnIndex != 2 && e.ColumnIndex != 24 && e.ColumnIndex != 3 && e.ColumnIndex != 4 && e.ColumnIndex != 5 && e.ColumnIndex != 18 && e.ColumnIndex != 20 && e.ColumnIndex != 22)
            {
                DataGridViewSortieren(e.ColumnIndex - 1);
            }
            else
            {
                DataGridViewSortieren(e.ColumnIndex);
            }
            dgvDaten.HorizontalScrollingOffset = 0;
        }

        /// <summary>
        /// Maps the bar value back to a first row: 54 of Maximum 108 over 100 rows gives row 50.
        /// Any exception, such as an index past the last row or an empty grid, is ignored and the
        /// view stays where it was.
        /// </summary>
        private void scrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                var nValue = (int)(((double)scrollBar.Value / scrollBar.Maximum) * dgvDaten.Rows.Count);
                dgvDaten.FirstDisplayedScrollingRowIndex = nValue;
            }
            catch(Exception)
            {
            }
        }

        private void CoCheckPruefung_Resize(object sender, EventArgs e)
        {
            ToggleScrollbar();
        }

        /// <summary>
        /// Shows the custom bar with fresh limits when the rows overflow and hides it otherwise.
        /// Errors are logged, not shown.
        /// </summary>
        private void ToggleScrollbar()
        {
            try
            {
                if(IsScrollbarNeeded())
                {
                    SetScrollbarValues();
                    ShowScrollbar();
                }
                else
                {
                    HideScrollbar();
                }
            }
            catch(Exception ex)
            {
                var hinweis = $"Fehler bei ToggleScrollbar{Environment.NewLine}Details: {ex.Message}";
                Messaging.Error(hinweis);
            }
        }

        /// <summary>
        /// Subtracts row heights from the height below the header and returns true only when a row
        /// remains after the space is used up. With 206 − 32 = 174 and rows of 32, six rows bring
        /// it to −18, so a seventh row gives true and six rows do not.
        /// </summary>
        private bool IsScrollbarNeeded()
        {
            var totalHeight = dgvDaten.Height - dgvDaten.ColumnHeadersHeight;
            foreach(DataGridViewRow row in dgvDaten.Rows)
            {
                if(totalHeight <= 0)
                {
                    return true;
                }
                totalHeight -= row.Height;
            }
            return false;
        }

        /// <summary>
        /// Sets Maximum to the row count, then walks the rows and counts each time the grid height
        /// is used up; rowsPerPage holds that count. With height 206, rows of 32 and 100 rows there
        /// is a break every 7 rows, giving 14, so LargeChange = 100 / 14 = 7 and Maximum = 100 + 7
        /// + 1 = 108.
        /// </summary>
        private void SetScrollbarValues()
        {
            scrollBar.Maximum = dgvDaten.Rows.Count;
            var totalHeight = dgvDaten.Height;
            int rowsPerPage = 0;
            foreach(DataGridViewRow row in dgvDaten.Rows)
            {
                if(totalHeight <= 0)
                {
                    totalHeight = dgvDaten.Height;
                    rowsPerPage++;
                }
                totalHeight -= row.Height;
            }
            // A scroll bar's Value can be moved only up to Maximum − LargeChange + 1, so raising
            // Maximum by LargeChange + 1 puts that limit at or above the row count (102 in the
            // example). With no break found, Maximum stays the row count and LargeChange is left
            // unchanged.
            if(rowsPerPage != 0)
            {
                scrollBar.LargeChange = dgvDaten.Rows.Count / rowsPerPage;
                scrollBar.Maximum += (dgvDaten.Rows.Count / rowsPerPage)+1;
            }
        }

        /// <summary>
        /// Widens the panel by the bar's width so the grids fill the freed space; the flag makes
        /// repeated calls do nothing.
        /// </summary>
        private void HideScrollbar()
        {
            if(_isScrollbarVisible)
            {
                _isScrollbarVisible = false;
                scrollBar.Visible = false;
                pDgvBackground.Width += scrollBar.Width;
            }
        }

        /// <summary>
        /// Narrows the panel before showing the bar, so the grids do not lie under it; repeated
        /// calls do nothing.
        /// </summary>
        private void ShowScrollbar()
        {
            if(!_isScrollbarVisible)
            {
                pDgvBackground.Width -= scrollBar.Width;
                scrollBar.Visible = true;
                _isScrollbarVisible = true;
            }
        }

        /// <summary>
        /// Moves the first shown row by the system's wheel setting: with 3 lines, row 10 goes to 7
        /// on an upward turn and to 13 on a downward one. Upward movement stops at 0, and a
        /// downward step past the last row throws and is ignored.
        /// </summary>
        private void DgvDaten_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                int currentFirstRow = dgvDaten.FirstDisplayedScrollingRowIndex;

                int linesToScroll = SystemInformation.MouseWheelScrollLines;

                if (e.Delta > 0)
                {
                    dgvDaten.FirstDisplayedScrollingRowIndex = Math.Max(0, currentFirstRow - linesToScroll);
                }
                else if (e.Delta < 0)
                {
                    dgvDaten.FirstDisplayedScrollingRowIndex = currentFirstRow + linesToScroll;
                }
            }
            catch(Exception)
            {
            }
        }

        private void btnNochmalPruefen_Click(object sender, EventArgs e)
        {
            try
            {
                FaelleErneutPruefen(out var hinweis);
                if (!string.IsNullOrEmpty(hinweis))
                {
                    MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                var hinweis = $"Fehler bei Click{Environment.NewLine}Details: {ex.Message}";
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Messaging.Error(hinweis);
            }
        }

        /// <summary>
        /// Only the filter row counts, and clicks on the Fallnummer label (1) and Meldungen (24)
        /// are ignored. Any other click runs DoFilter, which cycles a value only for icon columns,
        /// and marks the filter as on.
        /// </summary>
        private void dgvFilter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != 0)
            {
                return;
            }

            if (e.ColumnIndex == 1)
            {
                return;
            }

            if (e.ColumnIndex == 24)
            {
                return;
            }


            DoFilter(e.RowIndex, out var hinweis, e.ColumnIndex);
            ToggleScrollbar();
            _filterAn = true;
            SetToggleFilterName();
            ToggleFilterUebernehmen();

            if (!string.IsNullOrEmpty(hinweis))
            {
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Draws a notice on the empty grid only when no result exists and no run is active, so the
        /// text does not appear while the first batch is still pending.
        /// </summary>
        private void dgvDaten_Paint(object sender, PaintEventArgs e)
        {
            if(_dtMeldungen.Rows.Count == 0 && !_coCheckWorker.IsBusy)
            {
                TextRenderer.DrawText(e.Graphics, "Es wurde kein Prüffehler gefunden!", dgvDaten.Font, dgvDaten.ClientRectangle, dgvDaten.ForeColor, dgvDaten.BackgroundColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Collects the case identifier of every row dgvDaten currently shows, which are the
        /// filtered rows: FallNr (2) with a database connection, Fallnummer (1) otherwise. Empty
        /// values are skipped. Only when at least one value was collected is DialogResult set to
        /// OK, which closes the form when it is shown as a dialog.
        /// </summary>
        private void btnFilterUebernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvDaten.Rows)
                {
                    var filename = Converting.ConvertToString(_datenbankverbindung ? row.Cells[2].Value : row.Cells[1].Value);
                    if(string.IsNullOrEmpty(filename))
                    {
                        continue;
                    }
                    FallnummerListe.Add(filename);
                }

                if (FallnummerListe.Count > 0)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch(Exception ex)
            {
                var hinweis = "Beim Überhnehmen des Filter ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(hinweis);
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAmbulantesPotenzial_Click(object sender, EventArgs e)
        {
            var ambPotential = ErmittleAmbulantesPotenzial();
            ShowAmbulantesPotenzial(ambPotential);
        }

        /// <summary>
        /// Counts the results that have each ambulant flag set, and takes Anzahl_Gesamt from the
        /// row count of the P21 Fall table. Flags are stored as 0 or 2 by GetThreeStateValue, and
        /// Convert.ToBoolean treats any nonzero int as true. An exception is shown, and the counts
        /// reached so far are returned.
        /// </summary>
        private ambulantesPotential ErmittleAmbulantesPotenzial()
        {
            var ambPotential = new ambulantesPotential();

            try
            {
                ambPotential.Anzahl_Gesamt = _p21.DsFalldaten.Tables["Fall"].Rows.Count;

                foreach (DataRow row in Meldungen.Rows)
                {
                    if (Convert.ToBoolean(row[18])) ambPotential.Anzahl_AOP_alt++;
                    if (Convert.ToBoolean(row[20])) ambPotential.Anzahl_AOP_neu++;
                    if (Convert.ToBoolean(row[22])) ambPotential.Anzahl_DRG_amb++;
                }
            }
            catch (Exception ex)
            {
                var hinweis = $"Beim Ermitteln des ambulanten Potenzial ist ein Fehler aufgetreten.{Environment.NewLine}" +
                              $"Details: {ex.Message}";
                Messaging.Error(hinweis);
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return ambPotential;
        }

        /// <summary>
        /// Shows the summary modally; control returns after it closes.
        /// </summary>
        private void ShowAmbulantesPotenzial(ambulantesPotential ambPotential)
        {
            var frmambPotential = new frmAmbulantesPotential(ambPotential);
            frmambPotential.ShowDialog();
        }

        #endregion

        #region Enumerationen

        /// <summary>
        /// Declaration order fixes the stored ints: False 0, Indeterminate 1, True 2. Result rows
        /// and RowFilter clauses both use these ints, so reordering changes stored and filtered
        /// values alike.
        /// </summary>
        private enum ThreeStateValues
        {
            False,
            Indeterminate,
            True
        }

        #endregion

        #endregion
    }
}
