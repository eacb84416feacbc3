/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration zum Umgang der Tabelle KhindivInKraft
 */

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKhIndivEntgelteInKraft
    {
        /// <summary>
        /// Ik, Jahr and InKraftAb match positions 0 to 2 of the KhInKraft grid columns.
        /// </summary>
        Ik=0,
        Jahr,
        InKraftAb,
    }
    
}
