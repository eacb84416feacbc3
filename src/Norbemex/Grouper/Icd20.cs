/*
 * Fills a caller-supplied code-mapping dictionary with rows whose keys start with "-20", then
 * "-21" or "-19", then a code. Each row gives the list of codes that the code turns into. Init
 * only adds entries and never reads the map. Because it uses Dictionary.Add, Init can run only
 * once per dictionary, and no other initializer may add the same keys.
 */
using Norbemex;
using Norbemex.Grouper;
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    public class Icd20
    {

        /// <summary>
        /// Each key joins three parts with semicolons: "-20", the other part, and the code with no
        /// dot. The value holds zero or more replacement codes. If a key is already present, Add
        /// throws ArgumentException, and the rows after that key are not added.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Each row toward "-21" yields exactly one code, for example "E6602" becomes "E6606"
            // and "G943" becomes "G9439". Icd21 adds the reverse rows.
            map.Add("-20;-21;E6602", new[] { "E6606" });
            map.Add("-20;-21;E6612", new[] { "E6616" });
            map.Add("-20;-21;E6622", new[] { "E6626" });
            map.Add("-20;-21;E6682", new[] { "E6686" });
            map.Add("-20;-21;E6692", new[] { "E6696" });
            map.Add("-20;-21;G943", new[] { "G9439" });
            map.Add("-20;-21;G990", new[] { "G9908" });
            map.Add("-20;-21;I318", new[] { "I3188" });
            map.Add("-20;-21;J981", new[] { "J9818" });
            map.Add("-20;-21;K311", new[] { "K3118" });
            map.Add("-20;-21;K625", new[] { "K6259" });
            map.Add("-20;-21;K704", new[] { "K7048" });
            map.Add("-20;-21;K721", new[] { "K7218" });
            map.Add("-20;-21;K830", new[] { "K8309" });
            map.Add("-20;-21;K868", new[] { "K8688" });
            map.Add("-20;-21;N132", new[] { "N1329" });
            map.Add("-20;-21;N136", new[] { "N1368" });
            map.Add("-20;-21;N991", new[] { "N9918" });
            map.Add("-20;-21;R35", new[] { "R350" });
            // Rows toward "-19" can merge codes: "G920" and "G929" both yield "G92", so the result
            // no longer tells them apart.
            map.Add("-20;-19;G920", new[] { "G92" });
            map.Add("-20;-19;G929", new[] { "G92" });
            map.Add("-20;-19;H3539", new[] { "H3538" });
            map.Add("-20;-19;I7780", new[] { "I778" });
            map.Add("-20;-19;I7788", new[] { "I778" });
            map.Add("-20;-19;K6500", new[] { "K650" });
            map.Add("-20;-19;K6509", new[] { "K650" });
            map.Add("-20;-19;S1086", new[] { "S1088" });
            map.Add("-20;-19;S1096", new[] { "S1098" });
            map.Add("-20;-19;S2016", new[] { "S2018" });
            map.Add("-20;-19;S2036", new[] { "S2038" });
            map.Add("-20;-19;S2046", new[] { "S2048" });
            map.Add("-20;-19;S2086", new[] { "S2088" });
            map.Add("-20;-19;S3086", new[] { "S3088" });
            map.Add("-20;-19;S309", new[] { "S3090" });
            map.Add("-20;-19;S4086", new[] { "S4088" });
            map.Add("-20;-19;S5086", new[] { "S5088" });
            map.Add("-20;-19;S6086", new[] { "S6088" });
            map.Add("-20;-19;S7086", new[] { "S7088" });
            map.Add("-20;-19;S8086", new[] { "S8088" });
            map.Add("-20;-19;S9086", new[] { "S9088" });
            map.Add("-20;-19;U089", new[] { "U073" });
            map.Add("-20;-19;U099", new[] { "U074" });
            map.Add("-20;-19;U109", new[] { "U075" });
            // An empty array is still a stored entry, which is not the same as an absent key.
            // These codes map to no code at all toward "-19".
            map.Add("-20;-19;U119", new string[0]);
            map.Add("-20;-19;U129", new string[0]);
            map.Add("-20;-19;U980", new string[0]);
            map.Add("-20;-19;U981", new string[0]);
            map.Add("-20;-19;U982", new string[0]);
            map.Add("-20;-19;U983", new string[0]);
            map.Add("-20;-19;U984", new string[0]);
            map.Add("-20;-19;U985", new string[0]);
            map.Add("-20;-19;U986", new string[0]);
            map.Add("-20;-19;U987", new string[0]);
            map.Add("-20;-19;U988", new string[0]);
            map.Add("-20;-19;U989", new string[0]);
        }
    }
}
