/*
 * Flag states for grouping results in three groups. The first holds the validity and relevance
 * codes 0 to 3. The second holds two-digit display flags, and the third holds summary results from
 * 10 to 12, plus -1 when no flag is present.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumGrouperFlag
    {
        [Description("gültig und nicht gruppierungsrelevant")]
        unrelevant_gültig = 0,

        [Description("gültig und gruppierungsrelevant")]
        relevant_gültig = 1,

        [Description("ungültig und nicht gruppierungsrelevant")]
        unrelevant_ungültig = 2,

        [Description("ungültig und gruppierungsrelevant")]
        relevant_ungültig = 3,

        // Zweistellige Flags (Aufnahmegewicht, Entlassungsgrund 3), siehe DruckenHelfer.GetGruppierungsflagString.
        [Description("00")]
        A00,

        /// <summary>
        /// A00 to A22 take the values 4 to 7 by counting on from relevant_ungültig = 3, so
        /// reordering the first group would shift them.
        /// </summary>
        [Description("01/02")]
        A01,

        [Description("10/20")]
        A20,

        [Description("11/12/21/22")]
        A22,

        // Ergebnis der Grouper-Flags (MainAnzeigeFunktionen.SwitchFlags)
        NichtVorhanden = -1,
        Ok = 10,
        Annahmefehler = 11,
        Ausschluss = 12,
    }
}
