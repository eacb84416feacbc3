using System.ComponentModel;
using System.Windows.Forms;

namespace Norbemex.Grouper.ErweiterteOptionen {
  partial class BasisfallwerteAlleUebernehmen {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.pBackground = new Panel();
      this.pbProgress = new ProgressBar();
      this.lbProgress = new Label();
      this.btnAbbrechen = new Button();
      this.pBackground.SuspendLayout();
      this.SuspendLayout();
      // 
      // pBackground
      // 
      this.pBackground.Controls.Add(this.btnAbbrechen);
      this.pBackground.Controls.Add(this.lbProgress);
      this.pBackground.Controls.Add(this.pbProgress);
      this.pBackground.Dock = DockStyle.Fill;
      this.pBackground.Location = new System.Drawing.Point(0, 0);
      this.pBackground.Name = "pBackground";
      this.pBackground.Size = new System.Drawing.Size(297, 88);
      this.pBackground.TabIndex = 0;
      // 
      // pbProgress
      // 
      this.pbProgress.Location = new System.Drawing.Point(12, 25);
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.Size = new System.Drawing.Size(275, 23);
      this.pbProgress.TabIndex = 0;
      // 
      // lbProgress
      // 
      this.lbProgress.AutoSize = true;
      this.lbProgress.Location = new System.Drawing.Point(12, 9);
      this.lbProgress.Name = "lbProgress";
      this.lbProgress.Size = new System.Drawing.Size(0, 13);
      this.lbProgress.TabIndex = 1;
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Location = new System.Drawing.Point(212, 54);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
      this.btnAbbrechen.TabIndex = 2;
      this.btnAbbrechen.Text = "Abbrechen";
      this.btnAbbrechen.UseVisualStyleBackColor = true;
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // BasisfallwerteAlleUebernehmen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(297, 88);
      this.Controls.Add(this.pBackground);
      this.Name = "BasisfallwerteAlleUebernehmen";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "BasisfallwerteAlleUebernehmen";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasisfallwerteAlleUebernehmen_FormClosing);
      this.Load += new System.EventHandler(this.BasisfallwerteAlleUebernehmen_Load);
      this.pBackground.ResumeLayout(false);
      this.pBackground.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private Panel pBackground;
    private Button btnAbbrechen;
    private Label lbProgress;
    private ProgressBar pbProgress;
  }
}
