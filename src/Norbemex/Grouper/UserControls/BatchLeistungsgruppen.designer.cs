namespace Norbemex.Grouper.UserControls
{
    partial class BatchLeistungsgruppen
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
            this.lbZielErr = new System.Windows.Forms.Label();
            this.lbQuellErr = new System.Windows.Forms.Label();
            this.btnZielEdit = new System.Windows.Forms.Button();
            this.btnZielSuche = new System.Windows.Forms.Button();
            this.tbZiel = new System.Windows.Forms.TextBox();
            this.lbZiel = new System.Windows.Forms.Label();
            this.btnQuellEdit = new System.Windows.Forms.Button();
            this.btnQuellSuche = new System.Windows.Forms.Button();
            this.tbQuell = new System.Windows.Forms.TextBox();
            this.lbQuell = new System.Windows.Forms.Label();
            this.panelLGBatch = new System.Windows.Forms.Panel();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbZielErr
            // 
            this.lbZielErr.AutoSize = true;
            this.lbZielErr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbZielErr.ForeColor = System.Drawing.Color.Red;
            this.lbZielErr.Location = new System.Drawing.Point(2, 79);
            this.lbZielErr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbZielErr.Name = "lbZielErr";
            this.lbZielErr.Size = new System.Drawing.Size(12, 15);
            this.lbZielErr.TabIndex = 47;
            this.lbZielErr.Tag = "Skip";
            this.lbZielErr.Text = "*";
            this.lbZielErr.Visible = false;
            // 
            // lbQuellErr
            // 
            this.lbQuellErr.AutoSize = true;
            this.lbQuellErr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbQuellErr.ForeColor = System.Drawing.Color.Red;
            this.lbQuellErr.Location = new System.Drawing.Point(2, 27);
            this.lbQuellErr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbQuellErr.Name = "lbQuellErr";
            this.lbQuellErr.Size = new System.Drawing.Size(12, 15);
            this.lbQuellErr.TabIndex = 46;
            this.lbQuellErr.Tag = "Skip";
            this.lbQuellErr.Text = "*";
            this.lbQuellErr.Visible = false;
            // 
            // btnZielEdit
            // 
            this.btnZielEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZielEdit.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnZielEdit.Enabled = false;
            this.btnZielEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnZielEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnZielEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnZielEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZielEdit.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnZielEdit.Location = new System.Drawing.Point(526, 75);
            this.btnZielEdit.Name = "btnZielEdit";
            this.btnZielEdit.Size = new System.Drawing.Size(86, 25);
            this.btnZielEdit.TabIndex = 45;
            this.btnZielEdit.TabStop = false;
            this.btnZielEdit.Text = "Bearbeiten";
            this.btnZielEdit.UseVisualStyleBackColor = false;
            this.btnZielEdit.Click += new System.EventHandler(this.btnZielEdit_Click);
            // 
            // btnZielSuche
            // 
            this.btnZielSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZielSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnZielSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnZielSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnZielSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnZielSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZielSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnZielSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnZielSuche.Location = new System.Drawing.Point(485, 76);
            this.btnZielSuche.Name = "btnZielSuche";
            this.btnZielSuche.Size = new System.Drawing.Size(35, 23);
            this.btnZielSuche.TabIndex = 44;
            this.btnZielSuche.TabStop = false;
            this.btnZielSuche.UseVisualStyleBackColor = false;
            this.btnZielSuche.Click += new System.EventHandler(this.btnZielSuche_Click);
            // 
            // tbZiel
            // 
            this.tbZiel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbZiel.BackColor = System.Drawing.SystemColors.Window;
            this.tbZiel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZiel.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbZiel.Location = new System.Drawing.Point(15, 77);
            this.tbZiel.Name = "tbZiel";
            this.tbZiel.Size = new System.Drawing.Size(464, 21);
            this.tbZiel.TabIndex = 43;
            this.tbZiel.TextChanged += new System.EventHandler(this.tbZiel_TextChanged);
            // 
            // lbZiel
            // 
            this.lbZiel.AutoSize = true;
            this.lbZiel.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbZiel.Location = new System.Drawing.Point(13, 61);
            this.lbZiel.Name = "lbZiel";
            this.lbZiel.Size = new System.Drawing.Size(54, 15);
            this.lbZiel.TabIndex = 42;
            this.lbZiel.Text = "Zieldatei";
            // 
            // btnQuellEdit
            // 
            this.btnQuellEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuellEdit.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnQuellEdit.Enabled = false;
            this.btnQuellEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnQuellEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnQuellEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnQuellEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuellEdit.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnQuellEdit.Location = new System.Drawing.Point(526, 25);
            this.btnQuellEdit.Name = "btnQuellEdit";
            this.btnQuellEdit.Size = new System.Drawing.Size(86, 25);
            this.btnQuellEdit.TabIndex = 41;
            this.btnQuellEdit.TabStop = false;
            this.btnQuellEdit.Text = "Bearbeiten";
            this.btnQuellEdit.UseVisualStyleBackColor = false;
            this.btnQuellEdit.Click += new System.EventHandler(this.btnQuellEdit_Click);
            // 
            // btnQuellSuche
            // 
            this.btnQuellSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuellSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnQuellSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnQuellSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnQuellSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnQuellSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuellSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnQuellSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnQuellSuche.Location = new System.Drawing.Point(485, 26);
            this.btnQuellSuche.Name = "btnQuellSuche";
            this.btnQuellSuche.Size = new System.Drawing.Size(35, 23);
            this.btnQuellSuche.TabIndex = 40;
            this.btnQuellSuche.TabStop = false;
            this.btnQuellSuche.UseVisualStyleBackColor = false;
            this.btnQuellSuche.Click += new System.EventHandler(this.btnQuellSuche_Click);
            // 
            // tbQuell
            // 
            this.tbQuell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQuell.BackColor = System.Drawing.SystemColors.Window;
            this.tbQuell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbQuell.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbQuell.Location = new System.Drawing.Point(15, 27);
            this.tbQuell.Name = "tbQuell";
            this.tbQuell.Size = new System.Drawing.Size(464, 21);
            this.tbQuell.TabIndex = 39;
            this.tbQuell.TextChanged += new System.EventHandler(this.tbQuell_TextChanged);
            // 
            // lbQuell
            // 
            this.lbQuell.AutoSize = true;
            this.lbQuell.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbQuell.Location = new System.Drawing.Point(13, 11);
            this.lbQuell.Name = "lbQuell";
            this.lbQuell.Size = new System.Drawing.Size(63, 15);
            this.lbQuell.TabIndex = 38;
            this.lbQuell.Text = "Quelldatei";
            // 
            // panelLGBatch
            // 
            this.panelLGBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLGBatch.Location = new System.Drawing.Point(12, 116);
            this.panelLGBatch.Name = "panelLGBatch";
            this.panelLGBatch.Size = new System.Drawing.Size(600, 143);
            this.panelLGBatch.TabIndex = 2;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(526, 266);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(86, 25);
            this.btnAbbrechen.TabIndex = 37;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Image = global::Norbemex.Grouper.Properties.Resources.media_play_green;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(445, 266);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "Starten";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.lbQuell);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Controls.Add(this.btnOk);
            this.pBackground.Controls.Add(this.lbZiel);
            this.pBackground.Controls.Add(this.panelLGBatch);
            this.pBackground.Controls.Add(this.btnQuellEdit);
            this.pBackground.Controls.Add(this.tbZiel);
            this.pBackground.Controls.Add(this.lbZielErr);
            this.pBackground.Controls.Add(this.btnQuellSuche);
            this.pBackground.Controls.Add(this.lbQuellErr);
            this.pBackground.Controls.Add(this.btnZielSuche);
            this.pBackground.Controls.Add(this.tbQuell);
            this.pBackground.Controls.Add(this.btnZielEdit);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(621, 299);
            this.pBackground.TabIndex = 48;
            // 
            // BatchLeistungsgruppen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pBackground);
            this.Name = "BatchLeistungsgruppen";
            this.Size = new System.Drawing.Size(621, 299);
            this.Load += new System.EventHandler(this.BatchLeistungsgruppen_Load);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lbZielErr;
        private System.Windows.Forms.Label lbQuellErr;
        private System.Windows.Forms.Button btnZielEdit;
        private System.Windows.Forms.Button btnZielSuche;
        private System.Windows.Forms.TextBox tbZiel;
        private System.Windows.Forms.Label lbZiel;
        private System.Windows.Forms.Button btnQuellEdit;
        private System.Windows.Forms.Button btnQuellSuche;
        private System.Windows.Forms.TextBox tbQuell;
        private System.Windows.Forms.Label lbQuell;
        private System.Windows.Forms.Panel panelLGBatch;
        private System.Windows.Forms.Panel pBackground;
    }
}
