// ReSharper disable once CheckNamespace
namespace Norbemex.Grouper.ErweiterteOptionen
{
    partial class DrgFallzahlenAnzeige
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
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DrgFallzahlenAnzeige));
            this.lbInfoText = new System.Windows.Forms.Label();
            this.tlpBackground = new System.Windows.Forms.TableLayoutPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colIk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJahr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.tlpBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfoText
            // 
            this.lbInfoText.AutoSize = true;
            this.lbInfoText.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbInfoText.Location = new System.Drawing.Point(3, 0);
            this.lbInfoText.Name = "lbInfoText";
            this.lbInfoText.Size = new System.Drawing.Size(16, 15);
            this.lbInfoText.TabIndex = 0;
            this.lbInfoText.Text = "...";
            // 
            // tlpBackground
            // 
            this.tlpBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpBackground.ColumnCount = 1;
            this.tlpBackground.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBackground.Controls.Add(this.dgv, 0, 1);
            this.tlpBackground.Controls.Add(this.lbInfoText, 0, 0);
            this.tlpBackground.Location = new System.Drawing.Point(12, 12);
            this.tlpBackground.Name = "tlpBackground";
            this.tlpBackground.RowCount = 2;
            this.tlpBackground.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBackground.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBackground.Size = new System.Drawing.Size(430, 138);
            this.tlpBackground.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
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
            this.colDrg,
            this.colJahr,
            this.colAnzahl,
            this.colDel});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgv.Location = new System.Drawing.Point(3, 18);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.Size = new System.Drawing.Size(424, 117);
            this.dgv.TabIndex = 2;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            // 
            // colIk
            // 
            this.colIk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIk.DataPropertyName = "Ik";
            this.colIk.Frozen = true;
            this.colIk.HeaderText = "IK";
            this.colIk.MaxInputLength = 9;
            this.colIk.MinimumWidth = 70;
            this.colIk.Name = "colIk";
            this.colIk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIk.Width = 70;
            // 
            // colDrg
            // 
            this.colDrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDrg.DataPropertyName = "Drg";
            this.colDrg.HeaderText = "DRG";
            this.colDrg.MaxInputLength = 4;
            this.colDrg.MinimumWidth = 40;
            this.colDrg.Name = "colDrg";
            this.colDrg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDrg.Width = 58;
            // 
            // colJahr
            // 
            this.colJahr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colJahr.DataPropertyName = "Jahr";
            this.colJahr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colJahr.HeaderText = "Jahr";
            this.colJahr.MaxDropDownItems = 10;
            this.colJahr.MinimumWidth = 40;
            this.colJahr.Name = "colJahr";
            this.colJahr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colJahr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colJahr.Width = 55;
            // 
            // colAnzahl
            // 
            this.colAnzahl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAnzahl.DataPropertyName = "Anzahl";
            this.colAnzahl.HeaderText = "Fallanzahl des Krankenhauses";
            this.colAnzahl.Name = "colAnzahl";
            // 
            // colDel
            // 
            this.colDel.DataPropertyName = "Loeschen";
            this.colDel.HeaderText = "";
            this.colDel.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.colDel.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDel.MinimumWidth = 20;
            this.colDel.Name = "colDel";
            this.colDel.Width = 20;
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
            this.btnAbbrechen.Location = new System.Drawing.Point(364, 156);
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
            this.btnOk.Location = new System.Drawing.Point(266, 156);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(92, 27);
            this.btnOk.TabIndex = 7;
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
            this.btnNeu.Location = new System.Drawing.Point(182, 156);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(78, 27);
            this.btnNeu.TabIndex = 8;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = false;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // pBackground
            // 
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(454, 195);
            this.pBackground.TabIndex = 9;
            // 
            // DrgFallzahlenAnzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(454, 195);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.tlpBackground);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 190);
            this.Name = "DrgFallzahlenAnzeige";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fallzahlen der DRG's";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DrgFallzahlenAnzeige_FormClosing);
            this.Load += new System.EventHandler(this.DrgFallzahlenAnzeige_Load);
            this.ResizeEnd += new System.EventHandler(this.DrgFallzahlenAnzeige_ResizeEnd);
            this.tlpBackground.ResumeLayout(false);
            this.tlpBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbInfoText;
        private System.Windows.Forms.TableLayoutPanel tlpBackground;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrg;
        private System.Windows.Forms.DataGridViewComboBoxColumn colJahr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzahl;
        private System.Windows.Forms.DataGridViewImageColumn colDel;
        private System.Windows.Forms.Panel pBackground;
    }
}
