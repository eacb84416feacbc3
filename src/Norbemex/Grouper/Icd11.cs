/*
 * Fills the caller's dictionary with semicolon-joined keys that always start with "-11;" and have
 * a second field of -12 or -10, each mapping to an array of codes. The -10 group undoes the
 * "-10;-11" entries that Icd10 adds. For example, Icd10 maps "-10;-11;I802" to I8020, and here
 * "-11;-10;I8020" maps back to I802. Because the first field differs, these keys can go into the
 * same dictionary as Icd10's without collision.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd11
	{
        /// <summary>
        /// Writes straight into the given map with Dictionary.Add, one call per line. A key already
        /// in the map raises ArgumentException partway through and leaves the earlier entries in
        /// place. For that reason the method must run only once per map.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The -12 group. Several source codes collapse to one target, for example I4800 and
            // I4801 both give {"I483"}, and I4809 and I4819 both give {"I489"}.
            map.Add("-11;-12;D682"      , new string[] {"D6828"     });
            map.Add("-11;-12;I4800"     , new string[] {"I483"      });
            map.Add("-11;-12;I4801"     , new string[] {"I483"      });
            map.Add("-11;-12;I4809"     , new string[] {"I489"      });
            map.Add("-11;-12;I4810"     , new string[] {"I480"      });
            map.Add("-11;-12;I4811"     , new string[] {"I481"      });
            map.Add("-11;-12;I4819"     , new string[] {"I489"      });
            // These I84x keys map to K64x targets, so a lookup can change the leading letter. Two
            // keys share a target here: I840 and I847 both give {"K642"}. For the reverse lookup,
            // Icd12 maps "-12;-11;K642" to I840, so I847 does not come back unchanged.
            map.Add("-11;-12;I840"      , new string[] {"K642"      });
            map.Add("-11;-12;I841"      , new string[] {"K641"      });
            map.Add("-11;-12;I842"      , new string[] {"K640"      });
            map.Add("-11;-12;I843"      , new string[] {"K645"      });
            map.Add("-11;-12;I844"      , new string[] {"K645"      });
            map.Add("-11;-12;I845"      , new string[] {"K645"      });
            map.Add("-11;-12;I846"      , new string[] {"K644"      });
            map.Add("-11;-12;I847"      , new string[] {"K642"      });
            map.Add("-11;-12;I848"      , new string[] {"K641"      });
            map.Add("-11;-12;I849"      , new string[] {"K649"      });
            map.Add("-11;-12;K439"      , new string[] {"K435"      });
            map.Add("-11;-12;L412"      , new string[] {"C866"      });
            map.Add("-11;-12;M2160"     , new string[] {"M216"      });
            map.Add("-11;-12;M2167"     , new string[] {"M216"      });
            map.Add("-11;-12;M2187"     , new string[] {"M216"      });
            map.Add("-11;-12;M2311"     , new string[] {"M2313"     });
            map.Add("-11;-12;M2312"     , new string[] {"M2313"     });
            map.Add("-11;-12;M2314"     , new string[] {"M2316"     });
            map.Add("-11;-12;M2315"     , new string[] {"M2316"     });
            map.Add("-11;-12;M2340"     , new string[] {"M234"      });
            map.Add("-11;-12;M2341"     , new string[] {"M234"      });
            map.Add("-11;-12;M2342"     , new string[] {"M234"      });
            map.Add("-11;-12;M2343"     , new string[] {"M234"      });
            map.Add("-11;-12;M2344"     , new string[] {"M234"      });
            map.Add("-11;-12;M2345"     , new string[] {"M234"      });
            map.Add("-11;-12;M2346"     , new string[] {"M234"      });
            map.Add("-11;-12;M2347"     , new string[] {"M234"      });
            map.Add("-11;-12;M2349"     , new string[] {"M234"      });
            map.Add("-11;-12;M2355"     , new string[] {"M2354"     });
            map.Add("-11;-12;M2356"     , new string[] {"M2354"     });
            map.Add("-11;-12;M2385"     , new string[] {"M2384"     });
            map.Add("-11;-12;M2386"     , new string[] {"M2384"     });
            map.Add("-11;-12;M8161"     , new string[] {"M8169"     });
            map.Add("-11;-12;M8162"     , new string[] {"M8169"     });
            map.Add("-11;-12;M8163"     , new string[] {"M8169"     });
            map.Add("-11;-12;M8164"     , new string[] {"M8169"     });
            map.Add("-11;-12;M8168"     , new string[] {"M8169"     });
            map.Add("-11;-12;Q868"      , new string[] {"Q8688"     });
            map.Add("-11;-12;R95"       , new string[] {"R959"      });
            // U050 to U059 carry empty arrays. The key exists but lists no code, which differs
            // from a key that is absent.
            map.Add("-11;-12;U050"      , new string[] {            });
            map.Add("-11;-12;U051"      , new string[] {            });
            map.Add("-11;-12;U052"      , new string[] {            });
            map.Add("-11;-12;U053"      , new string[] {            });
            map.Add("-11;-12;U054"      , new string[] {            });
            map.Add("-11;-12;U055"      , new string[] {            });
            map.Add("-11;-12;U056"      , new string[] {            });
            map.Add("-11;-12;U057"      , new string[] {            });
            map.Add("-11;-12;U058"      , new string[] {            });
            map.Add("-11;-12;U059"      , new string[] {            });
            map.Add("-11;-12;U800"      , new string[] {"U8000"     });
            map.Add("-11;-12;U801"      , new string[] {"U8010"     });
            map.Add("-11;-12;U802"      , new string[] {"U8020"     });
            map.Add("-11;-12;U803"      , new string[] {"U8030"     });
            map.Add("-11;-12;Z450"      , new string[] {"Z4500"     });
            map.Add("-11;-12;Z4583"     , new string[] {"Z4502"     });
            // The -10 group, mostly the reverse of Icd10's -11 entries. Some pairs round-trip and
            // some do not. I8088 gives I808, and Icd10 maps I808 back to I8088. By contrast, I8080
            // and I8081 give I828, which Icd10 maps to I8288.
            map.Add("-11;-10;I8020"     , new string[] {"I802"      });
            map.Add("-11;-10;I8028"     , new string[] {"I802"      });
            map.Add("-11;-10;I8080"     , new string[] {"I828"      });
            map.Add("-11;-10;I8081"     , new string[] {"I828"      });
            map.Add("-11;-10;I8088"     , new string[] {"I808"      });
            map.Add("-11;-10;I8280"     , new string[] {"I828"      });
            map.Add("-11;-10;I8288"     , new string[] {"I828"      });
            map.Add("-11;-10;R7780"     , new string[] {"R778"      });
            map.Add("-11;-10;R7788"     , new string[] {"R778"      });
            // T8572 is the only -10 key outside the I80/I82/R77 pattern. Icd10 has no matching
            // "-10;-11;T8588" entry, so this mapping is one-way.
            map.Add("-11;-10;T8572"     , new string[] {"T8588"      });
        }
	}
}
