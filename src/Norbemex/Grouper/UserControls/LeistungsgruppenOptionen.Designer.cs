namespace Norbemex.Grouper.UserControls
{
    partial class LeistungsgruppenOptionen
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbSystemjahr = new System.Windows.Forms.Label();
            this.chkSystemjahr = new System.Windows.Forms.ComboBox();
            this.lbSystematik = new System.Windows.Forms.Label();
            this.chkSystematik = new System.Windows.Forms.ComboBox();
            this.lbFab = new System.Windows.Forms.Label();
            this.cbBestimmendeFab = new System.Windows.Forms.ComboBox();


            this.SuspendLayout();
            // 
            // lbSystemjahr
            // 
            this.lbSystemjahr.AutoSize = true;
            this.lbSystemjahr.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbSystemjahr.Location = new System.Drawing.Point(3, 37);
            this.lbSystemjahr.Name = "lbSystemjahr";
            this.lbSystemjahr.Size = new System.Drawing.Size(69, 15);
            this.lbSystemjahr.TabIndex = 30;
            this.lbSystemjahr.Text = "Systemjahr";
            // 
            // chkSystemjahr
            // 
            this.chkSystemjahr.BackColor = System.Drawing.SystemColors.Window;
            this.chkSystemjahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkSystemjahr.DropDownWidth = 113;
            this.chkSystemjahr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSystemjahr.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.chkSystemjahr.FormattingEnabled = true;
            this.chkSystemjahr.Location = new System.Drawing.Point(185, 34);
            this.chkSystemjahr.Name = "chkSystemjahr";
            this.chkSystemjahr.Size = new System.Drawing.Size(125, 23);
            this.chkSystemjahr.TabIndex = 29;
            // 
            // lbSystematik
            // 
            this.lbSystematik.AutoSize = true;
            this.lbSystematik.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbSystematik.Location = new System.Drawing.Point(3, 8);
            this.lbSystematik.Name = "lbSystematik";
            this.lbSystematik.Size = new System.Drawing.Size(67, 15);
            this.lbSystematik.TabIndex = 28;
            this.lbSystematik.Text = "Systematik";
            // 
            // chkSystematik
            // 
            this.chkSystematik.BackColor = System.Drawing.SystemColors.Window;
            this.chkSystematik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkSystematik.DropDownWidth = 113;
            this.chkSystematik.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSystematik.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.chkSystematik.FormattingEnabled = true;
            this.chkSystematik.Location = new System.Drawing.Point(185, 5);
            this.chkSystematik.Name = "chkSystematik";
            this.chkSystematik.Size = new System.Drawing.Size(125, 23);
            this.chkSystematik.TabIndex = 27;
            this.chkSystematik.SelectedIndexChanged += new System.EventHandler(this.chkSystematik_SelectedIndexChanged);
            // 
            // lbFab
            // 
            this.lbFab.AutoSize = true;
            this.lbFab.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFab.Location = new System.Drawing.Point(3, 66);
            this.lbFab.Name = "lbFab";
            this.lbFab.Size = new System.Drawing.Size(166, 15);
            this.lbFab.TabIndex = 31;
            this.lbFab.Text = "Bestimmende Fachabteilung";
            // 
            // cbBestimmendeFab
            // 
            this.cbBestimmendeFab.BackColor = System.Drawing.SystemColors.Window;
            this.cbBestimmendeFab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBestimmendeFab.DropDownWidth = 113;
            this.cbBestimmendeFab.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBestimmendeFab.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbBestimmendeFab.FormattingEnabled = true;
            this.cbBestimmendeFab.Items.AddRange(new object[] {
            "längste Verweildauer",
            "entlassende"});
            this.cbBestimmendeFab.Location = new System.Drawing.Point(185, 63);
            this.cbBestimmendeFab.Name = "cbBestimmendeFab";
            this.cbBestimmendeFab.Size = new System.Drawing.Size(125, 23);
            this.cbBestimmendeFab.TabIndex = 32;

            // 
            // LeistungsgruppenOptionen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbBestimmendeFab);
            this.Controls.Add(this.lbFab);
            this.Controls.Add(this.lbSystemjahr);
            this.Controls.Add(this.chkSystemjahr);
            this.Controls.Add(this.lbSystematik);
            this.Controls.Add(this.chkSystematik);
            this.Name = "LeistungsgruppenOptionen";
            this.Size = new System.Drawing.Size(450, 140);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label lbSystemjahr;
        private System.Windows.Forms.Label lbSystematik;
        internal System.Windows.Forms.ComboBox chkSystemjahr;
        internal System.Windows.Forms.ComboBox chkSystematik;
        private System.Windows.Forms.Label lbFab;
        internal System.Windows.Forms.ComboBox cbBestimmendeFab;

        #endregion
    }
}
