/*
 * A Windows Forms dialog for editing the year and in-force dates of one hospital IK. On load it
 * shows the IK and optional name, then reads the entries from the master data database. If that
 * returns null, it reads a text file instead and remembers this, so saving writes back to the same
 * source. The grid is bound to DataList. The cell handlers check year and date input, pass edited
 * rows to IkUebernehmen, drop empty rows and add a blank entry row. Saving checks only rows marked
 * as edited, writes the list and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.ErweiterteOptionen {
    public class KhIndivEntgelteInKraftAnzeige : Form {
        private readonly EnumVariante _enumVariante;
        private readonly StammStammdaten _stammdaten;
        private readonly string _krankenhausIk;
        private readonly string _krankenhausname;

        /// <summary>
        /// Fallback source. It is read when the database read returns null, and written on save in
        /// that case.
        /// </summary>
        private readonly string _dateiPfadDrgkhinKraft =
            Path.Combine(Konstanten.DrgParam, "drgkhinkraft.txt");

        /// <summary>
        /// Replaces the designer placeholder text of lbInfotext in Start.
        /// </summary>
        private readonly string _labelText = "Die Einträge in drgkhinkraft werden für krankenhausindividuelle Entgelte" +
                                             "\nbenötigt, für die kein Eintrag in drgkhindiv vorhanden ist." +
                                             "\nDer Entgeltbetrag von 450 oder 600 € kann sonst nicht ermittelt werden.";

        /// <summary>
        /// Set only in Einlesen when the database read returns null. At save it chooses
        /// TextdateiSchreiben over DatenbankFuellen.
        /// </summary>
        private bool _istTextdatei;

        /// <summary>
        /// True only while Start binds the grid, so the validating, value-changed and end-edit
        /// handlers ignore events raised by binding.
        /// </summary>
        private bool _wirdEingelesen;
        /// <summary>
        /// Several helpers take this list and return one, and the field is replaced by their
        /// result.
        /// </summary>
        internal BindingList<KhIndivEntgelteInKraft> DataList = new BindingList<KhIndivEntgelteInKraft>();

        /// <summary>
        /// Colours are applied to every control found after InitializeComponent, so the call must
        /// come after the controls exist.
        /// </summary>
        public KhIndivEntgelteInKraftAnzeige(EnumVariante enumVariante, StammStammdaten stammdaten,
            string krankenhausIk, string krankenhausname = null) {
            _enumVariante = enumVariante;
            _stammdaten = stammdaten;
            _krankenhausIk = krankenhausIk;
            _krankenhausname = krankenhausname;
            InitializeComponent();

            var controls = Funktionen.GetAllControls(this);
            FarbenFunktion.FarbenSetzen(controls, null, false, "", "");
        }

        private void SetIk() {
            lbIk.Text = _krankenhausIk;
        }

        /// <summary>
        /// A null name collapses the name panel entirely; otherwise the panel is shown with a
        /// 15-pixel splitter distance.
        /// </summary>
        private void SetKrankenhausname() {
            if (_krankenhausname == null) {
                splitContainerBackground.Panel1Collapsed = true;
                return;
            }

            tbKrankenhausname.Text = _krankenhausname;
            splitContainerBackground.Panel1Collapsed = false;
            splitContainerBackground.SplitterDistance = 15;
        }

        /// <summary>
        /// The flag is set before binding and cleared after, so cell events fired by assigning
        /// DataSource are not treated as user edits.
        /// </summary>
        private void Start() {
            lbInfotext.Text = _labelText;

            _wirdEingelesen = true;
            MainAnzeigeFunktionen.DoubleBufferedControl(dgv, true);
            DataGridViewEinstellungenSetzen();
            Einlesen();
            _wirdEingelesen = false;
        }


        /// <summary>
        /// Any exception is reported and the grid is still bound to whatever DataList holds at that
        /// point.
        /// </summary>
        private void Einlesen() {
            try {
                DataList = KhIndivEntgelteInKraftFunktionen.DatenbankAuslesen(_stammdaten, _krankenhausIk);

                if (DataList == null) {
                    _istTextdatei = true;
                    DataList = KhIndivEntgelteInKraftFunktionen.TextdateiEinlesen(_dateiPfadDrgkhinKraft,
                        _krankenhausIk, _enumVariante);
                }

                dgv.DataSource = DataList;
            }
            catch (Exception e) {
                Messaging.HandleError(e);
                dgv.DataSource = DataList;
            }
            finally {
                // Ensures the list is never null and has at least one row, because later code
                // reads the row at dgv.Rows.Count - 1.
                if (DataList == null) DataList = new BindingList<KhIndivEntgelteInKraft>();
                if (DataList.Count == 0) DataList.Add(new KhIndivEntgelteInKraft());
                SetDefaultImages();
            }
        }

        private void DataGridViewEinstellungenSetzen() {
            dgv.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Adds a row only when the last row has content. A last row with Jahr "2020" gets a blank
        /// row after it, while a blank last row gets none, which keeps a single trailing entry row.
        /// </summary>
        private void NeuenDatensatzHinzufuegen() {
            if (IsRowEmpty(dgv.Rows.Count - 1)) return;
            DataList.Add(new KhIndivEntgelteInKraft());
            SetDefaultImage(dgv.Rows.Count - 1);
        }

        /// <summary>
        /// A row counts as empty when both Jahr and InKraftAb are null or empty; the IK value is
        /// not considered.
        /// </summary>
        private bool IsRowEmpty(int rowIndex) {
            var khInkraft = (KhIndivEntgelteInKraft) dgv.Rows[rowIndex].DataBoundItem;
            return string.IsNullOrEmpty(khInkraft.Jahr) && string.IsNullOrEmpty(khInkraft.InKraftAb);
        }

        /// <summary>
        /// Column indices follow the designer order: 0 hidden IK, 1 Jahr, 2 InKraftAb, 3 delete
        /// image. Columns 0 and 3 always pass.
        /// </summary>
        private EnumKhIndivEingabePruefung EingabeRichtig(int columnIndex, int rowIndex) {
            switch (columnIndex) {
                case 1:
                    return JahrUeberpruefen(dgv[1, rowIndex].EditedFormattedValue, rowIndex, true);
                case 2:
                    return KhIndivFunktionen.DatumUeberpruefen(dgv[columnIndex, rowIndex].EditedFormattedValue, true);
                default:
                    return EnumKhIndivEingabePruefung.Ok;
            }
        }

        /// <summary>
        /// Empty input is accepted only when allowEmpty is true, which is the case while editing;
        /// saving passes false. Non-empty values are parsed to int, and years below 2003 are
        /// rejected.
        /// </summary>
        internal EnumKhIndivEingabePruefung JahrUeberpruefen(object editedFormattedValue, int rowIndex, bool allowEmpty) {
            if (allowEmpty && KhIndivFunktionen.CellValueIsNullOrLengthZero(editedFormattedValue))
                return EnumKhIndivEingabePruefung.Ok;

            var jahr = Converting.ConvertToInt32(editedFormattedValue.ToString());

            if (jahr < 2003)
                return EnumKhIndivEingabePruefung.KleinerGueltig;

            // Compares against the text of the parsed year and skips the list's last entry. With
            // rows "2019", "2020" and a blank row, typing 2019 into the blank row hits index 0 and
            // returns Doppelt.
            for (var i = 0; i < DataList.Count - 1; i++)
                if (i != rowIndex && !string.IsNullOrEmpty(DataList[i].Jahr) &&
                    DataList[i].Jahr.Equals(jahr.ToString()))
                    return EnumKhIndivEingabePruefung.Doppelt;


            return EnumKhIndivEingabePruefung.Ok;
        }


        /// <summary>
        /// Marks the row as edited so OptionenSpeichern checks it. Returning on column 0 keeps
        /// changes to the IK column itself from calling IkUebernehmen.
        /// </summary>
        private void CellValueChangedFunktion(int columnIndex, int rowIndex) {
            DataList[rowIndex].WurdeBearbeitet = true;

            if (columnIndex == 0) return;
            DataList = KhIndivFunktionen.IkUebernehmen(DataList, rowIndex, _krankenhausIk);
        }

        /// <summary>
        /// The date is normalised first. An empty row is then removed before the blank entry row is
        /// appended.
        /// </summary>
        private void CellEndEditFunktion(int columnIndex, int rowIndex) {
            if (columnIndex == 2)
                dgv[columnIndex, rowIndex].Value = KhIndivFunktionen.DatumAnpassen(dgv[columnIndex, rowIndex].Value);
            LeereZeileEntfernen(rowIndex);
            NeuenDatensatzHinzufuegen();
        }

        /// <summary>
        /// On Unix the removal checks and deletes the last entry instead of the edited row.
        /// </summary>
        private void LeereZeileEntfernen(int rowIndex) {
            if (Funktionen.IsOsUnix())
                LeereZeileEntfernenMono(rowIndex);
            else
                LeereZeileEntfernenWindows(rowIndex);
        }

        private void LeereZeileEntfernenWindows(int rowIndex) {
            // The last entry and non-empty rows are kept.
            if (rowIndex == DataList.Count - 1 || !IsRowEmpty(rowIndex)) return;
            DataList = KhIndivFunktionen.ElementLoeschen(DataList, rowIndex);
        }

        private void LeereZeileEntfernenMono(int rowIndex) {
            // Leaves when the edited row is the last one or the last entry has content; otherwise
            // deletes the last entry.
            if (rowIndex == DataList.Count - 1 || !IsRowEmpty(DataList.Count - 1)) return;
            DataList = KhIndivFunktionen.ElementLoeschen(DataList, DataList.Count - 1);
        }

        /// <summary>
        /// Stops at the first row that fails a check, without writing anything. IK and date errors
        /// also move the current cell to the faulty cell; year errors only show a message.
        /// </summary>
        private void OptionenSpeichern() {
            Funktionen.ShowWaitCursor();

            foreach (DataGridViewRow row in dgv.Rows) {
                // The trailing blank entry row is not checked.
                if (row.Index == dgv.Rows.Count - 1 && IsRowEmpty(dgv.Rows.Count - 1))
                    continue;

                var data = (KhIndivEntgelteInKraft) row.DataBoundItem;
                // Rows never edited are not checked again.
                if (!data.WurdeBearbeitet) continue;

                var cellIndex = 0;
                var rowIndex = row.Index;

                var ik = dgv[cellIndex, rowIndex].EditedFormattedValue;
                if (!KhIndivFunktionen.IkUeberpruefen(ik, false)) {
                    KhIndivFunktionen.ShowMessageBoxInvalidIk();
                    dgv.CurrentCell = dgv[cellIndex, rowIndex];
                    return;
                }

                cellIndex = 1;

                var jahr = dgv[cellIndex, rowIndex].EditedFormattedValue;
                // allowEmpty is false here, so an empty year is parsed and compared against 2003
                // instead of being accepted.
                var jahrZustand = JahrUeberpruefen(jahr, rowIndex, false);

                switch (jahrZustand) {
                    case EnumKhIndivEingabePruefung.KleinerGueltig:
                        KhIndivFunktionen.ShowMessageBoxJahrKleinerGueltig();
                        return;
                    case EnumKhIndivEingabePruefung.Doppelt:
                        KhIndivFunktionen.ShowMessageBoxJahrDoppelt();
                        return;
                }

                cellIndex = 2;

                var inKraft = dgv[cellIndex, rowIndex].EditedFormattedValue;
                var inKraftZustand = KhIndivFunktionen.DatumUeberpruefen(inKraft, false);

                if (inKraftZustand == EnumKhIndivEingabePruefung.FormatUngueltig) {
                    KhIndivFunktionen.ShowMessageBoxInvalidDatum();
                    dgv.CurrentCell = dgv[cellIndex, rowIndex];
                    return;
                }
            }

            // Runs before writing, so the list still ends with an entry row if the database write
            // fails and the dialog stays open.
            NeuenDatensatzHinzufuegen();

            // The text file branch always closes the dialog, while a false result from
            // DatenbankFuellen keeps it open.
            if (_istTextdatei)
                KhIndivEntgelteInKraftFunktionen.TextdateiSchreiben(DataList, _dateiPfadDrgkhinKraft, _enumVariante,
                    _krankenhausIk);
            else if (!KhIndivEntgelteInKraftFunktionen.DatenbankFuellen(_stammdaten, DataList, _krankenhausIk)) return;
            Close();
        }

        /// <summary>
        /// Column 3 is the delete image. If the row now at rowIndex is the last entry, its image is
        /// set again.
        /// </summary>
        private void CellClickFunktion(int columnIndex, int rowIndex) {
            if (columnIndex == 3) {
                DataList = KhIndivFunktionen.ElementLoeschen(DataList, rowIndex);
                if (rowIndex == DataList.Count - 1) SetDefaultImage(rowIndex);
            }
        }

        /// <summary>
        /// Only on Unix are image cells set one by one; elsewhere nothing is set here.
        /// </summary>
        private void SetDefaultImage(int rowIndex) {
            if (Funktionen.IsOsUnix())
                dgv[3, rowIndex].Value = Resources.delete1;
        }

        private void SetDefaultImages() {
            if (Funktionen.IsOsUnix())
                foreach (DataGridViewRow row in dgv.Rows)
                    row.Cells[3].Value = Resources.delete1;
        }

        #region Steuerfunktionen

        /// <summary>
        /// Position is restored under the KhInKraft key that FormClosing and ResizeEnd also write.
        /// IK, name and data are then loaded in that order.
        /// </summary>
        private void KrankenhausindividuelleEntgelteInKraftAnzeige_Load(object sender, EventArgs e) {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.KhInKraft);

            SetIk();
            SetKrankenhausname();
            Start();
        }


        private void btnNeu_Click(object sender, EventArgs e) {
            NeuenDatensatzHinzufuegen();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e) {
            Close();
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            if (_wirdEingelesen) return;
            var eingabePruefung = EingabeRichtig(e.ColumnIndex, e.RowIndex);

            // The edit is reverted, a matching message is shown, and e.Cancel keeps the focus in
            // the cell.
            if (eingabePruefung != EnumKhIndivEingabePruefung.Ok) {
                dgv.CancelEdit();
                KhIndivFunktionen.ShowNeededMessageBox(eingabePruefung);
                e.Cancel = true;
            }
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // A negative row index comes from the header row and is ignored.
            if (_wirdEingelesen || e.RowIndex < 0) return;
            CellValueChangedFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void btnSpeichern_Click(object sender, EventArgs e) {
            OptionenSpeichern();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            CellClickFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (_wirdEingelesen) return;

            CellEndEditFunktion(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Stores location and window state under the same key used on load.
        /// </summary>
        private void KhIndivEntgelteInKraftAnzeige_FormClosing(object sender, FormClosingEventArgs e) {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.KhInKraft,
                Location,
                WindowState);
        }

        /// <summary>
        /// Stores the size after each resize ends, separately from the location saved on closing.
        /// </summary>
        private void KhIndivEntgelteInKraftAnzeige_ResizeEnd(object sender, EventArgs e) {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.KhInKraft, Height,
                Width);
        }

        #endregion

        #region Designer

        private IContainer components;
        private Button btnAbbrechen;
        private Button btnSpeichern;
        private Button btnNeu;
        private DataGridView dgv;
        private Label lbInfotext;
        private DataGridViewTextBoxColumn colIk;
        private DataGridViewTextBoxColumn colJahr;
        private DataGridViewTextBoxColumn colInKraftAb;
        private DataGridViewImageColumn colDel;
        private SplitContainer splitContainerBackground;
        private TableLayoutPanel tableLayoutPanel;
        private Panel panel;
        private Label lbIkText;
        private Label lbIk;
        private TextBox tbKrankenhausname;
        private Panel pBackground;

        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when disposing managed resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Users cannot add or delete grid rows directly, so rows change only through DataList. The
        /// IK column is hidden and limited to 9 characters, and Jahr is limited to 4. Escape
        /// triggers btnAbbrechen, and all event handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            var headerStyle = new DataGridViewCellStyle();
            var resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(KhIndivEntgelteInKraftAnzeige));
            btnAbbrechen = new Button();
            btnSpeichern = new Button();
            btnNeu = new Button();
            dgv = new DataGridView();
            colIk = new DataGridViewTextBoxColumn();
            colJahr = new DataGridViewTextBoxColumn();
            colInKraftAb = new DataGridViewTextBoxColumn();
            colDel = new DataGridViewImageColumn();
            lbInfotext = new Label();
            splitContainerBackground = new SplitContainer();
            tbKrankenhausname = new TextBox();
            tableLayoutPanel = new TableLayoutPanel();
            panel = new Panel();
            lbIk = new Label();
            lbIkText = new Label();
            pBackground = new Panel();
            ((ISupportInitialize) dgv).BeginInit();
            ((ISupportInitialize) splitContainerBackground).BeginInit();
            splitContainerBackground.Panel1.SuspendLayout();
            splitContainerBackground.Panel2.SuspendLayout();
            splitContainerBackground.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            panel.SuspendLayout();
            SuspendLayout();
            // btnAbbrechen
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.AutoSize = true;
            btnAbbrechen.BackColor = SystemColors.ControlLight;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnAbbrechen.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnAbbrechen.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnAbbrechen.FlatStyle = FlatStyle.Flat;
            btnAbbrechen.Font = Settings.Default.ArialStandard;
            btnAbbrechen.Location = new Point(363, 228);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(78, 27);
            btnAbbrechen.TabIndex = 0;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.UseVisualStyleBackColor = false;
            btnAbbrechen.Click += btnAbbrechen_Click;
            // btnSpeichern
            btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSpeichern.AutoSize = true;
            btnSpeichern.BackColor = SystemColors.ControlLight;
            btnSpeichern.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnSpeichern.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnSpeichern.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnSpeichern.FlatStyle = FlatStyle.Flat;
            btnSpeichern.Font = Settings.Default.ArialStandard;
            btnSpeichern.Location = new Point(282, 228);
            btnSpeichern.Name = "btnSpeichern";
            btnSpeichern.Size = new Size(75, 27);
            btnSpeichern.TabIndex = 1;
            btnSpeichern.Text = "Speichern";
            btnSpeichern.UseVisualStyleBackColor = false;
            btnSpeichern.Click += btnSpeichern_Click;
            // btnNeu
            btnNeu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNeu.AutoSize = true;
            btnNeu.BackColor = SystemColors.ControlLight;
            btnNeu.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnNeu.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnNeu.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnNeu.FlatStyle = FlatStyle.Flat;
            btnNeu.Font = Settings.Default.ArialStandard;
            btnNeu.Location = new Point(201, 228);
            btnNeu.Name = "btnNeu";
            btnNeu.Size = new Size(75, 27);
            btnNeu.TabIndex = 2;
            btnNeu.Text = "Neu";
            btnNeu.UseVisualStyleBackColor = false;
            btnNeu.Click += btnNeu_Click;
            // dgv
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.BackgroundColor = Color.FromArgb(216, 224, 254);
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(216, 224, 254);
            headerStyle.Font = new Font("Arial", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(colIk, colJahr, colInKraftAb, colDel);
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Font = Settings.Default.ArialStandard;
            dgv.Location = new Point(3, 23);
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 18;
            dgv.Size = new Size(423, 103);
            dgv.TabIndex = 3;
            dgv.CellClick += dgv_CellClick;
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellValidating += dgv_CellValidating;
            dgv.CellValueChanged += dgv_CellValueChanged;
            // colIk
            colIk.DataPropertyName = "IK";
            colIk.HeaderText = "IK";
            colIk.MaxInputLength = 9;
            colIk.Name = "colIk";
            colIk.Visible = false;
            // colJahr
            colJahr.DataPropertyName = "Jahr";
            colJahr.HeaderText = "Jahr";
            colJahr.MaxInputLength = 4;
            colJahr.Name = "colJahr";
            // colInKraftAb
            colInKraftAb.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colInKraftAb.DataPropertyName = "InKraftAb";
            colInKraftAb.HeaderText = "Inkraft ab";
            colInKraftAb.Name = "colInKraftAb";
            // colDel
            colDel.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colDel.HeaderText = "";
            colDel.Image = Resources.delete;
            colDel.ImageLayout = DataGridViewImageCellLayout.Zoom;
            colDel.Name = "colDel";
            colDel.Width = 5;
            // lbInfotext
            lbInfotext.Font = Settings.Default.ArialStandard;
            lbInfotext.Location = new Point(15, 13);
            lbInfotext.Name = "lbInfotext";
            lbInfotext.Size = new Size(436, 48);
            lbInfotext.TabIndex = 4;
            lbInfotext.Text = "Text\r\nText\r\nText";
            // splitContainerBackground
            splitContainerBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left |
                                              AnchorStyles.Right;
            splitContainerBackground.FixedPanel = FixedPanel.Panel1;
            splitContainerBackground.IsSplitterFixed = true;
            splitContainerBackground.Location = new Point(12, 64);
            splitContainerBackground.Name = "splitContainerBackground";
            splitContainerBackground.Orientation = Orientation.Horizontal;
            splitContainerBackground.Panel1.Controls.Add(tbKrankenhausname);
            splitContainerBackground.Panel1MinSize = 15;
            splitContainerBackground.Panel2.Controls.Add(tableLayoutPanel);
            splitContainerBackground.Size = new Size(429, 158);
            splitContainerBackground.SplitterDistance = 25;
            splitContainerBackground.TabIndex = 5;
            // tbKrankenhausname
            tbKrankenhausname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbKrankenhausname.BackColor = SystemColors.Control;
            tbKrankenhausname.BorderStyle = BorderStyle.None;
            tbKrankenhausname.Font = Settings.Default.ArialStandardBold;
            tbKrankenhausname.Location = new Point(5, 3);
            tbKrankenhausname.Name = "tbKrankenhausname";
            tbKrankenhausname.ReadOnly = true;
            tbKrankenhausname.Size = new Size(420, 14);
            tbKrankenhausname.TabIndex = 1;
            tbKrankenhausname.Tag = "Skip";
            tbKrankenhausname.Text = "Test-Krankenhausname";
            // tableLayoutPanel
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel.Controls.Add(dgv, 0, 1);
            tableLayoutPanel.Controls.Add(panel, 0, 0);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel.Size = new Size(429, 129);
            tableLayoutPanel.TabIndex = 0;
            // panel
            panel.Controls.Add(lbIk);
            panel.Controls.Add(lbIkText);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(3, 3);
            panel.Name = "panel";
            panel.Size = new Size(423, 14);
            panel.TabIndex = 4;
            // lbIk
            lbIk.AutoSize = true;
            lbIk.Font = Settings.Default.ArialStandardBold;
            lbIk.Location = new Point(22, 0);
            lbIk.Margin = new Padding(0);
            lbIk.Name = "lbIk";
            lbIk.Size = new Size(70, 15);
            lbIk.TabIndex = 2;
            lbIk.Text = "123456780";
            // lbIkText
            lbIkText.AutoSize = true;
            lbIkText.Font = Settings.Default.ArialStandardBold;
            lbIkText.Location = new Point(0, 0);
            lbIkText.Margin = new Padding(3, 0, 0, 0);
            lbIkText.Name = "lbIkText";
            lbIkText.Size = new Size(24, 15);
            lbIkText.TabIndex = 1;
            lbIkText.Text = "IK: ";
            // pBackground
            pBackground.Dock = DockStyle.Fill;
            pBackground.Location = new Point(0, 0);
            pBackground.Name = "pBackground";
            pBackground.Size = new Size(453, 267);
            pBackground.TabIndex = 6;
            // KhIndivEntgelteInKraftAnzeige
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            AutoScrollMinSize = new Size(325, 200);
            CancelButton = btnAbbrechen;
            ClientSize = new Size(453, 267);
            Controls.Add(splitContainerBackground);
            Controls.Add(lbInfotext);
            Controls.Add(btnNeu);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbrechen);
            Controls.Add(pBackground);
            Icon = (Icon) resources.GetObject("$this.Icon");
            MinimumSize = new Size(250, 100);
            Name = "KhIndivEntgelteInKraftAnzeige";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Krankenhausindividuelle Entgelte in Kraft";
            FormClosing += KhIndivEntgelteInKraftAnzeige_FormClosing;
            Load += KrankenhausindividuelleEntgelteInKraftAnzeige_Load;
            ResizeEnd += KhIndivEntgelteInKraftAnzeige_ResizeEnd;
            ((ISupportInitialize) dgv).EndInit();
            splitContainerBackground.Panel1.ResumeLayout(false);
            splitContainerBackground.Panel1.PerformLayout();
            splitContainerBackground.Panel2.ResumeLayout(false);
            ((ISupportInitialize) splitContainerBackground).EndInit();
            splitContainerBackground.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
