/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Ergebnistypen beim Laden der erweiterten Fallsuche
 */

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumErwFallsucheLadenErgebnis
    {
        /// <summary>
        /// Ok is 0, so an unset result reads as success.
        /// </summary>
        Ok=0,
        Abbrechen,
        Error,
        NichtGruppiert,
    }
}
