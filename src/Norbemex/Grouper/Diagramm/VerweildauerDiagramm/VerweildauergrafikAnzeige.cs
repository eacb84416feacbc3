/*
 * Draws the length-of-stay chart in OnPaint from the VerweildauerGrafik data, recomputing the
 * scale from the current client size on every paint. The day axis runs from 0 to the largest of
 * UGVD, OGVD and the case's stay plus three days, and a single day-to-pixel function places the
 * coloured ranges, ticks, labels and the case marker. The fee summary is written as text above the
 * chart.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.Diagramm.VerweildauerDiagramm
{
    /// <summary>
    /// Ablesefenster for the length of stay of the grouped case: a day axis with the ranges below
    /// the lower (UGVD) and above the upper (OGVD) length-of-stay bound, the case's length of stay
    /// marked on it, and the fee values of the grouping result.
    /// </summary>
    public class VerweildauergrafikAnzeige : Form
    {
        private readonly VerweildauerGrafik _daten;
        private readonly grouper _grouper;

        public VerweildauergrafikAnzeige(VerweildauerGrafik daten, grouper grouper)
        {
            _daten = daten;
            _grouper = grouper;
            Text = Konfigurationen.GetDrgNameUndVersion + " - Verweildauer DRG " + daten.Drg + " (" + daten.Jahr + ")";
            Font = Settings.Default.ArialStandard;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(720, 330);
            // Double buffering draws into memory first, so the repaint on every resize does not
            // flicker.
            DoubleBuffered = true;
            BackColor = Color.White;
            // The scale depends on the client size, so each resize forces a full repaint.
            Resize += (s, e) => Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            // The area between top 110 and the axis holds the ranges; the space above it is kept
            // free for the fee text drawn at y 12.
            int links = 40, rechts = ClientSize.Width - 30, achseY = ClientSize.Height - 60, oben = 110;
            // Example: UGVD 2, OGVD 10, stay 12 gives maxTag 15; with width 720 the span is 690 -
            // 40 = 650 pixels, about 43.3 per day, so day 12 lies at x ≈ 560.
            int maxTag = Math.Max(Math.Max(_daten.Ogvd, _daten.Verweildauer), _daten.Ugvd) + 3;
            float proTag = (rechts - links) / (float)maxTag;
            Func<int, float> x = tag => links + tag * proTag;

            using (var abschlag = new SolidBrush(Color.FromArgb(255, 220, 220)))
            using (var zuschlag = new SolidBrush(Color.FromArgb(220, 230, 255)))
            using (var normal = new SolidBrush(Color.FromArgb(220, 245, 220)))
            {
                // With UGVD 0 there is no reduction range, so its band is not drawn.
                if (_daten.Ugvd > 0)
                    g.FillRectangle(abschlag, links, oben, x(_daten.Ugvd) - links, achseY - oben);
                // The normal band spans UGVD to OGVD; everything from OGVD to the right edge is
                // the surcharge band.
                g.FillRectangle(normal, x(_daten.Ugvd), oben, x(_daten.Ogvd) - x(_daten.Ugvd), achseY - oben);
                g.FillRectangle(zuschlag, x(_daten.Ogvd), oben, rechts - x(_daten.Ogvd), achseY - oben);
            }

            g.DrawLine(Pens.Black, links, achseY, rechts, achseY);
            for (int tag = 0; tag <= maxTag; tag++)
            {
                g.DrawLine(Pens.Black, x(tag), achseY, x(tag), achseY + 4);
                // Ticks are drawn for every day, labels only up to 40 days or else on every fifth
                // day, so longer axes stay readable.
                if (maxTag <= 40 || tag % 5 == 0)
                    g.DrawString(tag.ToString(), Font, Brushes.Black, x(tag) - 6, achseY + 6);
            }
            g.DrawString("Verweildauer (Tage)", Font, Brushes.Black, links, achseY + 26);
            g.DrawString("UGVD " + _daten.Ugvd, Font, Brushes.DarkRed, x(_daten.Ugvd) + 2, oben + 2);
            g.DrawString("OGVD " + _daten.Ogvd, Font, Brushes.DarkBlue, x(_daten.Ogvd) + 2, oben + 2);

            using (var markierung = new Pen(Color.OrangeRed, 3))
                g.DrawLine(markierung, x(_daten.Verweildauer), oben, x(_daten.Verweildauer), achseY);
            g.DrawString("VWD " + _daten.Verweildauer + ": " + _daten.Entgelthoehe.ToString("N2", nf) + " €", Font, Brushes.OrangeRed,
                Math.Min(x(_daten.Verweildauer) + 4, rechts - 160), oben + 22);

            var text = "DRG " + _daten.Drg + "   Basisfallwert " + _daten.Basisfallwert.ToString("N2", nf) + " €" + Environment.NewLine +
                       "Entgelthöhe " + _daten.Entgelthoehe.ToString("N2", nf) + " €   Summe mit Zu-/Abschlägen " + _daten.MaxEntgelthoehe.ToString("N2", nf) + " €";
            // The nursing fee line is added only when the data has a nursing fee.
            if (_daten.PflegeEntgeltVorhanden)
                text += Environment.NewLine + "Pflegeentgelt " + _daten.PflegeEntgelthoehe.ToString("N2", nf) + " € (max. " +
                        _daten.MaxPflegeEntgelthoehe.ToString("N2", nf) + " €), Basisfallwert Pflege " + _daten.BasisfallwertPflege.ToString("N2", nf) + " €";
            g.DrawString(text, Font, Brushes.Black, links, 12);
        }
    }
}
