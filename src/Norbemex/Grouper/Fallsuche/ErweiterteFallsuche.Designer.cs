namespace Norbemex.Grouper.Fallsuche
{
    public partial class ErweiterteFallsuche
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(ErweiterteFallsuche));
            this.dgvDaten = new System.Windows.Forms.DataGridView();
            this.tsFilterRows = new System.Windows.Forms.Label();
            this.tsZeigeAlle = new System.Windows.Forms.LinkLabel();
            this.btnSchließen = new System.Windows.Forms.Button();
            this.panelDataGridViewUnten = new System.Windows.Forms.Panel();
            this.panelDataGridViewOben = new System.Windows.Forms.Panel();
            this.dgvFilterEingabe = new System.Windows.Forms.DataGridView();
            this.col_Fallnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersichertennummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_entgeltbereich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pccl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mdc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hauptdiagnose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Nebendiagnosen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Entgelte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Geburtstag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_AlterInJahren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Aufnahmedatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Entlassungsdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Verweildauer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Aufnahmegrund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Entlassungsgrund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIAV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOPSV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFallNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbSpeichern = new System.Windows.Forms.ProgressBar();
            this.lbProgress = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.btnSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSpalten = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFallnummer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersichertennummer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEBereich = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDRG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPCCL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMDC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHauptdiagnose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNebendiagnose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProzeduren = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEntgelte = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGeburtsjahr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAlterInJahren = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAufnahmedatum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEntlassungsdatum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVwd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAufnahmegrund = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEntlassungsgrund = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSpeichernAbbrechen = new System.Windows.Forms.ToolStripMenuItem();
            this.bntUebernehmen = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbGrouperVersion = new System.Windows.Forms.Label();
            this.pbSortInfo = new System.Windows.Forms.PictureBox();
            this.btnFilterUebernehmen = new System.Windows.Forms.Button();
            this.scrollBar = new System.Windows.Forms.VScrollBar();
            this.splitContainerBackground = new System.Windows.Forms.SplitContainer();
            this.splitContainerFilter = new System.Windows.Forms.SplitContainer();
            this.flpFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelFallnummer = new System.Windows.Forms.Panel();
            this.lbFallnummer = new System.Windows.Forms.Label();
            this.tbFallnummer = new System.Windows.Forms.TextBox();
            this.panelVersichertennummer = new System.Windows.Forms.Panel();
            this.tbVersichertennummer = new System.Windows.Forms.TextBox();
            this.lbVersichertennummer = new System.Windows.Forms.Label();
            this.panelIk = new System.Windows.Forms.Panel();
            this.lbIk = new System.Windows.Forms.Label();
            this.tbIk = new System.Windows.Forms.TextBox();
            this.panelDrg = new System.Windows.Forms.Panel();
            this.lbDrg = new System.Windows.Forms.Label();
            this.tbDrg = new System.Windows.Forms.TextBox();
            this.panelHauptdiagnose = new System.Windows.Forms.Panel();
            this.lbHauptdiagnose = new System.Windows.Forms.Label();
            this.tbHauptdiagnose = new System.Windows.Forms.TextBox();
            this.panelNebendiagnose = new System.Windows.Forms.Panel();
            this.lbNebendiagnosen = new System.Windows.Forms.Label();
            this.tbNebendiagnosen = new System.Windows.Forms.TextBox();
            this.panelProzeduren = new System.Windows.Forms.Panel();
            this.lbProzeduren = new System.Windows.Forms.Label();
            this.tbProzeduren = new System.Windows.Forms.TextBox();
            this.panelEntgelte = new System.Windows.Forms.Panel();
            this.lbEntgelte = new System.Windows.Forms.Label();
            this.tbEntgelte = new System.Windows.Forms.TextBox();
            this.panelAufnahmedatum = new System.Windows.Forms.Panel();
            this.lbAufnahmedatum = new System.Windows.Forms.Label();
            this.tbAufnahmedatum = new System.Windows.Forms.TextBox();
            this.panelEntlassungsdatum = new System.Windows.Forms.Panel();
            this.lbEntlassungsdatum = new System.Windows.Forms.Label();
            this.tbEntlassungsdatum = new System.Windows.Forms.TextBox();
            this.panelAufnahmegrund = new System.Windows.Forms.Panel();
            this.lbAufnahmegrund = new System.Windows.Forms.Label();
            this.tbAufnahmegrund = new System.Windows.Forms.TextBox();
            this.panelEntlassungsgrund = new System.Windows.Forms.Panel();
            this.lbEntlassungsgrund = new System.Windows.Forms.Label();
            this.tbEntlassungsgrund = new System.Windows.Forms.TextBox();
            this.panelGeburtstag = new System.Windows.Forms.Panel();
            this.lbGeburtstag = new System.Windows.Forms.Label();
            this.tbGeburtstag = new System.Windows.Forms.TextBox();
            this.panelName = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.panEntBereich = new System.Windows.Forms.Panel();
            this.lbEntBereich = new System.Windows.Forms.Label();
            this.tbEntBereich = new System.Windows.Forms.TextBox();
            this.pBackground = new System.Windows.Forms.Panel();
            this.cbGrouperVersion = new System.Windows.Forms.ComboBox();
            this.dgvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelPccl = new System.Windows.Forms.Panel();
            this.lbPCCL = new System.Windows.Forms.Label();
            this.tbPccl = new System.Windows.Forms.TextBox();
            this.panelMdc = new System.Windows.Forms.Panel();
            this.lbMdc = new System.Windows.Forms.Label();
            this.tbMdc = new System.Windows.Forms.TextBox();
            this.panelAlterInJahren = new System.Windows.Forms.Panel();
            this.lbAlterInJahren = new System.Windows.Forms.Label();
            this.tbAlterInJahren = new System.Windows.Forms.TextBox();
            this.panelVerweildauer = new System.Windows.Forms.Panel();
            this.lbVerweildauer = new System.Windows.Forms.Label();
            this.tbVerweildauer = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            this.panelDataGridViewUnten.SuspendLayout();
            this.panelDataGridViewOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).BeginInit();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSortInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).BeginInit();
            this.splitContainerBackground.Panel1.SuspendLayout();
            this.splitContainerBackground.Panel2.SuspendLayout();
            this.splitContainerBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilter)).BeginInit();
            this.splitContainerFilter.Panel1.SuspendLayout();
            this.splitContainerFilter.Panel2.SuspendLayout();
            this.splitContainerFilter.SuspendLayout();
            this.flpFilter.SuspendLayout();
            this.panelFallnummer.SuspendLayout();
            this.panelVersichertennummer.SuspendLayout();
            this.panelIk.SuspendLayout();
            this.panelDrg.SuspendLayout();
            this.panelHauptdiagnose.SuspendLayout();
            this.panelNebendiagnose.SuspendLayout();
            this.panelProzeduren.SuspendLayout();
            this.panelEntgelte.SuspendLayout();
            this.panelAufnahmedatum.SuspendLayout();
            this.panelEntlassungsdatum.SuspendLayout();
            this.panelAufnahmegrund.SuspendLayout();
            this.panelEntlassungsgrund.SuspendLayout();
            this.panelGeburtstag.SuspendLayout();
            this.panelName.SuspendLayout();
            this.panEntBereich.SuspendLayout();
            this.pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBindingSource)).BeginInit();
            this.panelPccl.SuspendLayout();
            this.panelMdc.SuspendLayout();
            this.panelAlterInJahren.SuspendLayout();
            this.panelVerweildauer.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AllowUserToResizeColumns = false;
            this.dgvDaten.AllowUserToResizeRows = false;
            this.dgvDaten.BackgroundColor = System.Drawing.Color.FromArgb(216, 224, 254);
            this.dgvDaten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDaten.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDaten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaten.ColumnHeadersVisible = false;
            this.dgvDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDaten.EnableHeadersVisualStyles = false;
            this.dgvDaten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvDaten.Location = new System.Drawing.Point(0, 0);
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.ReadOnly = true;
            this.dgvDaten.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDaten.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDaten.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaten.Size = new System.Drawing.Size(912, 282);
            this.dgvDaten.TabIndex = 2;
            this.dgvDaten.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaten_CellContentClick);
            this.dgvDaten.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaten_CellDoubleClick);
            this.dgvDaten.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilter_CellMouseEnter);
            this.dgvDaten.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilter_CellMouseLeave);
            this.dgvDaten.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvFilter_DataBindingComplete);
            this.dgvDaten.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvFilter_Scroll);
            this.dgvDaten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDaten_KeyDown);
            this.dgvDaten.Leave += new System.EventHandler(this.dgvDaten_Leave);
            // 
            // tsFilterRows
            // 
            this.tsFilterRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsFilterRows.AutoSize = true;
            this.tsFilterRows.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsFilterRows.Location = new System.Drawing.Point(12, 539);
            this.tsFilterRows.Name = "tsFilterRows";
            this.tsFilterRows.Size = new System.Drawing.Size(0, 15);
            this.tsFilterRows.TabIndex = 4;
            this.tsFilterRows.Visible = false;
            // 
            // tsZeigeAlle
            // 
            this.tsZeigeAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsZeigeAlle.AutoSize = true;
            this.tsZeigeAlle.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsZeigeAlle.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tsZeigeAlle.Location = new System.Drawing.Point(56, 539);
            this.tsZeigeAlle.Name = "tsZeigeAlle";
            this.tsZeigeAlle.Size = new System.Drawing.Size(60, 15);
            this.tsZeigeAlle.TabIndex = 3;
            this.tsZeigeAlle.TabStop = true;
            this.tsZeigeAlle.Text = "Zeige Alle";
            this.toolTip.SetToolTip(this.tsZeigeAlle, "Hebt den Filter auf");
            this.tsZeigeAlle.Visible = false;
            this.tsZeigeAlle.Click += new System.EventHandler(this.tsZeigeAlle_Click);
            this.tsZeigeAlle.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tsZeigeAlle_PreviewKeyDown);
            // 
            // btnSchließen
            // 
            this.btnSchließen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchließen.AutoSize = true;
            this.btnSchließen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSchließen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchließen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSchließen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSchließen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSchließen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchließen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSchließen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSchließen.Location = new System.Drawing.Point(866, 532);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(75, 27);
            this.btnSchließen.TabIndex = 5;
            this.btnSchließen.Text = "Schließen";
            this.toolTip.SetToolTip(this.btnSchließen, "Schließt das Fenster");
            this.btnSchließen.UseVisualStyleBackColor = false;
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // panelDataGridViewUnten
            // 
            this.panelDataGridViewUnten.Controls.Add(this.dgvDaten);
            this.panelDataGridViewUnten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGridViewUnten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelDataGridViewUnten.Location = new System.Drawing.Point(0, 0);
            this.panelDataGridViewUnten.Name = "panelDataGridViewUnten";
            this.panelDataGridViewUnten.Size = new System.Drawing.Size(912, 282);
            this.panelDataGridViewUnten.TabIndex = 2;
            // 
            // panelDataGridViewOben
            // 
            this.panelDataGridViewOben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDataGridViewOben.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelDataGridViewOben.Controls.Add(this.dgvFilterEingabe);
            this.panelDataGridViewOben.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelDataGridViewOben.Location = new System.Drawing.Point(0, 0);
            this.panelDataGridViewOben.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataGridViewOben.Name = "panelDataGridViewOben";
            this.panelDataGridViewOben.Size = new System.Drawing.Size(912, 43);
            this.panelDataGridViewOben.TabIndex = 1;
            // 
            // dgvFilterEingabe
            // 
            this.dgvFilterEingabe.AllowUserToAddRows = false;
            this.dgvFilterEingabe.AllowUserToDeleteRows = false;
            this.dgvFilterEingabe.AllowUserToResizeRows = false;
            this.dgvFilterEingabe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFilterEingabe.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilterEingabe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFilterEingabe.ColumnHeadersHeight = 21;
            this.dgvFilterEingabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFilterEingabe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Fallnummer,
            this.colVersichertennummer,
            this.col_IK,
            this.col_entgeltbereich,
            this.colDrg,
            this.col_Pccl,
            this.col_mdc,
            this.col_Hauptdiagnose,
            this.col_Nebendiagnosen,
            this.col_OPS,
            this.col_Entgelte,
            this.col_Geburtstag,
            this.col_AlterInJahren,
            this.col_Aufnahmedatum,
            this.col_Entlassungsdatum,
            this.col_Verweildauer,
            this.col_Aufnahmegrund,
            this.col_Entlassungsgrund,
            this.col_Name,
            this.colDIAV,
            this.colOPSV,
            this.colFallNr});
            this.dgvFilterEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilterEingabe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFilterEingabe.EnableHeadersVisualStyles = false;
            this.dgvFilterEingabe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvFilterEingabe.Location = new System.Drawing.Point(0, 0);
            this.dgvFilterEingabe.Name = "dgvFilterEingabe";
            this.dgvFilterEingabe.RowHeadersVisible = false;
            this.dgvFilterEingabe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFilterEingabe.Size = new System.Drawing.Size(912, 43);
            this.dgvFilterEingabe.TabIndex = 1;
            this.dgvFilterEingabe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilterEingabe_CellClick);
            this.dgvFilterEingabe.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilterEingabe_CellEnter);
            this.dgvFilterEingabe.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilterEingabe_CellValidated);
            this.dgvFilterEingabe.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFilterEingabe_CellValidating);
            this.dgvFilterEingabe.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilterEingabe_CellValueChanged);
            this.dgvFilterEingabe.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFilterEingabe_ColumnHeaderMouseClick);
            this.dgvFilterEingabe.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvFilterEingabe_ColumnWidthChanged);
            this.dgvFilterEingabe.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvFilterEingabe_CurrentCellDirtyStateChanged);
            this.dgvFilterEingabe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvFilterEingabe_KeyPress);
            // 
            // col_Fallnummer
            // 
            this.col_Fallnummer.HeaderText = "Fallnummer";
            this.col_Fallnummer.Name = "col_Fallnummer";
            this.col_Fallnummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colVersichertennummer
            // 
            this.colVersichertennummer.HeaderText = "Versichertennummer";
            this.colVersichertennummer.Name = "colVersichertennummer";
            this.colVersichertennummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVersichertennummer.Width = 130;
            // 
            // col_IK
            // 
            this.col_IK.HeaderText = "IK";
            this.col_IK.Name = "col_IK";
            this.col_IK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_entgeltbereich
            // 
            this.col_entgeltbereich.HeaderText = "Entgeltbereich";
            this.col_entgeltbereich.Name = "col_entgeltbereich";
            this.col_entgeltbereich.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDrg
            // 
            this.colDrg.HeaderText = "DRG";
            this.colDrg.Name = "colDrg";
            this.colDrg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Pccl
            // 
            this.col_Pccl.HeaderText = "PCCL";
            this.col_Pccl.Name = "col_Pccl";
            this.col_Pccl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_mdc
            // 
            this.col_mdc.HeaderText = "MDC";
            this.col_mdc.Name = "col_mdc";
            this.col_mdc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Hauptdiagnose
            // 
            this.col_Hauptdiagnose.HeaderText = "Hauptdiagnose";
            this.col_Hauptdiagnose.Name = "col_Hauptdiagnose";
            this.col_Hauptdiagnose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Nebendiagnosen
            // 
            this.col_Nebendiagnosen.HeaderText = "Nebendiagnosen";
            this.col_Nebendiagnosen.Name = "col_Nebendiagnosen";
            this.col_Nebendiagnosen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Nebendiagnosen.Width = 110;
            // 
            // col_OPS
            // 
            this.col_OPS.HeaderText = "Prozeduren";
            this.col_OPS.Name = "col_OPS";
            this.col_OPS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Entgelte
            // 
            this.col_Entgelte.HeaderText = "Entgelte";
            this.col_Entgelte.Name = "col_Entgelte";
            this.col_Entgelte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Geburtstag
            // 
            this.col_Geburtstag.HeaderText = "Geburtsjahr";
            this.col_Geburtstag.Name = "col_Geburtstag";
            this.col_Geburtstag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_AlterInJahren
            // 
            this.col_AlterInJahren.HeaderText = "Alter in Jahren";
            this.col_AlterInJahren.Name = "col_AlterInJahren";
            this.col_AlterInJahren.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Aufnahmedatum
            // 
            this.col_Aufnahmedatum.HeaderText = "Aufnahmedatum";
            this.col_Aufnahmedatum.Name = "col_Aufnahmedatum";
            this.col_Aufnahmedatum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Aufnahmedatum.Width = 110;
            // 
            // col_Entlassungsdatum
            // 
            this.col_Entlassungsdatum.HeaderText = "Entlassungsdatum";
            this.col_Entlassungsdatum.Name = "col_Entlassungsdatum";
            this.col_Entlassungsdatum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Entlassungsdatum.Width = 110;
            // 
            // col_Verweildauer
            // 
            this.col_Verweildauer.HeaderText = "Verweildauer";
            this.col_Verweildauer.Name = "col_Verweildauer";
            this.col_Verweildauer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // col_Aufnahmegrund
            // 
            this.col_Aufnahmegrund.HeaderText = "Aufnahmegrund";
            this.col_Aufnahmegrund.Name = "col_Aufnahmegrund";
            this.col_Aufnahmegrund.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Aufnahmegrund.Width = 110;
            // 
            // col_Entlassungsgrund
            // 
            this.col_Entlassungsgrund.HeaderText = "Entlassungsgrund";
            this.col_Entlassungsgrund.Name = "col_Entlassungsgrund";
            this.col_Entlassungsgrund.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Entlassungsgrund.Width = 110;
            // 
            // col_Name
            // 
            this.col_Name.HeaderText = "Name";
            this.col_Name.Name = "col_Name";
            this.col_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDIAV
            // 
            this.colDIAV.HeaderText = "DIAV";
            this.colDIAV.Name = "colDIAV";
            this.colDIAV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDIAV.Visible = false;
            // 
            // colOPSV
            // 
            this.colOPSV.HeaderText = "OPSV";
            this.colOPSV.Name = "colOPSV";
            this.colOPSV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOPSV.Visible = false;
            // 
            // colFallNr
            // 
            this.colFallNr.HeaderText = "FallNrDb";
            this.colFallNr.Name = "colFallNr";
            this.colFallNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colFallNr.Visible = false;
            // 
            // pbSpeichern
            // 
            this.pbSpeichern.Location = new System.Drawing.Point(12, 27);
            this.pbSpeichern.Name = "pbSpeichern";
            this.pbSpeichern.Size = new System.Drawing.Size(163, 23);
            this.pbSpeichern.TabIndex = 12;
            this.pbSpeichern.Visible = false;
            // 
            // lbProgress
            // 
            this.lbProgress.AutoSize = true;
            this.lbProgress.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbProgress.Location = new System.Drawing.Point(181, 32);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(0, 15);
            this.lbProgress.TabIndex = 14;
            this.lbProgress.Visible = false;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSpeichern,
            this.tsmEinstellungen,
            this.tsmEdit,
            this.btnSpeichernAbbrechen});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(950, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.TabStop = true;
            this.menuStrip.Text = "menuStrip1";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSpeichern.Image = global::Norbemex.Grouper.Properties.Resources.floppy_disk_blue1;
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(91, 20);
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // tsmEinstellungen
            // 
            this.tsmEinstellungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSpalten});
            this.tsmEinstellungen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmEinstellungen.Image = global::Norbemex.Grouper.Properties.Resources.book_bookmark2;
            this.tsmEinstellungen.Name = "tsmEinstellungen";
            this.tsmEinstellungen.Size = new System.Drawing.Size(111, 20);
            this.tsmEinstellungen.Text = "Einstellungen";
            // 
            // tsmiSpalten
            // 
            this.tsmiSpalten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFallnummer,
            this.tsmiVersichertennummer,
            this.tsmiIK,
            this.tsmiEBereich,
            this.tsmiDRG,
            this.tsmiPCCL,
            this.tsmiMDC,
            this.tsmiHauptdiagnose,
            this.tsmiNebendiagnose,
            this.tsmiProzeduren,
            this.tsmiEntgelte,
            this.tsmiGeburtsjahr,
            this.tsmiAlterInJahren,
            this.tsmiAufnahmedatum,
            this.tsmiEntlassungsdatum,
            this.tsmiVwd,
            this.tsmiAufnahmegrund,
            this.tsmiEntlassungsgrund,
            this.tsmiName});
            this.tsmiSpalten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiSpalten.Name = "tsmiSpalten";
            this.tsmiSpalten.Size = new System.Drawing.Size(168, 22);
            this.tsmiSpalten.Text = "Spalten Anzeigen";
            // 
            // tsmiFallnummer
            // 
            this.tsmiFallnummer.Checked = true;
            this.tsmiFallnummer.CheckOnClick = true;
            this.tsmiFallnummer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiFallnummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiFallnummer.Name = "tsmiFallnummer";
            this.tsmiFallnummer.Size = new System.Drawing.Size(189, 22);
            this.tsmiFallnummer.Text = "Fallnummer";
            // 
            // tsmiVersichertennummer
            // 
            this.tsmiVersichertennummer.Checked = true;
            this.tsmiVersichertennummer.CheckOnClick = true;
            this.tsmiVersichertennummer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiVersichertennummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiVersichertennummer.Name = "tsmiVersichertennummer";
            this.tsmiVersichertennummer.Size = new System.Drawing.Size(189, 22);
            this.tsmiVersichertennummer.Text = "Versichertennummer";
            // 
            // tsmiIK
            // 
            this.tsmiIK.Checked = true;
            this.tsmiIK.CheckOnClick = true;
            this.tsmiIK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiIK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiIK.Name = "tsmiIK";
            this.tsmiIK.Size = new System.Drawing.Size(189, 22);
            this.tsmiIK.Text = "IK";
            // 
            // tsmiEBereich
            // 
            this.tsmiEBereich.Checked = true;
            this.tsmiEBereich.CheckOnClick = true;
            this.tsmiEBereich.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEBereich.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiEBereich.Name = "tsmiEBereich";
            this.tsmiEBereich.Size = new System.Drawing.Size(189, 22);
            this.tsmiEBereich.Text = "Entgeltbereich";
            // 
            // tsmiDRG
            // 
            this.tsmiDRG.Checked = true;
            this.tsmiDRG.CheckOnClick = true;
            this.tsmiDRG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiDRG.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiDRG.Name = "tsmiDRG";
            this.tsmiDRG.Size = new System.Drawing.Size(189, 22);
            this.tsmiDRG.Text = "DRG";
            // 
            // tsmiPCCL
            // 
            this.tsmiPCCL.Checked = true;
            this.tsmiPCCL.CheckOnClick = true;
            this.tsmiPCCL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiPCCL.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiPCCL.Name = "tsmiPCCL";
            this.tsmiPCCL.Size = new System.Drawing.Size(189, 22);
            this.tsmiPCCL.Text = "PCCL";
            // 
            // tsmiMDC
            // 
            this.tsmiMDC.Checked = true;
            this.tsmiMDC.CheckOnClick = true;
            this.tsmiMDC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiMDC.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiMDC.Name = "tsmiMDC";
            this.tsmiMDC.Size = new System.Drawing.Size(189, 22);
            this.tsmiMDC.Text = "MDC";
            // 
            // tsmiHauptdiagnose
            // 
            this.tsmiHauptdiagnose.Checked = true;
            this.tsmiHauptdiagnose.CheckOnClick = true;
            this.tsmiHauptdiagnose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiHauptdiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiHauptdiagnose.Name = "tsmiHauptdiagnose";
            this.tsmiHauptdiagnose.Size = new System.Drawing.Size(189, 22);
            this.tsmiHauptdiagnose.Text = "Hauptdiagnose";
            // 
            // tsmiNebendiagnose
            // 
            this.tsmiNebendiagnose.Checked = true;
            this.tsmiNebendiagnose.CheckOnClick = true;
            this.tsmiNebendiagnose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiNebendiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiNebendiagnose.Name = "tsmiNebendiagnose";
            this.tsmiNebendiagnose.Size = new System.Drawing.Size(189, 22);
            this.tsmiNebendiagnose.Text = "Nebendiagnose";
            // 
            // tsmiProzeduren
            // 
            this.tsmiProzeduren.Checked = true;
            this.tsmiProzeduren.CheckOnClick = true;
            this.tsmiProzeduren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiProzeduren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiProzeduren.Name = "tsmiProzeduren";
            this.tsmiProzeduren.Size = new System.Drawing.Size(189, 22);
            this.tsmiProzeduren.Text = "Prozeduren";
            // 
            // tsmiEntgelte
            // 
            this.tsmiEntgelte.Checked = true;
            this.tsmiEntgelte.CheckOnClick = true;
            this.tsmiEntgelte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiEntgelte.Name = "tsmiEntgelte";
            this.tsmiEntgelte.Size = new System.Drawing.Size(189, 22);
            this.tsmiEntgelte.Text = "Entgelte";
            // 
            // tsmiGeburtsjahr
            // 
            this.tsmiGeburtsjahr.Checked = true;
            this.tsmiGeburtsjahr.CheckOnClick = true;
            this.tsmiGeburtsjahr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiGeburtsjahr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiGeburtsjahr.Name = "tsmiGeburtsjahr";
            this.tsmiGeburtsjahr.Size = new System.Drawing.Size(189, 22);
            this.tsmiGeburtsjahr.Text = "Geburtsjahr";
            // 
            // tsmiAlterInJahren
            // 
            this.tsmiAlterInJahren.Checked = true;
            this.tsmiAlterInJahren.CheckOnClick = true;
            this.tsmiAlterInJahren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAlterInJahren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiAlterInJahren.Name = "tsmiAlterInJahren";
            this.tsmiAlterInJahren.Size = new System.Drawing.Size(189, 22);
            this.tsmiAlterInJahren.Text = "Alter in Jahren";
            // 
            // tsmiAufnahmedatum
            // 
            this.tsmiAufnahmedatum.Checked = true;
            this.tsmiAufnahmedatum.CheckOnClick = true;
            this.tsmiAufnahmedatum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAufnahmedatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiAufnahmedatum.Name = "tsmiAufnahmedatum";
            this.tsmiAufnahmedatum.Size = new System.Drawing.Size(189, 22);
            this.tsmiAufnahmedatum.Text = "Aufnahmedatum";
            // 
            // tsmiEntlassungsdatum
            // 
            this.tsmiEntlassungsdatum.Checked = true;
            this.tsmiEntlassungsdatum.CheckOnClick = true;
            this.tsmiEntlassungsdatum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEntlassungsdatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiEntlassungsdatum.Name = "tsmiEntlassungsdatum";
            this.tsmiEntlassungsdatum.Size = new System.Drawing.Size(189, 22);
            this.tsmiEntlassungsdatum.Text = "Entlassungsdatum";
            // 
            // tsmiVwd
            // 
            this.tsmiVwd.Checked = true;
            this.tsmiVwd.CheckOnClick = true;
            this.tsmiVwd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiVwd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiVwd.Name = "tsmiVwd";
            this.tsmiVwd.Size = new System.Drawing.Size(189, 22);
            this.tsmiVwd.Text = "Verweildauer";
            // 
            // tsmiAufnahmegrund
            // 
            this.tsmiAufnahmegrund.Checked = true;
            this.tsmiAufnahmegrund.CheckOnClick = true;
            this.tsmiAufnahmegrund.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAufnahmegrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiAufnahmegrund.Name = "tsmiAufnahmegrund";
            this.tsmiAufnahmegrund.Size = new System.Drawing.Size(189, 22);
            this.tsmiAufnahmegrund.Text = "Aufnahmegrund";
            // 
            // tsmiEntlassungsgrund
            // 
            this.tsmiEntlassungsgrund.Checked = true;
            this.tsmiEntlassungsgrund.CheckOnClick = true;
            this.tsmiEntlassungsgrund.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEntlassungsgrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiEntlassungsgrund.Name = "tsmiEntlassungsgrund";
            this.tsmiEntlassungsgrund.Size = new System.Drawing.Size(189, 22);
            this.tsmiEntlassungsgrund.Text = "Entlassungsgrund";
            // 
            // tsmiName
            // 
            this.tsmiName.Checked = true;
            this.tsmiName.CheckOnClick = true;
            this.tsmiName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiName.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiName.Name = "tsmiName";
            this.tsmiName.Size = new System.Drawing.Size(189, 22);
            this.tsmiName.Text = "Name";
            // 
            // tsmEdit
            // 
            this.tsmEdit.Image = global::Norbemex.Grouper.Properties.Resources.form_blue_edit;
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(114, 20);
            this.tsmEdit.Text = "Fälle Editieren";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // btnSpeichernAbbrechen
            // 
            this.btnSpeichernAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSpeichernAbbrechen.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.btnSpeichernAbbrechen.Name = "btnSpeichernAbbrechen";
            this.btnSpeichernAbbrechen.Size = new System.Drawing.Size(94, 20);
            this.btnSpeichernAbbrechen.Text = "Abbrechen";
            this.btnSpeichernAbbrechen.Visible = false;
            this.btnSpeichernAbbrechen.Click += new System.EventHandler(this.btnSpeichernAbbrechen_Click);
            // 
            // bntUebernehmen
            // 
            this.bntUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntUebernehmen.AutoSize = true;
            this.bntUebernehmen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bntUebernehmen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.bntUebernehmen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.bntUebernehmen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bntUebernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntUebernehmen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.bntUebernehmen.Location = new System.Drawing.Point(768, 532);
            this.bntUebernehmen.Name = "bntUebernehmen";
            this.bntUebernehmen.Size = new System.Drawing.Size(92, 27);
            this.bntUebernehmen.TabIndex = 4;
            this.bntUebernehmen.Text = "Übernehmen";
            this.toolTip.SetToolTip(this.bntUebernehmen, "Übernimmt den ausgewählten Fall in die Hauptansicht");
            this.bntUebernehmen.UseVisualStyleBackColor = false;
            this.bntUebernehmen.Click += new System.EventHandler(this.bntUebernehmen_Click);
            // 
            // lbGrouperVersion
            // 
            this.lbGrouperVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGrouperVersion.AutoSize = true;
            this.lbGrouperVersion.Font = new System.Drawing.Font("Arial", 9F);
            this.lbGrouperVersion.Location = new System.Drawing.Point(698, 29);
            this.lbGrouperVersion.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.lbGrouperVersion.Name = "lbGrouperVersion";
            this.lbGrouperVersion.Size = new System.Drawing.Size(99, 15);
            this.lbGrouperVersion.TabIndex = 58;
            this.lbGrouperVersion.Text = "Grouper Version:";
            this.toolTip.SetToolTip(this.lbGrouperVersion, "Version nach der beim Speichern gruppiert werden soll.");
            this.lbGrouperVersion.Visible = false;
            // 
            // pbSortInfo
            // 
            this.pbSortInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbSortInfo.Image = global::Norbemex.Grouper.Properties.Resources.sign_warning;
            this.pbSortInfo.Location = new System.Drawing.Point(122, 532);
            this.pbSortInfo.Name = "pbSortInfo";
            this.pbSortInfo.Size = new System.Drawing.Size(32, 32);
            this.pbSortInfo.TabIndex = 59;
            this.pbSortInfo.TabStop = false;
            this.toolTip.SetToolTip(this.pbSortInfo, "Beim sortieren werden nur die 1000 angezeigten Fälle sortiert");
            this.pbSortInfo.Visible = false;
            // 
            // btnFilterUebernehmen
            // 
            this.btnFilterUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterUebernehmen.AutoSize = true;
            this.btnFilterUebernehmen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFilterUebernehmen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnFilterUebernehmen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFilterUebernehmen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnFilterUebernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterUebernehmen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnFilterUebernehmen.Location = new System.Drawing.Point(640, 532);
            this.btnFilterUebernehmen.Name = "btnFilterUebernehmen";
            this.btnFilterUebernehmen.Size = new System.Drawing.Size(122, 27);
            this.btnFilterUebernehmen.TabIndex = 60;
            this.btnFilterUebernehmen.Text = "Filter übernehmen";
            this.toolTip.SetToolTip(this.btnFilterUebernehmen, "Übernimmt den ausgewählten Fall in die Hauptansicht");
            this.btnFilterUebernehmen.UseVisualStyleBackColor = false;
            this.btnFilterUebernehmen.Visible = false;
            this.btnFilterUebernehmen.Click += new System.EventHandler(this.btnFilterUebernehmen_Click_1);
            // 
            // scrollBar
            // 
            this.scrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollBar.Location = new System.Drawing.Point(924, 51);
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.Size = new System.Drawing.Size(17, 475);
            this.scrollBar.TabIndex = 15;
            this.scrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            // 
            // splitContainerBackground
            // 
            this.splitContainerBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerBackground.IsSplitterFixed = true;
            this.splitContainerBackground.Location = new System.Drawing.Point(12, 51);
            this.splitContainerBackground.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerBackground.Name = "splitContainerBackground";
            this.splitContainerBackground.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerBackground.Panel1.Controls.Add(this.splitContainerFilter);
            this.splitContainerBackground.Panel2.Controls.Add(this.panelDataGridViewUnten);
            this.splitContainerBackground.Size = new System.Drawing.Size(912, 475);
            this.splitContainerBackground.SplitterDistance = 192;
            this.splitContainerBackground.SplitterWidth = 1;
            this.splitContainerBackground.TabIndex = 16;
            // 
            // splitContainerFilter
            // 
            this.splitContainerFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFilter.IsSplitterFixed = true;
            this.splitContainerFilter.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFilter.Name = "splitContainerFilter";
            this.splitContainerFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerFilter.Panel1.Controls.Add(this.panelDataGridViewOben);
            this.splitContainerFilter.Panel1MinSize = 0;
            this.splitContainerFilter.Panel2.Controls.Add(this.flpFilter);
            this.splitContainerFilter.Panel2MinSize = 0;
            this.splitContainerFilter.Size = new System.Drawing.Size(912, 192);
            this.splitContainerFilter.SplitterDistance = 41;
            this.splitContainerFilter.SplitterWidth = 1;
            this.splitContainerFilter.TabIndex = 0;
            // 
            // flpFilter
            // 
            this.flpFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpFilter.BackColor = System.Drawing.SystemColors.Control;
            this.flpFilter.Controls.Add(this.panelFallnummer);
            this.flpFilter.Controls.Add(this.panelVersichertennummer);
            this.flpFilter.Controls.Add(this.panelIk);
            this.flpFilter.Controls.Add(this.panEntBereich);
            this.flpFilter.Controls.Add(this.panelDrg);
            this.flpFilter.Controls.Add(this.panelPccl);
            this.flpFilter.Controls.Add(this.panelMdc);
            this.flpFilter.Controls.Add(this.panelHauptdiagnose);
            this.flpFilter.Controls.Add(this.panelNebendiagnose);
            this.flpFilter.Controls.Add(this.panelProzeduren);
            this.flpFilter.Controls.Add(this.panelEntgelte);
            this.flpFilter.Controls.Add(this.panelAufnahmedatum);
            this.flpFilter.Controls.Add(this.panelEntlassungsdatum);
            this.flpFilter.Controls.Add(this.panelVerweildauer);
            this.flpFilter.Controls.Add(this.panelAufnahmegrund);
            this.flpFilter.Controls.Add(this.panelEntlassungsgrund);
            this.flpFilter.Controls.Add(this.panelGeburtstag);
            this.flpFilter.Controls.Add(this.panelAlterInJahren);
            this.flpFilter.Controls.Add(this.panelName);
            this.flpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFilter.Location = new System.Drawing.Point(0, 0);
            this.flpFilter.Margin = new System.Windows.Forms.Padding(0);
            this.flpFilter.Name = "flpFilter";
            this.flpFilter.Size = new System.Drawing.Size(912, 150);
            this.flpFilter.TabIndex = 28;
            // 
            // panelFallnummer
            // 
            this.panelFallnummer.Controls.Add(this.lbFallnummer);
            this.panelFallnummer.Controls.Add(this.tbFallnummer);
            this.panelFallnummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelFallnummer.Location = new System.Drawing.Point(0, 0);
            this.panelFallnummer.Margin = new System.Windows.Forms.Padding(0);
            this.panelFallnummer.Name = "panelFallnummer";
            this.panelFallnummer.Size = new System.Drawing.Size(225, 30);
            this.panelFallnummer.TabIndex = 28;
            // 
            // lbFallnummer
            // 
            this.lbFallnummer.AutoSize = true;
            this.lbFallnummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFallnummer.Location = new System.Drawing.Point(3, 7);
            this.lbFallnummer.Margin = new System.Windows.Forms.Padding(3);
            this.lbFallnummer.Name = "lbFallnummer";
            this.lbFallnummer.Size = new System.Drawing.Size(74, 15);
            this.lbFallnummer.TabIndex = 0;
            this.lbFallnummer.Text = "Fallnummer";
            // 
            // tbFallnummer
            // 
            this.tbFallnummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbFallnummer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFallnummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbFallnummer.Location = new System.Drawing.Point(120, 5);
            this.tbFallnummer.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbFallnummer.Name = "tbFallnummer";
            this.tbFallnummer.Size = new System.Drawing.Size(100, 21);
            this.tbFallnummer.TabIndex = 1;
            // 
            // panelVersichertennummer
            // 
            this.panelVersichertennummer.Controls.Add(this.tbVersichertennummer);
            this.panelVersichertennummer.Controls.Add(this.lbVersichertennummer);
            this.panelVersichertennummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelVersichertennummer.ForeColor = System.Drawing.SystemColors.Control;
            this.panelVersichertennummer.Location = new System.Drawing.Point(225, 0);
            this.panelVersichertennummer.Margin = new System.Windows.Forms.Padding(0);
            this.panelVersichertennummer.Name = "panelVersichertennummer";
            this.panelVersichertennummer.Size = new System.Drawing.Size(235, 30);
            this.panelVersichertennummer.TabIndex = 29;
            // 
            // tbVersichertennummer
            // 
            this.tbVersichertennummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbVersichertennummer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVersichertennummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbVersichertennummer.Location = new System.Drawing.Point(130, 5);
            this.tbVersichertennummer.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbVersichertennummer.Name = "tbVersichertennummer";
            this.tbVersichertennummer.Size = new System.Drawing.Size(100, 21);
            this.tbVersichertennummer.TabIndex = 1;
            // 
            // lbVersichertennummer
            // 
            this.lbVersichertennummer.AutoSize = true;
            this.lbVersichertennummer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbVersichertennummer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVersichertennummer.Location = new System.Drawing.Point(3, 7);
            this.lbVersichertennummer.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.lbVersichertennummer.Name = "lbVersichertennummer";
            this.lbVersichertennummer.Size = new System.Drawing.Size(122, 15);
            this.lbVersichertennummer.TabIndex = 2;
            this.lbVersichertennummer.Text = "Versichertennummer";
            // 
            // panelIk
            // 
            this.panelIk.Controls.Add(this.lbIk);
            this.panelIk.Controls.Add(this.tbIk);
            this.panelIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelIk.Location = new System.Drawing.Point(460, 0);
            this.panelIk.Margin = new System.Windows.Forms.Padding(0);
            this.panelIk.Name = "panelIk";
            this.panelIk.Size = new System.Drawing.Size(225, 30);
            this.panelIk.TabIndex = 29;
            // 
            // lbIk
            // 
            this.lbIk.AutoSize = true;
            this.lbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbIk.Location = new System.Drawing.Point(3, 7);
            this.lbIk.Margin = new System.Windows.Forms.Padding(3);
            this.lbIk.Name = "lbIk";
            this.lbIk.Size = new System.Drawing.Size(18, 15);
            this.lbIk.TabIndex = 0;
            this.lbIk.Text = "IK";
            // 
            // tbIk
            // 
            this.tbIk.BackColor = System.Drawing.SystemColors.Window;
            this.tbIk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbIk.Location = new System.Drawing.Point(120, 5);
            this.tbIk.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbIk.Name = "tbIk";
            this.tbIk.Size = new System.Drawing.Size(100, 21);
            this.tbIk.TabIndex = 1;
            // 
            // panelDrg
            // 
            this.panelDrg.Controls.Add(this.lbDrg);
            this.panelDrg.Controls.Add(this.tbDrg);
            this.panelDrg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelDrg.Location = new System.Drawing.Point(0, 30);
            this.panelDrg.Margin = new System.Windows.Forms.Padding(0);
            this.panelDrg.Name = "panelDrg";
            this.panelDrg.Size = new System.Drawing.Size(225, 30);
            this.panelDrg.TabIndex = 30;
            // 
            // lbDrg
            // 
            this.lbDrg.AutoSize = true;
            this.lbDrg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbDrg.Location = new System.Drawing.Point(3, 7);
            this.lbDrg.Margin = new System.Windows.Forms.Padding(3);
            this.lbDrg.Name = "lbDrg";
            this.lbDrg.Size = new System.Drawing.Size(34, 15);
            this.lbDrg.TabIndex = 0;
            this.lbDrg.Text = "DRG";
            // 
            // tbDrg
            // 
            this.tbDrg.BackColor = System.Drawing.SystemColors.Window;
            this.tbDrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDrg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbDrg.Location = new System.Drawing.Point(120, 5);
            this.tbDrg.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbDrg.Name = "tbDrg";
            this.tbDrg.Size = new System.Drawing.Size(100, 21);
            this.tbDrg.TabIndex = 1;
            // 
            // panelHauptdiagnose
            // 
            this.panelHauptdiagnose.Controls.Add(this.lbHauptdiagnose);
            this.panelHauptdiagnose.Controls.Add(this.tbHauptdiagnose);
            this.panelHauptdiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelHauptdiagnose.Location = new System.Drawing.Point(675, 30);
            this.panelHauptdiagnose.Margin = new System.Windows.Forms.Padding(0);
            this.panelHauptdiagnose.Name = "panelHauptdiagnose";
            this.panelHauptdiagnose.Size = new System.Drawing.Size(225, 30);
            this.panelHauptdiagnose.TabIndex = 31;
            // 
            // lbHauptdiagnose
            // 
            this.lbHauptdiagnose.AutoSize = true;
            this.lbHauptdiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbHauptdiagnose.Location = new System.Drawing.Point(3, 7);
            this.lbHauptdiagnose.Margin = new System.Windows.Forms.Padding(3);
            this.lbHauptdiagnose.Name = "lbHauptdiagnose";
            this.lbHauptdiagnose.Size = new System.Drawing.Size(92, 15);
            this.lbHauptdiagnose.TabIndex = 0;
            this.lbHauptdiagnose.Text = "Hauptdiagnose";
            // 
            // tbHauptdiagnose
            // 
            this.tbHauptdiagnose.BackColor = System.Drawing.SystemColors.Window;
            this.tbHauptdiagnose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbHauptdiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbHauptdiagnose.Location = new System.Drawing.Point(120, 5);
            this.tbHauptdiagnose.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbHauptdiagnose.Name = "tbHauptdiagnose";
            this.tbHauptdiagnose.Size = new System.Drawing.Size(100, 21);
            this.tbHauptdiagnose.TabIndex = 1;
            // 
            // panelNebendiagnose
            // 
            this.panelNebendiagnose.Controls.Add(this.lbNebendiagnosen);
            this.panelNebendiagnose.Controls.Add(this.tbNebendiagnosen);
            this.panelNebendiagnose.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelNebendiagnose.Location = new System.Drawing.Point(0, 60);
            this.panelNebendiagnose.Margin = new System.Windows.Forms.Padding(0);
            this.panelNebendiagnose.Name = "panelNebendiagnose";
            this.panelNebendiagnose.Size = new System.Drawing.Size(225, 30);
            this.panelNebendiagnose.TabIndex = 32;
            // 
            // lbNebendiagnosen
            // 
            this.lbNebendiagnosen.AutoSize = true;
            this.lbNebendiagnosen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbNebendiagnosen.Location = new System.Drawing.Point(3, 7);
            this.lbNebendiagnosen.Margin = new System.Windows.Forms.Padding(3);
            this.lbNebendiagnosen.Name = "lbNebendiagnosen";
            this.lbNebendiagnosen.Size = new System.Drawing.Size(103, 15);
            this.lbNebendiagnosen.TabIndex = 0;
            this.lbNebendiagnosen.Text = "Nebendiagnosen";
            // 
            // tbNebendiagnosen
            // 
            this.tbNebendiagnosen.BackColor = System.Drawing.SystemColors.Window;
            this.tbNebendiagnosen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNebendiagnosen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbNebendiagnosen.Location = new System.Drawing.Point(120, 5);
            this.tbNebendiagnosen.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbNebendiagnosen.Name = "tbNebendiagnosen";
            this.tbNebendiagnosen.Size = new System.Drawing.Size(100, 21);
            this.tbNebendiagnosen.TabIndex = 1;
            // 
            // panelProzeduren
            // 
            this.panelProzeduren.Controls.Add(this.lbProzeduren);
            this.panelProzeduren.Controls.Add(this.tbProzeduren);
            this.panelProzeduren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelProzeduren.Location = new System.Drawing.Point(225, 60);
            this.panelProzeduren.Margin = new System.Windows.Forms.Padding(0);
            this.panelProzeduren.Name = "panelProzeduren";
            this.panelProzeduren.Size = new System.Drawing.Size(225, 30);
            this.panelProzeduren.TabIndex = 33;
            // 
            // lbProzeduren
            // 
            this.lbProzeduren.AutoSize = true;
            this.lbProzeduren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbProzeduren.Location = new System.Drawing.Point(3, 7);
            this.lbProzeduren.Margin = new System.Windows.Forms.Padding(3);
            this.lbProzeduren.Name = "lbProzeduren";
            this.lbProzeduren.Size = new System.Drawing.Size(70, 15);
            this.lbProzeduren.TabIndex = 0;
            this.lbProzeduren.Text = "Prozeduren";
            // 
            // tbProzeduren
            // 
            this.tbProzeduren.BackColor = System.Drawing.SystemColors.Window;
            this.tbProzeduren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbProzeduren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbProzeduren.Location = new System.Drawing.Point(120, 5);
            this.tbProzeduren.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbProzeduren.Name = "tbProzeduren";
            this.tbProzeduren.Size = new System.Drawing.Size(100, 21);
            this.tbProzeduren.TabIndex = 1;
            // 
            // panelEntgelte
            // 
            this.panelEntgelte.Controls.Add(this.lbEntgelte);
            this.panelEntgelte.Controls.Add(this.tbEntgelte);
            this.panelEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelEntgelte.Location = new System.Drawing.Point(450, 60);
            this.panelEntgelte.Margin = new System.Windows.Forms.Padding(0);
            this.panelEntgelte.Name = "panelEntgelte";
            this.panelEntgelte.Size = new System.Drawing.Size(225, 30);
            this.panelEntgelte.TabIndex = 34;
            // 
            // lbEntgelte
            // 
            this.lbEntgelte.AutoSize = true;
            this.lbEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntgelte.Location = new System.Drawing.Point(3, 7);
            this.lbEntgelte.Margin = new System.Windows.Forms.Padding(3);
            this.lbEntgelte.Name = "lbEntgelte";
            this.lbEntgelte.Size = new System.Drawing.Size(52, 15);
            this.lbEntgelte.TabIndex = 0;
            this.lbEntgelte.Text = "Entgelte";
            // 
            // tbEntgelte
            // 
            this.tbEntgelte.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntgelte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEntgelte.Location = new System.Drawing.Point(120, 5);
            this.tbEntgelte.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbEntgelte.Name = "tbEntgelte";
            this.tbEntgelte.Size = new System.Drawing.Size(100, 21);
            this.tbEntgelte.TabIndex = 1;
            // 
            // panelAufnahmedatum
            // 
            this.panelAufnahmedatum.Controls.Add(this.lbAufnahmedatum);
            this.panelAufnahmedatum.Controls.Add(this.tbAufnahmedatum);
            this.panelAufnahmedatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAufnahmedatum.Location = new System.Drawing.Point(675, 60);
            this.panelAufnahmedatum.Margin = new System.Windows.Forms.Padding(0);
            this.panelAufnahmedatum.Name = "panelAufnahmedatum";
            this.panelAufnahmedatum.Size = new System.Drawing.Size(225, 30);
            this.panelAufnahmedatum.TabIndex = 35;
            // 
            // lbAufnahmedatum
            // 
            this.lbAufnahmedatum.AutoSize = true;
            this.lbAufnahmedatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAufnahmedatum.Location = new System.Drawing.Point(3, 7);
            this.lbAufnahmedatum.Margin = new System.Windows.Forms.Padding(3);
            this.lbAufnahmedatum.Name = "lbAufnahmedatum";
            this.lbAufnahmedatum.Size = new System.Drawing.Size(98, 15);
            this.lbAufnahmedatum.TabIndex = 0;
            this.lbAufnahmedatum.Text = "Aufnahmedatum";
            // 
            // tbAufnahmedatum
            // 
            this.tbAufnahmedatum.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmedatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmedatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAufnahmedatum.Location = new System.Drawing.Point(120, 5);
            this.tbAufnahmedatum.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAufnahmedatum.Name = "tbAufnahmedatum";
            this.tbAufnahmedatum.Size = new System.Drawing.Size(100, 21);
            this.tbAufnahmedatum.TabIndex = 1;
            // 
            // panelEntlassungsdatum
            // 
            this.panelEntlassungsdatum.Controls.Add(this.lbEntlassungsdatum);
            this.panelEntlassungsdatum.Controls.Add(this.tbEntlassungsdatum);
            this.panelEntlassungsdatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelEntlassungsdatum.Location = new System.Drawing.Point(0, 90);
            this.panelEntlassungsdatum.Margin = new System.Windows.Forms.Padding(0);
            this.panelEntlassungsdatum.Name = "panelEntlassungsdatum";
            this.panelEntlassungsdatum.Size = new System.Drawing.Size(225, 30);
            this.panelEntlassungsdatum.TabIndex = 36;
            // 
            // lbEntlassungsdatum
            // 
            this.lbEntlassungsdatum.AutoSize = true;
            this.lbEntlassungsdatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntlassungsdatum.Location = new System.Drawing.Point(3, 7);
            this.lbEntlassungsdatum.Margin = new System.Windows.Forms.Padding(3);
            this.lbEntlassungsdatum.Name = "lbEntlassungsdatum";
            this.lbEntlassungsdatum.Size = new System.Drawing.Size(112, 15);
            this.lbEntlassungsdatum.TabIndex = 0;
            this.lbEntlassungsdatum.Text = "Entlassungsdatum";
            // 
            // tbEntlassungsdatum
            // 
            this.tbEntlassungsdatum.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntlassungsdatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntlassungsdatum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEntlassungsdatum.Location = new System.Drawing.Point(120, 5);
            this.tbEntlassungsdatum.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbEntlassungsdatum.Name = "tbEntlassungsdatum";
            this.tbEntlassungsdatum.Size = new System.Drawing.Size(100, 21);
            this.tbEntlassungsdatum.TabIndex = 1;
            // 
            // panelAufnahmegrund
            // 
            this.panelAufnahmegrund.Controls.Add(this.lbAufnahmegrund);
            this.panelAufnahmegrund.Controls.Add(this.tbAufnahmegrund);
            this.panelAufnahmegrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAufnahmegrund.Location = new System.Drawing.Point(450, 90);
            this.panelAufnahmegrund.Margin = new System.Windows.Forms.Padding(0);
            this.panelAufnahmegrund.Name = "panelAufnahmegrund";
            this.panelAufnahmegrund.Size = new System.Drawing.Size(225, 30);
            this.panelAufnahmegrund.TabIndex = 37;
            // 
            // lbAufnahmegrund
            // 
            this.lbAufnahmegrund.AutoSize = true;
            this.lbAufnahmegrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAufnahmegrund.Location = new System.Drawing.Point(3, 7);
            this.lbAufnahmegrund.Margin = new System.Windows.Forms.Padding(3);
            this.lbAufnahmegrund.Name = "lbAufnahmegrund";
            this.lbAufnahmegrund.Size = new System.Drawing.Size(95, 15);
            this.lbAufnahmegrund.TabIndex = 0;
            this.lbAufnahmegrund.Text = "Aufnahmegrund";
            // 
            // tbAufnahmegrund
            // 
            this.tbAufnahmegrund.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmegrund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmegrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAufnahmegrund.Location = new System.Drawing.Point(120, 5);
            this.tbAufnahmegrund.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAufnahmegrund.Name = "tbAufnahmegrund";
            this.tbAufnahmegrund.Size = new System.Drawing.Size(100, 21);
            this.tbAufnahmegrund.TabIndex = 1;
            // 
            // panelEntlassungsgrund
            // 
            this.panelEntlassungsgrund.Controls.Add(this.lbEntlassungsgrund);
            this.panelEntlassungsgrund.Controls.Add(this.tbEntlassungsgrund);
            this.panelEntlassungsgrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelEntlassungsgrund.Location = new System.Drawing.Point(675, 90);
            this.panelEntlassungsgrund.Margin = new System.Windows.Forms.Padding(0);
            this.panelEntlassungsgrund.Name = "panelEntlassungsgrund";
            this.panelEntlassungsgrund.Size = new System.Drawing.Size(225, 30);
            this.panelEntlassungsgrund.TabIndex = 38;
            // 
            // lbEntlassungsgrund
            // 
            this.lbEntlassungsgrund.AutoSize = true;
            this.lbEntlassungsgrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntlassungsgrund.Location = new System.Drawing.Point(3, 7);
            this.lbEntlassungsgrund.Margin = new System.Windows.Forms.Padding(3);
            this.lbEntlassungsgrund.Name = "lbEntlassungsgrund";
            this.lbEntlassungsgrund.Size = new System.Drawing.Size(109, 15);
            this.lbEntlassungsgrund.TabIndex = 0;
            this.lbEntlassungsgrund.Text = "Entlassungsgrund";
            // 
            // tbEntlassungsgrund
            // 
            this.tbEntlassungsgrund.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntlassungsgrund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntlassungsgrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEntlassungsgrund.Location = new System.Drawing.Point(120, 5);
            this.tbEntlassungsgrund.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbEntlassungsgrund.Name = "tbEntlassungsgrund";
            this.tbEntlassungsgrund.Size = new System.Drawing.Size(100, 21);
            this.tbEntlassungsgrund.TabIndex = 1;
            // 
            // panelGeburtstag
            // 
            this.panelGeburtstag.Controls.Add(this.lbGeburtstag);
            this.panelGeburtstag.Controls.Add(this.tbGeburtstag);
            this.panelGeburtstag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelGeburtstag.Location = new System.Drawing.Point(0, 120);
            this.panelGeburtstag.Margin = new System.Windows.Forms.Padding(0);
            this.panelGeburtstag.Name = "panelGeburtstag";
            this.panelGeburtstag.Size = new System.Drawing.Size(225, 30);
            this.panelGeburtstag.TabIndex = 39;
            // 
            // lbGeburtstag
            // 
            this.lbGeburtstag.AutoSize = true;
            this.lbGeburtstag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbGeburtstag.Location = new System.Drawing.Point(3, 7);
            this.lbGeburtstag.Margin = new System.Windows.Forms.Padding(3);
            this.lbGeburtstag.Name = "lbGeburtstag";
            this.lbGeburtstag.Size = new System.Drawing.Size(72, 15);
            this.lbGeburtstag.TabIndex = 0;
            this.lbGeburtstag.Text = "Geburtsjahr";
            // 
            // tbGeburtstag
            // 
            this.tbGeburtstag.BackColor = System.Drawing.SystemColors.Window;
            this.tbGeburtstag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGeburtstag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbGeburtstag.Location = new System.Drawing.Point(120, 5);
            this.tbGeburtstag.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbGeburtstag.Name = "tbGeburtstag";
            this.tbGeburtstag.Size = new System.Drawing.Size(100, 21);
            this.tbGeburtstag.TabIndex = 1;
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.lbName);
            this.panelName.Controls.Add(this.tbName);
            this.panelName.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelName.Location = new System.Drawing.Point(450, 120);
            this.panelName.Margin = new System.Windows.Forms.Padding(0);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(225, 30);
            this.panelName.TabIndex = 40;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbName.Location = new System.Drawing.Point(3, 7);
            this.lbName.Margin = new System.Windows.Forms.Padding(3);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(41, 15);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.SystemColors.Window;
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbName.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbName.Location = new System.Drawing.Point(120, 5);
            this.tbName.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 21);
            this.tbName.TabIndex = 1;
            // 
            // panEntBereich
            // 
            this.panEntBereich.Controls.Add(this.lbEntBereich);
            this.panEntBereich.Controls.Add(this.tbEntBereich);
            this.panEntBereich.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panEntBereich.Location = new System.Drawing.Point(685, 0);
            this.panEntBereich.Margin = new System.Windows.Forms.Padding(0);
            this.panEntBereich.Name = "panEntBereich";
            this.panEntBereich.Size = new System.Drawing.Size(225, 30);
            this.panEntBereich.TabIndex = 39;
            // 
            // lbEntBereich
            // 
            this.lbEntBereich.AutoSize = true;
            this.lbEntBereich.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntBereich.Location = new System.Drawing.Point(3, 7);
            this.lbEntBereich.Margin = new System.Windows.Forms.Padding(3);
            this.lbEntBereich.Name = "lbEntBereich";
            this.lbEntBereich.Size = new System.Drawing.Size(86, 15);
            this.lbEntBereich.TabIndex = 0;
            this.lbEntBereich.Text = "Entgeltbereich";
            // 
            // tbEntBereich
            // 
            this.tbEntBereich.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntBereich.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntBereich.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEntBereich.Location = new System.Drawing.Point(120, 5);
            this.tbEntBereich.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbEntBereich.Name = "tbEntBereich";
            this.tbEntBereich.Size = new System.Drawing.Size(100, 21);
            this.tbEntBereich.TabIndex = 1;
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.btnFilterUebernehmen);
            this.pBackground.Controls.Add(this.pbSortInfo);
            this.pBackground.Controls.Add(this.lbGrouperVersion);
            this.pBackground.Controls.Add(this.cbGrouperVersion);
            this.pBackground.Controls.Add(this.splitContainerBackground);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(950, 571);
            this.pBackground.TabIndex = 17;
            // 
            // cbGrouperVersion
            // 
            this.cbGrouperVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGrouperVersion.BackColor = System.Drawing.SystemColors.Window;
            this.cbGrouperVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrouperVersion.DropDownWidth = 250;
            this.cbGrouperVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGrouperVersion.Font = new System.Drawing.Font("Arial", 9F);
            this.cbGrouperVersion.FormattingEnabled = true;
            this.cbGrouperVersion.Location = new System.Drawing.Point(810, 25);
            this.cbGrouperVersion.Name = "cbGrouperVersion";
            this.cbGrouperVersion.Size = new System.Drawing.Size(131, 23);
            this.cbGrouperVersion.TabIndex = 57;
            this.cbGrouperVersion.Visible = false;
            this.cbGrouperVersion.DropDown += new System.EventHandler(this.cbGrouperVersion_DropDown);
            this.cbGrouperVersion.DropDownClosed += new System.EventHandler(this.cbGrouperVersion_DropDownClosed);
            this.cbGrouperVersion.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbGrouperVersion_Format);
            // 
            // panelPccl
            // 
            this.panelPccl.Controls.Add(this.lbPCCL);
            this.panelPccl.Controls.Add(this.tbPccl);
            this.panelPccl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelPccl.Location = new System.Drawing.Point(225, 30);
            this.panelPccl.Margin = new System.Windows.Forms.Padding(0);
            this.panelPccl.Name = "panelPccl";
            this.panelPccl.Size = new System.Drawing.Size(225, 30);
            this.panelPccl.TabIndex = 41;
            // 
            // lbPCCL
            // 
            this.lbPCCL.AutoSize = true;
            this.lbPCCL.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbPCCL.Location = new System.Drawing.Point(3, 7);
            this.lbPCCL.Margin = new System.Windows.Forms.Padding(3);
            this.lbPCCL.Name = "lbPCCL";
            this.lbPCCL.Size = new System.Drawing.Size(40, 15);
            this.lbPCCL.TabIndex = 0;
            this.lbPCCL.Text = "PCCL";
            // 
            // tbPccl
            // 
            this.tbPccl.BackColor = System.Drawing.SystemColors.Window;
            this.tbPccl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPccl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbPccl.Location = new System.Drawing.Point(120, 5);
            this.tbPccl.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbPccl.MaxLength = 5;
            this.tbPccl.Name = "tbPccl";
            this.tbPccl.Size = new System.Drawing.Size(100, 21);
            this.tbPccl.TabIndex = 1;
            // 
            // panelMdc
            // 
            this.panelMdc.Controls.Add(this.lbMdc);
            this.panelMdc.Controls.Add(this.tbMdc);
            this.panelMdc.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelMdc.Location = new System.Drawing.Point(450, 30);
            this.panelMdc.Margin = new System.Windows.Forms.Padding(0);
            this.panelMdc.Name = "panelMdc";
            this.panelMdc.Size = new System.Drawing.Size(225, 30);
            this.panelMdc.TabIndex = 42;
            // 
            // lbMdc
            // 
            this.lbMdc.AutoSize = true;
            this.lbMdc.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbMdc.Location = new System.Drawing.Point(3, 7);
            this.lbMdc.Margin = new System.Windows.Forms.Padding(3);
            this.lbMdc.Name = "lbMdc";
            this.lbMdc.Size = new System.Drawing.Size(34, 15);
            this.lbMdc.TabIndex = 0;
            this.lbMdc.Text = "MDC";
            // 
            // tbMdc
            // 
            this.tbMdc.BackColor = System.Drawing.SystemColors.Window;
            this.tbMdc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMdc.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbMdc.Location = new System.Drawing.Point(120, 5);
            this.tbMdc.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbMdc.MaxLength = 5;
            this.tbMdc.Name = "tbMdc";
            this.tbMdc.Size = new System.Drawing.Size(100, 21);
            this.tbMdc.TabIndex = 1;
            // 
            // panelAlterInJahren
            // 
            this.panelAlterInJahren.Controls.Add(this.lbAlterInJahren);
            this.panelAlterInJahren.Controls.Add(this.tbAlterInJahren);
            this.panelAlterInJahren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAlterInJahren.Location = new System.Drawing.Point(225, 120);
            this.panelAlterInJahren.Margin = new System.Windows.Forms.Padding(0);
            this.panelAlterInJahren.Name = "panelAlterInJahren";
            this.panelAlterInJahren.Size = new System.Drawing.Size(225, 30);
            this.panelAlterInJahren.TabIndex = 43;
            // 
            // lbAlterInJahren
            // 
            this.lbAlterInJahren.AutoSize = true;
            this.lbAlterInJahren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAlterInJahren.Location = new System.Drawing.Point(3, 7);
            this.lbAlterInJahren.Margin = new System.Windows.Forms.Padding(3);
            this.lbAlterInJahren.Name = "lbAlterInJahren";
            this.lbAlterInJahren.Size = new System.Drawing.Size(85, 15);
            this.lbAlterInJahren.TabIndex = 0;
            this.lbAlterInJahren.Text = "Alter in Jahren";
            // 
            // tbAlterInJahren
            // 
            this.tbAlterInJahren.BackColor = System.Drawing.SystemColors.Window;
            this.tbAlterInJahren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAlterInJahren.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAlterInJahren.Location = new System.Drawing.Point(120, 5);
            this.tbAlterInJahren.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAlterInJahren.MaxLength = 3;
            this.tbAlterInJahren.Name = "tbAlterInJahren";
            this.tbAlterInJahren.Size = new System.Drawing.Size(100, 21);
            this.tbAlterInJahren.TabIndex = 1;
            // 
            // panelVerweildauer
            // 
            this.panelVerweildauer.Controls.Add(this.lbVerweildauer);
            this.panelVerweildauer.Controls.Add(this.tbVerweildauer);
            this.panelVerweildauer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelVerweildauer.Location = new System.Drawing.Point(225, 90);
            this.panelVerweildauer.Margin = new System.Windows.Forms.Padding(0);
            this.panelVerweildauer.Name = "panelVerweildauer";
            this.panelVerweildauer.Size = new System.Drawing.Size(225, 30);
            this.panelVerweildauer.TabIndex = 44;
            // 
            // lbVerweildauer
            // 
            this.lbVerweildauer.AutoSize = true;
            this.lbVerweildauer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbVerweildauer.Location = new System.Drawing.Point(3, 7);
            this.lbVerweildauer.Margin = new System.Windows.Forms.Padding(3);
            this.lbVerweildauer.Name = "lbVerweildauer";
            this.lbVerweildauer.Size = new System.Drawing.Size(78, 15);
            this.lbVerweildauer.TabIndex = 0;
            this.lbVerweildauer.Text = "Verweildauer";
            // 
            // tbVerweildauer
            // 
            this.tbVerweildauer.BackColor = System.Drawing.SystemColors.Window;
            this.tbVerweildauer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerweildauer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbVerweildauer.Location = new System.Drawing.Point(120, 5);
            this.tbVerweildauer.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbVerweildauer.MaxLength = 4;
            this.tbVerweildauer.Name = "tbVerweildauer";
            this.tbVerweildauer.Size = new System.Drawing.Size(100, 21);
            this.tbVerweildauer.TabIndex = 1;
            // 
            // ErweiterteFallsuche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 300);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnSchließen;
            this.ClientSize = new System.Drawing.Size(950, 571);
            this.Controls.Add(this.scrollBar);
            this.Controls.Add(this.bntUebernehmen);
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.pbSpeichern);
            this.Controls.Add(this.btnSchließen);
            this.Controls.Add(this.tsZeigeAlle);
            this.Controls.Add(this.tsFilterRows);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ErweiterteFallsuche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Erweiterte_Fallsuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErweiterteFallsuche_FormClosing);
            this.Load += new System.EventHandler(this.ErweiterteFallsuche_Load);
            this.ResizeEnd += new System.EventHandler(this.ErweiterteFallsuche_ResizeEnd);
            this.Resize += new System.EventHandler(this.ErweiterteFallsuche_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            this.panelDataGridViewUnten.ResumeLayout(false);
            this.panelDataGridViewOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSortInfo)).EndInit();
            this.splitContainerBackground.Panel1.ResumeLayout(false);
            this.splitContainerBackground.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).EndInit();
            this.splitContainerBackground.ResumeLayout(false);
            this.splitContainerFilter.Panel1.ResumeLayout(false);
            this.splitContainerFilter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilter)).EndInit();
            this.splitContainerFilter.ResumeLayout(false);
            this.flpFilter.ResumeLayout(false);
            this.panelFallnummer.ResumeLayout(false);
            this.panelFallnummer.PerformLayout();
            this.panelVersichertennummer.ResumeLayout(false);
            this.panelVersichertennummer.PerformLayout();
            this.panelIk.ResumeLayout(false);
            this.panelIk.PerformLayout();
            this.panelDrg.ResumeLayout(false);
            this.panelDrg.PerformLayout();
            this.panelHauptdiagnose.ResumeLayout(false);
            this.panelHauptdiagnose.PerformLayout();
            this.panelNebendiagnose.ResumeLayout(false);
            this.panelNebendiagnose.PerformLayout();
            this.panelProzeduren.ResumeLayout(false);
            this.panelProzeduren.PerformLayout();
            this.panelEntgelte.ResumeLayout(false);
            this.panelEntgelte.PerformLayout();
            this.panelAufnahmedatum.ResumeLayout(false);
            this.panelAufnahmedatum.PerformLayout();
            this.panelEntlassungsdatum.ResumeLayout(false);
            this.panelEntlassungsdatum.PerformLayout();
            this.panelAufnahmegrund.ResumeLayout(false);
            this.panelAufnahmegrund.PerformLayout();
            this.panelEntlassungsgrund.ResumeLayout(false);
            this.panelEntlassungsgrund.PerformLayout();
            this.panelGeburtstag.ResumeLayout(false);
            this.panelGeburtstag.PerformLayout();
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            this.panEntBereich.ResumeLayout(false);
            this.panEntBereich.PerformLayout();
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBindingSource)).EndInit();
            this.panelPccl.ResumeLayout(false);
            this.panelPccl.PerformLayout();
            this.panelMdc.ResumeLayout(false);
            this.panelMdc.PerformLayout();
            this.panelAlterInJahren.ResumeLayout(false);
            this.panelAlterInJahren.PerformLayout();
            this.panelVerweildauer.ResumeLayout(false);
            this.panelVerweildauer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource dgvBindingSource;
        private System.Windows.Forms.DataGridView dgvDaten;
        private System.Windows.Forms.Label tsFilterRows;
        private System.Windows.Forms.LinkLabel tsZeigeAlle;
        private System.Windows.Forms.Button btnSchließen;
        private System.Windows.Forms.Panel panelDataGridViewUnten;
        private System.Windows.Forms.Panel panelDataGridViewOben;
        private System.Windows.Forms.DataGridView dgvFilterEingabe;
        private System.Windows.Forms.ProgressBar pbSpeichern;
        private System.Windows.Forms.Label lbProgress;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmEinstellungen;
        private System.Windows.Forms.ToolStripMenuItem btnSpeichern;
        private System.Windows.Forms.ToolStripMenuItem btnSpeichernAbbrechen;
        private System.Windows.Forms.ToolStripMenuItem tsmiSpalten;
        private System.Windows.Forms.ToolStripMenuItem tsmiFallnummer;
        private System.Windows.Forms.ToolStripMenuItem tsmiIK;
        private System.Windows.Forms.ToolStripMenuItem tsmiHauptdiagnose;
        private System.Windows.Forms.ToolStripMenuItem tsmiNebendiagnose;
        private System.Windows.Forms.ToolStripMenuItem tsmiProzeduren;
        private System.Windows.Forms.ToolStripMenuItem tsmiEntgelte;
        private System.Windows.Forms.ToolStripMenuItem tsmiGeburtsjahr;
        private System.Windows.Forms.ToolStripMenuItem tsmiAufnahmedatum;
        private System.Windows.Forms.ToolStripMenuItem tsmiEntlassungsdatum;
        private System.Windows.Forms.ToolStripMenuItem tsmiEntlassungsgrund;
        private System.Windows.Forms.ToolStripMenuItem tsmiAufnahmegrund;
        private System.Windows.Forms.ToolStripMenuItem tsmiName;
        private System.Windows.Forms.ToolStripMenuItem tsmiVersichertennummer;
        private System.Windows.Forms.ToolStripMenuItem tsmiDRG;
        private System.Windows.Forms.Button bntUebernehmen;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.VScrollBar scrollBar;
        private System.Windows.Forms.SplitContainer splitContainerBackground;
        private System.Windows.Forms.SplitContainer splitContainerFilter;
        private System.Windows.Forms.TextBox tbFallnummer;
        private System.Windows.Forms.Label lbFallnummer;
        private System.Windows.Forms.Label lbVersichertennummer;
        private System.Windows.Forms.FlowLayoutPanel flpFilter;
        private System.Windows.Forms.Panel panelFallnummer;
        private System.Windows.Forms.Panel panelHauptdiagnose;
        private System.Windows.Forms.Label lbHauptdiagnose;
        private System.Windows.Forms.TextBox tbHauptdiagnose;
        private System.Windows.Forms.Panel panelVersichertennummer;
        private System.Windows.Forms.TextBox tbVersichertennummer;
        private System.Windows.Forms.Panel panelIk;
        private System.Windows.Forms.Label lbIk;
        private System.Windows.Forms.TextBox tbIk;
        private System.Windows.Forms.Panel panelDrg;
        private System.Windows.Forms.Label lbDrg;
        private System.Windows.Forms.TextBox tbDrg;
        private System.Windows.Forms.Panel panelEntgelte;
        private System.Windows.Forms.Label lbEntgelte;
        private System.Windows.Forms.TextBox tbEntgelte;
        private System.Windows.Forms.Panel panelNebendiagnose;
        private System.Windows.Forms.Label lbNebendiagnosen;
        private System.Windows.Forms.TextBox tbNebendiagnosen;
        private System.Windows.Forms.Panel panelProzeduren;
        private System.Windows.Forms.Label lbProzeduren;
        private System.Windows.Forms.TextBox tbProzeduren;
        private System.Windows.Forms.Panel panelAufnahmedatum;
        private System.Windows.Forms.Label lbAufnahmedatum;
        private System.Windows.Forms.TextBox tbAufnahmedatum;
        private System.Windows.Forms.Panel panelEntlassungsdatum;
        private System.Windows.Forms.Label lbEntlassungsdatum;
        private System.Windows.Forms.TextBox tbEntlassungsdatum;
        private System.Windows.Forms.Panel panelAufnahmegrund;
        private System.Windows.Forms.Label lbAufnahmegrund;
        private System.Windows.Forms.TextBox tbAufnahmegrund;
        private System.Windows.Forms.Panel panelEntlassungsgrund;
        private System.Windows.Forms.Label lbEntlassungsgrund;
        private System.Windows.Forms.TextBox tbEntlassungsgrund;
        private System.Windows.Forms.Panel panelGeburtstag;
        private System.Windows.Forms.Label lbGeburtstag;
        private System.Windows.Forms.TextBox tbGeburtstag;
        private System.Windows.Forms.Panel panelName;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Panel panEntBereich;
        private System.Windows.Forms.Label lbEntBereich;
        private System.Windows.Forms.TextBox tbEntBereich;
        private System.Windows.Forms.ToolStripMenuItem tsmiEBereich;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ComboBox cbGrouperVersion;
        private System.Windows.Forms.Label lbGrouperVersion;
        private System.Windows.Forms.PictureBox pbSortInfo;
        private System.Windows.Forms.Button btnFilterUebernehmen;
        private System.Windows.Forms.ToolStripMenuItem tsmiPCCL;
        private System.Windows.Forms.ToolStripMenuItem tsmiMDC;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlterInJahren;
        private System.Windows.Forms.ToolStripMenuItem tsmiVwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Fallnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersichertennummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IK;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_entgeltbereich;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pccl;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mdc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hauptdiagnose;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Nebendiagnosen;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_OPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Entgelte;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Geburtstag;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_AlterInJahren;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Aufnahmedatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Entlassungsdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Verweildauer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Aufnahmegrund;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Entlassungsgrund;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDIAV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOPSV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFallNr;
        private System.Windows.Forms.Panel panelPccl;
        private System.Windows.Forms.Label lbPCCL;
        private System.Windows.Forms.TextBox tbPccl;
        private System.Windows.Forms.Panel panelMdc;
        private System.Windows.Forms.Label lbMdc;
        private System.Windows.Forms.TextBox tbMdc;
        private System.Windows.Forms.Panel panelAlterInJahren;
        private System.Windows.Forms.Label lbAlterInJahren;
        private System.Windows.Forms.TextBox tbAlterInJahren;
        private System.Windows.Forms.Panel panelVerweildauer;
        private System.Windows.Forms.Label lbVerweildauer;
        private System.Windows.Forms.TextBox tbVerweildauer;
    }
}
