namespace Norbemex.Grouper.Zusammenführung {
    partial class ZusammenForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(ZusammenForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpVorhanden = new System.Windows.Forms.GroupBox();
            this.panelVorhandene = new System.Windows.Forms.Panel();
            this.dgvVorhanden = new System.Windows.Forms.DataGridView();
            this.grpZusammen = new System.Windows.Forms.GroupBox();
            this.panelZusammen = new System.Windows.Forms.Panel();
            this.dgvZusammen = new System.Windows.Forms.DataGridView();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.colFallnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAufnahme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntlassung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDRGPEPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKGW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKgwPflege = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntgelte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Standort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ebr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZFallnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZAufnahme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZEntlassung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZDrgPepp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKgw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKgwPflege = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZEntgelte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZGrund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FallNrZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpVorhanden.SuspendLayout();
            this.panelVorhandene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorhanden)).BeginInit();
            this.grpZusammen.SuspendLayout();
            this.panelZusammen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZusammen)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpVorhanden);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpZusammen);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Size = new System.Drawing.Size(682, 366);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 0;
            // 
            // grpVorhanden
            // 
            this.grpVorhanden.Controls.Add(this.panelVorhandene);
            this.grpVorhanden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVorhanden.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.grpVorhanden.ForeColor = System.Drawing.Color.Black;
            this.grpVorhanden.Location = new System.Drawing.Point(3, 3);
            this.grpVorhanden.Margin = new System.Windows.Forms.Padding(1);
            this.grpVorhanden.Name = "grpVorhanden";
            this.grpVorhanden.Size = new System.Drawing.Size(676, 200);
            this.grpVorhanden.TabIndex = 0;
            this.grpVorhanden.TabStop = false;
            this.grpVorhanden.Text = "Liste der vorhandenen Fälle";
            // 
            // panelVorhandene
            // 
            this.panelVorhandene.Controls.Add(this.dgvVorhanden);
            this.panelVorhandene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVorhandene.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelVorhandene.Location = new System.Drawing.Point(3, 17);
            this.panelVorhandene.Name = "panelVorhandene";
            this.panelVorhandene.Size = new System.Drawing.Size(670, 180);
            this.panelVorhandene.TabIndex = 1;
            // 
            // dgvVorhanden
            // 
            this.dgvVorhanden.AllowUserToAddRows = false;
            this.dgvVorhanden.AllowUserToDeleteRows = false;
            this.dgvVorhanden.AllowUserToResizeRows = false;
            this.dgvVorhanden.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvVorhanden.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVorhanden.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVorhanden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVorhanden.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFallnr,
            this.colAufnahme,
            this.colEntlassung,
            this.colDRGPEPP,
            this.colKGW,
            this.colKgwPflege,
            this.colEntgelte,
            this.colIK,
            this.Standort,
            this.Ebr});
            this.dgvVorhanden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVorhanden.EnableHeadersVisualStyles = false;
            this.dgvVorhanden.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvVorhanden.Location = new System.Drawing.Point(0, 0);
            this.dgvVorhanden.MultiSelect = false;
            this.dgvVorhanden.Name = "dgvVorhanden";
            this.dgvVorhanden.ReadOnly = true;
            this.dgvVorhanden.RowHeadersVisible = false;
            this.dgvVorhanden.Size = new System.Drawing.Size(670, 180);
            this.dgvVorhanden.TabIndex = 0;
            this.dgvVorhanden.TabStop = false;
            // 
            // grpZusammen
            // 
            this.grpZusammen.Controls.Add(this.panelZusammen);
            this.grpZusammen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpZusammen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.grpZusammen.ForeColor = System.Drawing.Color.Black;
            this.grpZusammen.Location = new System.Drawing.Point(3, 3);
            this.grpZusammen.Name = "grpZusammen";
            this.grpZusammen.Size = new System.Drawing.Size(676, 150);
            this.grpZusammen.TabIndex = 1;
            this.grpZusammen.TabStop = false;
            this.grpZusammen.Text = "Liste der zusammengefassten Fälle";
            // 
            // panelZusammen
            // 
            this.panelZusammen.Controls.Add(this.dgvZusammen);
            this.panelZusammen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZusammen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelZusammen.Location = new System.Drawing.Point(3, 17);
            this.panelZusammen.Name = "panelZusammen";
            this.panelZusammen.Size = new System.Drawing.Size(670, 130);
            this.panelZusammen.TabIndex = 1;
            // 
            // dgvZusammen
            // 
            this.dgvZusammen.AllowUserToAddRows = false;
            this.dgvZusammen.AllowUserToDeleteRows = false;
            this.dgvZusammen.AllowUserToResizeRows = false;
            this.dgvZusammen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvZusammen.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZusammen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvZusammen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZusammen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZFallnr,
            this.colZAufnahme,
            this.colZEntlassung,
            this.colZDrgPepp,
            this.colZKgw,
            this.colZKgwPflege,
            this.colZEntgelte,
            this.Ik,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colZGrund,
            this.FallNrZ});
            this.dgvZusammen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZusammen.EnableHeadersVisualStyles = false;
            this.dgvZusammen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvZusammen.Location = new System.Drawing.Point(0, 0);
            this.dgvZusammen.MultiSelect = false;
            this.dgvZusammen.Name = "dgvZusammen";
            this.dgvZusammen.ReadOnly = true;
            this.dgvZusammen.RowHeadersVisible = false;
            this.dgvZusammen.Size = new System.Drawing.Size(670, 130);
            this.dgvZusammen.TabIndex = 0;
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
            this.btnAbbrechen.Location = new System.Drawing.Point(586, 372);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.btnAbbrechen.TabIndex = 14;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOK.Location = new System.Drawing.Point(490, 372);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.AutoSize = true;
            this.btnDetails.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDetails.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDetails.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnDetails.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetails.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnDetails.Location = new System.Drawing.Point(6, 372);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 28);
            this.btnDetails.TabIndex = 15;
            this.btnDetails.Text = "Details";
            this.btnDetails.UseVisualStyleBackColor = false;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // pBackground
            // 
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(681, 405);
            this.pBackground.TabIndex = 16;
            // 
            // colFallnr
            // 
            this.colFallnr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colFallnr.DataPropertyName = "colFallnr";
            this.colFallnr.HeaderText = "Fallnr";
            this.colFallnr.Name = "colFallnr";
            this.colFallnr.ReadOnly = true;
            this.colFallnr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFallnr.Width = 44;
            // 
            // colAufnahme
            // 
            this.colAufnahme.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAufnahme.DataPropertyName = "colAufnahme";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAufnahme.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAufnahme.HeaderText = "Aufnahme";
            this.colAufnahme.Name = "colAufnahme";
            this.colAufnahme.ReadOnly = true;
            this.colAufnahme.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAufnahme.Width = 69;
            // 
            // colEntlassung
            // 
            this.colEntlassung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEntlassung.DataPropertyName = "colEntlassung";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEntlassung.DefaultCellStyle = dataGridViewCellStyle4;
            this.colEntlassung.HeaderText = "Entlassung";
            this.colEntlassung.Name = "colEntlassung";
            this.colEntlassung.ReadOnly = true;
            this.colEntlassung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEntlassung.Width = 76;
            // 
            // colDRGPEPP
            // 
            this.colDRGPEPP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDRGPEPP.DataPropertyName = "colDRGPEPP";
            this.colDRGPEPP.HeaderText = "DRG / PEPP";
            this.colDRGPEPP.Name = "colDRGPEPP";
            this.colDRGPEPP.ReadOnly = true;
            this.colDRGPEPP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDRGPEPP.Width = 81;
            // 
            // colKGW
            // 
            this.colKGW.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colKGW.DataPropertyName = "colKGW";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKGW.DefaultCellStyle = dataGridViewCellStyle5;
            this.colKGW.HeaderText = "Summe KGW";
            this.colKGW.Name = "colKGW";
            this.colKGW.ReadOnly = true;
            this.colKGW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKGW.Width = 88;
            // 
            // colKgwPflege
            // 
            this.colKgwPflege.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colKgwPflege.DataPropertyName = "colKGWPflege";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKgwPflege.DefaultCellStyle = dataGridViewCellStyle6;
            this.colKgwPflege.HeaderText = "Summe KGW Pflege";
            this.colKgwPflege.MinimumWidth = 130;
            this.colKgwPflege.Name = "colKgwPflege";
            this.colKgwPflege.ReadOnly = true;
            this.colKgwPflege.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKgwPflege.Visible = false;
            this.colKgwPflege.Width = 130;
            // 
            // colEntgelte
            // 
            this.colEntgelte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEntgelte.DataPropertyName = "colEntgelte";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEntgelte.DefaultCellStyle = dataGridViewCellStyle7;
            this.colEntgelte.HeaderText = "Summe Entgelte";
            this.colEntgelte.Name = "colEntgelte";
            this.colEntgelte.ReadOnly = true;
            this.colEntgelte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIK
            // 
            this.colIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIK.DataPropertyName = "colIK";
            this.colIK.HeaderText = "IK";
            this.colIK.Name = "colIK";
            this.colIK.ReadOnly = true;
            this.colIK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIK.Visible = false;
            this.colIK.Width = 24;
            // 
            // Standort
            // 
            this.Standort.DataPropertyName = "colStandort";
            this.Standort.HeaderText = "Standort";
            this.Standort.Name = "Standort";
            this.Standort.ReadOnly = true;
            this.Standort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Standort.Visible = false;
            this.Standort.Width = 59;
            // 
            // Ebr
            // 
            this.Ebr.DataPropertyName = "colEbr";
            this.Ebr.HeaderText = "Ebr";
            this.Ebr.Name = "Ebr";
            this.Ebr.ReadOnly = true;
            this.Ebr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ebr.Visible = false;
            this.Ebr.Width = 32;
            // 
            // colZFallnr
            // 
            this.colZFallnr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZFallnr.DataPropertyName = "colFallnr";
            this.colZFallnr.HeaderText = "Fallnr";
            this.colZFallnr.Name = "colZFallnr";
            this.colZFallnr.ReadOnly = true;
            this.colZFallnr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZFallnr.Width = 44;
            // 
            // colZAufnahme
            // 
            this.colZAufnahme.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZAufnahme.DataPropertyName = "colAufnahme";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZAufnahme.DefaultCellStyle = dataGridViewCellStyle8;
            this.colZAufnahme.HeaderText = "Aufnahme";
            this.colZAufnahme.Name = "colZAufnahme";
            this.colZAufnahme.ReadOnly = true;
            this.colZAufnahme.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZAufnahme.Width = 69;
            // 
            // colZEntlassung
            // 
            this.colZEntlassung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZEntlassung.DataPropertyName = "colEntlassung";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZEntlassung.DefaultCellStyle = dataGridViewCellStyle9;
            this.colZEntlassung.HeaderText = "Entlassung";
            this.colZEntlassung.Name = "colZEntlassung";
            this.colZEntlassung.ReadOnly = true;
            this.colZEntlassung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZEntlassung.Width = 76;
            // 
            // colZDrgPepp
            // 
            this.colZDrgPepp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZDrgPepp.DataPropertyName = "colDRGPEPP";
            this.colZDrgPepp.HeaderText = "DRG / PEPP";
            this.colZDrgPepp.Name = "colZDrgPepp";
            this.colZDrgPepp.ReadOnly = true;
            this.colZDrgPepp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZDrgPepp.Width = 81;
            // 
            // colZKgw
            // 
            this.colZKgw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZKgw.DataPropertyName = "colKGW";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZKgw.DefaultCellStyle = dataGridViewCellStyle10;
            this.colZKgw.HeaderText = "Summe KGW";
            this.colZKgw.Name = "colZKgw";
            this.colZKgw.ReadOnly = true;
            this.colZKgw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZKgw.Width = 88;
            // 
            // colZKgwPflege
            // 
            this.colZKgwPflege.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZKgwPflege.DataPropertyName = "colKGWPflege";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZKgwPflege.DefaultCellStyle = dataGridViewCellStyle11;
            this.colZKgwPflege.HeaderText = "Summe KGW Pflege";
            this.colZKgwPflege.MinimumWidth = 130;
            this.colZKgwPflege.Name = "colZKgwPflege";
            this.colZKgwPflege.ReadOnly = true;
            this.colZKgwPflege.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZKgwPflege.Visible = false;
            this.colZKgwPflege.Width = 130;
            // 
            // colZEntgelte
            // 
            this.colZEntgelte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colZEntgelte.DataPropertyName = "colEntgelte";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZEntgelte.DefaultCellStyle = dataGridViewCellStyle12;
            this.colZEntgelte.HeaderText = "Summe Entgelte";
            this.colZEntgelte.Name = "colZEntgelte";
            this.colZEntgelte.ReadOnly = true;
            this.colZEntgelte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Ik
            // 
            this.Ik.DataPropertyName = "colIK";
            this.Ik.HeaderText = "IK";
            this.Ik.Name = "Ik";
            this.Ik.ReadOnly = true;
            this.Ik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ik.Visible = false;
            this.Ik.Width = 24;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "colStandort";
            this.dataGridViewTextBoxColumn1.HeaderText = "Standort";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 59;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "colEbr";
            this.dataGridViewTextBoxColumn2.HeaderText = "Ebr";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 32;
            // 
            // colZGrund
            // 
            this.colZGrund.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZGrund.DataPropertyName = "colGrund";
            this.colZGrund.HeaderText = "Grund";
            this.colZGrund.Name = "colZGrund";
            this.colZGrund.ReadOnly = true;
            this.colZGrund.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZGrund.Width = 47;
            // 
            // FallNrZ
            // 
            this.FallNrZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FallNrZ.DataPropertyName = "colFallNrZ";
            this.FallNrZ.HeaderText = "Fallnr Zusammen";
            this.FallNrZ.Name = "FallNrZ";
            this.FallNrZ.ReadOnly = true;
            this.FallNrZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FallNrZ.Visible = false;
            this.FallNrZ.Width = 111;
            // 
            // ZusammenForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(600, 300);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(681, 405);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ZusammenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmFZusammen_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpVorhanden.ResumeLayout(false);
            this.panelVorhandene.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorhanden)).EndInit();
            this.grpZusammen.ResumeLayout(false);
            this.panelZusammen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZusammen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpVorhanden;
        internal System.Windows.Forms.DataGridView dgvVorhanden;
        private System.Windows.Forms.GroupBox grpZusammen;
        internal System.Windows.Forms.DataGridView dgvZusammen;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Panel panelVorhandene;
        private System.Windows.Forms.Panel panelZusammen;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFallnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAufnahme;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntlassung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDRGPEPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKGW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKgwPflege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntgelte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Standort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ebr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZFallnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZAufnahme;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZEntlassung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZDrgPepp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKgw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKgwPflege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZEntgelte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZGrund;
        private System.Windows.Forms.DataGridViewTextBoxColumn FallNrZ;
    }
}
