namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Columns of the PEPP cost weight table (TablePeppKgw), in the order the table adds them.
    /// </summary>
    public enum EnumPeppKgwColumns
    {
        Pepp,
        VwdVon,
        VwdBis,
        Kgw
    }
}
