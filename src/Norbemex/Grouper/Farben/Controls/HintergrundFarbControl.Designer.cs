namespace Norbemex.Grouper.Farben.Controls
{
	partial class HintergrundFarbControl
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
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(HintergrundFarbControl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.pVorschau = new System.Windows.Forms.Panel();
			this.chkVorschauUngueltig = new System.Windows.Forms.CheckBox();
			this.chkVorschauGueltig = new System.Windows.Forms.CheckBox();
			this.chkVorschau = new System.Windows.Forms.CheckBox();
			this.cbVorschauUngueltig = new System.Windows.Forms.ComboBox();
			this.cbVorschauGueltig = new System.Windows.Forms.ComboBox();
			this.tbVorschauUngueltig = new System.Windows.Forms.TextBox();
			this.tbVorschauGueltig = new System.Windows.Forms.TextBox();
			this.dgvVorschau = new System.Windows.Forms.DataGridView();
			this.col1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.col4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.col5 = new System.Windows.Forms.DataGridViewImageColumn();
			this.btnVorschau = new System.Windows.Forms.Button();
			this.cbVorschau = new System.Windows.Forms.ComboBox();
			this.tbVorschau = new System.Windows.Forms.TextBox();
			this.pBackground = new System.Windows.Forms.Panel();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.pHintergrundFarbe = new System.Windows.Forms.Panel();
			this.btnHintergrundFarbe = new System.Windows.Forms.Button();
			this.scVorschau = new System.Windows.Forms.SplitContainer();
			this.btnVorschauHideButton = new System.Windows.Forms.Button();
			this.groupBox.SuspendLayout();
			this.pVorschau.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvVorschau)).BeginInit();
			this.pBackground.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scVorschau)).BeginInit();
			this.scVorschau.Panel1.SuspendLayout();
			this.scVorschau.Panel2.SuspendLayout();
			this.scVorschau.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox.Controls.Add(this.pVorschau);
			this.groupBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox.Location = new System.Drawing.Point(5, 5);
			this.groupBox.Margin = new System.Windows.Forms.Padding(5);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(521, 319);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Vorschau";
			// 
			// pVorschau
			// 
			this.pVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pVorschau.Controls.Add(this.scVorschau);
			this.pVorschau.Controls.Add(this.chkVorschauUngueltig);
			this.pVorschau.Controls.Add(this.chkVorschauGueltig);
			this.pVorschau.Controls.Add(this.chkVorschau);
			this.pVorschau.Controls.Add(this.cbVorschauUngueltig);
			this.pVorschau.Controls.Add(this.cbVorschauGueltig);
			this.pVorschau.Controls.Add(this.tbVorschauUngueltig);
			this.pVorschau.Controls.Add(this.tbVorschauGueltig);
			this.pVorschau.Controls.Add(this.cbVorschau);
			this.pVorschau.Controls.Add(this.tbVorschau);
			this.pVorschau.Location = new System.Drawing.Point(6, 20);
			this.pVorschau.Name = "pVorschau";
			this.pVorschau.Size = new System.Drawing.Size(509, 277);
			this.pVorschau.TabIndex = 0;
			// 
			// chkVorschauUngueltig
			// 
			this.chkVorschauUngueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkVorschauUngueltig.BackColor = System.Drawing.SystemColors.Control;
			this.chkVorschauUngueltig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVorschauUngueltig.FlatAppearance.BorderSize = 0;
			this.chkVorschauUngueltig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkVorschauUngueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVorschauUngueltig.Location = new System.Drawing.Point(169, 104);
			this.chkVorschauUngueltig.Name = "chkVorschauUngueltig";
			this.chkVorschauUngueltig.Size = new System.Drawing.Size(154, 32);
			this.chkVorschauUngueltig.TabIndex = 39;
			this.chkVorschauUngueltig.TabStop = false;
			this.chkVorschauUngueltig.Text = "Beispieltext";
			this.chkVorschauUngueltig.UseVisualStyleBackColor = true;
			// 
			// chkVorschauGueltig
			// 
			this.chkVorschauGueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkVorschauGueltig.BackColor = System.Drawing.SystemColors.Control;
			this.chkVorschauGueltig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVorschauGueltig.FlatAppearance.BorderSize = 0;
			this.chkVorschauGueltig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkVorschauGueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVorschauGueltig.Location = new System.Drawing.Point(169, 66);
			this.chkVorschauGueltig.Name = "chkVorschauGueltig";
			this.chkVorschauGueltig.Size = new System.Drawing.Size(154, 32);
			this.chkVorschauGueltig.TabIndex = 38;
			this.chkVorschauGueltig.TabStop = false;
			this.chkVorschauGueltig.Text = "Beispieltext";
			this.chkVorschauGueltig.UseVisualStyleBackColor = true;
			// 
			// chkVorschau
			// 
			this.chkVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkVorschau.BackColor = System.Drawing.SystemColors.Control;
			this.chkVorschau.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVorschau.FlatAppearance.BorderSize = 0;
			this.chkVorschau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkVorschau.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVorschau.Location = new System.Drawing.Point(169, 28);
			this.chkVorschau.Name = "chkVorschau";
			this.chkVorschau.Size = new System.Drawing.Size(154, 32);
			this.chkVorschau.TabIndex = 37;
			this.chkVorschau.TabStop = false;
			this.chkVorschau.Text = "Beispieltext";
			this.chkVorschau.UseVisualStyleBackColor = true;
			// 
			// cbVorschauUngueltig
			// 
			this.cbVorschauUngueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbVorschauUngueltig.BackColor = System.Drawing.SystemColors.Window;
			this.cbVorschauUngueltig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVorschauUngueltig.DropDownWidth = 160;
			this.cbVorschauUngueltig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbVorschauUngueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbVorschauUngueltig.FormattingEnabled = true;
			this.cbVorschauUngueltig.ItemHeight = 24;
			this.cbVorschauUngueltig.Items.AddRange(new object[] {
            "Beispieltext",
            "Beispieltext 2",
            "Beispieltext 3"});
			this.cbVorschauUngueltig.Location = new System.Drawing.Point(346, 104);
			this.cbVorschauUngueltig.Name = "cbVorschauUngueltig";
			this.cbVorschauUngueltig.Size = new System.Drawing.Size(160, 32);
			this.cbVorschauUngueltig.TabIndex = 36;
			// 
			// cbVorschauGueltig
			// 
			this.cbVorschauGueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbVorschauGueltig.BackColor = System.Drawing.SystemColors.Window;
			this.cbVorschauGueltig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVorschauGueltig.DropDownWidth = 160;
			this.cbVorschauGueltig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbVorschauGueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbVorschauGueltig.FormattingEnabled = true;
			this.cbVorschauGueltig.ItemHeight = 24;
			this.cbVorschauGueltig.Items.AddRange(new object[] {
            "Beispieltext",
            "Beispieltext 2",
            "Beispieltext 3"});
			this.cbVorschauGueltig.Location = new System.Drawing.Point(346, 66);
			this.cbVorschauGueltig.Name = "cbVorschauGueltig";
			this.cbVorschauGueltig.Size = new System.Drawing.Size(160, 32);
			this.cbVorschauGueltig.TabIndex = 35;
			// 
			// tbVorschauUngueltig
			// 
			this.tbVorschauUngueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbVorschauUngueltig.BackColor = System.Drawing.SystemColors.Window;
			this.tbVorschauUngueltig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbVorschauUngueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVorschauUngueltig.Location = new System.Drawing.Point(3, 104);
			this.tbVorschauUngueltig.Name = "tbVorschauUngueltig";
			this.tbVorschauUngueltig.Size = new System.Drawing.Size(160, 32);
			this.tbVorschauUngueltig.TabIndex = 34;
			this.tbVorschauUngueltig.Text = "Beispieltext";
			// 
			// tbVorschauGueltig
			// 
			this.tbVorschauGueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbVorschauGueltig.BackColor = System.Drawing.SystemColors.Window;
			this.tbVorschauGueltig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbVorschauGueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVorschauGueltig.Location = new System.Drawing.Point(3, 66);
			this.tbVorschauGueltig.Name = "tbVorschauGueltig";
			this.tbVorschauGueltig.Size = new System.Drawing.Size(160, 32);
			this.tbVorschauGueltig.TabIndex = 33;
			this.tbVorschauGueltig.Text = "Beispieltext";
			// 
			// dgvVorschau
			// 
			this.dgvVorschau.AllowDrop = true;
			this.dgvVorschau.AllowUserToAddRows = false;
			this.dgvVorschau.AllowUserToDeleteRows = false;
			this.dgvVorschau.AllowUserToResizeRows = false;
			this.dgvVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvVorschau.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
			this.dgvVorschau.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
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
			this.dgvVorschau.Location = new System.Drawing.Point(3, 3);
			this.dgvVorschau.Name = "dgvVorschau";
			this.dgvVorschau.RowHeadersVisible = false;
			this.dgvVorschau.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
			this.dgvVorschau.RowTemplate.Height = 18;
			this.dgvVorschau.Size = new System.Drawing.Size(497, 84);
			this.dgvVorschau.TabIndex = 32;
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
			dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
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
			// btnVorschau
			// 
			this.btnVorschau.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnVorschau.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnVorschau.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.btnVorschau.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnVorschau.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnVorschau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVorschau.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVorschau.Location = new System.Drawing.Point(340, 3);
			this.btnVorschau.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.Size = new System.Drawing.Size(160, 32);
			this.btnVorschau.TabIndex = 31;
			this.btnVorschau.Text = "Beispieltext";
			this.btnVorschau.UseVisualStyleBackColor = false;
			// 
			// cbVorschau
			// 
			this.cbVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbVorschau.BackColor = System.Drawing.SystemColors.Window;
			this.cbVorschau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVorschau.DropDownWidth = 160;
			this.cbVorschau.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbVorschau.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbVorschau.FormattingEnabled = true;
			this.cbVorschau.ItemHeight = 24;
			this.cbVorschau.Items.AddRange(new object[] {
            "Beispieltext",
            "Beispieltext 2",
            "Beispieltext 3"});
			this.cbVorschau.Location = new System.Drawing.Point(346, 28);
			this.cbVorschau.Name = "cbVorschau";
			this.cbVorschau.Size = new System.Drawing.Size(160, 32);
			this.cbVorschau.TabIndex = 21;
			// 
			// tbVorschau
			// 
			this.tbVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbVorschau.BackColor = System.Drawing.SystemColors.Window;
			this.tbVorschau.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbVorschau.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVorschau.Location = new System.Drawing.Point(3, 28);
			this.tbVorschau.Name = "tbVorschau";
			this.tbVorschau.Size = new System.Drawing.Size(160, 32);
			this.tbVorschau.TabIndex = 3;
			this.tbVorschau.Text = "Beispieltext";
			// 
			// pBackground
			// 
			this.pBackground.Controls.Add(this.splitContainer);
			this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBackground.Location = new System.Drawing.Point(0, 0);
			this.pBackground.Name = "pBackground";
			this.pBackground.Size = new System.Drawing.Size(735, 329);
			this.pBackground.TabIndex = 3;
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
			this.splitContainer.Panel1.Controls.Add(this.pHintergrundFarbe);
			this.splitContainer.Panel1.Controls.Add(this.btnHintergrundFarbe);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.groupBox);
			this.splitContainer.Size = new System.Drawing.Size(735, 329);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 0;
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
			// scVorschau
			// 
			this.scVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.scVorschau.BackColor = System.Drawing.SystemColors.Highlight;
			this.scVorschau.Location = new System.Drawing.Point(3, 142);
			this.scVorschau.Name = "scVorschau";
			this.scVorschau.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scVorschau.Panel1
			// 
			this.scVorschau.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.scVorschau.Panel1.Controls.Add(this.dgvVorschau);
			// 
			// scVorschau.Panel2
			// 
			this.scVorschau.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.scVorschau.Panel2.Controls.Add(this.btnVorschauHideButton);
			this.scVorschau.Panel2.Controls.Add(this.btnVorschau);
			this.scVorschau.Size = new System.Drawing.Size(503, 132);
			this.scVorschau.SplitterDistance = 90;
			this.scVorschau.TabIndex = 40;
			// 
			// btnVorschauHideButton
			// 
			this.btnVorschauHideButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnVorschauHideButton.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnVorschauHideButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnVorschauHideButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVorschauHideButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.btnVorschauHideButton.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.btnVorschauHideButton.Image = global::Norbemex.Grouper.Properties.Resources.Down10x11;
			this.btnVorschauHideButton.Location = new System.Drawing.Point(3, 10);
			this.btnVorschauHideButton.Margin = new System.Windows.Forms.Padding(0);
			this.btnVorschauHideButton.Name = "btnVorschauHideButton";
			this.btnVorschauHideButton.Size = new System.Drawing.Size(298, 25);
			this.btnVorschauHideButton.TabIndex = 32;
			this.btnVorschauHideButton.Tag = "Color:#0078d7";
			this.btnVorschauHideButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnVorschauHideButton.UseVisualStyleBackColor = false;
			// 
			// HintergrundFarbControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pBackground);
			this.Name = "HintergrundFarbControl";
			this.Size = new System.Drawing.Size(735, 329);
			this.Load += new System.EventHandler(this.HintergrundFarbControl_Load);
			this.groupBox.ResumeLayout(false);
			this.pVorschau.ResumeLayout(false);
			this.pVorschau.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvVorschau)).EndInit();
			this.pBackground.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.scVorschau.Panel1.ResumeLayout(false);
			this.scVorschau.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scVorschau)).EndInit();
			this.scVorschau.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Panel pBackground;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Panel pHintergrundFarbe;
		private System.Windows.Forms.Button btnHintergrundFarbe;
		private System.Windows.Forms.Panel pVorschau;
		private System.Windows.Forms.TextBox tbVorschau;
		private System.Windows.Forms.ComboBox cbVorschau;
		private System.Windows.Forms.Button btnVorschau;
		private System.Windows.Forms.DataGridView dgvVorschau;
		private System.Windows.Forms.DataGridViewCheckBoxColumn col1;
		private System.Windows.Forms.DataGridViewTextBoxColumn col2;
		private System.Windows.Forms.DataGridViewImageColumn col3;
		private System.Windows.Forms.DataGridViewComboBoxColumn col4;
		private System.Windows.Forms.DataGridViewImageColumn col5;
		private System.Windows.Forms.ComboBox cbVorschauUngueltig;
		private System.Windows.Forms.ComboBox cbVorschauGueltig;
		private System.Windows.Forms.TextBox tbVorschauUngueltig;
		private System.Windows.Forms.TextBox tbVorschauGueltig;
		private System.Windows.Forms.CheckBox chkVorschauUngueltig;
		private System.Windows.Forms.CheckBox chkVorschauGueltig;
		private System.Windows.Forms.CheckBox chkVorschau;
		private System.Windows.Forms.SplitContainer scVorschau;
		private System.Windows.Forms.Button btnVorschauHideButton;
	}
}
