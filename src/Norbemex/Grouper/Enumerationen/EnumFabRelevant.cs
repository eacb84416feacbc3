/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Relevanz einer Fachabteilung befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumFabRelevant
    {
        /// <summary>
        /// NichtRelevant is 0, so an unset value means not relevant.
        /// </summary>
        NichtRelevant = 0,

        Relevant = 1,
    }
}
