/*
 * Case search fields; Fallnr at 0 and Fallnummer at 2 are separate members.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumFallsucheDb
    {
        
        Fallnr=0,
        Ik,
        Fallnummer,
        VersId,
        VersNr,
        Vorname,
        Nachname,
        GebDat,
        Plz,
        AufDat,
        EntlDat
    }
}
