using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumGrouperFlag
    {
        /// <summary>
        /// Value 2 marks invalid and value 1 marks relevant. For example, relevant_ungültig is 3,
        /// which is 2 + 1.
        /// </summary>
        [Description("gültig und nicht gruppierungsrelevant")]
        unrelevant_gültig = 0,

        [Description("gültig und gruppierungsrelevant")]
        relevant_gültig = 1,

        [Description("ungültig und nicht gruppierungsrelevant")]
        unrelevant_ungültig = 2,

        [Description("ungültig und gruppierungsrelevant")]
        relevant_ungültig = 3,
    }
}
