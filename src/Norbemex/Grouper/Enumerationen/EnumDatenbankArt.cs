/*
 * Database kinds with explicit codes; 8 is unassigned, so Hsqldb is 9 and the list runs to Datei
 * at 13.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankArt
    {
        None = 0,
        Access = 1,
        SqlServer = 2,
        MySql = 3,
        OleDbSql = 4,
        SqLite = 5, //Mobiler Client
        PostgreSql = 6,
        Oracle = 7,
        Hsqldb = 9,
        Excel = 10,
        SqlServer2000 = 11,
        Felddaten = 12,
        Datei = 13
    }
}
