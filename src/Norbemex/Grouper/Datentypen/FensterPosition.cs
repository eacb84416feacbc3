/*
 * Saved window geometry; every member is nullable, and SetPos skips any that are null.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Datentypen
{
    public class FensterPosition
    {
        public int? Height { get; set; }

        public int? Width { get; set; }

        public Point? Location { get; set; }

        public FormWindowState? WindowState { get; set; }
    }
}
