using System.Windows.Forms;

namespace Norbemex.Grouper.Fallsuche
{
    partial class LadeForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ProgressBar pbAnzahl;
        private Button btnAbbrechen;
        private Label lbAnzahl;
        private CheckBox cbGruppieren;
        private Panel pBackground;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(LadeForm));
            this.pbAnzahl = new System.Windows.Forms.ProgressBar();
            this.lbAnzahl = new System.Windows.Forms.Label();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.cbGruppieren = new System.Windows.Forms.CheckBox();
            this.pBackground = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pbAnzahl
            // 
            this.pbAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAnzahl.Location = new System.Drawing.Point(12, 28);
            this.pbAnzahl.Name = "pbAnzahl";
            this.pbAnzahl.Size = new System.Drawing.Size(331, 25);
            this.pbAnzahl.TabIndex = 0;
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.AutoSize = true;
            this.lbAnzahl.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAnzahl.Location = new System.Drawing.Point(12, 12);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(0, 15);
            this.lbAnzahl.TabIndex = 2;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(250, 63);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(93, 27);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // cbGruppieren
            // 
            this.cbGruppieren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGruppieren.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbGruppieren.Location = new System.Drawing.Point(15, 60);
            this.cbGruppieren.Name = "cbGruppieren";
            this.cbGruppieren.Size = new System.Drawing.Size(229, 37);
            this.cbGruppieren.TabIndex = 3;
            this.cbGruppieren.Text = "DRG ermitteln\r\n(verlangsamt den Ladevorgang)";
            this.cbGruppieren.UseVisualStyleBackColor = true;
            this.cbGruppieren.CheckedChanged += new System.EventHandler(this.cbGruppieren_CheckedChanged);
            // 
            // pBackground
            // 
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(355, 100);
            this.pBackground.TabIndex = 4;
            // 
            // LadeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(355, 100);
            this.Controls.Add(this.cbGruppieren);
            this.Controls.Add(this.lbAnzahl);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.pbAnzahl);
            this.Controls.Add(this.pBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LadeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GetDRG";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lade_Form_FormClosing);
            this.Load += new System.EventHandler(this.LadeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
