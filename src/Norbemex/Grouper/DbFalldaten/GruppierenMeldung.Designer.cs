namespace Norbemex.Grouper.DbFalldaten
{
    partial class GruppierenMeldung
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(GruppierenMeldung));
            this.cbSDDialog = new System.Windows.Forms.CheckBox();
            this.btnJa = new System.Windows.Forms.Button();
            this.btnNein = new System.Windows.Forms.Button();
            this.lbMeldungstext = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbSDDialog
            // 
            this.cbSDDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSDDialog.AutoSize = true;
            this.cbSDDialog.Checked = true;
            this.cbSDDialog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSDDialog.FlatAppearance.BorderSize = 0;
            this.cbSDDialog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cbSDDialog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cbSDDialog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cbSDDialog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSDDialog.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbSDDialog.Location = new System.Drawing.Point(12, 92);
            this.cbSDDialog.Name = "cbSDDialog";
            this.cbSDDialog.Size = new System.Drawing.Size(112, 19);
            this.cbSDDialog.TabIndex = 3;
            this.cbSDDialog.Text = "Dialog anzeigen";
            this.cbSDDialog.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.cbSDDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSDDialog.UseVisualStyleBackColor = true;
            // 
            // btnJa
            // 
            this.btnJa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJa.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnJa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnJa.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnJa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnJa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJa.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnJa.Location = new System.Drawing.Point(259, 90);
            this.btnJa.Name = "btnJa";
            this.btnJa.Size = new System.Drawing.Size(87, 23);
            this.btnJa.TabIndex = 1;
            this.btnJa.Text = "Ja";
            this.btnJa.UseVisualStyleBackColor = false;
            this.btnJa.Click += new System.EventHandler(this.btnJa_Click);
            // 
            // btnNein
            // 
            this.btnNein.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNein.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnNein.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNein.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnNein.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnNein.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnNein.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNein.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnNein.Location = new System.Drawing.Point(352, 90);
            this.btnNein.Name = "btnNein";
            this.btnNein.Size = new System.Drawing.Size(87, 23);
            this.btnNein.TabIndex = 2;
            this.btnNein.Text = "Nein";
            this.btnNein.UseVisualStyleBackColor = false;
            this.btnNein.Click += new System.EventHandler(this.btnNein_Click);
            // 
            // lbMeldungstext
            // 
            this.lbMeldungstext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMeldungstext.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbMeldungstext.Location = new System.Drawing.Point(12, 12);
            this.lbMeldungstext.Margin = new System.Windows.Forms.Padding(3);
            this.lbMeldungstext.Name = "lbMeldungstext";
            this.lbMeldungstext.Size = new System.Drawing.Size(427, 72);
            this.lbMeldungstext.TabIndex = 24;
            // 
            // GruppierenMeldung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnNein;
            this.ClientSize = new System.Drawing.Size(451, 125);
            this.Controls.Add(this.lbMeldungstext);
            this.Controls.Add(this.cbSDDialog);
            this.Controls.Add(this.btnJa);
            this.Controls.Add(this.btnNein);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GruppierenMeldung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GruppierenMeldung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GruppierenMeldung_FormClosing);
            this.Load += new System.EventHandler(this.GruppierenMeldung_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbSDDialog;
        private System.Windows.Forms.Button btnJa;
        private System.Windows.Forms.Button btnNein;
        private System.Windows.Forms.Label lbMeldungstext;
    }
}
