namespace Norbemex.Grouper.AlternativeDRGs
{
    partial class AlternativeDrgForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvErgebnisListe = new System.Windows.Forms.DataGridView();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.cbDRGZeilen = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErgebnisListe)).BeginInit();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvErgebnisListe
            // 
            this.dgvErgebnisListe.AllowUserToAddRows = false;
            this.dgvErgebnisListe.AllowUserToDeleteRows = false;
            this.dgvErgebnisListe.AllowUserToResizeRows = false;
            this.dgvErgebnisListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvErgebnisListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvErgebnisListe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvErgebnisListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErgebnisListe.EnableHeadersVisualStyles = false;
            this.dgvErgebnisListe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvErgebnisListe.Location = new System.Drawing.Point(12, 19);
            this.dgvErgebnisListe.MultiSelect = false;
            this.dgvErgebnisListe.Name = "dgvErgebnisListe";
            this.dgvErgebnisListe.ReadOnly = true;
            this.dgvErgebnisListe.RowHeadersVisible = false;
            this.dgvErgebnisListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvErgebnisListe.Size = new System.Drawing.Size(746, 27);
            this.dgvErgebnisListe.TabIndex = 0;
            this.dgvErgebnisListe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvErgebnisListe_CellContentClick);
            this.dgvErgebnisListe.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwErgebnisListe_CellDoubleClick);
            this.dgvErgebnisListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvErgebnisListe_KeyDown);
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
            this.btnAbbrechen.Location = new System.Drawing.Point(674, 52);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(84, 27);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebernehmen.AutoSize = true;
            this.btnUebernehmen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnUebernehmen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnUebernehmen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnUebernehmen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnUebernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUebernehmen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnUebernehmen.Location = new System.Drawing.Point(575, 52);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(93, 27);
            this.btnUebernehmen.TabIndex = 2;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = false;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.cbDRGZeilen);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Margin = new System.Windows.Forms.Padding(0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(770, 91);
            this.pBackground.TabIndex = 3;
            // 
            // cbDRGZeilen
            // 
            this.cbDRGZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDRGZeilen.AutoSize = true;
            this.cbDRGZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbDRGZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDRGZeilen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbDRGZeilen.Location = new System.Drawing.Point(600, 0);
            this.cbDRGZeilen.Name = "cbDRGZeilen";
            this.cbDRGZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbDRGZeilen.TabIndex = 3;
            this.cbDRGZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbDRGZeilen.UseVisualStyleBackColor = true;
            this.cbDRGZeilen.CheckedChanged += new System.EventHandler(this.cbICDZeilen_CheckedChanged);
            // 
            // AlternativeDrgForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(600, 60);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(770, 91);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.dgvErgebnisListe);
            this.Controls.Add(this.pBackground);
            this.MinimumSize = new System.Drawing.Size(300, 130);
            this.Name = "AlternativeDrgForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlternativeDrgForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlternativeDrgForm_FormClosing);
            this.Load += new System.EventHandler(this.AlternativeDrgForm_Load);
            this.ResizeEnd += new System.EventHandler(this.AlternativeDrgForm_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErgebnisListe)).EndInit();
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvErgebnisListe;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnUebernehmen;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.CheckBox cbDRGZeilen;
    }
}
