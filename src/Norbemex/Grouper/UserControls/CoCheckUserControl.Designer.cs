using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.UserControls;

public partial class CoCheckUserControl
{
    private IContainer components = null;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.DataGridView dgvCoCheck;
        private System.Windows.Forms.Button btnKodierrichtlinien;
        private System.Windows.Forms.Panel panelCoCheckProgress;
        private System.Windows.Forms.Label lbCoCheck;
        private System.Windows.Forms.ProgressBar pbCoCheck;
        public  System.Windows.Forms.Button btnNeuLaden;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfotext;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeite;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPccl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKgw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMorbi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKgwPflege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntgelt;
        private System.Windows.Forms.ToolTip toolTip;
        private Button btnSuche;

    protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pBackground = new System.Windows.Forms.Panel();
            this.btnSuche = new System.Windows.Forms.Button();
            this.panelCoCheckProgress = new System.Windows.Forms.Panel();
            this.lbCoCheck = new System.Windows.Forms.Label();
            this.pbCoCheck = new System.Windows.Forms.ProgressBar();
            this.btnNeuLaden = new System.Windows.Forms.Button();
            this.btnKodierrichtlinien = new System.Windows.Forms.Button();
            this.dgvCoCheck = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfotext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPccl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKgw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMorbi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKgwPflege = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pBackground.SuspendLayout();
            this.panelCoCheckProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.btnSuche);
            this.pBackground.Controls.Add(this.panelCoCheckProgress);
            this.pBackground.Controls.Add(this.btnNeuLaden);
            this.pBackground.Controls.Add(this.btnKodierrichtlinien);
            this.pBackground.Controls.Add(this.dgvCoCheck);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(1053, 262);
            this.pBackground.TabIndex = 0;
            // 
            // btnSuche
            // 
            this.btnSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSuche.AutoSize = true;
            this.btnSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSuche.Image = global::Norbemex.Grouper.Properties.Resources.view1;
            this.btnSuche.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuche.Location = new System.Drawing.Point(3, 232);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Size = new System.Drawing.Size(124, 27);
            this.btnSuche.TabIndex = 23;
            this.btnSuche.Text = "CoCheck Suche";
            this.btnSuche.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSuche.UseVisualStyleBackColor = false;
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            // 
            // panelCoCheckProgress
            // 
            this.panelCoCheckProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCoCheckProgress.Controls.Add(this.lbCoCheck);
            this.panelCoCheckProgress.Controls.Add(this.pbCoCheck);
            this.panelCoCheckProgress.Location = new System.Drawing.Point(352, 232);
            this.panelCoCheckProgress.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.panelCoCheckProgress.Name = "panelCoCheckProgress";
            this.panelCoCheckProgress.Size = new System.Drawing.Size(495, 27);
            this.panelCoCheckProgress.TabIndex = 22;
            // 
            // lbCoCheck
            // 
            this.lbCoCheck.AutoSize = true;
            this.lbCoCheck.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbCoCheck.Location = new System.Drawing.Point(55, 6);
            this.lbCoCheck.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lbCoCheck.Name = "lbCoCheck";
            this.lbCoCheck.Size = new System.Drawing.Size(236, 15);
            this.lbCoCheck.TabIndex = 22;
            this.lbCoCheck.Text = "CoCheck Ergebnisse werden berechnet...";
            this.lbCoCheck.Visible = false;
            // 
            // pbCoCheck
            // 
            this.pbCoCheck.Location = new System.Drawing.Point(292, 0);
            this.pbCoCheck.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pbCoCheck.MarqueeAnimationSpeed = 46;
            this.pbCoCheck.Name = "pbCoCheck";
            this.pbCoCheck.Size = new System.Drawing.Size(203, 27);
            this.pbCoCheck.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbCoCheck.TabIndex = 20;
            this.pbCoCheck.Visible = false;
            // 
            // btnNeuLaden
            // 
            this.btnNeuLaden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNeuLaden.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnNeuLaden.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnNeuLaden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeuLaden.Image = global::Norbemex.Grouper.Properties.Resources.redo;
            this.btnNeuLaden.Location = new System.Drawing.Point(1019, 232);
            this.btnNeuLaden.Name = "btnNeuLaden";
            this.btnNeuLaden.Size = new System.Drawing.Size(30, 27);
            this.btnNeuLaden.TabIndex = 5;
            this.btnNeuLaden.Tag = "Skip";
            this.toolTip.SetToolTip(this.btnNeuLaden, "CoCheck Ergebnisse erneut berechnen");
            this.btnNeuLaden.UseVisualStyleBackColor = true;
            // 
            // btnKodierrichtlinien
            // 
            this.btnKodierrichtlinien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKodierrichtlinien.AutoSize = true;
            this.btnKodierrichtlinien.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnKodierrichtlinien.Enabled = false;
            this.btnKodierrichtlinien.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnKodierrichtlinien.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnKodierrichtlinien.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnKodierrichtlinien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKodierrichtlinien.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnKodierrichtlinien.Location = new System.Drawing.Point(851, 232);
            this.btnKodierrichtlinien.Name = "btnKodierrichtlinien";
            this.btnKodierrichtlinien.Size = new System.Drawing.Size(163, 27);
            this.btnKodierrichtlinien.TabIndex = 3;
            this.btnKodierrichtlinien.Text = "Kodierrichtlinien anzeigen";
            this.btnKodierrichtlinien.UseVisualStyleBackColor = false;
            this.btnKodierrichtlinien.Click += new System.EventHandler(this.btnKodierrichtlinien_Click);
            // 
            // dgvCoCheck
            // 
            this.dgvCoCheck.AllowUserToAddRows = false;
            this.dgvCoCheck.AllowUserToDeleteRows = false;
            this.dgvCoCheck.AllowUserToResizeRows = false;
            this.dgvCoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCoCheck.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvCoCheck.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCoCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCoCheck.ColumnHeadersHeight = 38;
            this.dgvCoCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCoCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colInfotext,
            this.colDatei,
            this.colQuelle,
            this.colSeite,
            this.colDrg,
            this.colPccl,
            this.colKgw,
            this.colZe,
            this.colMorbi,
            this.colKgwPflege,
            this.colEntgelt});
            this.dgvCoCheck.EnableHeadersVisualStyles = false;
            this.dgvCoCheck.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvCoCheck.Location = new System.Drawing.Point(3, 3);
            this.dgvCoCheck.Name = "dgvCoCheck";
            this.dgvCoCheck.RowHeadersVisible = false;
            this.dgvCoCheck.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvCoCheck.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCoCheck.RowTemplate.Height = 44;
            this.dgvCoCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCoCheck.Size = new System.Drawing.Size(1047, 224);
            this.dgvCoCheck.TabIndex = 2;
            this.dgvCoCheck.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoCheck_CellContentClick);
            this.dgvCoCheck.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoCheck_RowEnter);
            this.dgvCoCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvCoCheck_Paint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FehlerId";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nr.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 46;
            // 
            // colInfotext
            // 
            this.colInfotext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInfotext.DataPropertyName = "Fehlertext";
            this.colInfotext.HeaderText = "Hinweis / Fehler";
            this.colInfotext.MinimumWidth = 300;
            this.colInfotext.Name = "colInfotext";
            this.colInfotext.ReadOnly = true;
            // 
            // colDatei
            // 
            this.colDatei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDatei.DataPropertyName = "Dateiname";
            this.colDatei.HeaderText = "Datei";
            this.colDatei.Name = "colDatei";
            this.colDatei.ReadOnly = true;
            this.colDatei.Width = 60;
            // 
            // colQuelle
            // 
            this.colQuelle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colQuelle.DataPropertyName = "Quelle";
            this.colQuelle.HeaderText = "Quelle";
            this.colQuelle.Name = "colQuelle";
            this.colQuelle.ReadOnly = true;
            this.colQuelle.Width = 67;
            // 
            // colSeite
            // 
            this.colSeite.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colSeite.DataPropertyName = "Seitennummer";
            this.colSeite.HeaderText = "Seite";
            this.colSeite.Name = "colSeite";
            this.colSeite.ReadOnly = true;
            this.colSeite.Width = 59;
            // 
            // colDrg
            // 
            this.colDrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDrg.DataPropertyName = "Drg";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.colDrg.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDrg.HeaderText = "DRG";
            this.colDrg.Name = "colDrg";
            this.colDrg.ReadOnly = true;
            this.colDrg.Width = 58;
            // 
            // colPccl
            // 
            this.colPccl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPccl.DataPropertyName = "Pccl";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.colPccl.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPccl.HeaderText = "PCCL";
            this.colPccl.Name = "colPccl";
            this.colPccl.ReadOnly = true;
            this.colPccl.Width = 64;
            // 
            // colKgw
            // 
            this.colKgw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colKgw.DataPropertyName = "EffektivesKostengewicht";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(197)))), ((int)(((byte)(255)))));
            this.colKgw.DefaultCellStyle = dataGridViewCellStyle4;
            this.colKgw.HeaderText = "KGW";
            this.colKgw.Name = "colKgw";
            this.colKgw.ReadOnly = true;
            this.colKgw.Width = 59;
            // 
            // colZe
            // 
            this.colZe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colZe.DataPropertyName = "Betragzusatzentgelte";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(183)))), ((int)(((byte)(255)))));
            this.colZe.DefaultCellStyle = dataGridViewCellStyle5;
            this.colZe.HeaderText = "ZE";
            this.colZe.Name = "colZe";
            this.colZe.ReadOnly = true;
            this.colZe.Width = 46;
            // 
            // colMorbi
            // 
            this.colMorbi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMorbi.DataPropertyName = "BetragMorbi";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(169)))), ((int)(((byte)(255)))));
            this.colMorbi.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMorbi.HeaderText = "Morbi";
            this.colMorbi.Name = "colMorbi";
            this.colMorbi.ReadOnly = true;
            this.colMorbi.Width = 61;
            // 
            // colKgwPflege
            // 
            this.colKgwPflege.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colKgwPflege.DataPropertyName = "KostengewichtPflege";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(183)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Format = "N4";
            this.colKgwPflege.DefaultCellStyle = dataGridViewCellStyle7;
            this.colKgwPflege.HeaderText = "KGW Pflege";
            this.colKgwPflege.Name = "colKgwPflege";
            this.colKgwPflege.ReadOnly = true;
            this.colKgwPflege.Width = 89;
            // 
            // colEntgelt
            // 
            this.colEntgelt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEntgelt.DataPropertyName = "Entgeltbetrag";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colEntgelt.DefaultCellStyle = dataGridViewCellStyle8;
            this.colEntgelt.HeaderText = "Entgelthöhe";
            this.colEntgelt.Name = "colEntgelt";
            this.colEntgelt.ReadOnly = true;
            this.colEntgelt.Width = 97;
            // 
            // CoCheckUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pBackground);
            this.Name = "CoCheckUserControl";
            this.Size = new System.Drawing.Size(1053, 262);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.panelCoCheckProgress.ResumeLayout(false);
            this.panelCoCheckProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoCheck)).EndInit();
            this.ResumeLayout(false);
        }
}
