namespace Norbemex.Grouper.Fallsuche
{
    partial class FallEditAnzeige
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(FallEditAnzeige));
            this.pBackground = new System.Windows.Forms.Panel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFormatOeffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFormatSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabIcd = new System.Windows.Forms.TabPage();
            this.dgvIcd = new System.Windows.Forms.DataGridView();
            this.ICD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnungIcd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLokalIcd2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEditIcd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colIcd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lokal = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Entfernen = new System.Windows.Forms.DataGridViewImageColumn();
            this.lbVersNr = new System.Windows.Forms.Label();
            this.tabOps = new System.Windows.Forms.TabPage();
            this.dgvOps = new System.Windows.Forms.DataGridView();
            this.colOps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnungOps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLokalOps = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEditOps = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOps2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnungOps2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLokalOps2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tsmiManipGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManipP21 = new System.Windows.Forms.ToolStripMenuItem();
            this.pBackground.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tabIcd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcd)).BeginInit();
            this.tabOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOps)).BeginInit();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.menuStrip);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Controls.Add(this.tcMain);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(936, 464);
            this.pBackground.TabIndex = 0;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSpeichern,
            this.tsmiFormatOeffnen,
            this.tsmiFormatSpeichern});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(936, 24);
            this.menuStrip.TabIndex = 11;
            this.menuStrip.TabStop = true;
            this.menuStrip.Text = "menuStrip1";
            // 
            // tsmiSpeichern
            // 
            this.tsmiSpeichern.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiManipGrp,
            this.tsmiManipP21});
            this.tsmiSpeichern.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiSpeichern.Image = global::Norbemex.Grouper.Properties.Resources.media_play_green;
            this.tsmiSpeichern.Name = "tsmiSpeichern";
            this.tsmiSpeichern.Size = new System.Drawing.Size(220, 20);
            this.tsmiSpeichern.Text = "Fälle manipulieren und speichern";
            this.tsmiSpeichern.Click += new System.EventHandler(this.tsmiSpeichern_Click);
            // 
            // tsmiFormatOeffnen
            // 
            this.tsmiFormatOeffnen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiFormatOeffnen.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.tsmiFormatOeffnen.Name = "tsmiFormatOeffnen";
            this.tsmiFormatOeffnen.Size = new System.Drawing.Size(136, 20);
            this.tsmiFormatOeffnen.Text = "Edit-Format öffnen";
            this.tsmiFormatOeffnen.Click += new System.EventHandler(this.tsmiFormatOeffnen_Click);
            // 
            // tsmiFormatSpeichern
            // 
            this.tsmiFormatSpeichern.Image = global::Norbemex.Grouper.Properties.Resources.floppy_disk_blue1;
            this.tsmiFormatSpeichern.Name = "tsmiFormatSpeichern";
            this.tsmiFormatSpeichern.Size = new System.Drawing.Size(157, 20);
            this.tsmiFormatSpeichern.Text = "Edit-Format speichern";
            this.tsmiFormatSpeichern.Click += new System.EventHandler(this.tsmiFormatSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAbbrechen.Location = new System.Drawing.Point(846, 425);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // tcMain
            // 
            this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMain.Controls.Add(this.tabIcd);
            this.tcMain.Controls.Add(this.tabOps);
            this.tcMain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcMain.Location = new System.Drawing.Point(11, 26);
            this.tcMain.Margin = new System.Windows.Forms.Padding(2);
            this.tcMain.Name = "tcMain";
            this.tcMain.Padding = new System.Drawing.Point(80, 5);
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(914, 394);
            this.tcMain.TabIndex = 8;
            // 
            // tabIcd
            // 
            this.tabIcd.BackColor = System.Drawing.SystemColors.Control;
            this.tabIcd.Controls.Add(this.dgvIcd);
            this.tabIcd.Controls.Add(this.lbVersNr);
            this.tabIcd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabIcd.Location = new System.Drawing.Point(4, 28);
            this.tabIcd.Margin = new System.Windows.Forms.Padding(0);
            this.tabIcd.Name = "tabIcd";
            this.tabIcd.Padding = new System.Windows.Forms.Padding(3);
            this.tabIcd.Size = new System.Drawing.Size(906, 362);
            this.tabIcd.TabIndex = 0;
            this.tabIcd.Text = "Diagnosen";
            // 
            // dgvIcd
            // 
            this.dgvIcd.AllowDrop = true;
            this.dgvIcd.AllowUserToAddRows = false;
            this.dgvIcd.AllowUserToDeleteRows = false;
            this.dgvIcd.AllowUserToResizeRows = false;
            this.dgvIcd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIcd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvIcd.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIcd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIcd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIcd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ICD,
            this.colBezeichnungIcd,
            this.colLokalIcd2,
            this.colEditIcd,
            this.colIcd2,
            this.colBezeichnung2,
            this.Lokal,
            this.Entfernen});
            this.dgvIcd.EnableHeadersVisualStyles = false;
            this.dgvIcd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvIcd.Location = new System.Drawing.Point(6, 46);
            this.dgvIcd.Name = "dgvIcd";
            this.dgvIcd.RowHeadersVisible = false;
            this.dgvIcd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dgvIcd.RowTemplate.Height = 18;
            this.dgvIcd.Size = new System.Drawing.Size(894, 310);
            this.dgvIcd.TabIndex = 11;
            this.dgvIcd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIcd_CellClick);
            this.dgvIcd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIcd_CellDoubleClick);
            this.dgvIcd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIcd_CellEndEdit);
            this.dgvIcd.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIcd_CellValidated);
            this.dgvIcd.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvIcd_CellValidating);
            this.dgvIcd.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvIcd_CurrentCellDirtyStateChanged);
            this.dgvIcd.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvIcd_RowsRemoved);
            // 
            // ICD
            // 
            this.ICD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ICD.DataPropertyName = "Diagnose";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ICD.DefaultCellStyle = dataGridViewCellStyle2;
            this.ICD.HeaderText = "ICD";
            this.ICD.MinimumWidth = 55;
            this.ICD.Name = "ICD";
            this.ICD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ICD.Width = 55;
            // 
            // colBezeichnungIcd
            // 
            this.colBezeichnungIcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnungIcd.FillWeight = 50F;
            this.colBezeichnungIcd.HeaderText = "Bezeichnung";
            this.colBezeichnungIcd.MinimumWidth = 100;
            this.colBezeichnungIcd.Name = "colBezeichnungIcd";
            this.colBezeichnungIcd.ReadOnly = true;
            // 
            // colLokalIcd2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colLokalIcd2.DefaultCellStyle = dataGridViewCellStyle3;
            this.colLokalIcd2.FillWeight = 81F;
            this.colLokalIcd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colLokalIcd2.HeaderText = "Lokal.";
            this.colLokalIcd2.Items.AddRange(new object[] {
            " ",
            "links",
            "rechts",
            "beide"});
            this.colLokalIcd2.MinimumWidth = 62;
            this.colLokalIcd2.Name = "colLokalIcd2";
            this.colLokalIcd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLokalIcd2.Width = 62;
            // 
            // colEditIcd
            // 
            this.colEditIcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colEditIcd.DefaultCellStyle = dataGridViewCellStyle4;
            this.colEditIcd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colEditIcd.HeaderText = "Aktion";
            this.colEditIcd.Items.AddRange(new object[] {
            "Nebendiagnose hinzufügen",
            "Nebendiagnose löschen",
            "Nebendiagnose ändern in",
            "Hauptdiagnose ändern in"});
            this.colEditIcd.MinimumWidth = 100;
            this.colEditIcd.Name = "colEditIcd";
            this.colEditIcd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colIcd2
            // 
            this.colIcd2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colIcd2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIcd2.HeaderText = "ICD";
            this.colIcd2.MinimumWidth = 55;
            this.colIcd2.Name = "colIcd2";
            this.colIcd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colIcd2.Width = 55;
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnung2.FillWeight = 50F;
            this.colBezeichnung2.HeaderText = "Bezeichnung";
            this.colBezeichnung2.MinimumWidth = 100;
            this.colBezeichnung2.Name = "colBezeichnung2";
            this.colBezeichnung2.ReadOnly = true;
            // 
            // Lokal
            // 
            this.Lokal.DataPropertyName = "Lokalisation";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.Lokal.DefaultCellStyle = dataGridViewCellStyle6;
            this.Lokal.FillWeight = 81F;
            this.Lokal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Lokal.HeaderText = "Lokal.";
            this.Lokal.Items.AddRange(new object[] {
            "",
            "links",
            "rechts",
            "beide"});
            this.Lokal.MinimumWidth = 62;
            this.Lokal.Name = "Lokal";
            this.Lokal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Lokal.Width = 62;
            // 
            // Entfernen
            // 
            this.Entfernen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Entfernen.DataPropertyName = "Delete";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Entfernen.DefaultCellStyle = dataGridViewCellStyle7;
            this.Entfernen.HeaderText = "";
            this.Entfernen.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.Entfernen.MinimumWidth = 20;
            this.Entfernen.Name = "Entfernen";
            this.Entfernen.ReadOnly = true;
            this.Entfernen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Entfernen.ToolTipText = "ICD löschen";
            this.Entfernen.Width = 20;
            // 
            // lbVersNr
            // 
            this.lbVersNr.AutoSize = true;
            this.lbVersNr.Font = new System.Drawing.Font("Arial", 9F);
            this.lbVersNr.Location = new System.Drawing.Point(8, 8);
            this.lbVersNr.Margin = new System.Windows.Forms.Padding(5);
            this.lbVersNr.Name = "lbVersNr";
            this.lbVersNr.Size = new System.Drawing.Size(465, 30);
            this.lbVersNr.TabIndex = 10;
            this.lbVersNr.Text = "Geben Sie an, welche Diagnosen hinzugefügt, gelöscht oder editiert werden sollen. \r\nDie Änderung bezieht sich auf alle vorher gefilterten Falldaten.\r\n";
            // 
            // tabOps
            // 
            this.tabOps.BackColor = System.Drawing.SystemColors.Control;
            this.tabOps.Controls.Add(this.dgvOps);
            this.tabOps.Controls.Add(this.label1);
            this.tabOps.Location = new System.Drawing.Point(4, 28);
            this.tabOps.Margin = new System.Windows.Forms.Padding(0);
            this.tabOps.Name = "tabOps";
            this.tabOps.Size = new System.Drawing.Size(906, 362);
            this.tabOps.TabIndex = 2;
            this.tabOps.Text = "Prozeduren";
            // 
            // dgvOps
            // 
            this.dgvOps.AllowDrop = true;
            this.dgvOps.AllowUserToAddRows = false;
            this.dgvOps.AllowUserToDeleteRows = false;
            this.dgvOps.AllowUserToResizeRows = false;
            this.dgvOps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOps.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvOps.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOps,
            this.colBezeichnungOps,
            this.colLokalOps,
            this.colEditOps,
            this.colOps2,
            this.colBezeichnungOps2,
            this.colLokalOps2,
            this.dataGridViewImageColumn1});
            this.dgvOps.EnableHeadersVisualStyles = false;
            this.dgvOps.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvOps.Location = new System.Drawing.Point(6, 46);
            this.dgvOps.Name = "dgvOps";
            this.dgvOps.RowHeadersVisible = false;
            this.dgvOps.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dgvOps.RowTemplate.Height = 18;
            this.dgvOps.Size = new System.Drawing.Size(894, 310);
            this.dgvOps.TabIndex = 12;
            this.dgvOps.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOps_CellClick);
            this.dgvOps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOps_CellDoubleClick);
            this.dgvOps.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOps_CellEndEdit);
            this.dgvOps.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOps_CellValidated);
            this.dgvOps.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvOps_CellValidating);
            this.dgvOps.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvOps_CurrentCellDirtyStateChanged);
            this.dgvOps.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvOps_RowsRemoved);
            // 
            // colOps
            // 
            this.colOps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colOps.DataPropertyName = "Prozedur";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colOps.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOps.HeaderText = "OPS";
            this.colOps.MinimumWidth = 55;
            this.colOps.Name = "colOps";
            this.colOps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOps.Width = 56;
            // 
            // colBezeichnungOps
            // 
            this.colBezeichnungOps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnungOps.FillWeight = 50F;
            this.colBezeichnungOps.HeaderText = "Bezeichnung";
            this.colBezeichnungOps.MinimumWidth = 100;
            this.colBezeichnungOps.Name = "colBezeichnungOps";
            this.colBezeichnungOps.ReadOnly = true;
            // 
            // colLokalOps
            // 
            this.colLokalOps.DataPropertyName = "Lokalisation";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colLokalOps.DefaultCellStyle = dataGridViewCellStyle10;
            this.colLokalOps.FillWeight = 81F;
            this.colLokalOps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colLokalOps.HeaderText = "Lokal.";
            this.colLokalOps.Items.AddRange(new object[] {
            "",
            "links",
            "rechts",
            "beide"});
            this.colLokalOps.MinimumWidth = 62;
            this.colLokalOps.Name = "colLokalOps";
            this.colLokalOps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLokalOps.Width = 62;
            // 
            // colEditOps
            // 
            this.colEditOps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colEditOps.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEditOps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colEditOps.HeaderText = "Aktion";
            this.colEditOps.Items.AddRange(new object[] {
            "Prozedur hinzufügen",
            "Prozedur löschen",
            "Prozedur ändern in"});
            this.colEditOps.MinimumWidth = 100;
            this.colEditOps.Name = "colEditOps";
            this.colEditOps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colOps2
            // 
            this.colOps2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colOps2.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOps2.HeaderText = "OPS";
            this.colOps2.MinimumWidth = 55;
            this.colOps2.Name = "colOps2";
            this.colOps2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOps2.Width = 56;
            // 
            // colBezeichnungOps2
            // 
            this.colBezeichnungOps2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnungOps2.FillWeight = 50F;
            this.colBezeichnungOps2.HeaderText = "Bezeichnung";
            this.colBezeichnungOps2.MinimumWidth = 100;
            this.colBezeichnungOps2.Name = "colBezeichnungOps2";
            this.colBezeichnungOps2.ReadOnly = true;
            // 
            // colLokalOps2
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colLokalOps2.DefaultCellStyle = dataGridViewCellStyle13;
            this.colLokalOps2.FillWeight = 81F;
            this.colLokalOps2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colLokalOps2.HeaderText = "Lokal.";
            this.colLokalOps2.Items.AddRange(new object[] {
            " ",
            "links",
            "rechts",
            "beide"});
            this.colLokalOps2.MinimumWidth = 62;
            this.colLokalOps2.Name = "colLokalOps2";
            this.colLokalOps2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLokalOps2.Width = 62;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.DataPropertyName = "Delete";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.dataGridViewImageColumn1.MinimumWidth = 20;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.ToolTipText = "ICD löschen";
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(464, 30);
            this.label1.TabIndex = 11;
            this.label1.Text = "Geben Sie an, welche Prozeduren hinzugefügt, gelöscht oder editiert werden sollen.\r\nDie Änderung bezieht sich auf alle vorher gefilterten Falldaten.";
            // 
            // tsmiManipGrp
            // 
            this.tsmiManipGrp.Name = "tsmiManipGrp";
            this.tsmiManipGrp.Size = new System.Drawing.Size(239, 22);
            this.tsmiManipGrp.Text = "GRP-Datei";
            this.tsmiManipGrp.Click += new System.EventHandler(this.tsmiManipGrp_Click);
            // 
            // tsmiManipP21
            // 
            this.tsmiManipP21.Name = "tsmiManipP21";
            this.tsmiManipP21.Size = new System.Drawing.Size(239, 22);
            this.tsmiManipP21.Text = "§21-Daten im neusten Format";
            this.tsmiManipP21.Click += new System.EventHandler(this.tsmiManipP21_Click);
            // 
            // FallEditAnzeige
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 300);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(936, 464);
            this.Controls.Add(this.pBackground);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "FallEditAnzeige";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fälle editieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FallEditAnzeige_FormClosing);
            this.Load += new System.EventHandler(this.FallEditAnzeige_Load);
            this.ResizeEnd += new System.EventHandler(this.FallEditAnzeige_ResizeEnd);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tabIcd.ResumeLayout(false);
            this.tabIcd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcd)).EndInit();
            this.tabOps.ResumeLayout(false);
            this.tabOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tabIcd;
        private System.Windows.Forms.TabPage tabOps;
        private System.Windows.Forms.Label lbVersNr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvIcd;
        private System.Windows.Forms.DataGridView dgvOps;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiSpeichern;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormatOeffnen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormatSpeichern;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnungIcd;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLokalIcd2;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEditIcd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIcd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnung2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Lokal;
        private System.Windows.Forms.DataGridViewImageColumn Entfernen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOps;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnungOps;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLokalOps;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEditOps;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOps2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnungOps2;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLokalOps2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem tsmiManipGrp;
        private System.Windows.Forms.ToolStripMenuItem tsmiManipP21;
    }
}
