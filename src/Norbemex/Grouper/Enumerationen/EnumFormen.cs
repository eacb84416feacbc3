/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, um Unterschiede in den Listen Erzeugungen der Formen anhand Enumeration zu wechseln
*/

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumFormen
    {
        /// <summary>
        /// Keine is 0, so an unset value selects neither form.
        /// </summary>
        Keine = 0,
        Hauptanzeige,
        Simulation
    }
}
