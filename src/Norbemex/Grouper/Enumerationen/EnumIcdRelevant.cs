/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Relevanz einer Icd befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumIcdRelevant
    {
        /// <summary>
        /// NichtRelevant is 0, the default of an unset value.
        /// </summary>
        NichtRelevant = 0,

        Relevant = 1,
    }

}
