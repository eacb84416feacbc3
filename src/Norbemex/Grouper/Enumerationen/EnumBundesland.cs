/*
 * Lists the German federal states plus a nationwide entry. The implicit values 0 to 16 match the
 * two-digit prefix in each Description, so a state's code is its integer value. GetDescription
 * yields the displayed label, such as "09 - Bayern" for value 9.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{   
    public enum EnumBundesland
    {
        [Description("00 - Bundesweit")]
        Bundesweit = 0,

        /// <summary>
        /// Only Bundesweit has an explicit value; inserting or reordering a member would shift
        /// every later code away from its prefix.
        /// </summary>
        [Description("01 - Schleswig-Holstein")]
        SchleswigHolstein ,

        [Description("02 - Hamburg")]
        Hamburg,

        [Description("03 - Niedersachsen")]
        Niedersachsen,

        [Description("04 - Bremen")]
        Bremen,

        [Description("05 - Nordrhein-Westfalen")]
        NordrheinWestfalen,

        [Description("06 - Hessen")]
        Hessen,

        [Description("07 - Rheinland-Pfalz")]
        RheinlandPfalz,

        [Description("08 - Baden-Wüttemberg")]
        BadenWuettemberg,

        [Description("09 - Bayern")]
        Bayern,
        
        [Description("10 - Saarland")]
        Saarland,
        
        [Description("11 - Berlin")]
        Berlin,
        
        [Description("12 - Brandenburg")]
        Brandenburg,
        
        [Description("13 - Mecklenburg-Vorpommern")]
        MecklenburgVorpommern,
        
        [Description("14 - Sachsen")]
        Sachsen,
        
        [Description("15 - Sachsen-Anhalt")]
        SachsenAnhalt,
        
        [Description("16 - Thüringen")]
        Thueringen,
    }
}
