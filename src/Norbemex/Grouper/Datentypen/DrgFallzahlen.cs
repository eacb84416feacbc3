/*
 * Count record with every value held as a string, plus a Bitmap in Loeschen.
 */
using System.Drawing;

namespace Norbemex.Grouper.Datentypen
{
    public class DrgFallzahlen
    {
        public string Ik { get; set; }

        public string Drg { get; set; }

        public string Jahr { get; set; }

        public string Anzahl { get; set; }

        public Bitmap Loeschen { get; set; }
    }
}
