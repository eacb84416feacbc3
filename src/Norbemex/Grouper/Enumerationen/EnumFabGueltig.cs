/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Gültigkeit einer Fachabteilung befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumFabGueltig
    {
        /// <summary>
        /// Gueltig is 0, the default, and NichtGueltig is the only other value.
        /// </summary>
        Gueltig = 0,

        NichtGueltig = 1,
    }
}
