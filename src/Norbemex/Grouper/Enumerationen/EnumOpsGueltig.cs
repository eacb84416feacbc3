/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Gültigkeit einer Ops befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumOpsGueltig
    {
        Gueltig = 0,

        Ungueltig = 1,
        /// <summary>
        /// Value 2 has no member. The values 3 and 4 match EnumIcdGueltig.
        /// </summary>
        GeschlechtNichtOk = 3,
        AlterNichtOk = 4,
    }
}
