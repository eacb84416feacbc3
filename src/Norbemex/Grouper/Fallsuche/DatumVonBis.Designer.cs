using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Fallsuche
{
    partial class DatumVonBis
    {
        private IContainer components = null;

        private Label lbInfoText;
        private Button btnAbbrechen;
        private Button btnOk;
        private TableLayoutPanel tlpDatum;
        private Label lbVon;
        private Label lbBis;
        private TextBox tbBis;
        private TextBox tbVon;
        private LinkLabel lbEntfernen;
        private Button btnBisDtp;
        private Button btnVonDtp;
        private Panel pBackground;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(DatumVonBis));
            lbInfoText = new Label();
            btnAbbrechen = new Button();
            btnOk = new Button();
            tlpDatum = new TableLayoutPanel();
            btnBisDtp = new Button();
            tbBis = new TextBox();
            lbVon = new Label();
            lbBis = new Label();
            tbVon = new TextBox();
            btnVonDtp = new Button();
            lbEntfernen = new LinkLabel();
            pBackground = new Panel();
            tlpDatum.SuspendLayout();
            SuspendLayout();

            // lbInfoText
            lbInfoText.AutoSize = true;
            lbInfoText.Font = Properties.Settings.Default.ArialStandard;
            lbInfoText.Location = new Point(15, 9);
            lbInfoText.Name = "lbInfoText";
            lbInfoText.Size = new Size(243, 15);
            lbInfoText.TabIndex = 1;
            lbInfoText.Text = "Bitte geben Sie das Datum von und bis ein.";

            // btnAbbrechen
            btnAbbrechen.AutoSize = true;
            btnAbbrechen.BackColor = SystemColors.ControlLight;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnAbbrechen.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnAbbrechen.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnAbbrechen.FlatStyle = FlatStyle.Flat;
            btnAbbrechen.Font = Properties.Settings.Default.ArialStandard;
            btnAbbrechen.Location = new Point(241, 110);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(78, 27);
            btnAbbrechen.TabIndex = 6;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.UseVisualStyleBackColor = false;
            btnAbbrechen.Click += btnAbbrechen_Click;

            // btnOk
            btnOk.AutoSize = true;
            btnOk.BackColor = SystemColors.ControlLight;
            btnOk.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnOk.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnOk.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = Properties.Settings.Default.ArialStandard;
            btnOk.Location = new Point(157, 110);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(78, 27);
            btnOk.TabIndex = 5;
            btnOk.Text = "Bestätigen";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;

            // tlpDatum
            tlpDatum.ColumnCount = 3;
            tlpDatum.ColumnStyles.Add(new ColumnStyle());
            tlpDatum.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpDatum.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tlpDatum.Controls.Add(btnBisDtp, 2, 1);
            tlpDatum.Controls.Add(tbBis, 1, 1);
            tlpDatum.Controls.Add(lbVon, 0, 0);
            tlpDatum.Controls.Add(lbBis, 0, 1);
            tlpDatum.Controls.Add(tbVon, 1, 0);
            tlpDatum.Controls.Add(btnVonDtp, 2, 0);
            tlpDatum.Location = new Point(12, 35);
            tlpDatum.Name = "tlpDatum";
            tlpDatum.RowCount = 2;
            tlpDatum.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpDatum.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpDatum.Size = new Size(307, 69);
            tlpDatum.TabIndex = 1;

            // btnBisDtp
            btnBisDtp.AutoSize = true;
            btnBisDtp.BackColor = SystemColors.ControlLight;
            btnBisDtp.Dock = DockStyle.Fill;
            btnBisDtp.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnBisDtp.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnBisDtp.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnBisDtp.FlatStyle = FlatStyle.Flat;
            btnBisDtp.Font = Properties.Settings.Default.ArialStandard;
            btnBisDtp.Image = Properties.Resources.calendar1;
            btnBisDtp.Location = new Point(220, 37);
            btnBisDtp.Name = "btnBisDtp";
            btnBisDtp.Size = new Size(84, 29);
            btnBisDtp.TabIndex = 4;
            btnBisDtp.Text = "Anzeigen";
            btnBisDtp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnBisDtp.UseVisualStyleBackColor = false;
            btnBisDtp.Click += btnBisDtp_Click;

            // tbBis
            tbBis.BackColor = SystemColors.Window;
            tbBis.BorderStyle = BorderStyle.FixedSingle;
            tbBis.Font = Properties.Settings.Default.ArialStandard;
            tbBis.Location = new Point(78, 40);
            tbBis.Margin = new Padding(3, 6, 3, 3);
            tbBis.Name = "tbBis";
            tbBis.Size = new Size(136, 21);
            tbBis.TabIndex = 3;
            tbBis.Validating += tbBis_Validating;

            // lbVon
            lbVon.AutoSize = true;
            lbVon.Dock = DockStyle.Fill;
            lbVon.Font = Properties.Settings.Default.ArialStandard;
            lbVon.Location = new Point(3, 10);
            lbVon.Margin = new Padding(3, 10, 3, 0);
            lbVon.Name = "lbVon";
            lbVon.Size = new Size(69, 24);
            lbVon.TabIndex = 0;
            lbVon.Text = "Datum von:";

            // lbBis
            lbBis.AutoSize = true;
            lbBis.Dock = DockStyle.Fill;
            lbBis.Font = Properties.Settings.Default.ArialStandard;
            lbBis.Location = new Point(3, 44);
            lbBis.Margin = new Padding(3, 10, 3, 0);
            lbBis.Name = "lbBis";
            lbBis.Size = new Size(69, 25);
            lbBis.TabIndex = 1;
            lbBis.Text = "Datum bis:";

            // tbVon
            tbVon.BackColor = SystemColors.Window;
            tbVon.BorderStyle = BorderStyle.FixedSingle;
            tbVon.Font = Properties.Settings.Default.ArialStandard;
            tbVon.Location = new Point(78, 6);
            tbVon.Margin = new Padding(3, 6, 3, 3);
            tbVon.Name = "tbVon";
            tbVon.Size = new Size(136, 21);
            tbVon.TabIndex = 1;
            tbVon.Validating += tbVon_Validating;

            // btnVonDtp
            btnVonDtp.AutoSize = true;
            btnVonDtp.BackColor = SystemColors.ControlLight;
            btnVonDtp.Dock = DockStyle.Fill;
            btnVonDtp.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnVonDtp.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnVonDtp.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnVonDtp.FlatStyle = FlatStyle.Flat;
            btnVonDtp.Font = Properties.Settings.Default.ArialStandard;
            btnVonDtp.Image = Properties.Resources.calendar1;
            btnVonDtp.Location = new Point(220, 3);
            btnVonDtp.Name = "btnVonDtp";
            btnVonDtp.Size = new Size(84, 28);
            btnVonDtp.TabIndex = 2;
            btnVonDtp.Text = "Anzeigen";
            btnVonDtp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnVonDtp.UseVisualStyleBackColor = false;
            btnVonDtp.Click += btnVonDtp_Click;

            // lbEntfernen
            lbEntfernen.AutoSize = true;
            lbEntfernen.Font = Properties.Settings.Default.ArialStandard;
            lbEntfernen.Location = new Point(15, 116);
            lbEntfernen.Name = "lbEntfernen";
            lbEntfernen.Size = new Size(107, 15);
            lbEntfernen.TabIndex = 7;
            lbEntfernen.TabStop = true;
            lbEntfernen.Text = "Eingaben löschen";
            lbEntfernen.LinkClicked += lbEntfernen_LinkClicked;

            // pBackground
            pBackground.Dock = DockStyle.Fill;
            pBackground.Location = new Point(0, 0);
            pBackground.Name = "pBackground";
            pBackground.Size = new Size(331, 149);
            pBackground.TabIndex = 8;

            // DatumVonBis
            AcceptButton = btnOk;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(331, 149);
            Controls.Add(lbEntfernen);
            Controls.Add(tlpDatum);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            Controls.Add(lbInfoText);
            Controls.Add(pBackground);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DatumVonBis";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datum Eingabe";
            Load += DatumVonBis_Load;
            tlpDatum.ResumeLayout(false);
            tlpDatum.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
