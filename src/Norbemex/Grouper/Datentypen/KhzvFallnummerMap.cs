/*
 * Links an old case number to a new one for one institution code.
 */
namespace Norbemex.Grouper.Datentypen
{
    public class KhzvFallnummerMap
    {
        public string AlteFallnummer { get; set; }
        public string NeueFallnummer { get; set; }
        public string Institutionskennzeichen { get; set; }
    }
}
