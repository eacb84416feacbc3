namespace Norbemex.Grouper.Farben
{
    partial class FarbenDialog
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


        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Button");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Combo Box");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Check Box");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Text Box");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("DataGridView");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Besonderheiten");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Hintergrund");
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(FarbenDialog));
            this.scBearbeiten = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.pBearbeiten = new System.Windows.Forms.Panel();
            this.scHintergrund = new System.Windows.Forms.SplitContainer();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scBearbeiten)).BeginInit();
            this.scBearbeiten.Panel1.SuspendLayout();
            this.scBearbeiten.Panel2.SuspendLayout();
            this.scBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHintergrund)).BeginInit();
            this.scHintergrund.Panel1.SuspendLayout();
            this.scHintergrund.Panel2.SuspendLayout();
            this.scHintergrund.SuspendLayout();
            this.SuspendLayout();
            // 
            // scBearbeiten
            // 
            this.scBearbeiten.BackColor = System.Drawing.SystemColors.Highlight;
            this.scBearbeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBearbeiten.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scBearbeiten.Location = new System.Drawing.Point(0, 0);
            this.scBearbeiten.Name = "scBearbeiten";
            // 
            // scBearbeiten.Panel1
            // 
            this.scBearbeiten.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scBearbeiten.Panel1.Controls.Add(this.treeView);
            // 
            // scBearbeiten.Panel2
            // 
            this.scBearbeiten.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.scBearbeiten.Panel2.Controls.Add(this.pBearbeiten);
            this.scBearbeiten.Size = new System.Drawing.Size(1024, 394);
            this.scBearbeiten.SplitterDistance = 130;
            this.scBearbeiten.SplitterWidth = 2;
            this.scBearbeiten.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.SystemColors.Control;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            treeNode1.Name = "tnButton";
            treeNode1.Text = "Button";
            treeNode2.Name = "tnComboBox";
            treeNode2.Text = "Combo Box";
            treeNode3.Name = "tnCheckBox";
            treeNode3.Text = "Check Box";
            treeNode4.Name = "tnTextBox";
            treeNode4.Text = "Text Box";
            treeNode5.Name = "tnDgv";
            treeNode5.Text = "DataGridView";
            treeNode6.Name = "tnSpecial";
            treeNode6.Text = "Besonderheiten";
            treeNode7.Name = "tnSpecial";
            treeNode7.Text = "Hintergrund";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.treeView.ShowLines = false;
            this.treeView.Size = new System.Drawing.Size(130, 394);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // pBearbeiten
            // 
            this.pBearbeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBearbeiten.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pBearbeiten.Location = new System.Drawing.Point(0, 0);
            this.pBearbeiten.Name = "pBearbeiten";
            this.pBearbeiten.Size = new System.Drawing.Size(892, 394);
            this.pBearbeiten.TabIndex = 0;
            // 
            // scHintergrund
            // 
            this.scHintergrund.BackColor = System.Drawing.SystemColors.Highlight;
            this.scHintergrund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHintergrund.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scHintergrund.Location = new System.Drawing.Point(0, 0);
            this.scHintergrund.MinimumSize = new System.Drawing.Size(969, 395);
            this.scHintergrund.Name = "scHintergrund";
            this.scHintergrund.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scHintergrund.Panel1
            // 
            this.scHintergrund.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scHintergrund.Panel1.Controls.Add(this.scBearbeiten);
            // 
            // scHintergrund.Panel2
            // 
            this.scHintergrund.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.scHintergrund.Panel2.Controls.Add(this.btnOk);
            this.scHintergrund.Panel2.Controls.Add(this.btnAbbrechen);
            this.scHintergrund.Panel2MinSize = 36;
            this.scHintergrund.Size = new System.Drawing.Size(1024, 436);
            this.scHintergrund.SplitterDistance = 394;
            this.scHintergrund.SplitterWidth = 2;
            this.scHintergrund.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoSize = true;
            this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Location = new System.Drawing.Point(842, 7);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(92, 27);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Übernehmen";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(940, 7);
            this.btnAbbrechen.Margin = new System.Windows.Forms.Padding(3, 3, 6, 6);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // FarbenDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(984, 433);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(1024, 436);
            this.Controls.Add(this.scHintergrund);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 150);
            this.Name = "FarbenDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Farbanpassung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FarbenDialog_FormClosing);
            this.Load += new System.EventHandler(this.FarbenDialog_Load);
            this.ResizeEnd += new System.EventHandler(this.FarbenDialog_ResizeEnd);
            this.scBearbeiten.Panel1.ResumeLayout(false);
            this.scBearbeiten.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scBearbeiten)).EndInit();
            this.scBearbeiten.ResumeLayout(false);
            this.scHintergrund.Panel1.ResumeLayout(false);
            this.scHintergrund.Panel2.ResumeLayout(false);
            this.scHintergrund.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHintergrund)).EndInit();
            this.scHintergrund.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private enum EnumNode
        {
            Button,
            ComboBox,
            CheckBox,
            TextBox,
            DataGridView,
            Besonderheiten,
            Hintergrund
        }

        #endregion

        private System.Windows.Forms.SplitContainer scBearbeiten;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Panel pBearbeiten;
        private System.Windows.Forms.SplitContainer scHintergrund;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
    }
}
