/*
 * Adds keys beginning "-13;" to the caller's dictionary, with a second field of -14 or -12, each
 * mapped to an array of codes. The -12 group mirrors Icd12's "-12;-13" entries, and the -14 group
 * is mirrored by Icd14's "-14;-13" entries. Because the first field is distinct, this method and
 * the neighbouring classes can share one map.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd13
	{
        /// <summary>
        /// Each entry goes in through Dictionary.Add. A repeated key throws ArgumentException
        /// partway through, with the earlier entries left in the map.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            map.Add("-13;-14;D680"      , new string[] {"D6800"     });
            map.Add("-13;-14;D6830"     , new string[] {"D6833"     });
            map.Add("-13;-14;D698"      , new string[] {"D6988"     });
            // I7021 through I7025 each shift up by one, for example I7023 gives I7024. The key
            // therefore needs both leading fields, because Icd14's "-14;-13;I7023" maps the same
            // code down to I7022.
            map.Add("-13;-14;I7021"     , new string[] {"I7022"     });
            map.Add("-13;-14;I7022"     , new string[] {"I7023"     });
            map.Add("-13;-14;I7023"     , new string[] {"I7024"     });
            map.Add("-13;-14;I7024"     , new string[] {"I7025"     });
            map.Add("-13;-14;I7025"     , new string[] {"I7026"     });
            map.Add("-13;-14;J80"       , new string[] {"J8009"     });
            map.Add("-13;-14;M216"      , new string[] {"M2168"     });
            map.Add("-13;-14;M932"      , new string[] {"M9329"     });
            map.Add("-13;-14;M938"      , new string[] {"M9389"     });
            map.Add("-13;-14;N170"      , new string[] {"N1709"     });
            map.Add("-13;-14;N171"      , new string[] {"N1719"     });
            map.Add("-13;-14;N172"      , new string[] {"N1729"     });
            map.Add("-13;-14;N178"      , new string[] {"N1789"     });
            map.Add("-13;-14;N179"      , new string[] {"N1799"     });
            map.Add("-13;-14;O422"      , new string[] {"O4229"     });
            map.Add("-13;-14;T796"      , new string[] {"T7969"     });
            map.Add("-13;-12;J9582"     , new string[] {"J9588"     });
            map.Add("-13;-12;M9682"     , new string[] {"M9688"     });
            map.Add("-13;-12;N9080"     , new string[] {"N908"      });
            map.Add("-13;-12;N9081"     , new string[] {"N908"      });
            map.Add("-13;-12;N9082"     , new string[] {"N908"      });
            map.Add("-13;-12;N9083"     , new string[] {"N908"      });
            map.Add("-13;-12;N9084"     , new string[] {"N908"      });
            map.Add("-13;-12;N9088"     , new string[] {"N908"      });
            map.Add("-13;-12;O969"      , new string[] {"O962"      });
            map.Add("-13;-12;O979"      , new string[] {"O972"      });
            map.Add("-13;-12;Q8380"     , new string[] {"Q838"      });
            map.Add("-13;-12;Q8388"     , new string[] {"Q838"      });
            map.Add("-13;-12;T8573"     , new string[] {"T8578"     });
            map.Add("-13;-12;T8583"     , new string[] {"T8588"     });
            map.Add("-13;-12;U6911"     , new string[] {"U990"      });
            map.Add("-13;-12;U6912"     , new string[] {"U991"      });
            // U6930 to U6932, and the U990 and U991 keys below, map to empty arrays. Icd12 points
            // U990 and U991 at U6911 and U6912, and the next block sends those back to U990 and
            // U991, so the entries for the codes themselves list nothing.
            map.Add("-13;-12;U6930"     , new string[] {            });
            map.Add("-13;-12;U6931"     , new string[] {            });
            map.Add("-13;-12;U6932"     , new string[] {            });
            map.Add("-13;-12;U990"      , new string[] {            });
            map.Add("-13;-12;U991"      , new string[] {            });
            map.Add("-13;-12;Z5280"     , new string[] {"Z528"      });
            map.Add("-13;-12;Z5288"     , new string[] {"Z528"      });
        }
	}
}
