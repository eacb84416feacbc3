namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumIcdOpsSuche
    {
        /// <summary>
        /// Nichts is 0, Abbruch 1, Ausgewaehlt 2 and Fehler 3, by position.
        /// </summary>
        Nichts = 0,//Drück auf Enter
        Abbruch,//Suche / Not Found
        Ausgewaehlt,// Double Click
        Fehler,
        WertGeaendert,
    }
}
