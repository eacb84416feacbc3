// Stand-in for the licence key decoding (NORBEMEX.Lizenz.Decoding): the real decoder is not part of
// this source and is not rebuilt. This stand-in decodes nothing and refuses every key: Dekodieren
// always returns null, so Lizenzierung.GetLizenziertesProdukt never yields a product.
using System;

namespace NORBEMEX.Lizenz.Decoding
{
    /// <summary>
    /// Die Daten eines dekodierten Lizenzschlüssels (wie Lizenzierung und Dialog.ViewModel sie lesen).
    /// </summary>
    public class LizenzSchluessel
    {
        public string Schluessel { get; set; }

        public string KundenId { get; set; }

        public int ProduktId { get; set; }

        public string Produkt { get; set; }

        public bool[] Features { get; set; } = new bool[0];

        public DateTime? GueltigBis { get; set; }

        public bool Mehrplatz { get; set; }
    }

    public static class Dekodierung
    {
        /// <summary>
        /// Stand-in: lehnt jeden Schlüssel ab und gibt immer null zurück.
        /// </summary>
        public static LizenzSchluessel Dekodieren(string lizenzschluessel)
        {
            return null;
        }
    }
}
