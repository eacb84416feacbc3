/*
 * Column name and value pair; both start as empty strings.
 */
namespace Norbemex.Grouper.Datentypen
{
    public class ErweiterteFallsucheFilter
    {
        public string Spaltenname { get; set; } = string.Empty;

        public string Wert { get; set; } = string.Empty;
    }
}
