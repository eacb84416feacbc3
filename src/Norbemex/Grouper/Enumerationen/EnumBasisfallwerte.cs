/*
 * Base-rate fields 0 to 5; GueltigAb and GueltigBis precede BasisfallwertPflege here, unlike
 * EnumDataGridViewColumns.Basisfallwerte.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumBasisfallwerte
    {
        Ik,
        Basisfallwert,
        Prozent,
        GueltigAb,
        GueltigBis,
        BasisfallwertPflege,
    }
}
