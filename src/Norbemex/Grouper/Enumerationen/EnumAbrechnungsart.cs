/*
 * Lists billing kinds with Description labels; numbering is explicit and not in declaration order,
 * Pepp being 3 and BesEinr 2.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{   
    public enum EnumAbrechnungsart 
    {
        [Description("Keine")]
        None = 0,
        [Description("DRG")]
        Drg = 1,
        [Description("PEPP")]
        Pepp = 3,
        [Description("BesEinr")]
        BesEinr = 2,
        [Description("InEb")]
        InEb = 4,
        [Description("NUB")]
        NUB = 5,
    }
}
