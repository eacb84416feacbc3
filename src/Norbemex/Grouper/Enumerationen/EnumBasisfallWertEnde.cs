/*
 * Ends a base-rate step: cancel (0), take one (1) or take all (2).
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumBasisfallWertEnde
    {
        Abbrechen = 0,
        UbernehmenEin = 1,
        UebernehmenAlle = 2,
    }
}
