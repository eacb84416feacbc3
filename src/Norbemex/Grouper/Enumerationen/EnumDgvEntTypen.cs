/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Option, ob generierte oder erfasste Entgelte in DGV angezeigt werden
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDgvEntTypen
    {
        /// <summary>
        /// GenerierteEntgelte is 0, so an unset value selects it.
        /// </summary>
        GenerierteEntgelte = 0,
        ErfassteEntgelte,
    }
}
