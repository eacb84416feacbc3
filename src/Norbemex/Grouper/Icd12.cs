/*
 * Adds semicolon-joined keys to the caller's dictionary. Every key begins with "-12;", and the
 * second field is -13 or -11. Each key maps to an array of codes. The -11 group mirrors the
 * "-11;-12" entries in Icd11, and the -13 group is in turn mirrored by Icd13's "-13;-12" entries.
 * As a result, a code can be stepped through these tables one key at a time. Because the first
 * fields differ, all of these classes can fill one shared map without key clashes.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd12
	{
        /// <summary>
        /// Uses Dictionary.Add for each entry, so a key already in the map throws ArgumentException
        /// and stops the remaining additions. A second call on the same dictionary throws at its
        /// first line.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The -13 group. U990 and U991 map to U6911 and U6912, and Icd13 maps those two back
            // to U990 and U991. The same two codes also appear there as "-13;-12;U990" and
            // "-13;-12;U991" with empty arrays.
            map.Add("-12;-13;N908"      , new string[] {"N9080"     });
            map.Add("-12;-13;O962"      , new string[] {"O969"      });
            map.Add("-12;-13;O972"      , new string[] {"O979"      });
            map.Add("-12;-13;Q838"      , new string[] {"Q8388"     });
            map.Add("-12;-13;U990"      , new string[] {"U6911"     });
            map.Add("-12;-13;U991"      , new string[] {"U6912"     });
            map.Add("-12;-13;Z528"      , new string[] {"Z5288"     });
            // The -11 group begins with a many-to-one collapse: D6820 through D6826 and D6828 all
            // give {"D682"}. Icd11 maps D682 only to D6828, so D6820 to D6826 cannot survive a
            // round trip.
            map.Add("-12;-11;D6820"     , new string[] {"D682"      });
            map.Add("-12;-11;D6821"     , new string[] {"D682"      });
            map.Add("-12;-11;D6822"     , new string[] {"D682"      });
            map.Add("-12;-11;D6823"     , new string[] {"D682"      });
            map.Add("-12;-11;D6824"     , new string[] {"D682"      });
            map.Add("-12;-11;D6825"     , new string[] {"D682"      });
            map.Add("-12;-11;D6826"     , new string[] {"D682"      });
            map.Add("-12;-11;D6828"     , new string[] {"D682"      });
            // This is the reverse of Icd11's I48xx entries, but it loses detail. Trace I4801:
            // Icd11 gives I483, and I483 here gives I4800. Two further sources also land on I4800
            // or I4811: I484 gives I4800, and I482 gives I4811.
            map.Add("-12;-11;I480"      , new string[] {"I4810"     });
            map.Add("-12;-11;I481"      , new string[] {"I4811"     });
            map.Add("-12;-11;I482"      , new string[] {"I4811"     });
            map.Add("-12;-11;I483"      , new string[] {"I4800"     });
            map.Add("-12;-11;I484"      , new string[] {"I4800"     });
            map.Add("-12;-11;I489"      , new string[] {"I4809"     });
            map.Add("-12;-11;I726"      , new string[] {"I725"      });
            map.Add("-12;-11;K025"      , new string[] {"K028"      });
            map.Add("-12;-11;K432"      , new string[] {"K439"      });
            map.Add("-12;-11;K433"      , new string[] {"K430"      });
            map.Add("-12;-11;K434"      , new string[] {"K431"      });
            map.Add("-12;-11;K435"      , new string[] {"K439"      });
            map.Add("-12;-11;K4360"     , new string[] {"K430"      });
            map.Add("-12;-11;K4368"     , new string[] {"K430"      });
            map.Add("-12;-11;K4369"     , new string[] {"K430"      });
            map.Add("-12;-11;K4370"     , new string[] {"K431"      });
            map.Add("-12;-11;K4378"     , new string[] {"K431"      });
            map.Add("-12;-11;K4379"     , new string[] {"K431"      });
            map.Add("-12;-11;K4390"     , new string[] {"K439"      });
            map.Add("-12;-11;K4398"     , new string[] {"K439"      });
            map.Add("-12;-11;K4399"     , new string[] {"K439"      });
            // K64x maps back to I84x. K642 and K643 both give I840, and K645 gives I843, even
            // though Icd11 sent I843, I844 and I845 all to K645.
            map.Add("-12;-11;K640"      , new string[] {"I842"      });
            map.Add("-12;-11;K641"      , new string[] {"I841"      });
            map.Add("-12;-11;K642"      , new string[] {"I840"      });
            map.Add("-12;-11;K643"      , new string[] {"I840"      });
            map.Add("-12;-11;K644"      , new string[] {"I846"      });
            map.Add("-12;-11;K645"      , new string[] {"I843"      });
            map.Add("-12;-11;K648"      , new string[] {"I848"      });
            map.Add("-12;-11;K649"      , new string[] {"I849"      });
            map.Add("-12;-11;K9181"     , new string[] {"K9188"     });
            map.Add("-12;-11;K9182"     , new string[] {"K9188"     });
            map.Add("-12;-11;K9183"     , new string[] {"K9188"     });
            // M216 and M234 each expand to one five-character code ({"M2187"} and {"M2349"}). That
            // is only one of the several Icd11 keys that had collapsed into each of them.
            map.Add("-12;-11;M216"      , new string[] {"M2187"     });
            map.Add("-12;-11;M234"      , new string[] {"M2349"     });
            map.Add("-12;-11;Q8680"     , new string[] {"Q868"      });
            map.Add("-12;-11;Q8688"     , new string[] {"Q868"      });
            map.Add("-12;-11;R950"      , new string[] {"R95"       });
            map.Add("-12;-11;R959"      , new string[] {"R95"       });
            // U060 to U079 carry empty arrays, so a lookup finds the key but gets no codes. The
            // same U06x codes appear in Icd15 under the "-15;-16" prefix, and those keys are
            // distinct from these.
            map.Add("-12;-11;U060"      , new string[] {            });
            map.Add("-12;-11;U061"      , new string[] {            });
            map.Add("-12;-11;U062"      , new string[] {            });
            map.Add("-12;-11;U063"      , new string[] {            });
            map.Add("-12;-11;U064"      , new string[] {            });
            map.Add("-12;-11;U065"      , new string[] {            });
            map.Add("-12;-11;U066"      , new string[] {            });
            map.Add("-12;-11;U067"      , new string[] {            });
            map.Add("-12;-11;U068"      , new string[] {            });
            map.Add("-12;-11;U069"      , new string[] {            });
            map.Add("-12;-11;U070"      , new string[] {            });
            map.Add("-12;-11;U071"      , new string[] {            });
            map.Add("-12;-11;U072"      , new string[] {            });
            map.Add("-12;-11;U073"      , new string[] {            });
            map.Add("-12;-11;U074"      , new string[] {            });
            map.Add("-12;-11;U075"      , new string[] {            });
            map.Add("-12;-11;U076"      , new string[] {            });
            map.Add("-12;-11;U077"      , new string[] {            });
            map.Add("-12;-11;U078"      , new string[] {            });
            map.Add("-12;-11;U079"      , new string[] {            });
            // Each U80x0/U80x1 pair collapses onto U80x. Icd11 maps U80x only to U80x0, so U80x1
            // comes back as U80x0.
            map.Add("-12;-11;U8000"     , new string[] {"U800"      });
            map.Add("-12;-11;U8001"     , new string[] {"U800"      });
            map.Add("-12;-11;U8010"     , new string[] {"U801"      });
            map.Add("-12;-11;U8011"     , new string[] {"U801"      });
            map.Add("-12;-11;U8020"     , new string[] {"U802"      });
            map.Add("-12;-11;U8021"     , new string[] {"U802"      });
            map.Add("-12;-11;U8030"     , new string[] {"U803"      });
            map.Add("-12;-11;U8031"     , new string[] {"U803"      });
            map.Add("-12;-11;Z4500"     , new string[] {"Z450"      });
            map.Add("-12;-11;Z4501"     , new string[] {"Z450"      });
            // Z4502 maps to Z4583, not to Z450 like its neighbours. This matches Icd11, where
            // Z4583 gives Z4502 and Z450 gives Z4500.
            map.Add("-12;-11;Z4502"     , new string[] {"Z4583"     });
            map.Add("-12;-11;Z4508"     , new string[] {"Z450"      });
            map.Add("-12;-11;Z994"      , new string[] {"Z998"      });
        }
	}
}
