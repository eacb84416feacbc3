/*
 * Defines two trace-level scales: Tracelevel orders messages numerically, and EnumTraceLevel
 * supplies display names for levels 0 to 4.
 */
namespace Norbemex.Grouper
{
    public enum EnumTraceLevel
    {
        Ausgeschalten = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Alles = 4
    }


    /// <summary>
    /// Trace Level 
    /// </summary>
    public enum Tracelevel
    {
        Aus = 0,
        Fehler = 1,
        Warnung = 2,
        Info = 3,
        Debug = 4,
        /// <summary>
        /// Highest defined level, so messages sent as Alles are written only at this configured
        /// level or above.
        /// </summary>
        Alles = 5
    }

}
