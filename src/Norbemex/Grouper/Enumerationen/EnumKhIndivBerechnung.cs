/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Die verschiedenen Berechnungsarten
 */

using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Values are explicit and not contiguous: 3 is unused, ProzentsatzAlleEntgelte is 4 and
    /// NichtsAbziehbares is -1.
    /// </summary>
    public enum EnumKhIndivBerechnung
    {
        [Description("Geldbetrag")]
        Geldbetrag=0,

        /// <summary>
        /// Each Description is the label that GetDescription returns for the calculation type.
        /// </summary>
        [Description("Prozentsatz auf alle DRG-/PEPP-Entgelte")]
        ProzentsatzDrgPeppEntgelte=1,

        [Description("Kostengewicht abhängiger Betrag")]
        KgwAbhängigerBetrag = 2,

        [Description("Prozentsatz auf alle Entgelte")]
        ProzentsatzAlleEntgelte = 4,

        [Description("Nichts Abziehbares")]
        NichtsAbziehbares = -1,
    }
}
