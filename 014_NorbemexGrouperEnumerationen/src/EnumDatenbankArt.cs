namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankArt
    {
        /// <summary>
        /// All values are explicit, so reordering the members keeps their numbers.
        /// </summary>
        None = 0,
        Access = 1,
        Sqlserver = 2,
        MySql = 3,
        OleDbSql = 4,
        Sqlite = 5 //Mobiler Client
    }
}
