/*
 * Case key whose equality and hash cover Ik, Fallnummer, EntlassenderStandort, Entgeltbereich and
 * Abrechnungsart, so it can serve as a key in hash-based collections.
 */
namespace Norbemex.Grouper.Datentypen
{
    public class FallMerkmal
    {
        public string Ik { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string Abrechnungsart { get; set; }

        public string Fallnummer { get; set; }

        public string FallnummerErweiterteSuche { get; set; }

        public int? FallNr { get; set; }

        /// <summary>
        /// Strings compare ordinally via ==. FallNr, FallnummerErweiterteSuche and Hauptdiagnose
        /// are ignored, so records that differ only there are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var fallMerkmal = obj as FallMerkmal;
            if (fallMerkmal != null &&
                fallMerkmal.Ik == Ik &&
                fallMerkmal.Fallnummer == Fallnummer &&
                fallMerkmal.EntlassenderStandort == EntlassenderStandort &&
                fallMerkmal.Entgeltbereich == Entgeltbereich &&
                fallMerkmal.Abrechnungsart == Abrechnungsart) return true;

            return false;
        }

        /// <summary>
        /// Uses four of the five equality fields, which keeps equal objects on equal hashes.
        /// unchecked lets the sum wrap instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked(17  * (Ik?.GetHashCode() ?? 0) + 
                   (Fallnummer?.GetHashCode() ?? 0) + 
                   (EntlassenderStandort?.GetHashCode() ?? 0) +
                   (Entgeltbereich?.GetHashCode() ?? 0));
        }

        public bool Hauptdiagnose { get; set; } = true;
    }
}
