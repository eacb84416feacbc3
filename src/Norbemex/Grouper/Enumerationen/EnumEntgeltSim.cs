/*
 * Columns 0 to 7 of a simulated fee, from Zusatzentgelt to GBetrag.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumEntgeltSim
    {
        Zusatzentgelt,

        Bezeichnung,

        DatumVon,
        DatumBis,
        ToB,
        Anzahl,
        EBetrag,
        GBetrag,
    }
}
