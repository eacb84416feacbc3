namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Columns of the DRG catalogue table (TableDrgKgw), in the order the table adds them.
    /// </summary>
    public enum EnumDrgKgwColumns
    {
        Drg,
        Partition,
        InKraft,
        FabTyp,
        Kgw,
        Vwd,
        KgwVerl,
        VerlPausch,
        Ugvd,
        KgwUgvd,
        Ogvd,
        KgwOgvd,
        Wiederaufnahme,
        MinVwdInStunden
    }
}
