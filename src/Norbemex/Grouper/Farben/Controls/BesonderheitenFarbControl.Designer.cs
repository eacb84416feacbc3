using System;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben.Controls
{
    partial class BesonderheitenFarbControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pHideButton = new System.Windows.Forms.Panel();
            this.btnHideButton = new System.Windows.Forms.Button();
            this.pSplitter = new System.Windows.Forms.Panel();
            this.btnSplitter = new System.Windows.Forms.Button();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.btnVorschau = new System.Windows.Forms.Button();
            this.scVorschau = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scVorschau)).BeginInit();
            this.scVorschau.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.pHideButton);
            this.splitContainer.Panel1.Controls.Add(this.btnHideButton);
            this.splitContainer.Panel1.Controls.Add(this.pSplitter);
            this.splitContainer.Panel1.Controls.Add(this.btnSplitter);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBox);
            this.splitContainer.Size = new System.Drawing.Size(603, 242);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 1;
            // 
            // pHideButton
            // 
            this.pHideButton.Location = new System.Drawing.Point(132, 55);
            this.pHideButton.Margin = new System.Windows.Forms.Padding(5);
            this.pHideButton.Name = "pHideButton";
            this.pHideButton.Size = new System.Drawing.Size(63, 40);
            this.pHideButton.TabIndex = 34;
            // 
            // btnHideButton
            // 
            this.btnHideButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnHideButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnHideButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnHideButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHideButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHideButton.Font = new System.Drawing.Font("Arial", 9F);
            this.btnHideButton.Location = new System.Drawing.Point(5, 55);
            this.btnHideButton.Margin = new System.Windows.Forms.Padding(5);
            this.btnHideButton.Name = "btnHideButton";
            this.btnHideButton.Size = new System.Drawing.Size(117, 40);
            this.btnHideButton.TabIndex = 33;
            this.btnHideButton.Text = "DRG Verstecken Button";
            this.btnHideButton.UseVisualStyleBackColor = false;
            this.btnHideButton.Click += new System.EventHandler(this.btnHideButton_Click);
            // 
            // pSplitter
            // 
            this.pSplitter.Location = new System.Drawing.Point(132, 5);
            this.pSplitter.Margin = new System.Windows.Forms.Padding(5);
            this.pSplitter.Name = "pSplitter";
            this.pSplitter.Size = new System.Drawing.Size(63, 40);
            this.pSplitter.TabIndex = 34;
            // 
            // btnSplitter
            // 
            this.btnSplitter.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSplitter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSplitter.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSplitter.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSplitter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplitter.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSplitter.Location = new System.Drawing.Point(5, 5);
            this.btnSplitter.Margin = new System.Windows.Forms.Padding(5);
            this.btnSplitter.Name = "btnSplitter";
            this.btnSplitter.Size = new System.Drawing.Size(117, 40);
            this.btnSplitter.TabIndex = 33;
            this.btnSplitter.Text = "Splitter";
            this.btnSplitter.UseVisualStyleBackColor = false;
            this.btnSplitter.Click += new System.EventHandler(this.btnSplitter_Click);
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.scVorschau);
            this.groupBox.Controls.Add(this.btnVorschau);
            this.groupBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox.Location = new System.Drawing.Point(5, 5);
            this.groupBox.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(389, 232);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Vorschau";
            // 
            // btnVorschau
            // 
            this.btnVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVorschau.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnVorschau.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnVorschau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVorschau.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnVorschau.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnVorschau.Image = global::Norbemex.Grouper.Properties.Resources.Down10x11;
            this.btnVorschau.Location = new System.Drawing.Point(45, 166);
            this.btnVorschau.Margin = new System.Windows.Forms.Padding(0);
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.Size = new System.Drawing.Size(298, 25);
            this.btnVorschau.TabIndex = 1;
            this.btnVorschau.Tag = "Color:#0078d7";
            this.btnVorschau.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVorschau.UseVisualStyleBackColor = false;
            // 
            // scVorschau
            // 
            this.scVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.scVorschau.BackColor = System.Drawing.SystemColors.Highlight;
            this.scVorschau.Location = new System.Drawing.Point(45, 41);
            this.scVorschau.Name = "scVorschau";
            this.scVorschau.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scVorschau.Panel1
            // 
            this.scVorschau.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // scVorschau.Panel2
            // 
            this.scVorschau.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.scVorschau.Size = new System.Drawing.Size(298, 100);
            this.scVorschau.TabIndex = 2;
            // 
            // BesonderheitenFarbControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "BesonderheitenFarbControl";
            this.Size = new System.Drawing.Size(603, 242);
            this.Load += new System.EventHandler(this.BesonderheitenFarbControl_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scVorschau)).EndInit();
            this.scVorschau.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel pHideButton;
        private System.Windows.Forms.Button btnHideButton;
        private System.Windows.Forms.Panel pSplitter;
        private System.Windows.Forms.Button btnSplitter;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.SplitContainer scVorschau;
        private System.Windows.Forms.Button btnVorschau;
        #endregion
    }
}
