/*
 * Hospital ownership coded 0 to 2; each Description gives the letter and a German label.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKrankenhausTraeger
    {
        [Description("F Freigemeinnützig")]
         F=0,
        [Description("O Öffentlich")]
        O=1,
        [Description("P Privat")]
        P=2,
    }
}
