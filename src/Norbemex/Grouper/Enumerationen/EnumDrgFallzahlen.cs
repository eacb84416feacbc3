/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumerationen für Bearbeiten von DRG Fallzahlen
*/

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDrgFallzahlen
    {
        /// <summary>
        /// Ik is 0 and the others count up, so Loeschen is 4.
        /// </summary>
        Ik = 0,
        Drg,
        Jahr,
        Anzahl,
        Loeschen
    }

}
