namespace Norbemex.Grouper.Farben.Controls {
    partial class TextBoxFarbControl {
        
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbVorschauUngueltig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbVorschauGueltig = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbVorschau = new System.Windows.Forms.TextBox();
            this.pBackground = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pHintergrundUngueltig = new System.Windows.Forms.Panel();
            this.btnHintergrundUngueltig = new System.Windows.Forms.Button();
            this.pHintergrundGueltig = new System.Windows.Forms.Panel();
            this.btnHintergrundGueltig = new System.Windows.Forms.Button();
            this.pHintergrundFarbe = new System.Windows.Forms.Panel();
            this.btnHintergrundFarbe = new System.Windows.Forms.Button();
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
            this.groupBox.Controls.Add(this.tbVorschauUngueltig);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.tbVorschauGueltig);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.tbVorschau);
            this.groupBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox.Location = new System.Drawing.Point(5, 5);
            this.groupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(388, 227);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Vorschau";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = Properties.Settings.Default.ArialStandard;
            this.label3.Location = new System.Drawing.Point(20, 144);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "Gruppierungsunrelevant / Entgelthöhe größer Ausgangsbetrag";
            // 
            // tbVorschauUngueltig
            // 
            this.tbVorschauUngueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbVorschauUngueltig.BackColor = System.Drawing.SystemColors.Window;
            this.tbVorschauUngueltig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVorschauUngueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorschauUngueltig.Location = new System.Drawing.Point(110, 162);
            this.tbVorschauUngueltig.Name = "tbVorschauUngueltig";
            this.tbVorschauUngueltig.Size = new System.Drawing.Size(160, 32);
            this.tbVorschauUngueltig.TabIndex = 25;
            this.tbVorschauUngueltig.Text = "Beispieltext";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = Properties.Settings.Default.ArialStandard;
            this.label2.Location = new System.Drawing.Point(20, 88);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(348, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "Gruppierungsunrelevant / Entgelthöhe kleiner Ausgangsbetrag";
            // 
            // tbVorschauGueltig
            // 
            this.tbVorschauGueltig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbVorschauGueltig.BackColor = System.Drawing.SystemColors.Window;
            this.tbVorschauGueltig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVorschauGueltig.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorschauGueltig.Location = new System.Drawing.Point(110, 106);
            this.tbVorschauGueltig.Name = "tbVorschauGueltig";
            this.tbVorschauGueltig.Size = new System.Drawing.Size(160, 32);
            this.tbVorschauGueltig.TabIndex = 23;
            this.tbVorschauGueltig.Text = "Beispieltext";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(337, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "Gruppierungsunrelevant / Entgelthöhe gleich Ausgansbetrag";
            // 
            // tbVorschau
            // 
            this.tbVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbVorschau.BackColor = System.Drawing.SystemColors.Window;
            this.tbVorschau.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVorschau.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorschau.Location = new System.Drawing.Point(110, 50);
            this.tbVorschau.Name = "tbVorschau";
            this.tbVorschau.Size = new System.Drawing.Size(160, 32);
            this.tbVorschau.TabIndex = 2;
            this.tbVorschau.Text = "Beispieltext";
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.splitContainer);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(602, 237);
            this.pBackground.TabIndex = 2;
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
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundUngueltig);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundUngueltig);
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundGueltig);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundGueltig);
            this.splitContainer.Panel1.Controls.Add(this.pHintergrundFarbe);
            this.splitContainer.Panel1.Controls.Add(this.btnHintergrundFarbe);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBox);
            this.splitContainer.Size = new System.Drawing.Size(602, 237);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 0;
            // 
            // pHintergrundUngueltig
            // 
            this.pHintergrundUngueltig.Location = new System.Drawing.Point(132, 105);
            this.pHintergrundUngueltig.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pHintergrundUngueltig.Name = "pHintergrundUngueltig";
            this.pHintergrundUngueltig.Size = new System.Drawing.Size(63, 40);
            this.pHintergrundUngueltig.TabIndex = 34;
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
            this.btnHintergrundUngueltig.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnHintergrundUngueltig.Name = "btnHintergrundUngueltig";
            this.btnHintergrundUngueltig.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundUngueltig.TabIndex = 33;
            this.btnHintergrundUngueltig.Text = "Hintergrund relevant ungültig";
            this.btnHintergrundUngueltig.UseVisualStyleBackColor = false;
            this.btnHintergrundUngueltig.Click += new System.EventHandler(this.btnHintergrundUngueltig_Click);
            // 
            // pHintergrundGueltig
            // 
            this.pHintergrundGueltig.Location = new System.Drawing.Point(132, 55);
            this.pHintergrundGueltig.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pHintergrundGueltig.Name = "pHintergrundGueltig";
            this.pHintergrundGueltig.Size = new System.Drawing.Size(63, 40);
            this.pHintergrundGueltig.TabIndex = 34;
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
            this.btnHintergrundGueltig.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnHintergrundGueltig.Name = "btnHintergrundGueltig";
            this.btnHintergrundGueltig.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundGueltig.TabIndex = 33;
            this.btnHintergrundGueltig.Text = "Hintergrund relevant gültig";
            this.btnHintergrundGueltig.UseVisualStyleBackColor = false;
            this.btnHintergrundGueltig.Click += new System.EventHandler(this.btnHintergrundGueltig_Click);
            // 
            // pHintergrundFarbe
            // 
            this.pHintergrundFarbe.Location = new System.Drawing.Point(132, 5);
            this.pHintergrundFarbe.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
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
            this.btnHintergrundFarbe.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnHintergrundFarbe.Name = "btnHintergrundFarbe";
            this.btnHintergrundFarbe.Size = new System.Drawing.Size(117, 40);
            this.btnHintergrundFarbe.TabIndex = 31;
            this.btnHintergrundFarbe.Text = "Hintergrund unrelevant";
            this.btnHintergrundFarbe.UseVisualStyleBackColor = false;
            this.btnHintergrundFarbe.Click += new System.EventHandler(this.btnHintergrundFarbe_Click);
            // 
            // TextBoxFarbControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pBackground);
            this.MinimumSize = new System.Drawing.Size(450, 170);
            this.Name = "TextBoxFarbControl";
            this.Size = new System.Drawing.Size(602, 237);
            this.Load += new System.EventHandler(this.TextBoxFarbControl_Load);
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
        private System.Windows.Forms.TextBox tbVorschau;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbVorschauUngueltig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbVorschauGueltig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pHintergrundUngueltig;
        private System.Windows.Forms.Button btnHintergrundUngueltig;
        private System.Windows.Forms.Panel pHintergrundGueltig;
        private System.Windows.Forms.Button btnHintergrundGueltig;
    }
}
