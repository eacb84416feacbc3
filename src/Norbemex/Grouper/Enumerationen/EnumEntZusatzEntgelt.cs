/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumerationen für Aufnahme und Bearbeiten von Zusatzentgelten
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumEntZusatzEntgelt
    {
        /// <summary>
        /// Ignorieren is 0, so an unset value means neither Ja nor Nein.
        /// </summary>
        Ignorieren = 0,
        Ja,
        Nein,
    }
}
