namespace Norbemex.Grouper
{
    partial class OPSSuche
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(OPSSuche));
            this.cbOPSKat = new System.Windows.Forms.ComboBox();
            this.cbSuche = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSuche = new System.Windows.Forms.Button();
            this.gbOPSZusatz = new System.Windows.Forms.GroupBox();
            this.panelZusatzInfo = new System.Windows.Forms.Panel();
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.sOPSInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHinweis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sVerweis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbOPSThe = new System.Windows.Forms.GroupBox();
            this.panelThesaurus = new System.Windows.Forms.Panel();
            this.lbThesAnzahl = new System.Windows.Forms.Label();
            this.dgvThe = new System.Windows.Forms.DataGridView();
            this.sOPSThe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sOPSMitThe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BezeichnungThe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.gbProz = new System.Windows.Forms.GroupBox();
            this.panelOps = new System.Windows.Forms.Panel();
            this.lbOpsAnzahl = new System.Windows.Forms.Label();
            this.dgvOPS = new System.Windows.Forms.DataGridView();
            this.sOPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.gbOPSZusatz.SuspendLayout();
            this.panelZusatzInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.gbOPSThe.SuspendLayout();
            this.panelThesaurus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThe)).BeginInit();
            this.tlp.SuspendLayout();
            this.gbProz.SuspendLayout();
            this.panelOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOPS)).BeginInit();
            this.SuspendLayout();
            // 
            // cbOPSKat
            // 
            this.cbOPSKat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOPSKat.BackColor = System.Drawing.SystemColors.Window;
            this.cbOPSKat.Enabled = false;
            this.cbOPSKat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOPSKat.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbOPSKat.FormattingEnabled = true;
            this.cbOPSKat.Location = new System.Drawing.Point(615, 12);
            this.cbOPSKat.Name = "cbOPSKat";
            this.cbOPSKat.Size = new System.Drawing.Size(141, 23);
            this.cbOPSKat.TabIndex = 16;
            this.cbOPSKat.TabStop = false;
            // 
            // cbSuche
            // 
            this.cbSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSuche.BackColor = System.Drawing.SystemColors.Window;
            this.cbSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbSuche.FormattingEnabled = true;
            this.cbSuche.Location = new System.Drawing.Point(100, 12);
            this.cbSuche.Name = "cbSuche";
            this.cbSuche.Size = new System.Drawing.Size(509, 23);
            this.cbSuche.TabIndex = 1;
            this.cbSuche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PressEnterButton);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Suchen nach:";
            // 
            // btnSuche
            // 
            this.btnSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSuche.Location = new System.Drawing.Point(762, 8);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Size = new System.Drawing.Size(90, 28);
            this.btnSuche.TabIndex = 2;
            this.btnSuche.Text = "Suchen";
            this.btnSuche.UseVisualStyleBackColor = false;
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            // 
            // gbOPSZusatz
            // 
            this.gbOPSZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOPSZusatz.Controls.Add(this.panelZusatzInfo);
            this.gbOPSZusatz.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbOPSZusatz.Location = new System.Drawing.Point(3, 397);
            this.gbOPSZusatz.MinimumSize = new System.Drawing.Size(600, 50);
            this.gbOPSZusatz.Name = "gbOPSZusatz";
            this.gbOPSZusatz.Size = new System.Drawing.Size(842, 194);
            this.gbOPSZusatz.TabIndex = 9;
            this.gbOPSZusatz.TabStop = false;
            this.gbOPSZusatz.Text = "Zusatzinformationen";
            // 
            // panelZusatzInfo
            // 
            this.panelZusatzInfo.Controls.Add(this.dgvInfo);
            this.panelZusatzInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZusatzInfo.Location = new System.Drawing.Point(3, 17);
            this.panelZusatzInfo.Name = "panelZusatzInfo";
            this.panelZusatzInfo.Size = new System.Drawing.Size(836, 174);
            this.panelZusatzInfo.TabIndex = 4;
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sOPSInfo,
            this.sArt,
            this.sHinweis,
            this.sVerweis});
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.EnableHeadersVisualStyles = false;
            this.dgvInfo.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowTemplate.Height = 18;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(836, 174);
            this.dgvInfo.TabIndex = 3;
            this.dgvInfo.SelectionChanged += new System.EventHandler(this.dgvInfo_SelectionChanged);
            // 
            // sOPSInfo
            // 
            this.sOPSInfo.DataPropertyName = "sOPS";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            this.sOPSInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.sOPSInfo.HeaderText = "OPS";
            this.sOPSInfo.Name = "sOPSInfo";
            this.sOPSInfo.ReadOnly = true;
            this.sOPSInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sOPSInfo.Visible = false;
            // 
            // sArt
            // 
            this.sArt.DataPropertyName = "Art";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.sArt.DefaultCellStyle = dataGridViewCellStyle3;
            this.sArt.HeaderText = "Art";
            this.sArt.Name = "sArt";
            this.sArt.ReadOnly = true;
            this.sArt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sArt.Width = 50;
            // 
            // sHinweis
            // 
            this.sHinweis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sHinweis.DataPropertyName = "Hinweis";
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            this.sHinweis.DefaultCellStyle = dataGridViewCellStyle4;
            this.sHinweis.HeaderText = "Hinweis";
            this.sHinweis.Name = "sHinweis";
            this.sHinweis.ReadOnly = true;
            this.sHinweis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sVerweis
            // 
            this.sVerweis.DataPropertyName = "Verweis";
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            this.sVerweis.DefaultCellStyle = dataGridViewCellStyle5;
            this.sVerweis.HeaderText = "Verweis";
            this.sVerweis.Name = "sVerweis";
            this.sVerweis.ReadOnly = true;
            this.sVerweis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sVerweis.Width = 75;
            // 
            // gbOPSThe
            // 
            this.gbOPSThe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOPSThe.Controls.Add(this.panelThesaurus);
            this.gbOPSThe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbOPSThe.Location = new System.Drawing.Point(3, 200);
            this.gbOPSThe.Name = "gbOPSThe";
            this.gbOPSThe.Size = new System.Drawing.Size(842, 191);
            this.gbOPSThe.TabIndex = 8;
            this.gbOPSThe.TabStop = false;
            this.gbOPSThe.Text = "Thesaurusverzeichnis";
            // 
            // panelThesaurus
            // 
            this.panelThesaurus.Controls.Add(this.lbThesAnzahl);
            this.panelThesaurus.Controls.Add(this.dgvThe);
            this.panelThesaurus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelThesaurus.Location = new System.Drawing.Point(3, 17);
            this.panelThesaurus.Name = "panelThesaurus";
            this.panelThesaurus.Size = new System.Drawing.Size(836, 171);
            this.panelThesaurus.TabIndex = 3;
            // 
            // lbThesAnzahl
            // 
            this.lbThesAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbThesAnzahl.AutoSize = true;
            this.lbThesAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbThesAnzahl.Location = new System.Drawing.Point(3, 153);
            this.lbThesAnzahl.Margin = new System.Windows.Forms.Padding(3);
            this.lbThesAnzahl.Name = "lbThesAnzahl";
            this.lbThesAnzahl.Size = new System.Drawing.Size(27, 15);
            this.lbThesAnzahl.TabIndex = 31;
            this.lbThesAnzahl.Text = "test";
            // 
            // dgvThe
            // 
            this.dgvThe.AllowUserToAddRows = false;
            this.dgvThe.AllowUserToDeleteRows = false;
            this.dgvThe.AllowUserToResizeColumns = false;
            this.dgvThe.AllowUserToResizeRows = false;
            this.dgvThe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvThe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvThe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvThe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sOPSThe,
            this.sOPSMitThe,
            this.BezeichnungThe});
            this.dgvThe.EnableHeadersVisualStyles = false;
            this.dgvThe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvThe.Location = new System.Drawing.Point(0, 0);
            this.dgvThe.MultiSelect = false;
            this.dgvThe.Name = "dgvThe";
            this.dgvThe.ReadOnly = true;
            this.dgvThe.RowHeadersVisible = false;
            this.dgvThe.RowTemplate.Height = 18;
            this.dgvThe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThe.Size = new System.Drawing.Size(836, 147);
            this.dgvThe.TabIndex = 2;
            this.dgvThe.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOPS_CellMouseDoubleClick);
            this.dgvThe.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOPSThe_RowEnter);
            this.dgvThe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Datagridviews_KeyEnterDown);
            // 
            // sOPSThe
            // 
            this.sOPSThe.DataPropertyName = "sOPS";
            this.sOPSThe.HeaderText = "sOPSThe";
            this.sOPSThe.Name = "sOPSThe";
            this.sOPSThe.ReadOnly = true;
            this.sOPSThe.Visible = false;
            // 
            // sOPSMitThe
            // 
            this.sOPSMitThe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sOPSMitThe.DataPropertyName = "sOPSMit";
            this.sOPSMitThe.HeaderText = "OPS";
            this.sOPSMitThe.Name = "sOPSMitThe";
            this.sOPSMitThe.ReadOnly = true;
            this.sOPSMitThe.Width = 80;
            // 
            // BezeichnungThe
            // 
            this.BezeichnungThe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BezeichnungThe.DataPropertyName = "sBez";
            this.BezeichnungThe.HeaderText = "Bezeichnung";
            this.BezeichnungThe.Name = "BezeichnungThe";
            this.BezeichnungThe.ReadOnly = true;
            // 
            // tlp
            // 
            this.tlp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp.BackColor = System.Drawing.SystemColors.Control;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.gbOPSZusatz, 0, 2);
            this.tlp.Controls.Add(this.gbOPSThe, 0, 1);
            this.tlp.Controls.Add(this.gbProz, 0, 0);
            this.tlp.Location = new System.Drawing.Point(10, 39);
            this.tlp.MinimumSize = new System.Drawing.Size(500, 100);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp.Size = new System.Drawing.Size(848, 594);
            this.tlp.TabIndex = 3;
            // 
            // gbProz
            // 
            this.gbProz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbProz.Controls.Add(this.panelOps);
            this.gbProz.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbProz.Location = new System.Drawing.Point(3, 3);
            this.gbProz.Name = "gbProz";
            this.gbProz.Size = new System.Drawing.Size(842, 191);
            this.gbProz.TabIndex = 1;
            this.gbProz.TabStop = false;
            this.gbProz.Text = "Prozeduren und Operationen";
            // 
            // panelOps
            // 
            this.panelOps.Controls.Add(this.lbOpsAnzahl);
            this.panelOps.Controls.Add(this.dgvOPS);
            this.panelOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOps.Location = new System.Drawing.Point(3, 17);
            this.panelOps.Name = "panelOps";
            this.panelOps.Size = new System.Drawing.Size(836, 171);
            this.panelOps.TabIndex = 2;
            // 
            // lbOpsAnzahl
            // 
            this.lbOpsAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOpsAnzahl.AutoSize = true;
            this.lbOpsAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbOpsAnzahl.Location = new System.Drawing.Point(3, 153);
            this.lbOpsAnzahl.Margin = new System.Windows.Forms.Padding(3);
            this.lbOpsAnzahl.Name = "lbOpsAnzahl";
            this.lbOpsAnzahl.Size = new System.Drawing.Size(27, 15);
            this.lbOpsAnzahl.TabIndex = 30;
            this.lbOpsAnzahl.Text = "test";
            // 
            // dgvOPS
            // 
            this.dgvOPS.AllowUserToAddRows = false;
            this.dgvOPS.AllowUserToDeleteRows = false;
            this.dgvOPS.AllowUserToResizeColumns = false;
            this.dgvOPS.AllowUserToResizeRows = false;
            this.dgvOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOPS.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvOPS.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOPS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOPS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOPS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sOPS,
            this.OPS,
            this.Bezeichnung});
            this.dgvOPS.EnableHeadersVisualStyles = false;
            this.dgvOPS.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvOPS.Location = new System.Drawing.Point(0, 0);
            this.dgvOPS.MultiSelect = false;
            this.dgvOPS.Name = "dgvOPS";
            this.dgvOPS.ReadOnly = true;
            this.dgvOPS.RowHeadersVisible = false;
            this.dgvOPS.RowTemplate.Height = 18;
            this.dgvOPS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOPS.Size = new System.Drawing.Size(836, 147);
            this.dgvOPS.TabIndex = 1;
            this.dgvOPS.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOPS_CellMouseDoubleClick);
            this.dgvOPS.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOPS_RowEnter);
            this.dgvOPS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Datagridviews_KeyEnterDown);
            // 
            // sOPS
            // 
            this.sOPS.DataPropertyName = "sOPS";
            this.sOPS.HeaderText = "sOPS";
            this.sOPS.Name = "sOPS";
            this.sOPS.ReadOnly = true;
            this.sOPS.Visible = false;
            // 
            // OPS
            // 
            this.OPS.DataPropertyName = "sOPSMit";
            this.OPS.HeaderText = "OPS";
            this.OPS.Name = "OPS";
            this.OPS.ReadOnly = true;
            this.OPS.Width = 80;
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Bezeichnung.DataPropertyName = "sOPSBez";
            this.Bezeichnung.HeaderText = "Bezeichnung";
            this.Bezeichnung.Name = "Bezeichnung";
            this.Bezeichnung.ReadOnly = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOK.Location = new System.Drawing.Point(666, 639);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(762, 639);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.btnAbbrechen.TabIndex = 18;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // pBackground
            // 
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(870, 678);
            this.pBackground.TabIndex = 19;
            // 
            // OPSSuche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(450, 350);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(870, 678);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbOPSKat);
            this.Controls.Add(this.cbSuche);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSuche);
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "OPSSuche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prozedursuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OPSSuche_FormClosing);
            this.Load += new System.EventHandler(this.OPSSuche_Load);
            this.Shown += new System.EventHandler(this.OPSSuche_Shown);
            this.ResizeEnd += new System.EventHandler(this.OPSSuche_ResizeEnd);
            this.gbOPSZusatz.ResumeLayout(false);
            this.panelZusatzInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.gbOPSThe.ResumeLayout(false);
            this.panelThesaurus.ResumeLayout(false);
            this.panelThesaurus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThe)).EndInit();
            this.tlp.ResumeLayout(false);
            this.gbProz.ResumeLayout(false);
            this.panelOps.ResumeLayout(false);
            this.panelOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOPS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbOPSKat;
        private System.Windows.Forms.ComboBox cbSuche;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSuche;
        private System.Windows.Forms.GroupBox gbOPSZusatz;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.GroupBox gbOPSThe;
        private System.Windows.Forms.DataGridView dgvThe;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.GroupBox gbProz;
        private System.Windows.Forms.DataGridView dgvOPS;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Panel panelZusatzInfo;
        private System.Windows.Forms.Panel panelThesaurus;
        private System.Windows.Forms.Panel panelOps;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOPSInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHinweis;
        private System.Windows.Forms.DataGridViewTextBoxColumn sVerweis;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Label lbThesAnzahl;
        private System.Windows.Forms.Label lbOpsAnzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOPSThe;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOPSMitThe;
        private System.Windows.Forms.DataGridViewTextBoxColumn BezeichnungThe;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn OPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;
    }
}
