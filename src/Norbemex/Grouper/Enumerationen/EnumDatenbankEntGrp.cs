/*
 * Column positions of a grouped fee row; unlike EnumDatenbankEnt it splits cost weight into total
 * (8) and single (9) and has no invoice number.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankEntGrp
    {
        Fallnummer = 0,
        LfdNr = 1,
        Entgeltschluessel = 2,
        TagVon = 3,
        Tagbis = 4,
        Betrag = 5,
        Anzahl = 6,
        TageOhneBerechnung = 7,
        KostengewichtGesamt = 8,
        KostengewichtEinzeln = 9,
    }
}
