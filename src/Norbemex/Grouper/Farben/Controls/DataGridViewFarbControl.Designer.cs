namespace Norbemex.Grouper.Farben.Controls
{
    partial class DataGridViewFarbControl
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DataGridViewFarbControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.dgvVorschau = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.col4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pBackground = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pDatenzeileFarbe = new System.Windows.Forms.Panel();
            this.btnDatenzeileFarbe = new System.Windows.Forms.Button();
            this.pKopfzeileFarbe = new System.Windows.Forms.Panel();
            this.btnKopfzeileFarbe = new System.Windows.Forms.Button();
            this.pHintergrundFarbe = new System.Windows.Forms.Panel();
            this.btnHintergrundFarbe = new System.Windows.Forms.Button();
            this.btnDatenzeileInaktiv = new System.Windows.Forms.Button();
            this.pDatenzeileInaktiv = new System.Windows.Forms.Panel();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorschau)).BeginInit();
            this.pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.dgvVorschau);
            this.groupBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox.Location = new System.Drawing.Point(5, 5);
            this.groupBox.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(388, 160);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Vorschau";
            // 
            // dgvVorschau
            // 
            this.dgvVorschau.AllowDrop = true;
            this.dgvVorschau.AllowUserToAddRows = false;
            this.dgvVorschau.AllowUserToDeleteRows = false;
            this.dgvVorschau.AllowUserToResizeRows = false;
            this.dgvVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVorschau.BackgroundColor = System.Drawing.Color.FromArgb(216, 224, 254);
            this.dgvVorschau.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVorschau.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVorschau.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVorschau.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5});
            this.dgvVorschau.EnableHeadersVisualStyles = false;
            this.dgvVorschau.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvVorschau.Location = new System.Drawing.Point(6, 30);
            this.dgvVorschau.Name = "dgvVorschau";
            this.dgvVorschau.RowHeadersVisible = false;
            this.dgvVorschau.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dgvVorschau.RowTemplate.Height = 18;
            this.dgvVorschau.Size = new System.Drawing.Size(376, 100);
            this.dgvVorschau.TabIndex = 2;
            // 
            // col1
            // 
            this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.col1.FalseValue = "false";
            this.col1.HeaderText = "Check";
            this.col1.IndeterminateValue = "";
            this.col1.Name = "col1";
            this.col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col1.TrueValue = "true";
            this.col1.Width = 47;
            // 
            // col2
            // 
            this.col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.col2.DefaultCellStyle = dataGridViewCellStyle2;
            this.col2.HeaderText = "Text";
            this.col2.MinimumWidth = 55;
            this.col2.Name = "col2";
            this.col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col3
            // 
            this.col3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle8.NullValue");
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col3.DefaultCellStyle = dataGridViewCellStyle3;
            this.col3.HeaderText = "Bild";
            this.col3.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 33;
            // 
            // col4
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.col4.DefaultCellStyle = dataGridViewCellStyle4;
            this.col4.FillWeight = 81F;
            this.col4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col4.HeaderText = "Liste";
            this.col4.Items.AddRange(new object[] {
            "",
            "links",
            "rechts",
            "beide"});
            this.col4.MinimumWidth = 65;
            this.col4.Name = "col4";
            this.col4.Width = 65;
            // 
            // col5
            // 
            this.col5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col5.DefaultCellStyle = dataGridViewCellStyle5;
            this.col5.HeaderText = "";
            this.col5.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.col5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.col5.MinimumWidth = 20;
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col5.ToolTipText = "ICD löschen";
            this.col5.Width = 20;
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.splitContainer);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(602, 170);
            this.pBackground.TabIndex = 1;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.pDatenzeileInaktiv);
            this.splitContainer.Panel1.Controls.Add(this.btnDatenzeileInaktiv);
            this.splitContainer.Panel1.Controls.Add(this.pDatenzeileFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnDatenzeileFarbe);
            this.splitContainer.Panel1.Controls.Add(this.pKopfzeileFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnKopfzeileFarbe);
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundFarbe);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBox);
            this.splitContainer.Size = new System.Drawing.Size(602, 170);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 0;
            // 
            // pDatenzeileFarbe
            // 
            this.pDatenzeileFarbe.Location = new System.Drawing.Point(132, 89);
            this.pDatenzeileFarbe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.pDatenzeileFarbe.Name = "pDatenzeileFarbe";
            this.pDatenzeileFarbe.Size = new System.Drawing.Size(63, 34);
            this.pDatenzeileFarbe.TabIndex = 34;
            // 
            // btnDatenzeileFarbe
            // 
            this.btnDatenzeileFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDatenzeileFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDatenzeileFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnDatenzeileFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnDatenzeileFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatenzeileFarbe.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDatenzeileFarbe.Location = new System.Drawing.Point(5, 89);
            this.btnDatenzeileFarbe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.btnDatenzeileFarbe.Name = "btnDatenzeileFarbe";
            this.btnDatenzeileFarbe.Size = new System.Drawing.Size(117, 34);
            this.btnDatenzeileFarbe.TabIndex = 34;
            this.btnDatenzeileFarbe.Text = "Datenzeile";
            this.btnDatenzeileFarbe.UseVisualStyleBackColor = false;
            this.btnDatenzeileFarbe.Click += new System.EventHandler(this.btnDatenzeileFarbe_Click);
            // 
            // pKopfzeileFarbe
            // 
            this.pKopfzeileFarbe.Location = new System.Drawing.Point(132, 47);
            this.pKopfzeileFarbe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.pKopfzeileFarbe.Name = "pKopfzeileFarbe";
            this.pKopfzeileFarbe.Size = new System.Drawing.Size(63, 34);
            this.pKopfzeileFarbe.TabIndex = 33;
            // 
            // btnKopfzeileFarbe
            // 
            this.btnKopfzeileFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnKopfzeileFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnKopfzeileFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnKopfzeileFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnKopfzeileFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKopfzeileFarbe.Font = new System.Drawing.Font("Arial", 9F);
            this.btnKopfzeileFarbe.Location = new System.Drawing.Point(5, 47);
            this.btnKopfzeileFarbe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.btnKopfzeileFarbe.Name = "btnKopfzeileFarbe";
            this.btnKopfzeileFarbe.Size = new System.Drawing.Size(117, 34);
            this.btnKopfzeileFarbe.TabIndex = 33;
            this.btnKopfzeileFarbe.Text = "Kopfzeile";
            this.btnKopfzeileFarbe.UseVisualStyleBackColor = false;
            this.btnKopfzeileFarbe.Click += new System.EventHandler(this.btnKopfzeileFarbe_Click);
            // 
            // pHintergrundFarbe
            // 
            this.pHintergrundFarbe.Location = new System.Drawing.Point(132, 5);
            this.pHintergrundFarbe.Margin = new System.Windows.Forms.Padding(5);
            this.pHintergrundFarbe.Name = "pHintergrundFarbe";
            this.pHintergrundFarbe.Size = new System.Drawing.Size(63, 34);
            this.pHintergrundFarbe.TabIndex = 32;
            // 
            // btnHintergrundFarbe
            // 
            this.btnHintergrundFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnHintergrundFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnHintergrundFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnHintergrundFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHintergrundFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHintergrundFarbe.Font = new System.Drawing.Font("Arial", 9F);
            this.btnHintergrundFarbe.Location = new System.Drawing.Point(5, 5);
            this.btnHintergrundFarbe.Margin = new System.Windows.Forms.Padding(5);
            this.btnHintergrundFarbe.Name = "btnHintergrundFarbe";
            this.btnHintergrundFarbe.Size = new System.Drawing.Size(117, 34);
            this.btnHintergrundFarbe.TabIndex = 31;
            this.btnHintergrundFarbe.Text = "Hintergrund";
            this.btnHintergrundFarbe.UseVisualStyleBackColor = false;
            this.btnHintergrundFarbe.Click += new System.EventHandler(this.btnHintergrundFarbe_Click);
            // 
            // btnDatenzeileInaktiv
            // 
            this.btnDatenzeileInaktiv.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDatenzeileInaktiv.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDatenzeileInaktiv.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnDatenzeileInaktiv.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnDatenzeileInaktiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatenzeileInaktiv.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDatenzeileInaktiv.Location = new System.Drawing.Point(5, 131);
            this.btnDatenzeileInaktiv.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.btnDatenzeileInaktiv.Name = "btnDatenzeileInaktiv";
            this.btnDatenzeileInaktiv.Size = new System.Drawing.Size(117, 34);
            this.btnDatenzeileInaktiv.TabIndex = 35;
            this.btnDatenzeileInaktiv.Text = "Datenzeile inaktiv";
            this.btnDatenzeileInaktiv.UseVisualStyleBackColor = false;
            this.btnDatenzeileInaktiv.Click += new System.EventHandler(this.btnDatenzeileInaktiv_Click);
            // 
            // pDatenzeileInaktiv
            // 
            this.pDatenzeileInaktiv.Location = new System.Drawing.Point(132, 131);
            this.pDatenzeileInaktiv.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.pDatenzeileInaktiv.Name = "pDatenzeileInaktiv";
            this.pDatenzeileInaktiv.Size = new System.Drawing.Size(63, 34);
            this.pDatenzeileInaktiv.TabIndex = 35;
            // 
            // DataGridViewFarbControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pBackground);
            this.Name = "DataGridViewFarbControl";
            this.Size = new System.Drawing.Size(602, 170);
            this.Load += new System.EventHandler(this.DataGridViewFarbControl_Load);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorschau)).EndInit();
            this.pBackground.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel pDatenzeileFarbe;
        private System.Windows.Forms.Button btnDatenzeileFarbe;
        private System.Windows.Forms.Panel pKopfzeileFarbe;
        private System.Windows.Forms.Button btnKopfzeileFarbe;
        private System.Windows.Forms.Panel pHintergrundFarbe;
        private System.Windows.Forms.Button btnHintergrundFarbe;
        private System.Windows.Forms.DataGridView dgvVorschau;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewImageColumn col3;
        private System.Windows.Forms.DataGridViewComboBoxColumn col4;
        private System.Windows.Forms.DataGridViewImageColumn col5;
        private System.Windows.Forms.Panel pDatenzeileInaktiv;
        private System.Windows.Forms.Button btnDatenzeileInaktiv;
    }
}
