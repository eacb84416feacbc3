/*
 * Borderless splash window that shows a background image chosen from product flags, a status text
 * and a thin progress bar along its bottom edge. Each value written to AktuellerSchritt replaces
 * the text, counts one step and redraws the bar. The bar reaches full width after 18 steps.
 */
using Norbemex.Grouper.Properties;
using NORBEMEX.Fortschrittsanzeige;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Norbemex.Grouper.Ladebildschirm
{
    public class SplashScreen : Form, ISplashScreen
    {
        const int MaxSchritte = 18;
        const double Prozent100 = 100;

        int _counter;

        /// <summary>
        /// The flags are checked in the order P21Info, Plus, KT, PeppOnly, and the first true one
        /// wins. With none set, the Splash_GetDRG image from InitializeComponent stays.
        /// </summary>
        public SplashScreen(bool isP21Info, bool isKt, bool isPeppOnly, bool isPlus)
        {
            InitializeComponent();
            Text = Konfigurationen.GetDrgNameUndVersion;

            if (isP21Info)
                BackgroundImage = Resources.Splash_P21Info;
            else
            {
                if (isPlus)
                    BackgroundImage = Resources.Splash_GetDRG_KT_PLUS;
                else
                {
                    if (isKt)
                        BackgroundImage = Resources.Splash_GetDRG_KT;
                    else
                    {
                        if (isPeppOnly)
                            BackgroundImage = Resources.Splash_GetPEPP;
                    }
                }
            }

            // This runs after InitializeComponent, so the client area takes the chosen image's
            // size.
            ClientSize = BackgroundImage.Size;
        }

        /// <summary>
        /// Hides Form.ShowDialog with a void version. The call still blocks until the window
        /// closes, and its DialogResult is dropped.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        /// <summary>
        /// The property is write-only. _counter is never reset, so writes past the 18th keep the
        /// bar at full width.
        /// </summary>
        public string AktuellerSchritt
        {
            set
            {
                lbStatusText.Text = value;
                _counter++;
                PaintLoadBar(_counter, MaxSchritte);
            }
        }

        private void PaintLoadBar(int aktuell, int max)
        {
            // Clamping keeps the bar no wider than the window. For example, step 9 of 18 gives 50
            // percent, so a 288-pixel-wide window gets a 144-pixel bar, 3 pixels high at the
            // bottom edge.
            if (aktuell > max)
                aktuell = max;

            double prozent = aktuell * Prozent100 / max;
            // Breite des Fortschrittsbalkens gemäß dem Wert für die weißen Balken
            int barwidth = (int)Math.Floor(Width * prozent / Prozent100);
            // steuerung der Höhe des Fortschrittsbars über die Y-Achse (unten in dieser Ansicht)
            int barheight = 3;
            // steuerung der Platzierung des Fortschrittsbalkens über die X-Achse (links in dieser Ansicht)
            int xbarBegin = 0;
            // steuerung der Platzierung des Fortschrittsbalkens über die Y-Achse
            int yBarBegin = (Height - barheight);
            // A zero width is skipped because LinearGradientBrush throws for an empty rectangle.
            if (barwidth > 0)
            {
                Rectangle rect = new Rectangle(xbarBegin, yBarBegin, barwidth, barheight);
                var brush = new LinearGradientBrush(rect, SystemColors.Highlight, SystemColors.MenuHighlight, LinearGradientMode.Horizontal);
                using (Graphics g = CreateGraphics())
                {
                    g.FillRectangle(brush, rect);
                }
            }

        }
        #region Form-Designer
        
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
    this.lbStatusText = new System.Windows.Forms.Label();
    this.SuspendLayout();
    // 
    // lbStatusText
    // 
    this.lbStatusText.AutoSize = true;
    this.lbStatusText.BackColor = System.Drawing.Color.Black;
    this.lbStatusText.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
    this.lbStatusText.ForeColor = System.Drawing.Color.White;
    this.lbStatusText.Location = new System.Drawing.Point(2, 288);
    this.lbStatusText.Margin = new System.Windows.Forms.Padding(0);
    this.lbStatusText.Name = "lbStatusText";
    this.lbStatusText.Size = new System.Drawing.Size(16, 15);
    this.lbStatusText.TabIndex = 0;
    this.lbStatusText.Text = "...";
    // 
    // SplashScreen
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackgroundImage = global::Norbemex.Grouper.Properties.Resources.Splash_GetDRG;
    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    this.ClientSize = new System.Drawing.Size(288, 310);
    this.Controls.Add(this.lbStatusText);
    this.DoubleBuffered = true;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximumSize = new System.Drawing.Size(288, 310);
    this.MinimumSize = new System.Drawing.Size(288, 310);
    this.Name = "SplashScreen";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "SplashScreen";
    this.ResumeLayout(false);
    this.PerformLayout();

}

#endregion

private System.ComponentModel.IContainer components;
private System.Windows.Forms.Label lbStatusText;

        #endregion
    }
}
