/*
 * Option pages in order: settings 0, hospital data 1, databases 2.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumOptionen
    {
        Einstellungen=0,
        Krankenhausdaten,
        Datenbanken,
    }
}
