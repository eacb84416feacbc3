namespace Norbemex.Grouper.UserControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Common.Funktionen;

    using Norbemex.Grouper.Sortieren;

    partial class DataGridViewFAB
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DataGridViewFAB));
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
            this.dgvFAB = new System.Windows.Forms.DataGridView();
            this.colTyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colFab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOk = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPEPP = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAufnahmetag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUhrzeitVon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntlassungstag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUhrzeitBis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBehandlungsort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbIntensivBetten = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFAB)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFAB
            // 
            this.dgvFAB.AllowDrop = true;
            this.dgvFAB.AllowUserToAddRows = false;
            this.dgvFAB.AllowUserToDeleteRows = false;
            this.dgvFAB.AllowUserToResizeRows = false;
            this.dgvFAB.BackgroundColor = System.Drawing.Color.FromArgb(216, 224, 254);
            this.dgvFAB.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFAB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFAB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFAB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTyp,
            this.colFab,
            this.colOk,
            this.colPEPP,
            this.colBezeichnung,
            this.colAufnahmetag,
            this.colUhrzeitVon,
            this.colEntlassungstag,
            this.colUhrzeitBis,
            this.colBehandlungsort,
            this.colFabnr,
            this.tbIntensivBetten,
            this.colDel});
            this.dgvFAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFAB.EnableHeadersVisualStyles = false;
            this.dgvFAB.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvFAB.Location = new System.Drawing.Point(0, 0);
            this.dgvFAB.Name = "dgvFAB";
            this.dgvFAB.RowHeadersVisible = false;
            this.dgvFAB.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvFAB.RowTemplate.Height = 18;
            this.dgvFAB.Size = new System.Drawing.Size(769, 87);
            this.dgvFAB.TabIndex = 0;
            this.dgvFAB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFAB_CellContentClick);
            this.dgvFAB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFAB_CellDoubleClick);
            this.dgvFAB.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFAB_CellEndEdit);
            this.dgvFAB.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFAB_CellValidating);
            this.dgvFAB.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFAB_ColumnHeaderMouseClick);
            this.dgvFAB.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvFAB_RowsRemoved);
            // 
            // colTyp
            // 
            this.colTyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colTyp.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTyp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colTyp.HeaderText = "Typ";
            this.colTyp.Items.AddRange(new object[] {
            "HA",
            "BA",
            "BE"});
            this.colTyp.Name = "colTyp";
            this.colTyp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTyp.Width = 30;
            // 
            // colFab
            // 
            this.colFab.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colFab.DefaultCellStyle = dataGridViewCellStyle3;
            this.colFab.HeaderText = "Fachabteilung";
            this.colFab.MaxInputLength = 4;
            this.colFab.Name = "colFab";
            this.colFab.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colFab.Width = 109;
            // 
            // colOk
            // 
            this.colOk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle4.NullValue")));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colOk.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOk.HeaderText = "OK";
            this.colOk.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.colOk.Name = "colOk";
            this.colOk.ReadOnly = true;
            this.colOk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOk.Width = 48;
            // 
            // colPEPP
            // 
            this.colPEPP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle5.NullValue")));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colPEPP.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPEPP.HeaderText = "PEPP";
            this.colPEPP.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.colPEPP.Name = "colPEPP";
            this.colPEPP.ReadOnly = true;
            this.colPEPP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPEPP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPEPP.Visible = false;
            //
            // colBezeichnung
            //
            this.colBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colBezeichnung.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBezeichnung.HeaderText = "Bezeichnung";
            this.colBezeichnung.MinimumWidth = 100;
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.ReadOnly = true;
            this.colBezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colAufnahmetag
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colAufnahmetag.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAufnahmetag.HeaderText = "Aufnahmetag";
            this.colAufnahmetag.MaxInputLength = 16;
            this.colAufnahmetag.Name = "colAufnahmetag";
            this.colAufnahmetag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAufnahmetag.Width = 105;
            // 
            // colUhrzeitVon
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colUhrzeitVon.DefaultCellStyle = dataGridViewCellStyle8;
            this.colUhrzeitVon.HeaderText = "Uhrzeit von";
            this.colUhrzeitVon.MaxInputLength = 5;
            this.colUhrzeitVon.Name = "colUhrzeitVon";
            this.colUhrzeitVon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUhrzeitVon.Width = 92;
            // 
            // colEntlassungstag
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colEntlassungstag.DefaultCellStyle = dataGridViewCellStyle9;
            this.colEntlassungstag.HeaderText = "Entlassungstag";
            this.colEntlassungstag.MaxInputLength = 16;
            this.colEntlassungstag.Name = "colEntlassungstag";
            this.colEntlassungstag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colEntlassungstag.Width = 120;
            // 
            // colUhrzeitBis
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colUhrzeitBis.DefaultCellStyle = dataGridViewCellStyle10;
            this.colUhrzeitBis.HeaderText = "Uhrzeit bis";
            this.colUhrzeitBis.MaxInputLength = 5;
            this.colUhrzeitBis.Name = "colUhrzeitBis";
            this.colUhrzeitBis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUhrzeitBis.Width = 92;
            // 
            // colBehandlungsort
            // 
            this.colBehandlungsort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colBehandlungsort.DefaultCellStyle = dataGridViewCellStyle11;
            this.colBehandlungsort.HeaderText = "Behandlungsort";
            this.colBehandlungsort.MaxInputLength = 9;
            this.colBehandlungsort.MinimumWidth = 75;
            this.colBehandlungsort.Name = "colBehandlungsort";
            this.colBehandlungsort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBehandlungsort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colBehandlungsort.Width = 119;
            //
            // colFabnr
            //
            this.colFabnr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFabnr.DefaultCellStyle = dataGridViewCellStyle12;
            this.colFabnr.HeaderText = "Fab-Nr.";
            this.colFabnr.MaxInputLength = 5;
            this.colFabnr.Name = "colFabnr";
            this.colFabnr.ReadOnly = true;
            this.colFabnr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFabnr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFabnr.Visible = false;
            //
            // tbIntensivBetten
            //
            this.tbIntensivBetten.HeaderText = "Intensiv Betten";
            this.tbIntensivBetten.Name = "tbIntensivBetten";
            this.tbIntensivBetten.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tbIntensivBetten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tbIntensivBetten.Width = 115;
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDel.HeaderText = "";
            this.colDel.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.colDel.MinimumWidth = 20;
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDel.Width = 20;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle13.NullValue")));
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewImageColumn1.HeaderText = "OK";
            this.dataGridViewImageColumn1.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle14.NullValue")));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewImageColumn2.HeaderText = "PEPP";
            this.dataGridViewImageColumn2.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn3.MinimumWidth = 20;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn3.Width = 20;
            // 
            // DataGridViewFAB
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dgvFAB);
            this.Name = "DataGridViewFAB";
            this.Size = new System.Drawing.Size(769, 87);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFAB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dgvFAB;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewComboBoxColumn colTyp;
        private DataGridViewTextBoxColumn colFab;
        private DataGridViewImageColumn colOk;
        private DataGridViewImageColumn colPEPP;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewTextBoxColumn colAufnahmetag;
        private DataGridViewTextBoxColumn colUhrzeitVon;
        private DataGridViewTextBoxColumn colEntlassungstag;
        private DataGridViewTextBoxColumn colUhrzeitBis;
        private DataGridViewTextBoxColumn colBehandlungsort;
        private DataGridViewTextBoxColumn colFabnr;
        private DataGridViewImageColumn tbIntensivBetten;
        private DataGridViewImageColumn colDel;
    }
}
