/*
 * Names public holidays, with None (0) for an ordinary day. Each member has a German Description,
 * which GetDescription returns.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumFeiertag
    {
        [Description("Kein Feiertag")]
        None=0,

        [Description("Karfreitag")]
        Karfreitag = 1,

        [Description("Ostersonntag")]
        Ostersonntag=2,

        [Description("Ostermontag")]
        Ostermontag=3,

        [Description("Christi Himmelfahrt")]
        ChristiHimmelfahrt=4,

        [Description("Pfingstsonntag")]
        Pfingstsonntag=5,

        [Description("Pfingstmontag")]
        Pfingstmontag=6,

        [Description("Fronleichnam")]
        Fronleichnam=7,

        /// <summary>
        /// Values 1 to 7 are the movable feasts tied to Easter. From Neujahr at 8 on, the
        /// fixed-date holidays count on implicitly, so Silvester ends the list at 17.
        /// </summary>
        [Description("Neujahr")]
        Neujahr=8,

        [Description("Dreikönigstag")]
        Dreikoenigstag,

        [Description("Tag der Arbeit")]
        TagderArbeit,

        [Description("Mariä Himmelfahrt")]
        MariaeHimmelfahrt,

        [Description("Tag der deutschen Einheit")]
        TagDerDeutschenEinheit,

        [Description("Allerheiligen")]
        Allerheiligen,

        [Description("Heiligabend")]
        Heiligabend,

        [Description("1. Weihnachtstag")]
        ErsterWeihnachtstag,

        [Description("2. Weihnachtstag")]
        ZweiterWeihnachtstag,

        [Description("Silvester")]
         Silvester,
    }
 }
