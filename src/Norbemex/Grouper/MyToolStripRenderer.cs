/*
 * Draws horizontal tool strip separators in the configured panel background colour, with a
 * contrasting line, whenever that colour differs from the system Control colour. Vertical
 * separators, and everything drawn under the default colour, are left to the base renderer.
 */
using System.Drawing;
using System.Windows.Forms;
using Farben = Norbemex.Grouper.Farben;

namespace Norbemex.Grouper
{
    public class MyToolStripRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (e.Item is ToolStripSeparator separator && !e.Vertical)
            {
                // The configured colour is compared as an HTML colour string.
                if (Konfigurationen.Farben.Panel.Hintergrund.Equals(ColorTranslator.ToHtml(SystemColors.Control)))
                {
                    base.OnRenderSeparator(e);
                    return;
                }

                int width = separator.Width;
                int height = separator.Height;

                Color backColor = ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund);
                // A value above 130 from HellDunkelAusgleich selects a black line; any other value
                // selects a white one.
                Color lineColor = Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund)) > 130 ? Color.Black : Color.White;

                e.Graphics.FillRectangle(new SolidBrush(backColor), 0, 0, width, height);
                // The line runs at half height, inset 4 pixels from each side.
                e.Graphics.DrawLine(new Pen(lineColor), 4, height / 2, width - 4, height / 2);
            }
            else base.OnRenderSeparator(e);
        }
    }
}
