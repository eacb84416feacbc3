/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Relevanz einer Ops befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumOpsRelevant
    {
        NichtRelevant = 0,

        /// <summary>
        /// The values read as sums of 1 (OPS), 2 (date) and 4 (Tageskonstrukt). For example, 6 = 2
        /// + 4 is DatumsvergleichUndTageskonstruktRelevant and 7 combines all three.
        /// </summary>
        RelevantUnabhaengigVomDatum = 1,

        RelevantWegenDatum = 2,

        RelevantMitUndOhneDatum = 3,

        TageskonstruktRelevant = 4,

        OPSUndTageskonstruktRelevant = 5,

        DatumsvergleichUndTageskonstruktRelevant = 6,

        OPSUndDatumsvergleichUndTageskonstruktRelevant = 7,
    }
}
