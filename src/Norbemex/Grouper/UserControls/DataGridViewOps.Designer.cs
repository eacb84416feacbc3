using System;
using Common.Funktionen;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.UserControls;

partial class DataGridViewOps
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

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DataGridViewOps));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            ucDgvOPS = new System.Windows.Forms.DataGridView();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            OPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            OK = new System.Windows.Forms.DataGridViewImageColumn();
            DRG = new System.Windows.Forms.DataGridViewImageColumn();
            OR = new System.Windows.Forms.DataGridViewImageColumn();
            Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Lokalisation = new System.Windows.Forms.DataGridViewComboBoxColumn();
            OPTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMapping = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFabNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            aktiv = new System.Windows.Forms.DataGridViewImageColumn();
            Entfernen = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)ucDgvOPS).BeginInit();
            this.SuspendLayout();
            // 
            // ucDgvOPS
            // 
            ucDgvOPS.AllowDrop = true;
            ucDgvOPS.AllowUserToAddRows = false;
            ucDgvOPS.AllowUserToDeleteRows = false;
            ucDgvOPS.AllowUserToResizeRows = false;
            ucDgvOPS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            ucDgvOPS.BackgroundColor = System.Drawing.Color.FromArgb(216, 224, 254);
            ucDgvOPS.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            ucDgvOPS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            ucDgvOPS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ucDgvOPS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { OPS, OK, DRG, OR, Bezeichnung, Lokalisation, OPTag, colMapping, colFabNr, aktiv, Entfernen });
            ucDgvOPS.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDgvOPS.EnableHeadersVisualStyles = false;
            ucDgvOPS.Location = new System.Drawing.Point(0, 0);
            ucDgvOPS.Name = "ucDgvOPS";
            ucDgvOPS.RowHeadersVisible = false;
            ucDgvOPS.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ucDgvOPS.RowTemplate.Height = 18;
            ucDgvOPS.Size = new System.Drawing.Size(795, 100);
            ucDgvOPS.TabIndex = 0;
            ucDgvOPS.CellClick += ucDgvOPS_CellClick;
            ucDgvOPS.CellContentClick += dgvOPS_CellContentClick;
            ucDgvOPS.CellDoubleClick += dgvOPS_CellDoubleClick;
            ucDgvOPS.CellEndEdit += dgvOPS_CellEndEdit;
            ucDgvOPS.CellValidating += dgvOPS_CellValidating;
            ucDgvOPS.ColumnHeaderMouseClick += ucDgvOPS_ColumnHeaderMouseClick;
            ucDgvOPS.RowsRemoved += dgvOPS_RowsRemoved;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle12.NullValue")));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewImageColumn1.FillWeight = 41F;
            dataGridViewImageColumn1.HeaderText = "OK";
            dataGridViewImageColumn1.Image = Resources.Empty;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle13.NullValue")));
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewImageColumn2.FillWeight = 41F;
            dataGridViewImageColumn2.HeaderText = "DRG";
            dataGridViewImageColumn2.Image = Resources.Empty;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.ReadOnly = true;
            dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewImageColumn3
            // 
            dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle14.NullValue")));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewImageColumn3.FillWeight = 41F;
            dataGridViewImageColumn3.HeaderText = "OR";
            dataGridViewImageColumn3.Image = Resources.Empty;
            dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            dataGridViewImageColumn3.ReadOnly = true;
            dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle15.NullValue")));
            dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewImageColumn4.FillWeight = 96F;
            dataGridViewImageColumn4.HeaderText = "";
            dataGridViewImageColumn4.Image = Resources.delete1;
            dataGridViewImageColumn4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            dataGridViewImageColumn4.ReadOnly = true;
            dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewImageColumn4.Width = 20;
            // 
            // OPS
            // 
            OPS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            OPS.DefaultCellStyle = dataGridViewCellStyle2;
            OPS.FillWeight = 45F;
            OPS.HeaderText = "OPS";
            OPS.MaxInputLength = 11;
            OPS.MinimumWidth = 10;
            OPS.Name = "OPS";
            OPS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            OPS.Width = 56;
            // 
            // OK
            // 
            OK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            OK.DefaultCellStyle = dataGridViewCellStyle3;
            OK.HeaderText = "OK";
            OK.Image = Resources.Empty;
            OK.Name = "OK";
            OK.ReadOnly = true;
            OK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            OK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            OK.Width = 35;
            // 
            // DRG
            // 
            DRG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle4.NullValue")));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DRG.DefaultCellStyle = dataGridViewCellStyle4;
            DRG.HeaderText = "DRG";
            DRG.Image = Resources.Empty;
            DRG.Name = "DRG";
            DRG.ReadOnly = true;
            DRG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            DRG.Width = 45;
            // 
            // OR
            // 
            OR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle5.NullValue")));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            OR.DefaultCellStyle = dataGridViewCellStyle5;
            OR.HeaderText = "OR";
            OR.Image = Resources.Empty;
            OR.Name = "OR";
            OR.ReadOnly = true;
            OR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            OR.Width = 35;
            // 
            // Bezeichnung
            // 
            Bezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            Bezeichnung.DefaultCellStyle = dataGridViewCellStyle6;
            Bezeichnung.HeaderText = "Bezeichnung";
            Bezeichnung.MinimumWidth = 100;
            Bezeichnung.Name = "Bezeichnung";
            Bezeichnung.ReadOnly = true;
            Bezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Bezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Lokalisation
            // 
            Lokalisation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            Lokalisation.DefaultCellStyle = dataGridViewCellStyle7;
            Lokalisation.FillWeight = 81F;
            Lokalisation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Lokalisation.HeaderText = "Lokal.";
            Lokalisation.Items.AddRange(new object[] { "", "links", "rechts", "beide" });
            Lokalisation.MinimumWidth = 62;
            Lokalisation.Name = "Lokalisation";
            Lokalisation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Lokalisation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Lokalisation.Width = 64;
            // 
            // OPTag
            // 
            OPTag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            OPTag.DefaultCellStyle = dataGridViewCellStyle8;
            OPTag.HeaderText = "OP Tag";
            OPTag.MaxInputLength = 12;
            OPTag.MinimumWidth = 70;
            OPTag.Name = "OPTag";
            OPTag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            OPTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            OPTag.Width = 71;
            // 
            // colMapping
            // 
            colMapping.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            colMapping.DefaultCellStyle = dataGridViewCellStyle9;
            colMapping.HeaderText = "Mapping";
            colMapping.MaxInputLength = 11;
            colMapping.Name = "colMapping";
            colMapping.ReadOnly = true;
            colMapping.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colMapping.Visible = false;
            colMapping.Width = 78;
            // 
            // colFabNr
            // 
            colFabNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colFabNr.DefaultCellStyle = dataGridViewCellStyle10;
            colFabNr.HeaderText = "Fab-Nr.";
            colFabNr.MaxInputLength = 5;
            colFabNr.Name = "colFabNr";
            colFabNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colFabNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colFabNr.Visible = false;
            colFabNr.Width = 71;
            // 
            // aktiv
            // 
            aktiv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            aktiv.HeaderText = "aktiv";
            aktiv.Image = Resources.checkbox_unchecked;
            aktiv.Name = "aktiv";
            aktiv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            aktiv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            aktiv.Width = 45;
            // 
            // Entfernen
            // 
            Entfernen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle11.NullValue")));
            Entfernen.DefaultCellStyle = dataGridViewCellStyle11;
            Entfernen.FillWeight = 96F;
            Entfernen.HeaderText = "";
            Entfernen.Image = Resources.delete1;
            Entfernen.Name = "Entfernen";
            Entfernen.ReadOnly = true;
            Entfernen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Entfernen.Width = 20;
            // 
            // DataGridViewOps
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(ucDgvOPS);
            Font = Settings.Default.ArialStandard;
            Name = "DataGridViewOps";
            Size = new System.Drawing.Size(795, 100);
            Load += DataGridViewOPS_Load;
            ((System.ComponentModel.ISupportInitialize)ucDgvOPS).EndInit();
            this.ResumeLayout(false);

    }

    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
    private System.Windows.Forms.DataGridView ucDgvOPS;
    private System.Windows.Forms.DataGridViewTextBoxColumn OPS;
    private System.Windows.Forms.DataGridViewImageColumn OK;
    private System.Windows.Forms.DataGridViewImageColumn DRG;
    private System.Windows.Forms.DataGridViewImageColumn OR;
    private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;
    private System.Windows.Forms.DataGridViewComboBoxColumn Lokalisation;
    private System.Windows.Forms.DataGridViewTextBoxColumn OPTag;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMapping;
    private System.Windows.Forms.DataGridViewTextBoxColumn colFabNr;
    private System.Windows.Forms.DataGridViewImageColumn aktiv;
    private System.Windows.Forms.DataGridViewImageColumn Entfernen;
    #endregion
}
