/*
 * Fills a caller-supplied dictionary with fixed lookup entries. Each key is three fields joined by
 * semicolons: the first field is always -10, the second is -11 or -9, and the third is a code.
 * Each value is the array of codes listed for that key. The map is the only state involved, and
 * Init writes into it directly. Because every key here begins with "-10;", these entries cannot
 * collide with keys whose first field differs.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public class Icd10
	{
        /// <summary>
        /// Adds one entry for each line below through Dictionary.Add, so an existing key raises
        /// ArgumentException, and any entries added before that key stay in the map. A second call
        /// on the same map throws on its first line. A null map fails on that first call as well.
        /// The method returns nothing; callers read results back from the map they passed in.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Entries with second field -11 come first. Each maps a four-character code to a
            // five-character one, for example "-10;-11;I802" gives {"I8020"}.
            map.Add("-10;-11;I802"  , new string[] {"I8020"       });
            map.Add("-10;-11;I808"  , new string[] {"I8088"       });
            map.Add("-10;-11;I828"  , new string[] {"I8288"       });
            map.Add("-10;-11;R778"  , new string[] {"R7788"       });
            // Entries with second field -9 follow. Many codes share one target here: C846 to C849,
            // C860 to C864 and C866 all give {"C845"}, while C865 gives {"C844"}. Targets
            // therefore cannot be derived from the key by any rule and must come from this table.
            map.Add("-10;-9;C814"   , new string[] {"C810"        });
            map.Add("-10;-9;C823"   , new string[] {"C822"        });
            map.Add("-10;-9;C824"   , new string[] {"C822"        });
            map.Add("-10;-9;C825"   , new string[] {"C827"        });
            map.Add("-10;-9;C826"   , new string[] {"C827"        });
            map.Add("-10;-9;C846"   , new string[] {"C845"        });
            map.Add("-10;-9;C847"   , new string[] {"C845"        });
            map.Add("-10;-9;C848"   , new string[] {"C845"        });
            map.Add("-10;-9;C849"   , new string[] {"C845"        });
            map.Add("-10;-9;C852"   , new string[] {"C833"        });
            map.Add("-10;-9;C860"   , new string[] {"C845"        });
            map.Add("-10;-9;C861"   , new string[] {"C845"        });
            map.Add("-10;-9;C862"   , new string[] {"C845"        });
            map.Add("-10;-9;C863"   , new string[] {"C845"        });
            map.Add("-10;-9;C864"   , new string[] {"C845"        });
            map.Add("-10;-9;C865"   , new string[] {"C844"        });
            map.Add("-10;-9;C866"   , new string[] {"C845"        });
            map.Add("-10;-9;C8840"  , new string[] {"C851"        });
            map.Add("-10;-9;C8841"  , new string[] {"C851"        });
            map.Add("-10;-9;C9030"  , new string[] {"C9020"       });
            map.Add("-10;-9;C9031"  , new string[] {"C9021"       });
            map.Add("-10;-9;C9160"  , new string[] {"C9130"       });
            map.Add("-10;-9;C9161"  , new string[] {"C9131"       });
            map.Add("-10;-9;C9180"  , new string[] {"C9100"       });
            map.Add("-10;-9;C9181"  , new string[] {"C9101"       });
            map.Add("-10;-9;C9260"  , new string[] {"C9200"       });
            map.Add("-10;-9;C9261"  , new string[] {"C9201"       });
            map.Add("-10;-9;C9280"  , new string[] {"C9200"       });
            map.Add("-10;-9;C9281"  , new string[] {"C9201"       });
            map.Add("-10;-9;C9330"  , new string[] {"C9310"       });
            map.Add("-10;-9;C9331"  , new string[] {"C9311"       });
            map.Add("-10;-9;C9460"  , new string[] {"D469"        });
            map.Add("-10;-9;C9461"  , new string[] {"D469"        });
            // This value is an empty array. A lookup that finds this key gets zero codes rather
            // than a missing key, and callers can tell the two apart only through ContainsKey or
            // TryGetValue.
            map.Add("-10;-9;C948"   , new string[] {              });
            map.Add("-10;-9;C964"   , new string[] {"C961"        });
            map.Add("-10;-9;C965"   , new string[] {"D7600"       });
            map.Add("-10;-9;C966"   , new string[] {"D7601"       });
            map.Add("-10;-9;C968"   , new string[] {"C961"        });
            map.Add("-10;-9;D3770"  , new string[] {"D377"        });
            map.Add("-10;-9;D3778"  , new string[] {"D377"        });
            map.Add("-10;-9;D465"   , new string[] {"D467"        });
            map.Add("-10;-9;D466"   , new string[] {"D467"        });
            map.Add("-10;-9;D474"   , new string[] {"D471"        });
            map.Add("-10;-9;D475"   , new string[] {"D477"        });
            // The two neighbouring keys I8700 and I8701 map to unrelated targets ({"I870"} and
            // {"I803"}), so neighbouring input codes need not land on neighbouring outputs.
            map.Add("-10;-9;I8700"  , new string[] {"I870"        });
            map.Add("-10;-9;I8701"  , new string[] {"I803"        });
            map.Add("-10;-9;J9600"  , new string[] {"J960"        });
            map.Add("-10;-9;J9601"  , new string[] {"J960"        });
            map.Add("-10;-9;J9609"  , new string[] {"J960"        });
            map.Add("-10;-9;J9610"  , new string[] {"J961"        });
            map.Add("-10;-9;J9611"  , new string[] {"J961"        });
            map.Add("-10;-9;J9619"  , new string[] {"J961"        });
            map.Add("-10;-9;J9690"  , new string[] {"J969"        });
            map.Add("-10;-9;J9691"  , new string[] {"J969"        });
            map.Add("-10;-9;J9699"  , new string[] {"J969"        });
            map.Add("-10;-9;Z2920"  , new string[] {"Z292"        });
            map.Add("-10;-9;Z2921"  , new string[] {"Z292"        });
            map.Add("-10;-9;Z2928"  , new string[] {"Z292"        });
        }
	}
}
