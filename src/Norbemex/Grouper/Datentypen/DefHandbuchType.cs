/*
 * Pairs a page number with a file path; holds no logic.
 */
namespace Norbemex.Grouper.Datentypen
{
    public class DefHandbuchType
    {
        public int Seite { get; set; }

        public string Dateipfad { get; set; }
    }
}
