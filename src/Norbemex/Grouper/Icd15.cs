/*
 * Loads keys that begin "-15;" into the caller's dictionary, with a second field of -16 or -14,
 * each mapped to an array of codes. The -14 group reverses Icd14's "-14;-15" entries, in places
 * exactly (Z9170 and N9080) and in places with loss (A970, A971 and A979 all give A90). Because
 * the first field is unique to this class, these entries can share one map with the others.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd15
	{
        /// <summary>
        /// Adds each entry with Dictionary.Add, so a key that is already present throws
        /// ArgumentException. Entries added before the failure remain.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The -16 group mostly expands a four-character code to a five-character one, for
            // example S158 gives {"S1588"}.
            map.Add("-15;-16;E882"      , new string[] {"E8829"     });
            map.Add("-15;-16;G951"      , new string[] {"G9518"     });
            map.Add("-15;-16;I890"      , new string[] {"I8909"     });
            map.Add("-15;-16;I972"      , new string[] {"I9729"     });
            map.Add("-15;-16;I978"      , new string[] {"I9789"     });
            map.Add("-15;-16;K228"      , new string[] {"K2288"     });
            map.Add("-15;-16;K718"      , new string[] {"K7188"     });
            map.Add("-15;-16;O266"      , new string[] {"O2668"     });
            map.Add("-15;-16;Q820"      , new string[] {"Q8209"     });
            map.Add("-15;-16;S158"      , new string[] {"S1588"     });
            map.Add("-15;-16;S198"      , new string[] {"S1988"     });
            map.Add("-15;-16;S258"      , new string[] {"S2588"     });
            map.Add("-15;-16;S298"      , new string[] {"S2988"     });
            map.Add("-15;-16;S358"      , new string[] {"S3588"     });
            // U060 to U068 map to empty arrays. Icd12 also has U060 to U068, but under "-12;-11",
            // so those keys stay distinct from these.
            map.Add("-15;-16;U060"      , new string[] {            });
            map.Add("-15;-16;U061"      , new string[] {            });
            map.Add("-15;-16;U062"      , new string[] {            });
            map.Add("-15;-16;U063"      , new string[] {            });
            map.Add("-15;-16;U064"      , new string[] {            });
            map.Add("-15;-16;U065"      , new string[] {            });
            map.Add("-15;-16;U066"      , new string[] {            });
            map.Add("-15;-16;U067"      , new string[] {            });
            map.Add("-15;-16;U068"      , new string[] {            });
            // The U80x keys are mixed. U804 gives U8120 and U807 gives U816, while U805, U806 and
            // the three-character U81 give empty arrays.
            map.Add("-15;-16;U804"      , new string[] {"U8120"     });
            map.Add("-15;-16;U805"      , new string[] {            });
            map.Add("-15;-16;U806"      , new string[] {            });
            map.Add("-15;-16;U807"      , new string[] {"U816"      });
            map.Add("-15;-16;U81"       , new string[] {            });
            // The -14 group begins. A0470 through A0473 and A0479 all give A047, and Icd14 maps
            // A047 only to A0479.
            map.Add("-15;-14;A0470"     , new string[] {"A047"      });
            map.Add("-15;-14;A0471"     , new string[] {"A047"      });
            map.Add("-15;-14;A0472"     , new string[] {"A047"      });
            map.Add("-15;-14;A0473"     , new string[] {"A047"      });
            map.Add("-15;-14;A0479"     , new string[] {"A047"      });
            map.Add("-15;-14;A970"      , new string[] {"A90"       });
            map.Add("-15;-14;A971"      , new string[] {"A90"       });
            map.Add("-15;-14;A972"      , new string[] {"A91"       });
            map.Add("-15;-14;A979"      , new string[] {"A90"       });
            map.Add("-15;-14;G233"      , new string[] {"G903"      });
            map.Add("-15;-14;G835"      , new string[] {"G8380"     });
            map.Add("-15;-14;G838"      , new string[] {"G8388"     });
            map.Add("-15;-14;H5821"     , new string[] {"H588"      });
            map.Add("-15;-14;H5822"     , new string[] {"H588"      });
            map.Add("-15;-14;H5823"     , new string[] {"H588"      });
            map.Add("-15;-14;I8720"     , new string[] {"I872"      });
            // This is the only entry in these tables with two target codes. A lookup returns
            // {"I872", "L97"}, so callers cannot assume that a value holds at most one code.
            map.Add("-15;-14;I8721"     , new string[] {"I872", "L97"});
            map.Add("-15;-14;J9921"     , new string[] {"J998"      });
            map.Add("-15;-14;J9922"     , new string[] {"J998"      });
            map.Add("-15;-14;J9923"     , new string[] {"J998"      });
            map.Add("-15;-14;K7721"     , new string[] {"K778"      });
            map.Add("-15;-14;K7722"     , new string[] {"K778"      });
            map.Add("-15;-14;K7723"     , new string[] {"K778"      });
            map.Add("-15;-14;K9331"     , new string[] {"K938"      });
            map.Add("-15;-14;K9332"     , new string[] {"K938"      });
            map.Add("-15;-14;K9333"     , new string[] {"K938"      });
            map.Add("-15;-14;K9341"     , new string[] {"K938"      });
            map.Add("-15;-14;K9342"     , new string[] {"K938"      });
            map.Add("-15;-14;K9343"     , new string[] {"K938"      });
            map.Add("-15;-14;L987"      , new string[] {"L988"      });
            map.Add("-15;-14;L9921"     , new string[] {"L998"      });
            map.Add("-15;-14;L9922"     , new string[] {"L998"      });
            map.Add("-15;-14;L9923"     , new string[] {"L998"      });
            map.Add("-15;-14;M3651"     , new string[] {"M368"      });
            map.Add("-15;-14;M3652"     , new string[] {"M368"      });
            map.Add("-15;-14;M3653"     , new string[] {"M368"      });
            map.Add("-15;-14;N7721"     , new string[] {"N778"      });
            map.Add("-15;-14;N7722"     , new string[] {"N778"      });
            map.Add("-15;-14;N7723"     , new string[] {"N778"      });
            // N908 gives N9088, the reverse of Icd14's "-14;-15;N9088" entry.
            map.Add("-15;-14;N908"      , new string[] {"N9088"     });
            // P917 maps to a code with a different leading letter ({"G919"}). Icd14 has no
            // "-14;-15;G919" key, so this mapping is one-way.
            map.Add("-15;-14;P917"      , new string[] {"G919"      });
            map.Add("-15;-14;Q8900"     , new string[] {"Q890"      });
            map.Add("-15;-14;Q8901"     , new string[] {"Q890"      });
            map.Add("-15;-14;Q8908"     , new string[] {"Q890"      });
            map.Add("-15;-14;R1980"     , new string[] {"R198"      });
            map.Add("-15;-14;R1988"     , new string[] {"R198"      });
            map.Add("-15;-14;T8605"     , new string[] {"T8603"     });
            map.Add("-15;-14;T8606"     , new string[] {"T8604"     });
            map.Add("-15;-14;T8607"     , new string[] {"T8604"     });
            map.Add("-15;-14;U6940"     , new string[] {            });
            // Z9170 to Z9174 restore the N908x codes that Icd14 turned into Z917x, one for one by
            // last digit.
            map.Add("-15;-14;Z9170"     , new string[] {"N9080"     });
            map.Add("-15;-14;Z9171"     , new string[] {"N9081"     });
            map.Add("-15;-14;Z9172"     , new string[] {"N9082"     });
            map.Add("-15;-14;Z9173"     , new string[] {"N9083"     });
            map.Add("-15;-14;Z9174"     , new string[] {"N9084"     });
            // Z9660 to Z9668 all collapse to Z966. Icd14 maps Z966 only to Z9664, so every other
            // member of the run comes back as Z9664.
            map.Add("-15;-14;Z9660"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9661"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9662"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9663"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9664"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9665"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9666"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9667"     , new string[] {"Z966"      });
            map.Add("-15;-14;Z9668"     , new string[] {"Z966"      });
        }
	}
}
