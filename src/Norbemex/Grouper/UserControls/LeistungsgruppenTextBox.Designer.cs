namespace Norbemex.Grouper.UserControls
{
    partial class Leistungsgruppen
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();

            this.lblLG = new System.Windows.Forms.Label();
            this.tbLG = new System.Windows.Forms.TextBox();
            this.tbLGBez = new System.Windows.Forms.TextBox();
            this.tbLBBez = new System.Windows.Forms.TextBox();
            this.tbLB = new System.Windows.Forms.TextBox();
            this.lblLB = new System.Windows.Forms.Label();
            this.lbSystematik = new System.Windows.Forms.Label();
            this.tbSystematik = new System.Windows.Forms.TextBox();
            this.tbSystemjahr = new System.Windows.Forms.TextBox();
            this.lbSystemjahr = new System.Windows.Forms.Label();
            this.lbDefinition = new System.Windows.Forms.Label();
            this.tbDefinition = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 0;

            // 
            // lblLG
            // 
            this.lblLG.AutoSize = true;
            this.lblLG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLG.Location = new System.Drawing.Point(3, 60);
            this.lblLG.Name = "lblLG";
            this.lblLG.Size = new System.Drawing.Size(101, 15);
            this.lblLG.TabIndex = 0;
            this.lblLG.Text = "Leistungsgruppe";
            // 
            // tbLG
            // 
            this.tbLG.BackColor = System.Drawing.SystemColors.Window;
            this.tbLG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLG.ForeColor = System.Drawing.Color.Blue;
            this.tbLG.Location = new System.Drawing.Point(141, 57);
            this.tbLG.Name = "tbLG";
            this.tbLG.ReadOnly = true;
            this.tbLG.Size = new System.Drawing.Size(56, 21);
            this.tbLG.TabIndex = 1;
            // 
            // tbLGBez
            // 
            this.tbLGBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLGBez.BackColor = System.Drawing.SystemColors.Window;
            this.tbLGBez.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLGBez.ForeColor = System.Drawing.Color.Blue;
            this.tbLGBez.Location = new System.Drawing.Point(203, 57);
            this.tbLGBez.Name = "tbLGBez";
            this.tbLGBez.ReadOnly = true;
            this.tbLGBez.Size = new System.Drawing.Size(411, 21);
            this.tbLGBez.TabIndex = 3;
            // 
            // tbLBBez
            // 
            this.tbLBBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLBBez.BackColor = System.Drawing.SystemColors.Window;
            this.tbLBBez.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLBBez.ForeColor = System.Drawing.Color.Blue;
            this.tbLBBez.Location = new System.Drawing.Point(203, 30);
            this.tbLBBez.Name = "tbLBBez";
            this.tbLBBez.ReadOnly = true;
            this.tbLBBez.Size = new System.Drawing.Size(411, 21);
            this.tbLBBez.TabIndex = 7;
            // 
            // tbLB
            // 
            this.tbLB.BackColor = System.Drawing.SystemColors.Window;
            this.tbLB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLB.ForeColor = System.Drawing.Color.Blue;
            this.tbLB.Location = new System.Drawing.Point(141, 30);
            this.tbLB.Name = "tbLB";
            this.tbLB.ReadOnly = true;
            this.tbLB.Size = new System.Drawing.Size(56, 21);
            this.tbLB.TabIndex = 5;
            // 
            // lblLB
            // 
            this.lblLB.AutoSize = true;
            this.lblLB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLB.Location = new System.Drawing.Point(3, 33);
            this.lblLB.Name = "lblLB";
            this.lblLB.Size = new System.Drawing.Size(103, 15);
            this.lblLB.TabIndex = 4;
            this.lblLB.Text = "Leistungsbereich";
            // 
            // lbSystematik
            // 
            this.lbSystematik.AutoSize = true;
            this.lbSystematik.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSystematik.Location = new System.Drawing.Point(3, 6);
            this.lbSystematik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbSystematik.Name = "lbSystematik";
            this.lbSystematik.Size = new System.Drawing.Size(67, 15);
            this.lbSystematik.TabIndex = 8;
            this.lbSystematik.Text = "Systematik";
            // 
            // tbSystematik
            // 
            this.tbSystematik.BackColor = System.Drawing.SystemColors.Window;
            this.tbSystematik.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSystematik.ForeColor = System.Drawing.Color.Blue;
            this.tbSystematik.Location = new System.Drawing.Point(141, 3);
            this.tbSystematik.Name = "tbSystematik";
            this.tbSystematik.ReadOnly = true;
            this.tbSystematik.Size = new System.Drawing.Size(150, 21);
            this.tbSystematik.TabIndex = 9;
            // 
            // tbSystemjahr
            // 
            this.tbSystemjahr.BackColor = System.Drawing.SystemColors.Window;
            this.tbSystemjahr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSystemjahr.ForeColor = System.Drawing.Color.Blue;
            this.tbSystemjahr.Location = new System.Drawing.Point(372, 3);
            this.tbSystemjahr.Name = "tbSystemjahr";
            this.tbSystemjahr.ReadOnly = true;
            this.tbSystemjahr.Size = new System.Drawing.Size(150, 21);
            this.tbSystemjahr.TabIndex = 11;
            // 
            // lbSystemjahr
            // 
            this.lbSystemjahr.AutoSize = true;
            this.lbSystemjahr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSystemjahr.Location = new System.Drawing.Point(297, 6);
            this.lbSystemjahr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbSystemjahr.Name = "lbSystemjahr";
            this.lbSystemjahr.Size = new System.Drawing.Size(69, 15);
            this.lbSystemjahr.TabIndex = 10;
            this.lbSystemjahr.Text = "Systemjahr";
            // 
            // lbDefinition
            // 
            this.lbDefinition.AutoSize = true;
            this.lbDefinition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefinition.Location = new System.Drawing.Point(3, 87);
            this.lbDefinition.Name = "lbDefinition";
            this.lbDefinition.Size = new System.Drawing.Size(139, 15);
            this.lbDefinition.TabIndex = 12;
            this.lbDefinition.Text = "bestimmende Definition";
            // 
            // tbDefinition
            // 
            this.tbDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDefinition.BackColor = System.Drawing.SystemColors.Window;
            this.tbDefinition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDefinition.ForeColor = System.Drawing.Color.Blue;
            this.tbDefinition.Location = new System.Drawing.Point(141, 84);
            this.tbDefinition.Name = "tbDefinition";
            this.tbDefinition.ReadOnly = true;
            this.tbDefinition.Size = new System.Drawing.Size(473, 21);
            this.tbDefinition.TabIndex = 13;
            // 
            // Leistungsgruppen
            // 
            this.Controls.Add(this.tbDefinition);
            this.Controls.Add(this.lbDefinition);
            this.Controls.Add(this.tbSystemjahr);
            this.Controls.Add(this.lbSystemjahr);
            this.Controls.Add(this.tbSystematik);
            this.Controls.Add(this.lbSystematik);
            this.Controls.Add(this.tbLBBez);
            this.Controls.Add(this.tbLB);
            this.Controls.Add(this.lblLB);
            this.Controls.Add(this.tbLGBez);
            this.Controls.Add(this.tbLG);
            this.Controls.Add(this.lblLG);
            this.Name = "Leistungsgruppen";
            this.Size = new System.Drawing.Size(617, 162);
            this.Load += new System.EventHandler(this.Leistungsgruppen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblLG;
        private System.Windows.Forms.TextBox tbLG;
        private System.Windows.Forms.TextBox tbLGBez;
        private System.Windows.Forms.TextBox tbLBBez;
        private System.Windows.Forms.TextBox tbLB;
        private System.Windows.Forms.Label lblLB;
        private System.Windows.Forms.Label lbSystematik;
        private System.Windows.Forms.TextBox tbSystematik;
        private System.Windows.Forms.TextBox tbSystemjahr;
        private System.Windows.Forms.Label lbSystemjahr;
        private System.Windows.Forms.Label lbDefinition;
        private System.Windows.Forms.TextBox tbDefinition;

        #endregion
    }
}
