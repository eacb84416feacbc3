namespace Norbemex.Grouper.UserControls
{
    partial class DataGridViewRechnung
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }

            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRechnung = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.colNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRechnungsnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnung)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRechnung
            // 
            this.dgvRechnung.AllowDrop = true;
            this.dgvRechnung.AllowUserToAddRows = false;
            this.dgvRechnung.AllowUserToDeleteRows = false;
            this.dgvRechnung.AllowUserToResizeRows = false;
            this.dgvRechnung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRechnung.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvRechnung.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRechnung.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRechnung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRechnung.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNummer,
            this.colRechnungsnr,
            this.colDatum,
            this.colArt,
            this.colBetrag,
            this.colDel});
            this.dgvRechnung.EnableHeadersVisualStyles = false;
            this.dgvRechnung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvRechnung.Location = new System.Drawing.Point(0, 0);
            this.dgvRechnung.Name = "dgvRechnung";
            this.dgvRechnung.RowHeadersVisible = false;
            this.dgvRechnung.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRechnung.RowTemplate.Height = 18;
            this.dgvRechnung.Size = new System.Drawing.Size(874, 115);
            this.dgvRechnung.TabIndex = 0;
            this.dgvRechnung.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRechnung_CellContentClick);
            this.dgvRechnung.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRechnung_CellEndEdit);
            this.dgvRechnung.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRechnung_CellValidating);
            this.dgvRechnung.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRechnung_RowsRemoved);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 20;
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
            this.btnOK.Location = new System.Drawing.Point(757, 121);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 27);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "zeige Prüffehler";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // colNummer
            // 
            this.colNummer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colNummer.DefaultCellStyle = dataGridViewCellStyle2;
            this.colNummer.HeaderText = "Rech. Nr.";
            this.colNummer.MaxInputLength = 5;
            this.colNummer.Name = "colNummer";
            this.colNummer.ReadOnly = true;
            this.colNummer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNummer.Width = 81;
            // 
            // colRechnungsnr
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colRechnungsnr.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRechnungsnr.HeaderText = "Rechnungs Nr.";
            this.colRechnungsnr.MaxInputLength = 20;
            this.colRechnungsnr.Name = "colRechnungsnr";
            this.colRechnungsnr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRechnungsnr.Width = 115;
            // 
            // colDatum
            // 
            this.colDatum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.colDatum.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDatum.HeaderText = "Rechnungsdatum";
            this.colDatum.MaxInputLength = 20;
            this.colDatum.Name = "colDatum";
            this.colDatum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDatum.Width = 130;
            // 
            // colArt
            // 
            this.colArt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.colArt.DefaultCellStyle = dataGridViewCellStyle5;
            this.colArt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colArt.HeaderText = "Rechnungsart";
            this.colArt.Items.AddRange(new object[] {
            "Zwischenrechnung",
            "Schlussrechnung",
            "Nachtragsrechnung",
            "Gutschrift",
            "Stornomeldung",
            "Fallstorno"});
            this.colArt.Name = "colArt";
            this.colArt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colArt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colBetrag
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colBetrag.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBetrag.HeaderText = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colBetrag.Width = 150;
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDel.HeaderText = "";
            this.colDel.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.colDel.Name = "colDel";
            this.colDel.Width = 20;
            // 
            // DataGridViewRechnung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvRechnung);
            this.Name = "DataGridViewRechnung";
            this.Size = new System.Drawing.Size(874, 151);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRechnung;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRechnungsnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewComboBoxColumn colArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBetrag;
        private System.Windows.Forms.DataGridViewImageColumn colDel;
    }
}
