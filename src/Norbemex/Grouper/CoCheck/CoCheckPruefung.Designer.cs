namespace Norbemex.Grouper.CoCheck
{
    partial class CoCheckPruefung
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

        #region Vom Windows Form-Designer generierter Code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(CoCheckPruefung));
            this.pBackground = new System.Windows.Forms.Panel();
            this.btnFilterUebernehmen = new System.Windows.Forms.Button();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lbFallanzahl = new System.Windows.Forms.Label();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.pDgvBackground = new System.Windows.Forms.Panel();
            this.dgvFilter = new System.Windows.Forms.DataGridView();
            this.colIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFallnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFallNrDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAufdat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrgAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrgNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDrgImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPccl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPcclImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colZe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colZeImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMorbi = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMorbiImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colKgw = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colKgwImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colKgwPflege = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPflegeImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAOPAlt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAOPAltImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAOPNeu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAOPNeuImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDRGAmb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDRGAmbIamge = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMeldungen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDaten = new System.Windows.Forms.DataGridView();
            this.colDataIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatenFallNrDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataAufdat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataDrgAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataDrgNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbProgress = new System.Windows.Forms.Label();
            this.scrollBar = new System.Windows.Forms.VScrollBar();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.btnNochmalPruefen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToggleFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAmbulantesPotenzial = new System.Windows.Forms.ToolStripMenuItem();
            this.bntUebernehmen = new System.Windows.Forms.Button();
            this.btnSchließen = new System.Windows.Forms.Button();
            this.pBackground.SuspendLayout();
            this.pDgvBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.btnFilterUebernehmen);
            this.pBackground.Controls.Add(this.pbProgress);
            this.pBackground.Controls.Add(this.lbFallanzahl);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Controls.Add(this.pDgvBackground);
            this.pBackground.Controls.Add(this.lbProgress);
            this.pBackground.Controls.Add(this.scrollBar);
            this.pBackground.Controls.Add(this.menuStrip);
            this.pBackground.Controls.Add(this.bntUebernehmen);
            this.pBackground.Controls.Add(this.btnSchließen);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(828, 342);
            this.pBackground.TabIndex = 0;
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
            this.btnFilterUebernehmen.Location = new System.Drawing.Point(506, 303);
            this.btnFilterUebernehmen.Name = "btnFilterUebernehmen";
            this.btnFilterUebernehmen.Size = new System.Drawing.Size(120, 27);
            this.btnFilterUebernehmen.TabIndex = 22;
            this.btnFilterUebernehmen.Text = "Filter übernehmen";
            this.btnFilterUebernehmen.UseVisualStyleBackColor = false;
            this.btnFilterUebernehmen.Visible = false;
            this.btnFilterUebernehmen.Click += new System.EventHandler(this.btnFilterUebernehmen_Click);
            // 
            // pbProgress
            // 
            this.pbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbProgress.Location = new System.Drawing.Point(12, 303);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(163, 27);
            this.pbProgress.TabIndex = 13;
            this.pbProgress.Visible = false;
            // 
            // lbFallanzahl
            // 
            this.lbFallanzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFallanzahl.AutoSize = true;
            this.lbFallanzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFallanzahl.Location = new System.Drawing.Point(9, 309);
            this.lbFallanzahl.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbFallanzahl.Name = "lbFallanzahl";
            this.lbFallanzahl.Size = new System.Drawing.Size(0, 15);
            this.lbFallanzahl.TabIndex = 16;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Image = global::Norbemex.Grouper.Properties.Resources.delete2;
            this.btnAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(181, 303);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(96, 27);
            this.btnAbbrechen.TabIndex = 16;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Visible = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // pDgvBackground
            // 
            this.pDgvBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDgvBackground.Controls.Add(this.dgvFilter);
            this.pDgvBackground.Controls.Add(this.dgvDaten);
            this.pDgvBackground.Location = new System.Drawing.Point(12, 27);
            this.pDgvBackground.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pDgvBackground.Name = "pDgvBackground";
            this.pDgvBackground.Size = new System.Drawing.Size(787, 270);
            this.pDgvBackground.TabIndex = 21;
            // 
            // dgvFilter
            // 
            this.dgvFilter.AllowUserToAddRows = false;
            this.dgvFilter.AllowUserToDeleteRows = false;
            this.dgvFilter.AllowUserToResizeRows = false;
            this.dgvFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFilter.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvFilter.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFilter.ColumnHeadersHeight = 32;
            this.dgvFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFilter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIK,
            this.colFallnr,
            this.colFallNrDb,
            this.colAufdat,
            this.colDrgAlt,
            this.colDrgNeu,
            this.colDrg,
            this.colDrgImage,
            this.colPccl,
            this.colPcclImage,
            this.colZe,
            this.colZeImage,
            this.colMorbi,
            this.colMorbiImage,
            this.colKgw,
            this.colKgwImage,
            this.colKgwPflege,
            this.colPflegeImage,
            this.colAOPAlt,
            this.colAOPAltImage,
            this.colAOPNeu,
            this.colAOPNeuImage,
            this.colDRGAmb,
            this.colDRGAmbIamge,
            this.colMeldungen});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFilter.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFilter.EnableHeadersVisualStyles = false;
            this.dgvFilter.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvFilter.Location = new System.Drawing.Point(0, 0);
            this.dgvFilter.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFilter.Name = "dgvFilter";
            this.dgvFilter.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilter.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFilter.RowHeadersVisible = false;
            this.dgvFilter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvFilter.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFilter.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilter.RowTemplate.Height = 32;
            this.dgvFilter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFilter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFilter.Size = new System.Drawing.Size(787, 65);
            this.dgvFilter.TabIndex = 3;
            this.dgvFilter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilter_CellClick);
            this.dgvFilter.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFilter_ColumnHeaderMouseClick);
            // 
            // colIK
            // 
            this.colIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIK.DataPropertyName = "IK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colIK.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIK.HeaderText = "IK";
            this.colIK.MaxInputLength = 20;
            this.colIK.MinimumWidth = 130;
            this.colIK.Name = "colIK";
            this.colIK.ReadOnly = true;
            this.colIK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIK.Visible = false;
            // 
            // colFallnr
            // 
            this.colFallnr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFallnr.DataPropertyName = "Fallnummer";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.colFallnr.DefaultCellStyle = dataGridViewCellStyle6;
            this.colFallnr.HeaderText = "Fallnummer";
            this.colFallnr.MinimumWidth = 130;
            this.colFallnr.Name = "colFallnr";
            this.colFallnr.ReadOnly = true;
            this.colFallnr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colFallNrDb
            // 
            this.colFallNrDb.DataPropertyName = "FallNr";
            this.colFallNrDb.HeaderText = "FallNrDb";
            this.colFallNrDb.MaxInputLength = 30;
            this.colFallNrDb.Name = "colFallNrDb";
            this.colFallNrDb.ReadOnly = true;
            this.colFallNrDb.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFallNrDb.Visible = false;
            // 
            // colAufdat
            // 
            this.colAufdat.DataPropertyName = "Aufnahmedatum";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAufdat.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAufdat.HeaderText = "Aufnahmedatum";
            this.colAufdat.MaxInputLength = 16;
            this.colAufdat.Name = "colAufdat";
            this.colAufdat.ReadOnly = true;
            this.colAufdat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAufdat.Width = 130;
            // 
            // colDrgAlt
            // 
            this.colDrgAlt.DataPropertyName = "DrgAlt";
            this.colDrgAlt.HeaderText = "DRG Orig.";
            this.colDrgAlt.MaxInputLength = 20;
            this.colDrgAlt.Name = "colDrgAlt";
            this.colDrgAlt.ReadOnly = true;
            this.colDrgAlt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colDrgNeu
            // 
            this.colDrgNeu.DataPropertyName = "DrgNeu";
            this.colDrgNeu.HeaderText = "DRG Neu";
            this.colDrgNeu.MaxInputLength = 20;
            this.colDrgNeu.Name = "colDrgNeu";
            this.colDrgNeu.ReadOnly = true;
            this.colDrgNeu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colDrg
            // 
            this.colDrg.DataPropertyName = "Drg";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colDrg.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDrg.FalseValue = "0";
            this.colDrg.HeaderText = "DRG";
            this.colDrg.IndeterminateValue = "2";
            this.colDrg.Name = "colDrg";
            this.colDrg.ReadOnly = true;
            this.colDrg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDrg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDrg.ThreeState = true;
            this.colDrg.TrueValue = "1";
            this.colDrg.Visible = false;
            this.colDrg.Width = 50;
            // 
            // colDrgImage
            // 
            this.colDrgImage.DataPropertyName = "DrgImage";
            this.colDrgImage.HeaderText = "DRG";
            this.colDrgImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colDrgImage.Name = "colDrgImage";
            this.colDrgImage.ReadOnly = true;
            this.colDrgImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDrgImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDrgImage.ToolTipText = "Zeigt an, ob sich die DRG ändert";
            // 
            // colPccl
            // 
            this.colPccl.DataPropertyName = "Pccl";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colPccl.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPccl.FalseValue = "0";
            this.colPccl.HeaderText = "PCCL";
            this.colPccl.IndeterminateValue = "2";
            this.colPccl.Name = "colPccl";
            this.colPccl.ReadOnly = true;
            this.colPccl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPccl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPccl.ThreeState = true;
            this.colPccl.TrueValue = "1";
            this.colPccl.Visible = false;
            this.colPccl.Width = 50;
            // 
            // colPcclImage
            // 
            this.colPcclImage.DataPropertyName = "PcclImage";
            this.colPcclImage.HeaderText = "PCCL";
            this.colPcclImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colPcclImage.Name = "colPcclImage";
            this.colPcclImage.ReadOnly = true;
            this.colPcclImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPcclImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPcclImage.ToolTipText = "Zeigt an ob sich der PCCL ändert";
            // 
            // colZe
            // 
            this.colZe.DataPropertyName = "Betragzusatzentgelte";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colZe.DefaultCellStyle = dataGridViewCellStyle10;
            this.colZe.FalseValue = "0";
            this.colZe.HeaderText = "ZE";
            this.colZe.IndeterminateValue = "2";
            this.colZe.Name = "colZe";
            this.colZe.ReadOnly = true;
            this.colZe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colZe.ThreeState = true;
            this.colZe.TrueValue = "1";
            this.colZe.Visible = false;
            this.colZe.Width = 50;
            // 
            // colZeImage
            // 
            this.colZeImage.DataPropertyName = "BetragzusatzentgelteImage";
            this.colZeImage.HeaderText = "ZE";
            this.colZeImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colZeImage.Name = "colZeImage";
            this.colZeImage.ReadOnly = true;
            this.colZeImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZeImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colZeImage.ToolTipText = "Zeigt an ob der Betrag größer oder kleiner wird";
            // 
            // colMorbi
            // 
            this.colMorbi.DataPropertyName = "BetragMorbi";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colMorbi.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMorbi.FalseValue = "0";
            this.colMorbi.HeaderText = "Morbi";
            this.colMorbi.IndeterminateValue = "2";
            this.colMorbi.Name = "colMorbi";
            this.colMorbi.ReadOnly = true;
            this.colMorbi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMorbi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMorbi.ThreeState = true;
            this.colMorbi.TrueValue = "1";
            this.colMorbi.Visible = false;
            this.colMorbi.Width = 50;
            // 
            // colMorbiImage
            // 
            this.colMorbiImage.DataPropertyName = "BetragMorbiImage";
            this.colMorbiImage.HeaderText = "Morbi";
            this.colMorbiImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colMorbiImage.Name = "colMorbiImage";
            this.colMorbiImage.ReadOnly = true;
            this.colMorbiImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMorbiImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMorbiImage.ToolTipText = "Zeigt an ob der Betrag größer oder kleiner wird";
            // 
            // colKgw
            // 
            this.colKgw.DataPropertyName = "EffektivesKostengewicht";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colKgw.DefaultCellStyle = dataGridViewCellStyle12;
            this.colKgw.FalseValue = "0";
            this.colKgw.HeaderText = "KGW";
            this.colKgw.IndeterminateValue = "2";
            this.colKgw.Name = "colKgw";
            this.colKgw.ReadOnly = true;
            this.colKgw.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKgw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colKgw.ThreeState = true;
            this.colKgw.TrueValue = "1";
            this.colKgw.Visible = false;
            this.colKgw.Width = 50;
            // 
            // colKgwImage
            // 
            this.colKgwImage.DataPropertyName = "EffektivesKostengewichtImage";
            this.colKgwImage.HeaderText = "KGW";
            this.colKgwImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colKgwImage.Name = "colKgwImage";
            this.colKgwImage.ReadOnly = true;
            this.colKgwImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKgwImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colKgwImage.ToolTipText = "Zeigt an ob der Betrag größer oder kleiner wird";
            // 
            // colKgwPflege
            // 
            this.colKgwPflege.DataPropertyName = "KostengewichtPflege";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Format = "N4";
            dataGridViewCellStyle13.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.colKgwPflege.DefaultCellStyle = dataGridViewCellStyle13;
            this.colKgwPflege.FalseValue = "0";
            this.colKgwPflege.HeaderText = "KGW Pflege";
            this.colKgwPflege.IndeterminateValue = "2";
            this.colKgwPflege.Name = "colKgwPflege";
            this.colKgwPflege.ReadOnly = true;
            this.colKgwPflege.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKgwPflege.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colKgwPflege.ThreeState = true;
            this.colKgwPflege.TrueValue = "1";
            this.colKgwPflege.Visible = false;
            // 
            // colPflegeImage
            // 
            this.colPflegeImage.DataPropertyName = "KostengewichtPflegeImage";
            this.colPflegeImage.HeaderText = "KGW Pflege";
            this.colPflegeImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colPflegeImage.Name = "colPflegeImage";
            this.colPflegeImage.ReadOnly = true;
            this.colPflegeImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPflegeImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPflegeImage.ToolTipText = "Zeigt an ob der Betrag größer oder kleiner wird";
            // 
            // colAOPAlt
            // 
            this.colAOPAlt.DataPropertyName = "AOPAlt";
            this.colAOPAlt.FalseValue = "0";
            this.colAOPAlt.HeaderText = "AOP-alt";
            this.colAOPAlt.IndeterminateValue = "2";
            this.colAOPAlt.Name = "colAOPAlt";
            this.colAOPAlt.ReadOnly = true;
            this.colAOPAlt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAOPAlt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAOPAlt.ThreeState = true;
            this.colAOPAlt.TrueValue = "1";
            this.colAOPAlt.Visible = false;
            this.colAOPAlt.Width = 50;
            // 
            // colAOPAltImage
            // 
            this.colAOPAltImage.DataPropertyName = "AOPAltImage";
            this.colAOPAltImage.HeaderText = "AOP-alt";
            this.colAOPAltImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colAOPAltImage.Name = "colAOPAltImage";
            this.colAOPAltImage.ReadOnly = true;
            this.colAOPAltImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAOPAltImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAOPAltImage.ToolTipText = "Zeigt das ein ambulantes Potenzial wie bisher vorhanden ist";
            // 
            // colAOPNeu
            // 
            this.colAOPNeu.DataPropertyName = "AOPNeu";
            this.colAOPNeu.FalseValue = "0";
            this.colAOPNeu.HeaderText = "AOP-neu";
            this.colAOPNeu.IndeterminateValue = "2";
            this.colAOPNeu.Name = "colAOPNeu";
            this.colAOPNeu.ReadOnly = true;
            this.colAOPNeu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAOPNeu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAOPNeu.ThreeState = true;
            this.colAOPNeu.TrueValue = "1";
            this.colAOPNeu.Visible = false;
            this.colAOPNeu.Width = 50;
            // 
            // colAOPNeuImage
            // 
            this.colAOPNeuImage.DataPropertyName = "AOPNeuImage";
            this.colAOPNeuImage.HeaderText = "AOP-neu";
            this.colAOPNeuImage.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colAOPNeuImage.Name = "colAOPNeuImage";
            this.colAOPNeuImage.ReadOnly = true;
            this.colAOPNeuImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAOPNeuImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAOPNeuImage.ToolTipText = "Zeigt das ein ambulantes Potenzial vorliegt, weil eine Prozedur laut IGES-Gutachten ambulant ausführbar";
            // 
            // colDRGAmb
            // 
            this.colDRGAmb.DataPropertyName = "DRGAmb";
            this.colDRGAmb.FalseValue = "0";
            this.colDRGAmb.HeaderText = "DRG-amb";
            this.colDRGAmb.IndeterminateValue = "2";
            this.colDRGAmb.Name = "colDRGAmb";
            this.colDRGAmb.ReadOnly = true;
            this.colDRGAmb.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDRGAmb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDRGAmb.ThreeState = true;
            this.colDRGAmb.TrueValue = "1";
            this.colDRGAmb.Visible = false;
            this.colDRGAmb.Width = 50;
            // 
            // colDRGAmbIamge
            // 
            this.colDRGAmbIamge.DataPropertyName = "DRGAmbImage";
            this.colDRGAmbIamge.HeaderText = "DRG-amb";
            this.colDRGAmbIamge.Image = global::Norbemex.Grouper.Properties.Resources.bullet_square_glass_grey;
            this.colDRGAmbIamge.Name = "colDRGAmbIamge";
            this.colDRGAmbIamge.ReadOnly = true;
            this.colDRGAmbIamge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDRGAmbIamge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDRGAmbIamge.ToolTipText = "Zeigt das ein ambulantes Potenzial vorliegt, weil der Fall laut IGES-Gutachten aufgrund der DRG im Rahmen der primären Fehlbelegung ambulant abrechenbar ist";
            // 
            // colMeldungen
            // 
            this.colMeldungen.DataPropertyName = "Meldungen";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.colMeldungen.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMeldungen.HeaderText = "Meldungen";
            this.colMeldungen.MaxInputLength = 5;
            this.colMeldungen.Name = "colMeldungen";
            this.colMeldungen.ReadOnly = true;
            this.colMeldungen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeldungen.ToolTipText = "Anzahl der CoCheck Prüffehler";
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AllowUserToResizeRows = false;
            this.dgvDaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDaten.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvDaten.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDaten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvDaten.ColumnHeadersHeight = 32;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDaten.ColumnHeadersVisible = false;
            this.dgvDaten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDataIK,
            this.dataGridViewTextBoxColumn1,
            this.colDatenFallNrDb,
            this.colDataAufdat,
            this.colDataDrgAlt,
            this.colDataDrgNeu,
            this.dataGridViewCheckBoxColumn1,
            this.Column1,
            this.dataGridViewCheckBoxColumn2,
            this.Column2,
            this.dataGridViewCheckBoxColumn3,
            this.Column3,
            this.dataGridViewCheckBoxColumn4,
            this.Column4,
            this.dataGridViewCheckBoxColumn5,
            this.Column5,
            this.dataGridViewCheckBoxColumn6,
            this.Column6,
            this.Column8,
            this.Column7,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.dataGridViewTextBoxColumn2});
            this.dgvDaten.EnableHeadersVisualStyles = false;
            this.dgvDaten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvDaten.Location = new System.Drawing.Point(0, 64);
            this.dgvDaten.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.ReadOnly = true;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDaten.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDaten.RowHeadersVisible = false;
            this.dgvDaten.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDaten.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDaten.RowTemplate.Height = 32;
            this.dgvDaten.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaten.Size = new System.Drawing.Size(787, 206);
            this.dgvDaten.TabIndex = 19;
            this.dgvDaten.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaten_CellDoubleClick);
            this.dgvDaten.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDaten_Scroll);
            this.dgvDaten.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDaten_Paint);
            // 
            // colDataIK
            // 
            this.colDataIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDataIK.DataPropertyName = "IK";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDataIK.DefaultCellStyle = dataGridViewCellStyle17;
            this.colDataIK.HeaderText = "IK";
            this.colDataIK.MaxInputLength = 20;
            this.colDataIK.MinimumWidth = 130;
            this.colDataIK.Name = "colDataIK";
            this.colDataIK.ReadOnly = true;
            this.colDataIK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataIK.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Fallnummer";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.HeaderText = "Fallnummer";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 130;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDatenFallNrDb
            // 
            this.colDatenFallNrDb.DataPropertyName = "FallNr";
            this.colDatenFallNrDb.HeaderText = "FallNr";
            this.colDatenFallNrDb.MaxInputLength = 30;
            this.colDatenFallNrDb.Name = "colDatenFallNrDb";
            this.colDatenFallNrDb.ReadOnly = true;
            this.colDatenFallNrDb.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDatenFallNrDb.Visible = false;
            // 
            // colDataAufdat
            // 
            this.colDataAufdat.DataPropertyName = "Aufnahmedatum";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDataAufdat.DefaultCellStyle = dataGridViewCellStyle19;
            this.colDataAufdat.HeaderText = "Aufnahmedatum";
            this.colDataAufdat.MaxInputLength = 16;
            this.colDataAufdat.Name = "colDataAufdat";
            this.colDataAufdat.ReadOnly = true;
            this.colDataAufdat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataAufdat.Width = 130;
            // 
            // colDataDrgAlt
            // 
            this.colDataDrgAlt.DataPropertyName = "DrgAlt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDataDrgAlt.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDataDrgAlt.HeaderText = "Drg Orig.";
            this.colDataDrgAlt.MaxInputLength = 20;
            this.colDataDrgAlt.Name = "colDataDrgAlt";
            this.colDataDrgAlt.ReadOnly = true;
            this.colDataDrgAlt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colDataDrgNeu
            // 
            this.colDataDrgNeu.DataPropertyName = "DrgNeu";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDataDrgNeu.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDataDrgNeu.HeaderText = "Drg Neu";
            this.colDataDrgNeu.MaxInputLength = 20;
            this.colDataDrgNeu.Name = "colDataDrgNeu";
            this.colDataDrgNeu.ReadOnly = true;
            this.colDataDrgNeu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Drg";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "DRG";
            this.dataGridViewCheckBoxColumn1.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.ThreeState = true;
            this.dataGridViewCheckBoxColumn1.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung eine neue DRG ermittelt wird";
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "DrgImage";
            this.Column1.HeaderText = "DRG";
            this.Column1.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Pccl";
            this.dataGridViewCheckBoxColumn2.FalseValue = "0";
            this.dataGridViewCheckBoxColumn2.HeaderText = "PCCL";
            this.dataGridViewCheckBoxColumn2.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.ThreeState = true;
            this.dataGridViewCheckBoxColumn2.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung ein neuer PCCL ermittelt wird";
            this.dataGridViewCheckBoxColumn2.TrueValue = "1";
            this.dataGridViewCheckBoxColumn2.Visible = false;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "PcclImage";
            this.Column2.HeaderText = "PCCL";
            this.Column2.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "Betragzusatzentgelte";
            this.dataGridViewCheckBoxColumn3.FalseValue = "0";
            this.dataGridViewCheckBoxColumn3.HeaderText = "ZE";
            this.dataGridViewCheckBoxColumn3.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.ThreeState = true;
            this.dataGridViewCheckBoxColumn3.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung ein neuer Betrag für ein Zusatzentgelt ermittelt wird";
            this.dataGridViewCheckBoxColumn3.TrueValue = "1";
            this.dataGridViewCheckBoxColumn3.Visible = false;
            this.dataGridViewCheckBoxColumn3.Width = 50;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "BetragzusatzentgelteImage";
            this.Column3.HeaderText = "ZE";
            this.Column3.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "BetragMorbi";
            this.dataGridViewCheckBoxColumn4.FalseValue = "0";
            this.dataGridViewCheckBoxColumn4.HeaderText = "Morbi";
            this.dataGridViewCheckBoxColumn4.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn4.ThreeState = true;
            this.dataGridViewCheckBoxColumn4.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung ein neuer Betrag für Morbi ermittelt wird";
            this.dataGridViewCheckBoxColumn4.TrueValue = "1";
            this.dataGridViewCheckBoxColumn4.Visible = false;
            this.dataGridViewCheckBoxColumn4.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "BetragMorbiImage";
            this.Column4.HeaderText = "Morbi";
            this.Column4.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "EffektivesKostengewicht";
            this.dataGridViewCheckBoxColumn5.FalseValue = "0";
            this.dataGridViewCheckBoxColumn5.HeaderText = "KGW";
            this.dataGridViewCheckBoxColumn5.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn5.ThreeState = true;
            this.dataGridViewCheckBoxColumn5.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung ein neuer Betrag für das Kostengewicht ermittelt wird";
            this.dataGridViewCheckBoxColumn5.TrueValue = "1";
            this.dataGridViewCheckBoxColumn5.Visible = false;
            this.dataGridViewCheckBoxColumn5.Width = 50;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "EffektivesKostengewichtImage";
            this.Column5.HeaderText = "KGW";
            this.Column5.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "KostengewichtPflege";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N4";
            dataGridViewCellStyle22.NullValue = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxColumn6.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewCheckBoxColumn6.FalseValue = "0";
            this.dataGridViewCheckBoxColumn6.HeaderText = "KGW Pflege";
            this.dataGridViewCheckBoxColumn6.IndeterminateValue = "2";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.ReadOnly = true;
            this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn6.ThreeState = true;
            this.dataGridViewCheckBoxColumn6.ToolTipText = "Das Häkchen zeigt, dass durch eine Anpassung ein neuer Betrag für das Kostengewicht Pflege ermittelt wird";
            this.dataGridViewCheckBoxColumn6.TrueValue = "1";
            this.dataGridViewCheckBoxColumn6.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "KostengewichtPflegeImage";
            this.Column6.HeaderText = "KGW Pflege";
            this.Column6.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "AOPAlt";
            this.Column8.FalseValue = "0";
            this.Column8.HeaderText = "AOP-alt";
            this.Column8.IndeterminateValue = "2";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.TrueValue = "1";
            this.Column8.Visible = false;
            this.Column8.Width = 50;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "AOPAltImage";
            this.Column7.HeaderText = "AOP-alt";
            this.Column7.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "AOPNeu";
            this.Column9.FalseValue = "0";
            this.Column9.HeaderText = "AOP-neu";
            this.Column9.IndeterminateValue = "2";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = "1";
            this.Column9.Visible = false;
            this.Column9.Width = 50;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "AOPNeuImage";
            this.Column10.HeaderText = "AOP-neu";
            this.Column10.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "DRGAmb";
            this.Column11.HeaderText = "DRG-amb";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            this.Column11.Width = 50;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "DRGAmbImage";
            this.Column12.HeaderText = "DRG-amb";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Meldungen";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn2.HeaderText = "Meldungen";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Anzahl der CoCheck Prüffehler";
            // 
            // lbProgress
            // 
            this.lbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbProgress.AutoSize = true;
            this.lbProgress.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbProgress.Location = new System.Drawing.Point(283, 309);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(0, 15);
            this.lbProgress.TabIndex = 15;
            this.lbProgress.Visible = false;
            // 
            // scrollBar
            // 
            this.scrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollBar.Location = new System.Drawing.Point(799, 27);
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.Size = new System.Drawing.Size(17, 270);
            this.scrollBar.TabIndex = 20;
            this.scrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBar_Scroll);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNochmalPruefen,
            this.btnToggleFilter,
            this.btnAmbulantesPotenzial});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(828, 24);
            this.menuStrip.TabIndex = 17;
            this.menuStrip.TabStop = true;
            this.menuStrip.Text = "menuStrip1";
            // 
            // btnNochmalPruefen
            // 
            this.btnNochmalPruefen.Image = global::Norbemex.Grouper.Properties.Resources.form_blue;
            this.btnNochmalPruefen.Name = "btnNochmalPruefen";
            this.btnNochmalPruefen.Size = new System.Drawing.Size(161, 20);
            this.btnNochmalPruefen.Text = "Alle Fälle erneut prüfen";
            this.btnNochmalPruefen.Click += new System.EventHandler(this.btnNochmalPruefen_Click);
            // 
            // btnToggleFilter
            // 
            this.btnToggleFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToggleFilter.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnToggleFilter.Image = global::Norbemex.Grouper.Properties.Resources.refresh;
            this.btnToggleFilter.Name = "btnToggleFilter";
            this.btnToggleFilter.Size = new System.Drawing.Size(133, 20);
            this.btnToggleFilter.Text = "Filter ausschalten";
            this.btnToggleFilter.Visible = false;
            this.btnToggleFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // 
            // btnAmbulantesPotenzial
            // 
            this.btnAmbulantesPotenzial.Image = global::Norbemex.Grouper.Properties.Resources.find_next;
            this.btnAmbulantesPotenzial.Name = "btnAmbulantesPotenzial";
            this.btnAmbulantesPotenzial.Size = new System.Drawing.Size(152, 20);
            this.btnAmbulantesPotenzial.Text = "ambulantes Potential";
            this.btnAmbulantesPotenzial.Click += new System.EventHandler(this.btnAmbulantesPotenzial_Click);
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
            this.bntUebernehmen.Location = new System.Drawing.Point(632, 303);
            this.bntUebernehmen.Name = "bntUebernehmen";
            this.bntUebernehmen.Size = new System.Drawing.Size(103, 27);
            this.bntUebernehmen.TabIndex = 7;
            this.bntUebernehmen.Text = "Fall auswählen";
            this.bntUebernehmen.UseVisualStyleBackColor = false;
            this.bntUebernehmen.Click += new System.EventHandler(this.bntUebernehmen_Click);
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
            this.btnSchließen.Location = new System.Drawing.Point(741, 303);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(75, 27);
            this.btnSchließen.TabIndex = 6;
            this.btnSchließen.Text = "Schließen";
            this.btnSchließen.UseVisualStyleBackColor = false;
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // CoCheckPruefung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(665, 340);
            this.CancelButton = this.btnSchließen;
            this.ClientSize = new System.Drawing.Size(828, 342);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(844, 381);
            this.Name = "CoCheckPruefung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CoCheck - Suche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CoCheckPruefung_FormClosing);
            this.Load += new System.EventHandler(this.CoCheckPruefung_Load);
            this.ResizeEnd += new System.EventHandler(this.CoCheckPruefung_ResizeEnd);
            this.Resize += new System.EventHandler(this.CoCheckPruefung_Resize);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.pDgvBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.DataGridView dgvFilter;
        private System.Windows.Forms.Button btnSchließen;
        private System.Windows.Forms.Button bntUebernehmen;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label lbProgress;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnToggleFilter;
        private System.Windows.Forms.ToolStripMenuItem btnNochmalPruefen;
        private System.Windows.Forms.Label lbFallanzahl;
        private System.Windows.Forms.DataGridView dgvDaten;
        private System.Windows.Forms.VScrollBar scrollBar;
        private System.Windows.Forms.Panel pDgvBackground;
        private System.Windows.Forms.Button btnFilterUebernehmen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFallnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFallNrDb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAufdat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrgAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrgNeu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDrg;
        private System.Windows.Forms.DataGridViewImageColumn colDrgImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPccl;
        private System.Windows.Forms.DataGridViewImageColumn colPcclImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colZe;
        private System.Windows.Forms.DataGridViewImageColumn colZeImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMorbi;
        private System.Windows.Forms.DataGridViewImageColumn colMorbiImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colKgw;
        private System.Windows.Forms.DataGridViewImageColumn colKgwImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colKgwPflege;
        private System.Windows.Forms.DataGridViewImageColumn colPflegeImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAOPAlt;
        private System.Windows.Forms.DataGridViewImageColumn colAOPAltImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAOPNeu;
        private System.Windows.Forms.DataGridViewImageColumn colAOPNeuImage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDRGAmb;
        private System.Windows.Forms.DataGridViewImageColumn colDRGAmbIamge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeldungen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatenFallNrDb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataAufdat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataDrgAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataDrgNeu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewImageColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewImageColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewImageColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewImageColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private System.Windows.Forms.DataGridViewImageColumn Column6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private System.Windows.Forms.DataGridViewImageColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewImageColumn Column10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column11;
        private System.Windows.Forms.DataGridViewImageColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem btnAmbulantesPotenzial;
    }
}
