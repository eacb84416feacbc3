namespace Norbemex.Grouper.ErweiterteOptionen
{
    partial class Basisfallwerte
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
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Basisfallwerte));
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.cbKalender = new System.Windows.Forms.CheckBox();
            this.cbAlleFaelle = new System.Windows.Forms.CheckBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.cbAlleAnzeigen = new System.Windows.Forms.CheckBox();
            this.tbKrankenhausname = new System.Windows.Forms.TextBox();
            this.lbIkText = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPanel = new System.Windows.Forms.Panel();
            this.lbIk = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pBackground = new System.Windows.Forms.Panel();
            this.colIk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBasisfallwert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProzent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPflege = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigAb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigBis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.tlpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.btnAbbrechen.Location = new System.Drawing.Point(562, 199);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoSize = true;
            this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Location = new System.Drawing.Point(464, 199);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(92, 27);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Übernehmen";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNeu.AutoSize = true;
            this.btnNeu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnNeu.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnNeu.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnNeu.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnNeu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeu.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnNeu.Location = new System.Drawing.Point(383, 199);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(75, 27);
            this.btnNeu.TabIndex = 4;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = false;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // cbKalender
            // 
            this.cbKalender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKalender.AutoSize = true;
            this.cbKalender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKalender.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbKalender.Location = new System.Drawing.Point(489, -1);
            this.cbKalender.Name = "cbKalender";
            this.cbKalender.Size = new System.Drawing.Size(136, 19);
            this.cbKalender.TabIndex = 3;
            this.cbKalender.Text = "Kalender verwenden";
            this.cbKalender.UseVisualStyleBackColor = true;
            this.cbKalender.CheckedChanged += new System.EventHandler(this.cbKalender_CheckedChanged);
            // 
            // cbAlleFaelle
            // 
            this.cbAlleFaelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAlleFaelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAlleFaelle.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbAlleFaelle.Location = new System.Drawing.Point(15, 198);
            this.cbAlleFaelle.Name = "cbAlleFaelle";
            this.cbAlleFaelle.Size = new System.Drawing.Size(199, 38);
            this.cbAlleFaelle.TabIndex = 2;
            this.cbAlleFaelle.Text = "Ausgewählten Basisfallwert für alle Fälle übernehmen";
            this.cbAlleFaelle.UseVisualStyleBackColor = true;
            this.cbAlleFaelle.CheckedChanged += new System.EventHandler(this.cbAlleFaelle_CheckedChanged);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIk,
            this.colBasisfallwert,
            this.colProzent,
            this.colPflege,
            this.colGueltigAb,
            this.colGueltigBis,
            this.colDel});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgv.Location = new System.Drawing.Point(3, 23);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.Size = new System.Drawing.Size(622, 114);
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgv.Leave += new System.EventHandler(this.dgv_Leave);
            this.dgv.Resize += new System.EventHandler(this.dgv_Resize);
            // 
            // cbAlleAnzeigen
            // 
            this.cbAlleAnzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAlleAnzeigen.AutoSize = true;
            this.cbAlleAnzeigen.Checked = true;
            this.cbAlleAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlleAnzeigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAlleAnzeigen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbAlleAnzeigen.Location = new System.Drawing.Point(16, 179);
            this.cbAlleAnzeigen.Name = "cbAlleAnzeigen";
            this.cbAlleAnzeigen.Size = new System.Drawing.Size(177, 19);
            this.cbAlleAnzeigen.TabIndex = 7;
            this.cbAlleAnzeigen.Text = "Alle Basisfallwerte anzeigen";
            this.cbAlleAnzeigen.UseVisualStyleBackColor = true;
            this.cbAlleAnzeigen.CheckedChanged += new System.EventHandler(this.cbAlleAnzeigen_CheckedChanged);
            // 
            // tbKrankenhausname
            // 
            this.tbKrankenhausname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKrankenhausname.BackColor = System.Drawing.SystemColors.Control;
            this.tbKrankenhausname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbKrankenhausname.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.tbKrankenhausname.Location = new System.Drawing.Point(3, 3);
            this.tbKrankenhausname.Name = "tbKrankenhausname";
            this.tbKrankenhausname.ReadOnly = true;
            this.tbKrankenhausname.Size = new System.Drawing.Size(622, 14);
            this.tbKrankenhausname.TabIndex = 0;
            this.tbKrankenhausname.Tag = "Skip";
            this.tbKrankenhausname.Text = "Test-Krankenhausname";
            // 
            // lbIkText
            // 
            this.lbIkText.AutoSize = true;
            this.lbIkText.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbIkText.Location = new System.Drawing.Point(-2, 0);
            this.lbIkText.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIkText.Name = "lbIkText";
            this.lbIkText.Size = new System.Drawing.Size(24, 15);
            this.lbIkText.TabIndex = 0;
            this.lbIkText.Text = "IK: ";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.tlpPanel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dgv, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(628, 140);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // tlpPanel
            // 
            this.tlpPanel.Controls.Add(this.lbIk);
            this.tlpPanel.Controls.Add(this.lbIkText);
            this.tlpPanel.Controls.Add(this.cbKalender);
            this.tlpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPanel.Location = new System.Drawing.Point(3, 3);
            this.tlpPanel.Name = "tlpPanel";
            this.tlpPanel.Size = new System.Drawing.Size(622, 14);
            this.tlpPanel.TabIndex = 9;
            // 
            // lbIk
            // 
            this.lbIk.AutoSize = true;
            this.lbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbIk.Location = new System.Drawing.Point(20, 0);
            this.lbIk.Margin = new System.Windows.Forms.Padding(0);
            this.lbIk.Name = "lbIk";
            this.lbIk.Size = new System.Drawing.Size(70, 15);
            this.lbIk.TabIndex = 1;
            this.lbIk.Text = "123456780";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(12, 9);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tbKrankenhausname);
            this.splitContainer1.Panel1MinSize = 15;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel);
            this.splitContainer1.Size = new System.Drawing.Size(628, 169);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 8;
            // 
            // pBackground
            // 
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(652, 238);
            this.pBackground.TabIndex = 9;
            // 
            // colIk
            // 
            this.colIk.DataPropertyName = "Ik";
            this.colIk.HeaderText = "IK";
            this.colIk.MaxInputLength = 9;
            this.colIk.Name = "colIk";
            this.colIk.Width = 75;
            // 
            // colBasisfallwert
            // 
            this.colBasisfallwert.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBasisfallwert.DataPropertyName = "BasisfallWert";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colBasisfallwert.DefaultCellStyle = dataGridViewCellStyle2;
            this.colBasisfallwert.HeaderText = "Basisfallwert";
            this.colBasisfallwert.MaxInputLength = 13;
            this.colBasisfallwert.Name = "colBasisfallwert";
            // 
            // colProzent
            // 
            this.colProzent.DataPropertyName = "Prozent";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colProzent.DefaultCellStyle = dataGridViewCellStyle3;
            this.colProzent.HeaderText = "Prozent";
            this.colProzent.MaxInputLength = 5;
            this.colProzent.Name = "colProzent";
            this.colProzent.Width = 75;
            // 
            // colPflege
            // 
            this.colPflege.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPflege.DataPropertyName = "BasisfallWertPflege";
            dataGridViewCellStyle4.Format = "N2";
            this.colPflege.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPflege.HeaderText = "Basisfallwert Pflege";
            this.colPflege.MaxInputLength = 13;
            this.colPflege.Name = "colPflege";
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.DataPropertyName = "GueltigAb";
            this.colGueltigAb.HeaderText = "Gültig ab";
            this.colGueltigAb.MaxInputLength = 16;
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Width = 85;
            // 
            // colGueltigBis
            // 
            this.colGueltigBis.DataPropertyName = "GueltigBis";
            this.colGueltigBis.HeaderText = "Gültig bis";
            this.colGueltigBis.MaxInputLength = 16;
            this.colGueltigBis.Name = "colGueltigBis";
            this.colGueltigBis.Width = 85;
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDel.HeaderText = "";
            this.colDel.Image = global::Norbemex.Grouper.Properties.Resources.delete;
            this.colDel.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDel.MinimumWidth = 20;
            this.colDel.Name = "colDel";
            this.colDel.Width = 20;
            // 
            // Basisfallwerte
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(652, 238);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cbAlleAnzeigen);
            this.Controls.Add(this.cbAlleFaelle);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(567, 225);
            this.Name = "Basisfallwerte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Basisfallwerte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Basisfallwerte_FormClosing);
            this.Load += new System.EventHandler(this.Basisfallwerte_Load);
            this.ResizeEnd += new System.EventHandler(this.Basisfallwerte_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Basisfallwerte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tlpPanel.ResumeLayout(false);
            this.tlpPanel.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.CheckBox cbKalender;
        private System.Windows.Forms.CheckBox cbAlleFaelle;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.CheckBox cbAlleAnzeigen;
        private System.Windows.Forms.TextBox tbKrankenhausname;
        private System.Windows.Forms.Label lbIkText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel tlpPanel;
        private System.Windows.Forms.Label lbIk;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBasisfallwert;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProzent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPflege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGueltigAb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGueltigBis;
        private System.Windows.Forms.DataGridViewImageColumn colDel;
    }
}
