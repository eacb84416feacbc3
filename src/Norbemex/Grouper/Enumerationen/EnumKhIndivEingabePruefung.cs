/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration der Rückgabewerte von Eingabeprüfungen im Individuelle Vergütung Tage Arbeitsbereich
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKhIndivEingabePruefung
    {
        /// <summary>
        /// None is 0 and Ok is 1, so the default value is not Ok. Every value above 1 names a
        /// failed check.
        /// </summary>
        None = 0,
        Ok,
        KleinerGueltig,
        Doppelt,
        FormatUngueltig,
        TimeSpanUngueltig,
        DatumUeberschneidung,
        EntgeltUngueltig,
        UngueltigerDouble,
        UngueltigerInt16,
        IkUngueltig
    }
}
