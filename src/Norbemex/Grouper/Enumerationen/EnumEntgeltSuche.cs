namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Same values as EnumIcdOpsSuche, from Nichts 0 to Fehler 3.
    /// </summary>
    public enum EnumEntgeltSuche
    {
        Nichts = 0,//Drück auf Enter
        Abbruch,//Suche / Not Found
        Ausgewaehlt,// Double Click
        Fehler,
    }
}
