/*
 * A modal print-information dialog whose answer is read through DialogResult, OK for the print or
 * confirm button and Cancel for the cancel button or Escape.
 * MainAnzeigeFunktionen.AddDruckenEigenschaften fills the print-area panel. Toggling the checkbox
 * writes straight into the global settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public class DruckInfoAnzeige : Form
    {
        private IContainer components;
        private PictureBox pbInfo;
        private Label lbInfo;
        private Panel pBackground;
        private Label lbFrage;
        private Button btnDrucken;
        private Button btnAbbruch;
        private CheckBox cbDialogAnzeigen;
        private GroupBox gbDruckBereiche;
        private Panel pGbBackground;

        public DruckInfoAnzeige(bool isCoCheck, bool isPlus, bool isOptionen = false, bool isChecked = true)
        {
            InitializeComponent();

            // This must follow InitializeComponent, because pGbBackground only exists after it;
            // isCoCheck and isPlus are passed on to choose the print areas.
            MainAnzeigeFunktionen.AddDruckenEigenschaften(ref pGbBackground, isCoCheck, isPlus);

            if (isOptionen)
            {
                btnDrucken.Text = @"Bestätigen";
                // When isChecked is false, this differs from the designer default, so
                // CheckedChanged fires and the setting is written at once.
                cbDialogAnzeigen.Checked = isChecked;
            }

            Text = Konfigurationen.GetDrgNameUndVersion + @" - Druckinformationen";
        }

        //---------------------------------------------------------
        // Events	
        //---------------------------------------------------------

        #region Events

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void cbDialogAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // The setting changes on every toggle, even if the dialog is later cancelled.
            Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen = cbDialogAnzeigen.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DruckInfoAnzeige));
            pbInfo = new PictureBox();
            lbInfo = new Label();
            pBackground = new Panel();
            gbDruckBereiche = new GroupBox();
            pGbBackground = new Panel();
            cbDialogAnzeigen = new CheckBox();
            btnDrucken = new Button();
            btnAbbruch = new Button();
            lbFrage = new Label();
            ((ISupportInitialize) pbInfo).BeginInit();
            pBackground.SuspendLayout();
            gbDruckBereiche.SuspendLayout();
            SuspendLayout();
            // 
            // pbInfo
            // 
            pbInfo.Image = Properties.Resources.information1;
            pbInfo.Location = new Point(12, 12);
            pbInfo.Name = "pbInfo";
            pbInfo.Size = new Size(32, 32);
            pbInfo.TabIndex = 0;
            pbInfo.TabStop = false;
            // 
            // lbInfo
            // 
            lbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbInfo.Font = Properties.Settings.Default.ArialStandard;
            lbInfo.Location = new Point(50, 12);
            lbInfo.Margin = new Padding(3);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new Size(388, 48);
            lbInfo.TabIndex = 1;
            lbInfo.Text =
                "Bitte beachten Sie, dass nur \"erfasste Entgelte\" ausgedruckt werden. \r\nSollten keine erfassten Entgelte vorhanden sein, werden die \"generierten Entgelte\" ausgedruckt!\r\n\r\n";
            // 
            // pBackground
            // 
            pBackground.Controls.Add(gbDruckBereiche);
            pBackground.Controls.Add(cbDialogAnzeigen);
            pBackground.Controls.Add(btnDrucken);
            pBackground.Controls.Add(btnAbbruch);
            pBackground.Controls.Add(lbFrage);
            pBackground.Controls.Add(lbInfo);
            pBackground.Controls.Add(pbInfo);
            pBackground.Dock = DockStyle.Fill;
            pBackground.Location = new Point(0, 0);
            pBackground.Name = "pBackground";
            pBackground.Size = new Size(450, 297);
            pBackground.TabIndex = 2;
            // 
            // gbDruckBereiche
            // 
            gbDruckBereiche.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbDruckBereiche.Controls.Add(pGbBackground);
            gbDruckBereiche.Font = Properties.Settings.Default.ArialStandardBold;
            gbDruckBereiche.Location = new Point(12, 66);
            gbDruckBereiche.Name = "gbDruckBereiche";
            gbDruckBereiche.Size = new Size(426, 156);
            gbDruckBereiche.TabIndex = 9;
            gbDruckBereiche.TabStop = false;
            gbDruckBereiche.Text = "Druckbereiche";
            // 
            // pGbBackground
            // 
            pGbBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pGbBackground.Font = Properties.Settings.Default.ArialStandard;
            pGbBackground.Location = new Point(6, 20);
            pGbBackground.Name = "pGbBackground";
            pGbBackground.Size = new Size(414, 130);
            pGbBackground.TabIndex = 0;
            // 
            // cbDialogAnzeigen
            // 
            cbDialogAnzeigen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbDialogAnzeigen.AutoSize = true;
            cbDialogAnzeigen.Checked = true;
            cbDialogAnzeigen.CheckState = CheckState.Checked;
            cbDialogAnzeigen.Font = Properties.Settings.Default.ArialStandard;
            cbDialogAnzeigen.Location = new Point(12, 263);
            cbDialogAnzeigen.Name = "cbDialogAnzeigen";
            cbDialogAnzeigen.Size = new Size(115, 19);
            cbDialogAnzeigen.TabIndex = 8;
            cbDialogAnzeigen.Text = "Dialog anzeigen";
            cbDialogAnzeigen.UseVisualStyleBackColor = true;
            cbDialogAnzeigen.CheckedChanged += cbDialogAnzeigen_CheckedChanged;
            // 
            // btnDrucken
            // 
            btnDrucken.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDrucken.AutoSize = true;
            btnDrucken.BackColor = SystemColors.ControlLight;
            btnDrucken.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnDrucken.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnDrucken.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnDrucken.FlatStyle = FlatStyle.Flat;
            btnDrucken.Font = Properties.Settings.Default.ArialStandard;
            btnDrucken.Location = new Point(248, 258);
            btnDrucken.Name = "btnDrucken";
            btnDrucken.Size = new Size(92, 27);
            btnDrucken.TabIndex = 7;
            btnDrucken.Text = "Drucken";
            btnDrucken.UseVisualStyleBackColor = false;
            btnDrucken.Click += btnDrucken_Click;
            // 
            // btnAbbruch
            // 
            btnAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbruch.AutoSize = true;
            btnAbbruch.BackColor = SystemColors.ControlLight;
            btnAbbruch.DialogResult = DialogResult.Cancel;
            btnAbbruch.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnAbbruch.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnAbbruch.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnAbbruch.FlatStyle = FlatStyle.Flat;
            btnAbbruch.Font = Properties.Settings.Default.ArialStandard;
            btnAbbruch.Location = new Point(346, 258);
            btnAbbruch.Name = "btnAbbruch";
            btnAbbruch.Size = new Size(92, 27);
            btnAbbruch.TabIndex = 6;
            btnAbbruch.Text = "Abbrechen";
            btnAbbruch.UseVisualStyleBackColor = false;
            btnAbbruch.Click += btnAbbruch_Click;
            // 
            // lbFrage
            // 
            lbFrage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbFrage.Font = Properties.Settings.Default.ArialStandard;
            lbFrage.Location = new Point(12, 235);
            lbFrage.Margin = new Padding(3, 10, 10, 0);
            lbFrage.Name = "lbFrage";
            lbFrage.Size = new Size(428, 20);
            lbFrage.TabIndex = 2;
            lbFrage.Text = "Wollen Sie zurück zur Fallerfassung um ggf. Änderungen vorzunehmen?";
            // 
            // DruckInfoAnzeige
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnAbbruch;
            ClientSize = new Size(450, 297);
            Controls.Add(pBackground);
            Font = Properties.Settings.Default.ArialStandard;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon) resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DruckInfoAnzeige";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Druckinformationen";
            ((ISupportInitialize) pbInfo).EndInit();
            pBackground.ResumeLayout(false);
            pBackground.PerformLayout();
            gbDruckBereiche.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
