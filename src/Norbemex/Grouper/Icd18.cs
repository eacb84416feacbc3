/*
 * Registers the entries whose keys begin with "-18;" into the caller's dictionary: one "-18;-19;"
 * key and a "-18;-17;" group that largely reverses Icd17's "-17;-18;" entries. Values are arrays
 * of one code or, for a few sources, none.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// ICD code mappings 2018
    /// </summary>
    public class Icd18
    {
        /// <summary>
        /// Dictionary.Add throws on any key already present, so this must run once per map. Its
        /// keys cannot collide with the other classes' keys, because only these begin with "-18;".
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // The single "-18;-19;" entry. Icd19 maps H3530 back to H353, but also H3531 and
            // H3538, so those two come back as H3530.
            map.Add("-18;-19;H353", new[] { "H3530" });

            map.Add("-18;-17;A925", new[] { "U069" });
            map.Add("-18;-17;B1811", new[] { "B181" });
            map.Add("-18;-17;B1812", new[] { "B181" });
            map.Add("-18;-17;B1813", new[] { "Z225" });
            map.Add("-18;-17;B1814", new[] { "B181" });
            map.Add("-18;-17;B1819", new[] { "B181" });
            map.Add("-18;-17;B485", new[] { "B59" });
            map.Add("-18;-17;F9880", new[] { "F988" });
            map.Add("-18;-17;F9888", new[] { "F988" });
            map.Add("-18;-17;G836", new[] { "G838" });
            // The G905x and G907x codes leave the letter G, going to M8904, M8907, M8909 and
            // M7964, M7967, M7969; the source's last digit picks the target (0 gives 4, 1 gives 7,
            // 9 gives 9).
            map.Add("-18;-17;G9050", new[] { "M8904" });
            map.Add("-18;-17;G9051", new[] { "M8907" });
            map.Add("-18;-17;G9059", new[] { "M8909" });
            map.Add("-18;-17;G9060", new[] { "G564" });
            map.Add("-18;-17;G9061", new[] { "G578" });
            map.Add("-18;-17;G9069", new[] { "G588" });
            map.Add("-18;-17;G9070", new[] { "M7964" });
            map.Add("-18;-17;G9071", new[] { "M7967" });
            map.Add("-18;-17;G9079", new[] { "M7969" });
            map.Add("-18;-17;G943", new[] { "G948" });
            map.Add("-18;-17;I8281", new[] { "I8288" });
            map.Add("-18;-17;J987", new[] { "J988" });
            map.Add("-18;-17;K2281", new[] { "K2288" });
            map.Add("-18;-17;K4100", new[] { "K410" });
            map.Add("-18;-17;K4101", new[] { "K410" });
            map.Add("-18;-17;K4110", new[] { "K411" });
            map.Add("-18;-17;K4111", new[] { "K411" });
            map.Add("-18;-17;K4120", new[] { "K412" });
            map.Add("-18;-17;K4121", new[] { "K412" });
            map.Add("-18;-17;K4130", new[] { "K413" });
            map.Add("-18;-17;K4131", new[] { "K413" });
            map.Add("-18;-17;K4140", new[] { "K414" });
            map.Add("-18;-17;K4141", new[] { "K414" });
            map.Add("-18;-17;K4190", new[] { "K419" });
            map.Add("-18;-17;K4191", new[] { "K419" });
            map.Add("-18;-17;K5531", new[] { "K5581" });
            map.Add("-18;-17;K5532", new[] { "K5582" });
            map.Add("-18;-17;K558", new[] { "K5588" });
            // K581 and K583 both yield K580, while K582 and K588 both yield K589, so the target
            // cannot be found by trimming the source.
            map.Add("-18;-17;K581", new[] { "K580" });
            map.Add("-18;-17;K582", new[] { "K589" });
            map.Add("-18;-17;K583", new[] { "K580" });
            map.Add("-18;-17;K588", new[] { "K589" });
            map.Add("-18;-17;K5900", new[] { "K590" });
            map.Add("-18;-17;K5901", new[] { "K590" });
            map.Add("-18;-17;K5902", new[] { "K590" });
            map.Add("-18;-17;K5909", new[] { "K590" });
            map.Add("-18;-17;K662", new[] { "N135" });
            // K7470, K7471, K7472 and L4070 map to empty arrays, giving a found key with zero
            // target codes; T76 and U6903 below do the same.
            map.Add("-18;-17;K7470", new string[0]);
            map.Add("-18;-17;K7471", new string[0]);
            map.Add("-18;-17;K7472", new string[0]);
            map.Add("-18;-17;L4070", new string[0]);
            map.Add("-18;-17;M756", new[] { "M758" });
            map.Add("-18;-17;N2880", new[] { "N288" });
            map.Add("-18;-17;N2888", new[] { "N288" });
            // P354 also yields U069, the same target as A925 above, so U069 has two sources here
            // but only one target, A925, in Icd17.
            map.Add("-18;-17;P354", new[] { "U069" });
            map.Add("-18;-17;R003", new[] { "R008" });
            map.Add("-18;-17;R170", new[] { "R17" });
            map.Add("-18;-17;R179", new[] { "R798" });
            map.Add("-18;-17;S2220", new[] { "S222" });
            map.Add("-18;-17;S2221", new[] { "S222" });
            map.Add("-18;-17;S2222", new[] { "S222" });
            map.Add("-18;-17;S2223", new[] { "S222" });
            map.Add("-18;-17;T76", new string[0]);
            map.Add("-18;-17;T8550", new[] { "T855" });
            map.Add("-18;-17;T8551", new[] { "T855" });
            map.Add("-18;-17;T8552", new[] { "T855" });
            map.Add("-18;-17;T8553", new[] { "T855" });
            map.Add("-18;-17;T8554", new[] { "T855" });
            map.Add("-18;-17;T8559", new[] { "T855" });
            map.Add("-18;-17;T8575", new[] { "T8578" });
            map.Add("-18;-17;T8576", new[] { "T8578" });
            map.Add("-18;-17;U6901", new[] { "U6900" });
            map.Add("-18;-17;U6902", new[] { "U6900" });
            map.Add("-18;-17;U6903", new string[0]);
            map.Add("-18;-17;Z227", new[] { "Z228" });
        }
    }
}
