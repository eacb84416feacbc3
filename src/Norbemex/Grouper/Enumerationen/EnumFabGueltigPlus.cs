/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Ergebnis der Prüfung einer Fachabteilung
 */


namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Error is -1, so Ok is the only zero value and both positive values name a distinct failed
    /// check.
    /// </summary>
    public enum EnumFabGueltigPlus
    {
        Error = -1,

        Ok = 0,

        KeineFachabteilung = 1,

        UngueltigeFachabteilungsnummer = 2,
    }
}
