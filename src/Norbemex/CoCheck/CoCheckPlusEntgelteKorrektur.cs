/*
 * Gives fixed column indexes 0 through 11 for correction rows, with two sets of count, unit amount
 * and total amount.
 */
namespace Norbemex.CoCheck
{
    public enum CoCheckPlusEntgelteKorrektur
    {
        Entgeltart = 0,
        Bezeichnung = 1,
        Von = 2,
        Bis = 3,
        ToB = 4,
        Anzahl1 = 5,
        Einzelbetrag1 = 6,
        Gesamtbetrag1 = 7,
        Anzahl2 = 8,
        Einzelbetrag2 = 9,
        Gesamtbetrag2 = 10,
        KueProzent = 11,
    }
}
