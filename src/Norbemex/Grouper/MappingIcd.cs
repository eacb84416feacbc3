/*
 * Hands one caller-supplied dictionary, keyed by string with string-array values, to Icd21.Init
 * through Icd1.Init in turn, so all twenty-one calls work on the same map.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Classe principale pour le Mapping des codes ICD
    /// </summary>
    public class MappingIcd
    {
        /// <summary>
        /// Initialisation des maps
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The calls run in descending order from Icd21 to Icd1, and the map is passed on as
            // given, with no null check here.
            Icd21.Init(map);
            Icd20.Init(map);
            Icd19.Init(map);
            Icd18.Init(map);
            Icd17.Init(map);
            Icd16.Init(map);
            Icd15.Init(map);
            Icd14.Init(map);
            Icd13.Init(map);
            Icd12.Init(map);
            Icd11.Init(map);
            Icd10.Init(map);
            Icd9.Init(map);
            Icd8.Init(map);
            Icd7.Init(map);
            Icd6.Init(map);
            Icd5.Init(map);
            Icd4.Init(map);
            Icd3.Init(map);
            Icd2.Init(map);
            Icd1.Init(map);
        }
    }
}
