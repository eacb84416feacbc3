namespace Norbemex.Grouper.Entgelte
{
    partial class Entgeltsuche
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Entgeltsuche));
            this.pBackground = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.gbAllgemeineEntgelte = new System.Windows.Forms.GroupBox();
            this.lbAllgemeinAnzahl = new System.Windows.Forms.Label();
            this.dgvAllgemein = new System.Windows.Forms.DataGridView();
            this.dgvAllgemeinEntgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAllgemeinBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbKhIndivEntgelte = new System.Windows.Forms.GroupBox();
            this.lbKhIndivAnzahl = new System.Windows.Forms.Label();
            this.dgvKhIndiv = new System.Windows.Forms.DataGridView();
            this.dgvKhIndivEntgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKhIndivBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKhIndivBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSuche = new System.Windows.Forms.Button();
            this.tbSuche = new System.Windows.Forms.TextBox();
            this.lbSuche = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuItemNeuesEntgelt = new System.Windows.Forms.ToolStripMenuItem();
            this.pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.gbAllgemeineEntgelte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllgemein)).BeginInit();
            this.gbKhIndivEntgelte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhIndiv)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.btnOK);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Controls.Add(this.splitContainer);
            this.pBackground.Controls.Add(this.btnSuche);
            this.pBackground.Controls.Add(this.tbSuche);
            this.pBackground.Controls.Add(this.lbSuche);
            this.pBackground.Controls.Add(this.menuStrip);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(641, 623);
            this.pBackground.TabIndex = 0;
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
            this.btnOK.Location = new System.Drawing.Point(402, 583);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(131, 28);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "Entgelt übernehmen";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.btnAbbrechen.Location = new System.Drawing.Point(539, 583);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.btnAbbrechen.TabIndex = 24;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.splitContainer.Location = new System.Drawing.Point(12, 60);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gbAllgemeineEntgelte);
            this.splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.gbKhIndivEntgelte);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.splitContainer.Panel2MinSize = 0;
            this.splitContainer.Size = new System.Drawing.Size(617, 517);
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.SplitterWidth = 3;
            this.splitContainer.TabIndex = 23;
            this.splitContainer.Tag = "Special:Splitter";
            // 
            // gbAllgemeineEntgelte
            // 
            this.gbAllgemeineEntgelte.Controls.Add(this.lbAllgemeinAnzahl);
            this.gbAllgemeineEntgelte.Controls.Add(this.dgvAllgemein);
            this.gbAllgemeineEntgelte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAllgemeineEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbAllgemeineEntgelte.Location = new System.Drawing.Point(0, 0);
            this.gbAllgemeineEntgelte.Name = "gbAllgemeineEntgelte";
            this.gbAllgemeineEntgelte.Size = new System.Drawing.Size(617, 297);
            this.gbAllgemeineEntgelte.TabIndex = 21;
            this.gbAllgemeineEntgelte.TabStop = false;
            this.gbAllgemeineEntgelte.Text = "Allgemeine Entgelte";
            // 
            // lbAllgemeinAnzahl
            // 
            this.lbAllgemeinAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAllgemeinAnzahl.AutoSize = true;
            this.lbAllgemeinAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAllgemeinAnzahl.Location = new System.Drawing.Point(6, 276);
            this.lbAllgemeinAnzahl.Margin = new System.Windows.Forms.Padding(3);
            this.lbAllgemeinAnzahl.Name = "lbAllgemeinAnzahl";
            this.lbAllgemeinAnzahl.Size = new System.Drawing.Size(0, 15);
            this.lbAllgemeinAnzahl.TabIndex = 26;
            // 
            // dgvAllgemein
            // 
            this.dgvAllgemein.AllowUserToAddRows = false;
            this.dgvAllgemein.AllowUserToDeleteRows = false;
            this.dgvAllgemein.AllowUserToResizeColumns = false;
            this.dgvAllgemein.AllowUserToResizeRows = false;
            this.dgvAllgemein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAllgemein.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvAllgemein.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllgemein.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAllgemein.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllgemein.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAllgemeinEntgelt,
            this.dgvAllgemeinBezeichnung});
            this.dgvAllgemein.EnableHeadersVisualStyles = false;
            this.dgvAllgemein.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvAllgemein.Location = new System.Drawing.Point(6, 20);
            this.dgvAllgemein.MinimumSize = new System.Drawing.Size(560, 30);
            this.dgvAllgemein.Name = "dgvAllgemein";
            this.dgvAllgemein.ReadOnly = true;
            this.dgvAllgemein.RowHeadersVisible = false;
            this.dgvAllgemein.RowTemplate.Height = 18;
            this.dgvAllgemein.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllgemein.Size = new System.Drawing.Size(605, 250);
            this.dgvAllgemein.TabIndex = 4;
            this.dgvAllgemein.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAllgemein_CellMouseDoubleClick);
            this.dgvAllgemein.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllgemein_RowEnter);
            this.dgvAllgemein.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAllgemein_KeyDown);
            // 
            // dgvAllgemeinEntgelt
            // 
            this.dgvAllgemeinEntgelt.DataPropertyName = "sEntgelt";
            this.dgvAllgemeinEntgelt.HeaderText = "Entgelt";
            this.dgvAllgemeinEntgelt.Name = "dgvAllgemeinEntgelt";
            this.dgvAllgemeinEntgelt.ReadOnly = true;
            this.dgvAllgemeinEntgelt.Width = 75;
            // 
            // dgvAllgemeinBezeichnung
            // 
            this.dgvAllgemeinBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvAllgemeinBezeichnung.DataPropertyName = "sBez";
            this.dgvAllgemeinBezeichnung.HeaderText = "Bezeichnung";
            this.dgvAllgemeinBezeichnung.Name = "dgvAllgemeinBezeichnung";
            this.dgvAllgemeinBezeichnung.ReadOnly = true;
            // 
            // gbKhIndivEntgelte
            // 
            this.gbKhIndivEntgelte.Controls.Add(this.lbKhIndivAnzahl);
            this.gbKhIndivEntgelte.Controls.Add(this.dgvKhIndiv);
            this.gbKhIndivEntgelte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbKhIndivEntgelte.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbKhIndivEntgelte.Location = new System.Drawing.Point(0, 3);
            this.gbKhIndivEntgelte.Name = "gbKhIndivEntgelte";
            this.gbKhIndivEntgelte.Size = new System.Drawing.Size(617, 211);
            this.gbKhIndivEntgelte.TabIndex = 22;
            this.gbKhIndivEntgelte.TabStop = false;
            this.gbKhIndivEntgelte.Text = "Krankenhausindividuelle Entgelte";
            // 
            // lbKhIndivAnzahl
            // 
            this.lbKhIndivAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbKhIndivAnzahl.AutoSize = true;
            this.lbKhIndivAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbKhIndivAnzahl.Location = new System.Drawing.Point(6, 190);
            this.lbKhIndivAnzahl.Margin = new System.Windows.Forms.Padding(3);
            this.lbKhIndivAnzahl.Name = "lbKhIndivAnzahl";
            this.lbKhIndivAnzahl.Size = new System.Drawing.Size(0, 15);
            this.lbKhIndivAnzahl.TabIndex = 27;
            // 
            // dgvKhIndiv
            // 
            this.dgvKhIndiv.AllowUserToAddRows = false;
            this.dgvKhIndiv.AllowUserToDeleteRows = false;
            this.dgvKhIndiv.AllowUserToResizeColumns = false;
            this.dgvKhIndiv.AllowUserToResizeRows = false;
            this.dgvKhIndiv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKhIndiv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvKhIndiv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKhIndiv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKhIndiv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKhIndiv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvKhIndivEntgelt,
            this.dgvKhIndivBezeichnung,
            this.dgvKhIndivBetrag});
            this.dgvKhIndiv.EnableHeadersVisualStyles = false;
            this.dgvKhIndiv.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvKhIndiv.Location = new System.Drawing.Point(6, 20);
            this.dgvKhIndiv.MinimumSize = new System.Drawing.Size(560, 30);
            this.dgvKhIndiv.Name = "dgvKhIndiv";
            this.dgvKhIndiv.ReadOnly = true;
            this.dgvKhIndiv.RowHeadersVisible = false;
            this.dgvKhIndiv.RowTemplate.Height = 18;
            this.dgvKhIndiv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKhIndiv.Size = new System.Drawing.Size(605, 164);
            this.dgvKhIndiv.TabIndex = 5;
            this.dgvKhIndiv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvKhIndiv_CellMouseDoubleClick);
            this.dgvKhIndiv.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKhIndiv_RowEnter);
            this.dgvKhIndiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKhIndiv_KeyDown);
            // 
            // dgvKhIndivEntgelt
            // 
            this.dgvKhIndivEntgelt.DataPropertyName = "Entgelt";
            this.dgvKhIndivEntgelt.HeaderText = "Entgelt";
            this.dgvKhIndivEntgelt.Name = "dgvKhIndivEntgelt";
            this.dgvKhIndivEntgelt.ReadOnly = true;
            this.dgvKhIndivEntgelt.Width = 75;
            // 
            // dgvKhIndivBezeichnung
            // 
            this.dgvKhIndivBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvKhIndivBezeichnung.DataPropertyName = "Bezeichnung";
            this.dgvKhIndivBezeichnung.HeaderText = "Bezeichnung";
            this.dgvKhIndivBezeichnung.Name = "dgvKhIndivBezeichnung";
            this.dgvKhIndivBezeichnung.ReadOnly = true;
            // 
            // dgvKhIndivBetrag
            // 
            this.dgvKhIndivBetrag.DataPropertyName = "Betrag";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvKhIndivBetrag.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvKhIndivBetrag.HeaderText = "Betrag";
            this.dgvKhIndivBetrag.Name = "dgvKhIndivBetrag";
            this.dgvKhIndivBetrag.ReadOnly = true;
            // 
            // btnSuche
            // 
            this.btnSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuche.AutoSize = true;
            this.btnSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSuche.Location = new System.Drawing.Point(539, 27);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Size = new System.Drawing.Size(90, 27);
            this.btnSuche.TabIndex = 17;
            this.btnSuche.Text = "Suchen";
            this.btnSuche.UseVisualStyleBackColor = false;
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            // 
            // tbSuche
            // 
            this.tbSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSuche.BackColor = System.Drawing.SystemColors.Window;
            this.tbSuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbSuche.Location = new System.Drawing.Point(100, 31);
            this.tbSuche.Name = "tbSuche";
            this.tbSuche.Size = new System.Drawing.Size(433, 21);
            this.tbSuche.TabIndex = 16;
            this.tbSuche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSuche_KeyPress);
            // 
            // lbSuche
            // 
            this.lbSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSuche.AutoSize = true;
            this.lbSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbSuche.Location = new System.Drawing.Point(12, 33);
            this.lbSuche.Margin = new System.Windows.Forms.Padding(3);
            this.lbSuche.Name = "lbSuche";
            this.lbSuche.Size = new System.Drawing.Size(82, 15);
            this.lbSuche.TabIndex = 15;
            this.lbSuche.Text = "Suchen nach:";
            // 
            // menuStrip
            // 
            this.menuStrip.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemNeuesEntgelt});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(641, 24);
            this.menuStrip.TabIndex = 14;
            // 
            // MenuItemNeuesEntgelt
            // 
            this.MenuItemNeuesEntgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.MenuItemNeuesEntgelt.Image = global::Norbemex.Grouper.Properties.Resources.add1;
            this.MenuItemNeuesEntgelt.Name = "MenuItemNeuesEntgelt";
            this.MenuItemNeuesEntgelt.Size = new System.Drawing.Size(176, 20);
            this.MenuItemNeuesEntgelt.Text = "Neues Entgelt hinzufügen";
            this.MenuItemNeuesEntgelt.Click += new System.EventHandler(this.MenuItemNeuesEntgelt_Click);
            // 
            // Entgeltsuche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(633, 623);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(641, 623);
            this.Controls.Add(this.pBackground);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Entgeltsuche";
            this.Text = "Entgeltsuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Entgeltsuche_FormClosing);
            this.Load += new System.EventHandler(this.Entgeltsuche_Load);
            this.ResizeEnd += new System.EventHandler(this.Entgeltsuche_ResizeEnd);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.gbAllgemeineEntgelte.ResumeLayout(false);
            this.gbAllgemeineEntgelte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllgemein)).EndInit();
            this.gbKhIndivEntgelte.ResumeLayout(false);
            this.gbKhIndivEntgelte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKhIndiv)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNeuesEntgelt;
        private System.Windows.Forms.Label lbSuche;
        private System.Windows.Forms.TextBox tbSuche;
        private System.Windows.Forms.Button btnSuche;
        private System.Windows.Forms.GroupBox gbAllgemeineEntgelte;
        private System.Windows.Forms.GroupBox gbKhIndivEntgelte;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgvAllgemein;
        private System.Windows.Forms.DataGridView dgvKhIndiv;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lbAllgemeinAnzahl;
        private System.Windows.Forms.Label lbKhIndivAnzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKhIndivEntgelt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKhIndivBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKhIndivBetrag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAllgemeinEntgelt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAllgemeinBezeichnung;
    }
}
