/*
 * Selects one of three databases by explicit codes 1 to 3, with None as 0; Description gives the
 * display name.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbank
    {
        [Description("Keine Datenbank")]
        None = 0,

        [Description("GetDRG")]
        GetDrg = 1,

        [Description("Stammdaten")]
        Stammdaten = 2,

        [Description("Falldaten")]
        Falldaten = 3,
    }
}
