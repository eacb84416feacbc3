namespace Norbemex.Grouper.Krankenhaussuche
{
    partial class KrankenhaussucheAnzeige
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(KrankenhaussucheAnzeige));
            this.dgvFilterEingabe = new System.Windows.Forms.DataGridView();
            this.dgvKrankenhaus = new System.Windows.Forms.DataGridView();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lbFilterLoeschen = new System.Windows.Forms.LinkLabel();
            this.lbAnzahl = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiSpaltenAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesKrankenhausAnlegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerBackground = new System.Windows.Forms.SplitContainer();
            this.splitContainerFilter = new System.Windows.Forms.SplitContainer();
            this.flpFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.pBackground = new System.Windows.Forms.Panel();
            this.dgvScrollBar = new System.Windows.Forms.VScrollBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKrankenhaus)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).BeginInit();
            this.splitContainerBackground.Panel1.SuspendLayout();
            this.splitContainerBackground.Panel2.SuspendLayout();
            this.splitContainerBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilter)).BeginInit();
            this.splitContainerFilter.Panel1.SuspendLayout();
            this.splitContainerFilter.Panel2.SuspendLayout();
            this.splitContainerFilter.SuspendLayout();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFilterEingabe
            // 
            this.dgvFilterEingabe.AllowUserToAddRows = false;
            this.dgvFilterEingabe.AllowUserToDeleteRows = false;
            this.dgvFilterEingabe.AllowUserToResizeRows = false;
            this.dgvFilterEingabe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilterEingabe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFilterEingabe.ColumnHeadersHeight = 21;
            this.dgvFilterEingabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFilterEingabe.EnableHeadersVisualStyles = false;
            this.dgvFilterEingabe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvFilterEingabe.Location = new System.Drawing.Point(0, 0);
            this.dgvFilterEingabe.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFilterEingabe.MultiSelect = false;
            this.dgvFilterEingabe.Name = "dgvFilterEingabe";
            this.dgvFilterEingabe.RowHeadersVisible = false;
            this.dgvFilterEingabe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFilterEingabe.Size = new System.Drawing.Size(810, 43);
            this.dgvFilterEingabe.TabIndex = 0;
            this.dgvFilterEingabe.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFilterEingabe_ColumnHeaderMouseClick);
            this.dgvFilterEingabe.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvFilterEingabe_ColumnWidthChanged);
            this.dgvFilterEingabe.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvFilterEingabe_CurrentCellDirtyStateChanged);
            this.dgvFilterEingabe.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvFilterEingabe_Scroll);
            // 
            // dgvKrankenhaus
            // 
            this.dgvKrankenhaus.AllowUserToAddRows = false;
            this.dgvKrankenhaus.AllowUserToDeleteRows = false;
            this.dgvKrankenhaus.AllowUserToResizeColumns = false;
            this.dgvKrankenhaus.AllowUserToResizeRows = false;
            this.dgvKrankenhaus.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKrankenhaus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKrankenhaus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKrankenhaus.ColumnHeadersVisible = false;
            this.dgvKrankenhaus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKrankenhaus.EnableHeadersVisualStyles = false;
            this.dgvKrankenhaus.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvKrankenhaus.Location = new System.Drawing.Point(0, 0);
            this.dgvKrankenhaus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.dgvKrankenhaus.MultiSelect = false;
            this.dgvKrankenhaus.Name = "dgvKrankenhaus";
            this.dgvKrankenhaus.ReadOnly = true;
            this.dgvKrankenhaus.RowHeadersVisible = false;
            this.dgvKrankenhaus.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvKrankenhaus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKrankenhaus.Size = new System.Drawing.Size(810, 242);
            this.dgvKrankenhaus.TabIndex = 1;
            this.dgvKrankenhaus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKrankenhaus_CellDoubleClick);
            this.dgvKrankenhaus.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvKrankenhaus_DataBindingComplete);
            this.dgvKrankenhaus.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvKrankenhaus_Scroll);
            this.dgvKrankenhaus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKrankenhaus_KeyDown);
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
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(758, 378);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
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
            this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Location = new System.Drawing.Point(677, 378);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.toolTip.SetToolTip(this.btnOk, "Übernimmt den Namen des ausgewählten Krankenhaus in die Hauptansicht");
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbFilterLoeschen
            // 
            this.lbFilterLoeschen.AutoSize = true;
            this.lbFilterLoeschen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFilterLoeschen.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbFilterLoeschen.Location = new System.Drawing.Point(151, 0);
            this.lbFilterLoeschen.Name = "lbFilterLoeschen";
            this.lbFilterLoeschen.Size = new System.Drawing.Size(60, 15);
            this.lbFilterLoeschen.TabIndex = 1;
            this.lbFilterLoeschen.TabStop = true;
            this.lbFilterLoeschen.Text = "Zeige Alle";
            this.toolTip.SetToolTip(this.lbFilterLoeschen, "Löscht alle eingegebenen Filter");
            this.lbFilterLoeschen.Click += new System.EventHandler(this.lbFilterLoeschen_Click);
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.AutoSize = true;
            this.lbAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAnzahl.Location = new System.Drawing.Point(3, 0);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(142, 15);
            this.lbAnzahl.TabIndex = 5;
            this.lbAnzahl.Text = "? von ? Treffer gefunden.";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.lbFilterLoeschen, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.lbAnzahl, 0, 0);
            this.tableLayoutPanel.Location = new System.Drawing.Point(12, 382);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(659, 23);
            this.tableLayoutPanel.TabIndex = 2;
            this.tableLayoutPanel.TabStop = true;
            // 
            // menuStrip
            // 
            this.menuStrip.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSpaltenAnzeigen,
            this.neuesKrankenhausAnlegenToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(848, 24);
            this.menuStrip.TabIndex = 5;
            this.menuStrip.Text = "menuStrip1";
            // 
            // tsmiSpaltenAnzeigen
            // 
            this.tsmiSpaltenAnzeigen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tsmiSpaltenAnzeigen.Image = global::Norbemex.Grouper.Properties.Resources.view;
            this.tsmiSpaltenAnzeigen.Name = "tsmiSpaltenAnzeigen";
            this.tsmiSpaltenAnzeigen.Size = new System.Drawing.Size(129, 20);
            this.tsmiSpaltenAnzeigen.Text = "Spalten Anzeigen";
            // 
            // neuesKrankenhausAnlegenToolStripMenuItem
            // 
            this.neuesKrankenhausAnlegenToolStripMenuItem.Image = global::Norbemex.Grouper.Properties.Resources.add1;
            this.neuesKrankenhausAnlegenToolStripMenuItem.Name = "neuesKrankenhausAnlegenToolStripMenuItem";
            this.neuesKrankenhausAnlegenToolStripMenuItem.Size = new System.Drawing.Size(197, 20);
            this.neuesKrankenhausAnlegenToolStripMenuItem.Text = "Neues Krankenhaus anlegen";
            this.neuesKrankenhausAnlegenToolStripMenuItem.Click += new System.EventHandler(this.neuesKrankenhausAnlegenToolStripMenuItem_Click);
            // 
            // splitContainerBackground
            // 
            this.splitContainerBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerBackground.IsSplitterFixed = true;
            this.splitContainerBackground.Location = new System.Drawing.Point(12, 27);
            this.splitContainerBackground.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerBackground.Name = "splitContainerBackground";
            this.splitContainerBackground.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBackground.Panel1
            // 
            this.splitContainerBackground.Panel1.Controls.Add(this.splitContainerFilter);
            // 
            // splitContainerBackground.Panel2
            // 
            this.splitContainerBackground.Panel2.Controls.Add(this.dgvKrankenhaus);
            this.splitContainerBackground.Size = new System.Drawing.Size(810, 345);
            this.splitContainerBackground.SplitterDistance = 102;
            this.splitContainerBackground.SplitterWidth = 1;
            this.splitContainerBackground.TabIndex = 6;
            // 
            // splitContainerFilter
            // 
            this.splitContainerFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerFilter.IsSplitterFixed = true;
            this.splitContainerFilter.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFilter.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerFilter.Name = "splitContainerFilter";
            this.splitContainerFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFilter.Panel1
            // 
            this.splitContainerFilter.Panel1.Controls.Add(this.dgvFilterEingabe);
            // 
            // splitContainerFilter.Panel2
            // 
            this.splitContainerFilter.Panel2.Controls.Add(this.flpFilter);
            this.splitContainerFilter.Size = new System.Drawing.Size(810, 105);
            this.splitContainerFilter.SplitterDistance = 43;
            this.splitContainerFilter.SplitterWidth = 1;
            this.splitContainerFilter.TabIndex = 0;
            // 
            // flpFilter
            // 
            this.flpFilter.BackColor = System.Drawing.SystemColors.Control;
            this.flpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFilter.Location = new System.Drawing.Point(0, 0);
            this.flpFilter.Margin = new System.Windows.Forms.Padding(0);
            this.flpFilter.Name = "flpFilter";
            this.flpFilter.Size = new System.Drawing.Size(810, 61);
            this.flpFilter.TabIndex = 0;
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.dgvScrollBar);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(848, 417);
            this.pBackground.TabIndex = 7;
            // 
            // dgvScrollBar
            // 
            this.dgvScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScrollBar.Location = new System.Drawing.Point(822, 27);
            this.dgvScrollBar.Name = "dgvScrollBar";
            this.dgvScrollBar.Size = new System.Drawing.Size(17, 345);
            this.dgvScrollBar.TabIndex = 0;
            this.dgvScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBar_Scroll);
            // 
            // KrankenhaussucheAnzeige
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(450, 250);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(848, 417);
            this.Controls.Add(this.splitContainerBackground);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "KrankenhaussucheAnzeige";
            this.Text = "Krankenhaussuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KrankenhaussucheAnzeige_FormClosing);
            this.Load += new System.EventHandler(this.KrankenhaussucheAnzeige_Load);
            this.ResizeEnd += new System.EventHandler(this.KrankenhaussucheAnzeige_ResizeEnd);
            this.Resize += new System.EventHandler(this.KrankenhaussucheAnzeige_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKrankenhaus)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainerBackground.Panel1.ResumeLayout(false);
            this.splitContainerBackground.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).EndInit();
            this.splitContainerBackground.ResumeLayout(false);
            this.splitContainerFilter.Panel1.ResumeLayout(false);
            this.splitContainerFilter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilter)).EndInit();
            this.splitContainerFilter.ResumeLayout(false);
            this.pBackground.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFilterEingabe;
        private System.Windows.Forms.DataGridView dgvKrankenhaus;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.LinkLabel lbFilterLoeschen;
        private System.Windows.Forms.Label lbAnzahl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiSpaltenAnzeigen;
        private System.Windows.Forms.SplitContainer splitContainerBackground;
        private System.Windows.Forms.SplitContainer splitContainerFilter;
        private System.Windows.Forms.FlowLayoutPanel flpFilter;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.ToolStripMenuItem neuesKrankenhausAnlegenToolStripMenuItem;
        private System.Windows.Forms.VScrollBar dgvScrollBar;
    }
}
