namespace Norbemex.Grouper.UserControls
{
    partial class DruckenEigenschaften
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
            this.pBackground = new System.Windows.Forms.Panel();
            this.cbGrpErg = new System.Windows.Forms.CheckBox();
            this.cbFab = new System.Windows.Forms.CheckBox();
            this.cbCoCheck = new System.Windows.Forms.CheckBox();
            this.cbAlternativeDrg = new System.Windows.Forms.CheckBox();
            this.lbInfoText = new System.Windows.Forms.Label();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.cbGrpErg);
            this.pBackground.Controls.Add(this.cbFab);
            this.pBackground.Controls.Add(this.cbCoCheck);
            this.pBackground.Controls.Add(this.cbAlternativeDrg);
            this.pBackground.Controls.Add(this.lbInfoText);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(321, 148);
            this.pBackground.TabIndex = 0;
            // 
            // cbGrpErg
            // 
            this.cbGrpErg.AutoSize = true;
            this.cbGrpErg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbGrpErg.Location = new System.Drawing.Point(22, 79);
            this.cbGrpErg.Name = "cbGrpErg";
            this.cbGrpErg.Size = new System.Drawing.Size(165, 19);
            this.cbGrpErg.TabIndex = 4;
            this.cbGrpErg.Text = "Gruppierungsergebnisse";
            this.cbGrpErg.UseVisualStyleBackColor = true;
            this.cbGrpErg.CheckedChanged += new System.EventHandler(this.cbGrpErg_CheckedChanged);
            // 
            // cbFab
            // 
            this.cbFab.AutoSize = true;
            this.cbFab.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbFab.Location = new System.Drawing.Point(22, 54);
            this.cbFab.Name = "cbFab";
            this.cbFab.Size = new System.Drawing.Size(118, 19);
            this.cbFab.TabIndex = 3;
            this.cbFab.Text = "Fachabteilungen";
            this.cbFab.UseVisualStyleBackColor = true;
            this.cbFab.CheckedChanged += new System.EventHandler(this.cbFab_CheckedChanged);
            // 
            // cbCoCheck
            // 
            this.cbCoCheck.AutoSize = true;
            this.cbCoCheck.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbCoCheck.Location = new System.Drawing.Point(22, 104);
            this.cbCoCheck.Name = "cbCoCheck";
            this.cbCoCheck.Size = new System.Drawing.Size(77, 19);
            this.cbCoCheck.TabIndex = 2;
            this.cbCoCheck.Text = "CoCheck";
            this.cbCoCheck.UseVisualStyleBackColor = true;
            this.cbCoCheck.CheckedChanged += new System.EventHandler(this.cbCoCheck_CheckedChanged);
            // 
            // cbAlternativeDrg
            // 
            this.cbAlternativeDrg.AutoSize = true;
            this.cbAlternativeDrg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbAlternativeDrg.Location = new System.Drawing.Point(22, 29);
            this.cbAlternativeDrg.Margin = new System.Windows.Forms.Padding(22, 12, 3, 3);
            this.cbAlternativeDrg.Name = "cbAlternativeDrg";
            this.cbAlternativeDrg.Size = new System.Drawing.Size(112, 19);
            this.cbAlternativeDrg.TabIndex = 1;
            this.cbAlternativeDrg.Text = "Alternative DRG";
            this.cbAlternativeDrg.UseVisualStyleBackColor = true;
            this.cbAlternativeDrg.CheckedChanged += new System.EventHandler(this.cbAlternativeDrg_CheckedChanged);
            // 
            // lbInfoText
            // 
            this.lbInfoText.AutoSize = true;
            this.lbInfoText.Location = new System.Drawing.Point(2, 2);
            this.lbInfoText.Margin = new System.Windows.Forms.Padding(2, 2, 3, 0);
            this.lbInfoText.Name = "lbInfoText";
            this.lbInfoText.Size = new System.Drawing.Size(262, 15);
            this.lbInfoText.TabIndex = 0;
            this.lbInfoText.Text = "Welcher Bereich soll mit ausgedruckt werden?";
            // 
            // DruckenEigenschaften
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pBackground);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Name = "DruckenEigenschaften";
            this.Size = new System.Drawing.Size(321, 148);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Label lbInfoText;
        private System.Windows.Forms.CheckBox cbGrpErg;
        private System.Windows.Forms.CheckBox cbFab;
        private System.Windows.Forms.CheckBox cbCoCheck;
        private System.Windows.Forms.CheckBox cbAlternativeDrg;
    }
}
