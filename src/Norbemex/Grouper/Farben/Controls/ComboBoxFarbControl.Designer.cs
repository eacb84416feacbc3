namespace Norbemex.Grouper.Farben.Controls
{
    partial class ComboBoxFarbControl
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.cbVorschau = new System.Windows.Forms.ComboBox();
            this.pBackground = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pHintergrundFarbe = new System.Windows.Forms.Panel();
            this.btnHintergrundFarbe = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbVorschauGueltig = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbVorschauUngueltig = new System.Windows.Forms.ComboBox();
            this.pHintergrundGueltigFarbe = new System.Windows.Forms.Panel();
            this.btnHintergrundGueltig = new System.Windows.Forms.Button();
            this.pHintergrundUngueltigFarbe = new System.Windows.Forms.Panel();
            this.btnHintergrundUngueltig = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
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
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.cbVorschauUngueltig);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.cbVorschauGueltig);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.cbVorschau);
            this.groupBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox.Location = new System.Drawing.Point(5, 5);
            this.groupBox.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(262, 214);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Vorschau";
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
            this.cbVorschau.Location = new System.Drawing.Point(36, 41);
            this.cbVorschau.Name = "cbVorschau";
            this.cbVorschau.Size = new System.Drawing.Size(160, 32);
            this.cbVorschau.TabIndex = 20;
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.splitContainer);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(476, 224);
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
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundUngueltigFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundUngueltig);
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundGueltigFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundGueltig);
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundFarbe);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBox);
            this.splitContainer.Size = new System.Drawing.Size(476, 224);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 0;
            // 
            // pHintergrundFarbe
            // 
            this.pHintergrundFarbe.Location = new System.Drawing.Point(132, 5);
            this.pHintergrundFarbe.Margin = new System.Windows.Forms.Padding(5);
            this.pHintergrundFarbe.Name = "pHintergrundFarbe";
            this.pHintergrundFarbe.Size = new System.Drawing.Size(63, 40);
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
            this.btnHintergrundFarbe.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundFarbe.TabIndex = 31;
            this.btnHintergrundFarbe.Text = "Hintergrund unrelevant";
            this.btnHintergrundFarbe.UseVisualStyleBackColor = false;
            this.btnHintergrundFarbe.Click += new System.EventHandler(this.btnHintergrundFarbe_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(33, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Gruppierungsunrelevant:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label2.Location = new System.Drawing.Point(33, 82);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 15);
            this.label2.TabIndex = 23;
            this.label2.Text = "Gruppierungselevant und gültig:";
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
            this.cbVorschauGueltig.Location = new System.Drawing.Point(36, 100);
            this.cbVorschauGueltig.Name = "cbVorschauGueltig";
            this.cbVorschauGueltig.Size = new System.Drawing.Size(160, 32);
            this.cbVorschauGueltig.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label3.Location = new System.Drawing.Point(33, 141);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(196, 15);
            this.label3.TabIndex = 25;
            this.label3.Text = "Gruppierungselevant und ungültig:";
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
            this.cbVorschauUngueltig.Location = new System.Drawing.Point(36, 159);
            this.cbVorschauUngueltig.Name = "cbVorschauUngueltig";
            this.cbVorschauUngueltig.Size = new System.Drawing.Size(160, 32);
            this.cbVorschauUngueltig.TabIndex = 24;
            // 
            // pHintergrundGueltigFarbe
            // 
            this.pHintergrundGueltigFarbe.Location = new System.Drawing.Point(132, 55);
            this.pHintergrundGueltigFarbe.Margin = new System.Windows.Forms.Padding(5);
            this.pHintergrundGueltigFarbe.Name = "pHintergrundGueltigFarbe";
            this.pHintergrundGueltigFarbe.Size = new System.Drawing.Size(63, 40);
            this.pHintergrundGueltigFarbe.TabIndex = 34;
            // 
            // btnHintergrundGueltig
            // 
            this.btnHintergrundGueltig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnHintergrundGueltig.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnHintergrundGueltig.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnHintergrundGueltig.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHintergrundGueltig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHintergrundGueltig.Font = new System.Drawing.Font("Arial", 9F);
            this.btnHintergrundGueltig.Location = new System.Drawing.Point(5, 55);
            this.btnHintergrundGueltig.Margin = new System.Windows.Forms.Padding(5);
            this.btnHintergrundGueltig.Name = "btnHintergrundGueltig";
            this.btnHintergrundGueltig.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundGueltig.TabIndex = 33;
            this.btnHintergrundGueltig.Text = "Hintergrund relevant gültig";
            this.btnHintergrundGueltig.UseVisualStyleBackColor = false;
            this.btnHintergrundGueltig.Click += new System.EventHandler(this.btnHintergrundGueltig_Click);
            // 
            // pHintergrundUngueltigFarbe
            // 
            this.pHintergrundUngueltigFarbe.Location = new System.Drawing.Point(132, 105);
            this.pHintergrundUngueltigFarbe.Margin = new System.Windows.Forms.Padding(5);
            this.pHintergrundUngueltigFarbe.Name = "pHintergrundUngueltigFarbe";
            this.pHintergrundUngueltigFarbe.Size = new System.Drawing.Size(63, 40);
            this.pHintergrundUngueltigFarbe.TabIndex = 34;
            // 
            // btnHintergrundUngueltig
            // 
            this.btnHintergrundUngueltig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnHintergrundUngueltig.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnHintergrundUngueltig.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnHintergrundUngueltig.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHintergrundUngueltig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHintergrundUngueltig.Font = new System.Drawing.Font("Arial", 9F);
            this.btnHintergrundUngueltig.Location = new System.Drawing.Point(5, 105);
            this.btnHintergrundUngueltig.Margin = new System.Windows.Forms.Padding(5);
            this.btnHintergrundUngueltig.Name = "btnHintergrundUngueltig";
            this.btnHintergrundUngueltig.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundUngueltig.TabIndex = 33;
            this.btnHintergrundUngueltig.Text = "Hintergrund relevant ungültig";
            this.btnHintergrundUngueltig.UseVisualStyleBackColor = false;
            this.btnHintergrundUngueltig.Click += new System.EventHandler(this.btnHintergrundUngueltig_Click);
            // 
            // ComboBoxFarbControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pBackground);
            this.MinimumSize = new System.Drawing.Size(450, 170);
            this.Name = "ComboBoxFarbControl";
            this.Size = new System.Drawing.Size(476, 224);
            this.Load += new System.EventHandler(this.ComboBoxFarbControl_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.pBackground.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel pHintergrundFarbe;
        private System.Windows.Forms.Button btnHintergrundFarbe;
        private System.Windows.Forms.ComboBox cbVorschau;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbVorschauGueltig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbVorschauUngueltig;
        private System.Windows.Forms.Panel pHintergrundUngueltigFarbe;
        private System.Windows.Forms.Button btnHintergrundUngueltig;
        private System.Windows.Forms.Panel pHintergrundGueltigFarbe;
        private System.Windows.Forms.Button btnHintergrundGueltig;
    }
}
