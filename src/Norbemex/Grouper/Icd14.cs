/*
 * Registers keys that start with "-14;" in the caller's dictionary, with a second field of -15 or
 * -13, each pointing to an array of codes. The -13 group reverses Icd13's "-13;-14" entries, and
 * Icd15's "-15;-14" entries reverse the -15 group here. Because the first field differs from the
 * other classes, they can all load into one dictionary. Some of these codes can be followed across
 * tables, for example from N9080 to Z9170 and back.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd14
	{
        /// <summary>
        /// Calls Dictionary.Add once per entry. An existing key raises ArgumentException, so the
        /// method runs at most once per map, and a failure leaves the earlier entries in place.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The -15 group. Some targets change letter, for example G903 gives {"G233"}, and A90
            // and A91 give {"A971"} and {"A972"}.
            map.Add("-14;-15;A047"      , new string[] {"A0479"     });
            map.Add("-14;-15;A90"       , new string[] {"A971"      });
            map.Add("-14;-15;A91"       , new string[] {"A972"      });
            map.Add("-14;-15;G8380"     , new string[] {"G835"      });
            map.Add("-14;-15;G8388"     , new string[] {"G838"      });
            map.Add("-14;-15;G903"      , new string[] {"G233"      });
            map.Add("-14;-15;I872"      , new string[] {"I8720"     });
            // N9080 through N9084 each map to the Z917x code with the same last digit. Icd15 maps
            // each Z917x back to its N908x, so these five round-trip exactly.
            map.Add("-14;-15;N9080"     , new string[] {"Z9170"     });
            map.Add("-14;-15;N9081"     , new string[] {"Z9171"     });
            map.Add("-14;-15;N9082"     , new string[] {"Z9172"     });
            map.Add("-14;-15;N9083"     , new string[] {"Z9173"     });
            map.Add("-14;-15;N9084"     , new string[] {"Z9174"     });
            // N9088 breaks that pattern and gives N908. Icd15 maps N908 to N9088, so this pair
            // also round-trips.
            map.Add("-14;-15;N9088"     , new string[] {"N908"      });
            map.Add("-14;-15;Q890"      , new string[] {"Q8908"     });
            map.Add("-14;-15;R198"      , new string[] {"R1988"     });
            map.Add("-14;-15;T8603"     , new string[] {"T8605"     });
            map.Add("-14;-15;T8604"     , new string[] {"T8606"     });
            map.Add("-14;-15;Z966"      , new string[] {"Z9664"     });
            // The -13 group, mostly many-to-one. D6800, D6801 and D6809 all give D680, while Icd13
            // maps D680 only to D6800. D6801 and D6809 therefore return as D6800.
            map.Add("-14;-13;D6800"     , new string[] {"D680"      });
            map.Add("-14;-13;D6801"     , new string[] {"D680"      });
            map.Add("-14;-13;D6809"     , new string[] {"D680"      });
            map.Add("-14;-13;D6833"     , new string[] {"D6830"     });
            map.Add("-14;-13;D6834"     , new string[] {"D6830"     });
            map.Add("-14;-13;D6835"     , new string[] {"D6830"     });
            map.Add("-14;-13;D6980"     , new string[] {"D698"      });
            map.Add("-14;-13;D6988"     , new string[] {"D698"      });
            // I7021 to I7026 each shift down by one, undoing Icd13's upward shift. I7029 joins
            // I7021 on I7020, which Icd13 has no key for in its -14 group.
            map.Add("-14;-13;I7021"     , new string[] {"I7020"     });
            map.Add("-14;-13;I7022"     , new string[] {"I7021"     });
            map.Add("-14;-13;I7023"     , new string[] {"I7022"     });
            map.Add("-14;-13;I7024"     , new string[] {"I7023"     });
            map.Add("-14;-13;I7025"     , new string[] {"I7024"     });
            map.Add("-14;-13;I7026"     , new string[] {"I7025"     });
            map.Add("-14;-13;I7029"     , new string[] {"I7020"     });
            map.Add("-14;-13;J8001"     , new string[] {"J80"       });
            map.Add("-14;-13;J8002"     , new string[] {"J80"       });
            map.Add("-14;-13;J8003"     , new string[] {"J80"       });
            map.Add("-14;-13;J8009"     , new string[] {"J80"       });
            // M2160 to M2163 and M2168 all give M216, and Icd13 sends M216 back only to M2168.
            map.Add("-14;-13;M2160"     , new string[] {"M216"      });
            map.Add("-14;-13;M2161"     , new string[] {"M216"      });
            map.Add("-14;-13;M2162"     , new string[] {"M216"      });
            map.Add("-14;-13;M2163"     , new string[] {"M216"      });
            map.Add("-14;-13;M2168"     , new string[] {"M216"      });
            // Runs of ten or so keys (M932x, M938x, N17xx, O422x, T796x) each collapse to the
            // four-character stem. Icd13 maps each stem to a single five-character code ending in
            // 9 (for example, M938 gives M9389), so every other member of the run returns as that
            // code.
            map.Add("-14;-13;M9320"     , new string[] {"M932"      });
            map.Add("-14;-13;M9321"     , new string[] {"M932"      });
            map.Add("-14;-13;M9322"     , new string[] {"M932"      });
            map.Add("-14;-13;M9323"     , new string[] {"M932"      });
            map.Add("-14;-13;M9324"     , new string[] {"M932"      });
            map.Add("-14;-13;M9325"     , new string[] {"M932"      });
            map.Add("-14;-13;M9326"     , new string[] {"M932"      });
            map.Add("-14;-13;M9327"     , new string[] {"M932"      });
            map.Add("-14;-13;M9328"     , new string[] {"M932"      });
            map.Add("-14;-13;M9329"     , new string[] {"M932"      });
            map.Add("-14;-13;M9380"     , new string[] {"M938"      });
            map.Add("-14;-13;M9381"     , new string[] {"M938"      });
            map.Add("-14;-13;M9382"     , new string[] {"M938"      });
            map.Add("-14;-13;M9383"     , new string[] {"M938"      });
            map.Add("-14;-13;M9384"     , new string[] {"M938"      });
            map.Add("-14;-13;M9385"     , new string[] {"M938"      });
            map.Add("-14;-13;M9386"     , new string[] {"M938"      });
            map.Add("-14;-13;M9387"     , new string[] {"M938"      });
            map.Add("-14;-13;M9388"     , new string[] {"M938"      });
            map.Add("-14;-13;M9389"     , new string[] {"M938"      });
            map.Add("-14;-13;N1701"     , new string[] {"N170"      });
            map.Add("-14;-13;N1702"     , new string[] {"N170"      });
            map.Add("-14;-13;N1703"     , new string[] {"N170"      });
            map.Add("-14;-13;N1709"     , new string[] {"N170"      });
            map.Add("-14;-13;N1711"     , new string[] {"N171"      });
            map.Add("-14;-13;N1712"     , new string[] {"N171"      });
            map.Add("-14;-13;N1713"     , new string[] {"N171"      });
            map.Add("-14;-13;N1719"     , new string[] {"N171"      });
            map.Add("-14;-13;N1721"     , new string[] {"N172"      });
            map.Add("-14;-13;N1722"     , new string[] {"N172"      });
            map.Add("-14;-13;N1723"     , new string[] {"N172"      });
            map.Add("-14;-13;N1729"     , new string[] {"N172"      });
            map.Add("-14;-13;N1781"     , new string[] {"N178"      });
            map.Add("-14;-13;N1782"     , new string[] {"N178"      });
            map.Add("-14;-13;N1783"     , new string[] {"N178"      });
            map.Add("-14;-13;N1789"     , new string[] {"N178"      });
            map.Add("-14;-13;N1791"     , new string[] {"N179"      });
            map.Add("-14;-13;N1792"     , new string[] {"N179"      });
            map.Add("-14;-13;N1793"     , new string[] {"N179"      });
            map.Add("-14;-13;N1799"     , new string[] {"N179"      });
            map.Add("-14;-13;O4220"     , new string[] {"O422"      });
            map.Add("-14;-13;O4221"     , new string[] {"O422"      });
            map.Add("-14;-13;O4222"     , new string[] {"O422"      });
            map.Add("-14;-13;O4229"     , new string[] {"O422"      });
            map.Add("-14;-13;T7960"     , new string[] {"T796"      });
            map.Add("-14;-13;T7961"     , new string[] {"T796"      });
            map.Add("-14;-13;T7962"     , new string[] {"T796"      });
            map.Add("-14;-13;T7963"     , new string[] {"T796"      });
            map.Add("-14;-13;T7968"     , new string[] {"T796"      });
            map.Add("-14;-13;T7969"     , new string[] {"T796"      });
            // U6933 to U6936 map to empty arrays, so the key exists but yields no code.
            map.Add("-14;-13;U6933"     , new string[] {            });
            map.Add("-14;-13;U6934"     , new string[] {            });
            map.Add("-14;-13;U6935"     , new string[] {            });
            map.Add("-14;-13;U6936"     , new string[] {            });
        }
	}
}
