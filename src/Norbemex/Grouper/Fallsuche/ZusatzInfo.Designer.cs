using System.Windows.Forms;

namespace Norbemex.Grouper.Fallsuche
{
    partial class ZusatzInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private DataGridView ZusatzInfo_DGV;
        private DataGridViewTextBoxColumn colIcdKode;
        private DataGridViewTextBoxColumn colBezeichnung;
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
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(ZusatzInfo));
            this.btnCancel = new System.Windows.Forms.Button();
            this.ZusatzInfo_DGV = new System.Windows.Forms.DataGridView();
            this.colIcdKode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ZusatzInfo_DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ZusatzInfo_DGV
            // 
            this.ZusatzInfo_DGV.AllowUserToAddRows = false;
            this.ZusatzInfo_DGV.AllowUserToDeleteRows = false;
            this.ZusatzInfo_DGV.AllowUserToResizeRows = false;
            this.ZusatzInfo_DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ZusatzInfo_DGV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.ZusatzInfo_DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ZusatzInfo_DGV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ZusatzInfo_DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ZusatzInfo_DGV.ColumnHeadersHeight = 21;
            this.ZusatzInfo_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ZusatzInfo_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIcdKode,
            this.colBezeichnung});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ZusatzInfo_DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.ZusatzInfo_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZusatzInfo_DGV.EnableHeadersVisualStyles = false;
            this.ZusatzInfo_DGV.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.ZusatzInfo_DGV.Location = new System.Drawing.Point(0, 0);
            this.ZusatzInfo_DGV.Name = "ZusatzInfo_DGV";
            this.ZusatzInfo_DGV.ReadOnly = true;
            this.ZusatzInfo_DGV.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.ZusatzInfo_DGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.ZusatzInfo_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZusatzInfo_DGV.Size = new System.Drawing.Size(584, 236);
            this.ZusatzInfo_DGV.TabIndex = 1;
            this.ZusatzInfo_DGV.TabStop = false;
            // 
            // colIcdKode
            // 
            this.colIcdKode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIcdKode.HeaderText = "...";
            this.colIcdKode.Name = "colIcdKode";
            this.colIcdKode.ReadOnly = true;
            this.colIcdKode.Width = 41;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnung.DataPropertyName = "Bezeichnung";
            this.colBezeichnung.HeaderText = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.ReadOnly = true;
            // 
            // ZusatzInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 236);
            this.Controls.Add(this.ZusatzInfo_DGV);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 60);
            this.Name = "ZusatzInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zusatzinformationen";
            ((System.ComponentModel.ISupportInitialize)(this.ZusatzInfo_DGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
