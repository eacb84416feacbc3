/*
 * Each Description holds a grid column name, for example "colFallnr", and GetDescription returns
 * that name for a member. The implicit values 0 to 12 give each column's position. Renaming a
 * column therefore needs the matching Description text changed too.
 */
using System.ComponentModel;
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDgvZusammen
    {
        [Description("colFallnr")]
        Fallnummer = 0,
        [Description("colAufnahme")]
        Aufnahme,
        [Description("colEntlassung")]
        Entlassung,
        [Description("colDRGPEPP")]
        DrgPepp,
        [Description("colKGW")]
        Kostengewicht,
        [Description("colKGWPflege")]
        KostengewichtPflege,
        [Description("colEntgelte")]
        Entgelte,
        [Description("colIK")]
        Ik,
        [Description("colStandort")]
        EntlassenderStandort,
        [Description("colEbr")]
        Entgeltbereich,
        [Description("colAbr")]
        Abrechnungsart,
        [Description("colGrund")]
        Grund,
        /// <summary>
        /// FallnummerZusammen is the last position, 12.
        /// </summary>
        [Description("colFallNrZ")]
        FallnummerZusammen,
    }
}
