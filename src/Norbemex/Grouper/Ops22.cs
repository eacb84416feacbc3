/*
 * Builds a fixed lookup table in a dictionary that the caller owns. Every key is the literal
 * prefix "-22;-21;" followed by a short code. Every value is either an empty array or a
 * one-element array holding another code without that prefix. The class keeps no state of its own,
 * and it neither reads nor clears the dictionary; it only adds to it. The caller must therefore
 * pass a non-null dictionary that holds none of these keys. Lookups must then build keys with
 * exactly the same prefix and separators.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields or instance members, so the table lives only in whatever dictionary is passed
    /// to Init. Filling two dictionaries means calling Init once for each. Each call evaluates
    /// every array expression again, so separate calls produce separate array objects.
    /// </summary>
    public class Ops22
    {
        /// <summary>
        /// Adds every entry with Dictionary.Add, which throws ArgumentException when the key is
        /// already present. A second call on the same dictionary fails at the first key, and so
        /// does a call on a dictionary that already holds any of these keys. Entries added before a
        /// failing Add stay in the dictionary, because nothing here removes them. A null map throws
        /// NullReferenceException on the first Add. Keys match character for character unless the
        /// caller built the dictionary with a different comparer.
        /// </summary>
        internal static void Init (Dictionary<string, string[]> map)
        {
            // Each of these keys maps to a code with the same last character, while the fifth
            // character changes from 3 to 0. For example, "-22;-21;162031" yields {"162001"}. A
            // literal x in the key, as in 16203x, carries over as a literal x in the value.
            map.Add ("-22;-21;162030", new[] { "162000" });
            map.Add ("-22;-21;162031", new[] { "162001" });
            map.Add ("-22;-21;162032", new[] { "162002" });
            map.Add ("-22;-21;16203x", new[] { "16200x" });
            // An empty array is a real, stored result, not a missing key. TryGetValue returns true
            // and hands back a zero-length array, so a caller that loops over the result does
            // nothing. A caller that wants to tell "no target" apart from "unknown key" has to
            // check Length rather than the lookup's outcome. All twenty entries from here to the
            // 199718 key are of this empty kind.
            map.Add ("-22;-21;19912", new string[0] {  });
            map.Add ("-22;-21;19913", new string[0] {  });
            map.Add ("-22;-21;199700", new string[0] {  });
            map.Add ("-22;-21;199701", new string[0] {  });
            map.Add ("-22;-21;199702", new string[0] {  });
            map.Add ("-22;-21;199703", new string[0] {  });
            map.Add ("-22;-21;199704", new string[0] {  });
            map.Add ("-22;-21;199705", new string[0] {  });
            map.Add ("-22;-21;199706", new string[0] {  });
            map.Add ("-22;-21;199707", new string[0] {  });
            map.Add ("-22;-21;199708", new string[0] {  });
            map.Add ("-22;-21;199710", new string[0] {  });
            map.Add ("-22;-21;199711", new string[0] {  });
            map.Add ("-22;-21;199712", new string[0] {  });
            map.Add ("-22;-21;199713", new string[0] {  });
            map.Add ("-22;-21;199714", new string[0] {  });
            map.Add ("-22;-21;199715", new string[0] {  });
            map.Add ("-22;-21;199716", new string[0] {  });
            map.Add ("-22;-21;199717", new string[0] {  });
            map.Add ("-22;-21;199718", new string[0] {  });
            // A single concrete key maps to a code whose last character is x. Below, 5058x and
            // 52180x through 52184x follow the same shape: several keys can collapse onto one
            // x-ended code.
            map.Add ("-22;-21;199904", new[] { "19990x" });
            // Even the key ending in x is stored with an empty array here. An x in a key therefore
            // does not by itself decide whether the entry has a target.
            map.Add ("-22;-21;199940", new string[0] {  });
            map.Add ("-22;-21;199941", new string[0] {  });
            map.Add ("-22;-21;199942", new string[0] {  });
            map.Add ("-22;-21;19994x", new string[0] {  });
            // Key and value have the same length, five characters after the prefix. Only the final
            // character differs, 6 in the key and x in the value.
            map.Add ("-22;-21;50586", new[] { "5058x" });
            // Two keys, one ending in 0 and one ending in x, both map to the five-character code
            // 52091. The value is one character shorter than the key, so the key's last character
            // is dropped rather than replaced.
            map.Add ("-22;-21;520910", new[] { "52091" });
            map.Add ("-22;-21;52091x", new[] { "52091" });
            map.Add ("-22;-21;521803", new[] { "52180x" });
            map.Add ("-22;-21;521813", new[] { "52181x" });
            map.Add ("-22;-21;521823", new[] { "52182x" });
            map.Add ("-22;-21;521843", new[] { "52184x" });
            // Three keys (531020, 531021, 53102x) share the single target 53102. The next line
            // maps the five-character 53103 onto the x-ended 5310x, so neighbouring keys can
            // follow different rules.
            map.Add ("-22;-21;531020", new[] { "53102" });
            map.Add ("-22;-21;531021", new[] { "53102" });
            map.Add ("-22;-21;53102x", new[] { "53102" });
            map.Add ("-22;-21;53103", new[] { "5310x" });
            // Two distinct keys share the single target 533920. A reverse lookup from value to key
            // would therefore be ambiguous and could not be built by simply swapping pairs.
            map.Add ("-22;-21;533925", new[] { "533920" });
            map.Add ("-22;-21;533926", new[] { "533920" });
            // Two keys differ only in their last letter and are handled differently. 5339a gets a
            // target; 5339b gets an empty array.
            map.Add ("-22;-21;5339a", new[] { "5339x" });
            map.Add ("-22;-21;5339b", new string[0] {  });
            map.Add ("-22;-21;534682", new[] { "53468x" });
            // Keys in this run map across to codes whose fourth character is 4 instead of 1. The
            // last character may or may not be kept. 535108 and 535109 both give 535409, 53510a
            // gives 535408, and 53510b through 53510e all give 53540c.
            map.Add ("-22;-21;535108", new[] { "535409" });
            map.Add ("-22;-21;535109", new[] { "535409" });
            map.Add ("-22;-21;53510a", new[] { "535408" });
            map.Add ("-22;-21;53510b", new[] { "53540c" });
            map.Add ("-22;-21;53510c", new[] { "53540c" });
            map.Add ("-22;-21;53510d", new[] { "53540c" });
            map.Add ("-22;-21;53510e", new[] { "53540c" });
            // Keys follow the same cross-mapping as the run above, with the third digit group 3
            // mapped to 2 in the value. For example, "-22;-21;53513a" yields {"535428"}.
            map.Add ("-22;-21;535138", new[] { "535429" });
            map.Add ("-22;-21;535139", new[] { "535429" });
            map.Add ("-22;-21;53513a", new[] { "535428" });
            // The key ending in 9 maps to an x-ended code. The two keys ending in a and b both
            // collapse onto 535205. The run starting at 535229 repeats this shape one step higher.
            map.Add ("-22;-21;535209", new[] { "53520x" });
            map.Add ("-22;-21;53520a", new[] { "535205" });
            map.Add ("-22;-21;53520b", new[] { "535205" });
            map.Add ("-22;-21;535229", new[] { "53522x" });
            map.Add ("-22;-21;53522a", new[] { "535225" });
            map.Add ("-22;-21;53522b", new[] { "535225" });
            // Letter-ended keys in groups of three (a, b, c) map to one code ending in 5; for
            // example, 53583b gives 535835. Only the 5358 0 group has d and e entries, which map
            // to 535806 and 535807 instead.
            map.Add ("-22;-21;53580a", new[] { "535805" });
            map.Add ("-22;-21;53580b", new[] { "535805" });
            map.Add ("-22;-21;53580c", new[] { "535805" });
            map.Add ("-22;-21;53580d", new[] { "535806" });
            map.Add ("-22;-21;53580e", new[] { "535807" });
            map.Add ("-22;-21;53581a", new[] { "535815" });
            map.Add ("-22;-21;53581b", new[] { "535815" });
            map.Add ("-22;-21;53581c", new[] { "535815" });
            map.Add ("-22;-21;53582a", new[] { "535825" });
            map.Add ("-22;-21;53582b", new[] { "535825" });
            map.Add ("-22;-21;53582c", new[] { "535825" });
            map.Add ("-22;-21;53583a", new[] { "535835" });
            map.Add ("-22;-21;53583b", new[] { "535835" });
            map.Add ("-22;-21;53583c", new[] { "535835" });
            map.Add ("-22;-21;53584a", new[] { "535845" });
            map.Add ("-22;-21;53584b", new[] { "535845" });
            map.Add ("-22;-21;53584c", new[] { "535845" });
            map.Add ("-22;-21;53585a", new[] { "535855" });
            map.Add ("-22;-21;53585b", new[] { "535855" });
            map.Add ("-22;-21;53585c", new[] { "535855" });
            // Each of these 535a keys points to a different 535a code, with no pattern shared from
            // line to line. The value lengths also vary: 535a1 is five characters while 535a31 is
            // six.
            map.Add ("-22;-21;535a05", new[] { "535a03" });
            map.Add ("-22;-21;535a06", new[] { "535a01" });
            map.Add ("-22;-21;535a10", new[] { "535a1" });
            map.Add ("-22;-21;535a11", new[] { "535ax" });
            map.Add ("-22;-21;535a33", new[] { "535a31" });
            // The last character of the key carries over to the value. Both the fourth and the
            // fifth characters change, from b and 0 to a and 6, so "-22;-21;535b03" yields
            // {"535a63"}.
            map.Add ("-22;-21;535b00", new[] { "535a60" });
            map.Add ("-22;-21;535b01", new[] { "535a61" });
            map.Add ("-22;-21;535b02", new[] { "535a62" });
            map.Add ("-22;-21;535b03", new[] { "535a63" });
            map.Add ("-22;-21;535b04", new[] { "535a64" });
            // All seven 535b1 and 535b2 keys, together with 5377h1 on the last line of this run,
            // are stored with empty arrays.
            map.Add ("-22;-21;535b10", new string[0] {  });
            map.Add ("-22;-21;535b11", new string[0] {  });
            map.Add ("-22;-21;535b12", new string[0] {  });
            map.Add ("-22;-21;535b1x", new string[0] {  });
            map.Add ("-22;-21;535b20", new string[0] {  });
            map.Add ("-22;-21;535b21", new string[0] {  });
            map.Add ("-22;-21;535b2x", new string[0] {  });
            map.Add ("-22;-21;5377h1", new string[0] {  });
            // Two keys share the target 5377x. Further down, 538aw0 and 538aw1 share 538aw, and
            // 539280 maps to 53928 while its siblings 539281 and 53928x get empty arrays.
            map.Add ("-22;-21;5377n0", new[] { "5377x" });
            map.Add ("-22;-21;5377n1", new[] { "5377x" });
            map.Add ("-22;-21;5379e", new[] { "5379x" });
            map.Add ("-22;-21;538aw0", new[] { "538aw" });
            map.Add ("-22;-21;538aw1", new[] { "538aw" });
            map.Add ("-22;-21;539280", new[] { "53928" });
            map.Add ("-22;-21;539281", new string[0] {  });
            map.Add ("-22;-21;53928x", new string[0] {  });
            map.Add ("-22;-21;5399g", new[] { "5399x" });
            // These three sibling keys behave differently. 546b0 maps to 5469v, 546b1 maps to
            // 546a1, and 546b2 has no target.
            map.Add ("-22;-21;546b0", new[] { "5469v" });
            map.Add ("-22;-21;546b1", new[] { "546a1" });
            map.Add ("-22;-21;546b2", new string[0] {  });
            // Two key families, the 55019 run and the 5501a run, both map onto the same 55015
            // targets. The last character is kept, so "-22;-21;550192" and "-22;-21;5501a2" both
            // yield {"550152"}.
            map.Add ("-22;-21;550190", new[] { "550150" });
            map.Add ("-22;-21;550191", new[] { "550151" });
            map.Add ("-22;-21;550192", new[] { "550152" });
            map.Add ("-22;-21;550193", new[] { "550153" });
            map.Add ("-22;-21;55019x", new[] { "55015x" });
            map.Add ("-22;-21;5501a0", new[] { "550150" });
            map.Add ("-22;-21;5501a1", new[] { "550151" });
            map.Add ("-22;-21;5501a2", new[] { "550152" });
            map.Add ("-22;-21;5501a3", new[] { "550153" });
            map.Add ("-22;-21;5501ax", new[] { "55015x" });
            // In each triple, the keys ending in 0, 1 and x collapse to the five-character code
            // formed by the key's first five characters. The 5549d triple below does not follow
            // that rule: it maps onto 55493 as well.
            map.Add ("-22;-21;554920", new[] { "55492" });
            map.Add ("-22;-21;554921", new[] { "55492" });
            map.Add ("-22;-21;55492x", new[] { "55492" });
            map.Add ("-22;-21;554930", new[] { "55493" });
            map.Add ("-22;-21;554931", new[] { "55493" });
            map.Add ("-22;-21;55493x", new[] { "55493" });
            map.Add ("-22;-21;554940", new[] { "55494" });
            map.Add ("-22;-21;554941", new[] { "55494" });
            map.Add ("-22;-21;55494x", new[] { "55494" });
            map.Add ("-22;-21;5549d0", new[] { "55493" });
            map.Add ("-22;-21;5549d1", new[] { "55493" });
            map.Add ("-22;-21;5549dx", new[] { "55493" });
            // Each key ending in 2 maps to the same code with its last character set to 0; for
            // example, 557532 gives 557530. The x-ended keys such as 5575x2 follow the same rule
            // and give 5575x0.
            map.Add ("-22;-21;557502", new[] { "557500" });
            map.Add ("-22;-21;557522", new[] { "557520" });
            map.Add ("-22;-21;557532", new[] { "557530" });
            map.Add ("-22;-21;557542", new[] { "557540" });
            map.Add ("-22;-21;557562", new[] { "557560" });
            map.Add ("-22;-21;557572", new[] { "557570" });
            map.Add ("-22;-21;557582", new[] { "557580" });
            map.Add ("-22;-21;557592", new[] { "557590" });
            map.Add ("-22;-21;5575x2", new[] { "5575x0" });
            map.Add ("-22;-21;557602", new[] { "557600" });
            map.Add ("-22;-21;557612", new[] { "557610" });
            map.Add ("-22;-21;557622", new[] { "557620" });
            map.Add ("-22;-21;557632", new[] { "557630" });
            map.Add ("-22;-21;557642", new[] { "557640" });
            map.Add ("-22;-21;557652", new[] { "557650" });
            map.Add ("-22;-21;557662", new[] { "557660" });
            map.Add ("-22;-21;557672", new[] { "557670" });
            map.Add ("-22;-21;557682", new[] { "557680" });
            map.Add ("-22;-21;5576x2", new[] { "5576x0" });
            map.Add ("-22;-21;557702", new[] { "557700" });
            map.Add ("-22;-21;557712", new[] { "557710" });
            map.Add ("-22;-21;557722", new[] { "557720" });
            map.Add ("-22;-21;557732", new[] { "557730" });
            map.Add ("-22;-21;557742", new[] { "557740" });
            map.Add ("-22;-21;5577x2", new[] { "5577x0" });
            map.Add ("-22;-21;557802", new[] { "557800" });
            map.Add ("-22;-21;557812", new[] { "557810" });
            map.Add ("-22;-21;557822", new[] { "557820" });
            map.Add ("-22;-21;557832", new[] { "557830" });
            map.Add ("-22;-21;557842", new[] { "557840" });
            map.Add ("-22;-21;557852", new[] { "557850" });
            map.Add ("-22;-21;557862", new[] { "557860" });
            map.Add ("-22;-21;557872", new[] { "557870" });
            map.Add ("-22;-21;557882", new[] { "557880" });
            map.Add ("-22;-21;5578x2", new[] { "5578x0" });
            // The final digit here is 5 rather than 2, but it is still replaced by 0, so
            // "-22;-21;557945" yields {"557940"}. The 5590 run that follows instead replaces a
            // final 5 with 1.
            map.Add ("-22;-21;557905", new[] { "557900" });
            map.Add ("-22;-21;557915", new[] { "557910" });
            map.Add ("-22;-21;557925", new[] { "557920" });
            map.Add ("-22;-21;557935", new[] { "557930" });
            map.Add ("-22;-21;557945", new[] { "557940" });
            map.Add ("-22;-21;557955", new[] { "557950" });
            map.Add ("-22;-21;557965", new[] { "557960" });
            map.Add ("-22;-21;557975", new[] { "557970" });
            map.Add ("-22;-21;5579x5", new[] { "5579x0" });
            map.Add ("-22;-21;559005", new[] { "559001" });
            map.Add ("-22;-21;559015", new[] { "559011" });
            map.Add ("-22;-21;559025", new[] { "559021" });
            map.Add ("-22;-21;559035", new[] { "559031" });
            map.Add ("-22;-21;559045", new[] { "559041" });
            map.Add ("-22;-21;559055", new[] { "559051" });
            map.Add ("-22;-21;559085", new[] { "559081" });
            map.Add ("-22;-21;5590x5", new[] { "5590x1" });
            // A group of one-off pairs. In 5790qd and 5790qx the fifth character q becomes x and
            // the last character is kept. 58095 is a five-character key mapped to the
            // six-character 5809xk, so a value is not always shorter than or equal to its key.
            map.Add ("-22;-21;560312", new[] { "560310" });
            map.Add ("-22;-21;57548", new[] { "5754x" });
            map.Add ("-22;-21;5786q", new[] { "5786k" });
            map.Add ("-22;-21;5790qd", new[] { "5790xd" });
            map.Add ("-22;-21;5790qx", new[] { "5790xx" });
            map.Add ("-22;-21;5803b", new[] { "5803x" });
            map.Add ("-22;-21;5803c", new[] { "5803x" });
            map.Add ("-22;-21;58095", new[] { "5809xk" });
            // The fifth character 3 becomes 1 and the last character is kept. For example,
            // "-22;-21;58943c" yields {"58941c"}, and 58943x yields 58941x.
            map.Add ("-22;-21;589430", new[] { "589410" });
            map.Add ("-22;-21;589434", new[] { "589414" });
            map.Add ("-22;-21;589435", new[] { "589415" });
            map.Add ("-22;-21;589436", new[] { "589416" });
            map.Add ("-22;-21;589437", new[] { "589417" });
            map.Add ("-22;-21;589438", new[] { "589418" });
            map.Add ("-22;-21;589439", new[] { "589419" });
            map.Add ("-22;-21;58943a", new[] { "58941a" });
            map.Add ("-22;-21;58943b", new[] { "58941b" });
            map.Add ("-22;-21;58943c", new[] { "58941c" });
            map.Add ("-22;-21;58943d", new[] { "58941d" });
            map.Add ("-22;-21;58943e", new[] { "58941e" });
            map.Add ("-22;-21;58943f", new[] { "58941f" });
            map.Add ("-22;-21;58943g", new[] { "58941g" });
            map.Add ("-22;-21;58943x", new[] { "58941x" });
            // Keys with k and keys with m in the fifth position both map to the same target with x
            // in that position. As a result, 5902k7 and 5902m7 both give 5902x7, and each target
            // is reached by exactly two keys.
            map.Add ("-22;-21;5902k0", new[] { "5902x0" });
            map.Add ("-22;-21;5902k4", new[] { "5902x4" });
            map.Add ("-22;-21;5902k5", new[] { "5902x5" });
            map.Add ("-22;-21;5902k6", new[] { "5902x6" });
            map.Add ("-22;-21;5902k7", new[] { "5902x7" });
            map.Add ("-22;-21;5902k8", new[] { "5902x8" });
            map.Add ("-22;-21;5902k9", new[] { "5902x9" });
            map.Add ("-22;-21;5902ka", new[] { "5902xa" });
            map.Add ("-22;-21;5902kb", new[] { "5902xb" });
            map.Add ("-22;-21;5902kc", new[] { "5902xc" });
            map.Add ("-22;-21;5902kd", new[] { "5902xd" });
            map.Add ("-22;-21;5902ke", new[] { "5902xe" });
            map.Add ("-22;-21;5902kf", new[] { "5902xf" });
            map.Add ("-22;-21;5902kg", new[] { "5902xg" });
            map.Add ("-22;-21;5902kx", new[] { "5902xx" });
            map.Add ("-22;-21;5902m0", new[] { "5902x0" });
            map.Add ("-22;-21;5902m4", new[] { "5902x4" });
            map.Add ("-22;-21;5902m5", new[] { "5902x5" });
            map.Add ("-22;-21;5902m6", new[] { "5902x6" });
            map.Add ("-22;-21;5902m7", new[] { "5902x7" });
            map.Add ("-22;-21;5902m8", new[] { "5902x8" });
            map.Add ("-22;-21;5902m9", new[] { "5902x9" });
            map.Add ("-22;-21;5902ma", new[] { "5902xa" });
            map.Add ("-22;-21;5902mb", new[] { "5902xb" });
            map.Add ("-22;-21;5902mc", new[] { "5902xc" });
            map.Add ("-22;-21;5902md", new[] { "5902xd" });
            map.Add ("-22;-21;5902me", new[] { "5902xe" });
            map.Add ("-22;-21;5902mf", new[] { "5902xf" });
            map.Add ("-22;-21;5902mg", new[] { "5902xg" });
            map.Add ("-22;-21;5902mx", new[] { "5902xx" });
            // The same k-or-m to x rule applies here with a longer set of final characters. For
            // example, 5925kh and 5925mh both give 5925xh. The final characters run 0 to 9 and
            // then a to m without i or l, so the two halves stay aligned entry for entry.
            map.Add ("-22;-21;5925k0", new[] { "5925x0" });
            map.Add ("-22;-21;5925k1", new[] { "5925x1" });
            map.Add ("-22;-21;5925k2", new[] { "5925x2" });
            map.Add ("-22;-21;5925k3", new[] { "5925x3" });
            map.Add ("-22;-21;5925k4", new[] { "5925x4" });
            map.Add ("-22;-21;5925k5", new[] { "5925x5" });
            map.Add ("-22;-21;5925k6", new[] { "5925x6" });
            map.Add ("-22;-21;5925k7", new[] { "5925x7" });
            map.Add ("-22;-21;5925k8", new[] { "5925x8" });
            map.Add ("-22;-21;5925k9", new[] { "5925x9" });
            map.Add ("-22;-21;5925ka", new[] { "5925xa" });
            map.Add ("-22;-21;5925kb", new[] { "5925xb" });
            map.Add ("-22;-21;5925kc", new[] { "5925xc" });
            map.Add ("-22;-21;5925kd", new[] { "5925xd" });
            map.Add ("-22;-21;5925ke", new[] { "5925xe" });
            map.Add ("-22;-21;5925kf", new[] { "5925xf" });
            map.Add ("-22;-21;5925kg", new[] { "5925xg" });
            map.Add ("-22;-21;5925kh", new[] { "5925xh" });
            map.Add ("-22;-21;5925kj", new[] { "5925xj" });
            map.Add ("-22;-21;5925kk", new[] { "5925xk" });
            map.Add ("-22;-21;5925km", new[] { "5925xm" });
            map.Add ("-22;-21;5925kx", new[] { "5925xx" });
            map.Add ("-22;-21;5925m0", new[] { "5925x0" });
            map.Add ("-22;-21;5925m1", new[] { "5925x1" });
            map.Add ("-22;-21;5925m2", new[] { "5925x2" });
            map.Add ("-22;-21;5925m3", new[] { "5925x3" });
            map.Add ("-22;-21;5925m4", new[] { "5925x4" });
            map.Add ("-22;-21;5925m5", new[] { "5925x5" });
            map.Add ("-22;-21;5925m6", new[] { "5925x6" });
            map.Add ("-22;-21;5925m7", new[] { "5925x7" });
            map.Add ("-22;-21;5925m8", new[] { "5925x8" });
            map.Add ("-22;-21;5925m9", new[] { "5925x9" });
            map.Add ("-22;-21;5925ma", new[] { "5925xa" });
            map.Add ("-22;-21;5925mb", new[] { "5925xb" });
            map.Add ("-22;-21;5925mc", new[] { "5925xc" });
            map.Add ("-22;-21;5925md", new[] { "5925xd" });
            map.Add ("-22;-21;5925me", new[] { "5925xe" });
            map.Add ("-22;-21;5925mf", new[] { "5925xf" });
            map.Add ("-22;-21;5925mg", new[] { "5925xg" });
            map.Add ("-22;-21;5925mh", new[] { "5925xh" });
            map.Add ("-22;-21;5925mj", new[] { "5925xj" });
            map.Add ("-22;-21;5925mk", new[] { "5925xk" });
            map.Add ("-22;-21;5925mm", new[] { "5925xm" });
            map.Add ("-22;-21;5925mx", new[] { "5925xx" });
            map.Add ("-22;-21;59381", new[] { "5938x" });
            map.Add ("-22;-21;59884", new[] { "5988x" });
            // Each five-character key maps to a six-character code. A 0 is inserted, and the final
            // character moves back two places in the sequence used here, which has no i or l. For
            // example, 598h2 gives 598h00, 598ha gives 598h08, and 598hm gives 598h0j.
            map.Add ("-22;-21;598h2", new[] { "598h00" });
            map.Add ("-22;-21;598h3", new[] { "598h01" });
            map.Add ("-22;-21;598h4", new[] { "598h02" });
            map.Add ("-22;-21;598h5", new[] { "598h03" });
            map.Add ("-22;-21;598h6", new[] { "598h04" });
            map.Add ("-22;-21;598h7", new[] { "598h05" });
            map.Add ("-22;-21;598h8", new[] { "598h06" });
            map.Add ("-22;-21;598h9", new[] { "598h07" });
            map.Add ("-22;-21;598ha", new[] { "598h08" });
            map.Add ("-22;-21;598hb", new[] { "598h09" });
            map.Add ("-22;-21;598hc", new[] { "598h0a" });
            map.Add ("-22;-21;598hd", new[] { "598h0b" });
            map.Add ("-22;-21;598he", new[] { "598h0c" });
            map.Add ("-22;-21;598hf", new[] { "598h0d" });
            map.Add ("-22;-21;598hg", new[] { "598h0e" });
            map.Add ("-22;-21;598hh", new[] { "598h0f" });
            map.Add ("-22;-21;598hj", new[] { "598h0g" });
            map.Add ("-22;-21;598hk", new[] { "598h0h" });
            map.Add ("-22;-21;598hm", new[] { "598h0j" });
            map.Add ("-22;-21;598hn", new[] { "598h0k" });
            map.Add ("-22;-21;598k0", new string[0] {  });
            map.Add ("-22;-21;598k1", new string[0] {  });
            map.Add ("-22;-21;598k2", new string[0] {  });
            map.Add ("-22;-21;598kx", new string[0] {  });
            // Many keys collapse onto one target whose last letter comes just before the keys'
            // letters. Here 60019m through 60019w all give 60019k. The same shape repeats for the
            // 6001b, 6001h, 60028, 60047 and 60050 runs, and none of these runs uses o.
            map.Add ("-22;-21;60019m", new[] { "60019k" });
            map.Add ("-22;-21;60019n", new[] { "60019k" });
            map.Add ("-22;-21;60019p", new[] { "60019k" });
            map.Add ("-22;-21;60019q", new[] { "60019k" });
            map.Add ("-22;-21;60019r", new[] { "60019k" });
            map.Add ("-22;-21;60019s", new[] { "60019k" });
            map.Add ("-22;-21;60019t", new[] { "60019k" });
            map.Add ("-22;-21;60019u", new[] { "60019k" });
            map.Add ("-22;-21;60019v", new[] { "60019k" });
            map.Add ("-22;-21;60019w", new[] { "60019k" });
            map.Add ("-22;-21;6001bp", new[] { "6001bn" });
            map.Add ("-22;-21;6001bq", new[] { "6001bn" });
            map.Add ("-22;-21;6001br", new[] { "6001bn" });
            map.Add ("-22;-21;6001bs", new[] { "6001bn" });
            map.Add ("-22;-21;6001bt", new[] { "6001bn" });
            map.Add ("-22;-21;6001bu", new[] { "6001bn" });
            map.Add ("-22;-21;6001bv", new[] { "6001bn" });
            map.Add ("-22;-21;6001bw", new[] { "6001bn" });
            map.Add ("-22;-21;6001hk", new[] { "6001hj" });
            map.Add ("-22;-21;6001hm", new[] { "6001hj" });
            map.Add ("-22;-21;6001hn", new[] { "6001hj" });
            map.Add ("-22;-21;6001hp", new[] { "6001hj" });
            map.Add ("-22;-21;6001hq", new[] { "6001hj" });
            map.Add ("-22;-21;6001hr", new[] { "6001hj" });
            map.Add ("-22;-21;6001hs", new[] { "6001hj" });
            map.Add ("-22;-21;6001ht", new[] { "6001hj" });
            map.Add ("-22;-21;6001hu", new[] { "6001hj" });
            map.Add ("-22;-21;6001hv", new[] { "6001hj" });
            map.Add ("-22;-21;60028j", new[] { "60028h" });
            map.Add ("-22;-21;60028k", new[] { "60028h" });
            map.Add ("-22;-21;60028m", new[] { "60028h" });
            map.Add ("-22;-21;60028n", new[] { "60028h" });
            map.Add ("-22;-21;60028p", new[] { "60028h" });
            map.Add ("-22;-21;60028q", new[] { "60028h" });
            map.Add ("-22;-21;60028r", new[] { "60028h" });
            map.Add ("-22;-21;60028s", new[] { "60028h" });
            map.Add ("-22;-21;60028t", new[] { "60028h" });
            map.Add ("-22;-21;60028u", new[] { "60028h" });
            map.Add ("-22;-21;60028v", new[] { "60028h" });
            map.Add ("-22;-21;60028w", new[] { "60028h" });
            map.Add ("-22;-21;60047e", new[] { "60047d" });
            map.Add ("-22;-21;60047f", new[] { "60047d" });
            map.Add ("-22;-21;60047g", new[] { "60047d" });
            map.Add ("-22;-21;60047h", new[] { "60047d" });
            map.Add ("-22;-21;60047j", new[] { "60047d" });
            map.Add ("-22;-21;60047k", new[] { "60047d" });
            map.Add ("-22;-21;60047m", new[] { "60047d" });
            map.Add ("-22;-21;60047n", new[] { "60047d" });
            map.Add ("-22;-21;60047p", new[] { "60047d" });
            map.Add ("-22;-21;60047q", new[] { "60047d" });
            map.Add ("-22;-21;60047r", new[] { "60047d" });
            map.Add ("-22;-21;60047s", new[] { "60047d" });
            map.Add ("-22;-21;60050f", new[] { "60050e" });
            map.Add ("-22;-21;60050g", new[] { "60050e" });
            map.Add ("-22;-21;60050h", new[] { "60050e" });
            map.Add ("-22;-21;60050j", new[] { "60050e" });
            map.Add ("-22;-21;60050k", new[] { "60050e" });
            map.Add ("-22;-21;60050m", new[] { "60050e" });
            map.Add ("-22;-21;60050n", new[] { "60050e" });
            map.Add ("-22;-21;60050p", new[] { "60050e" });
            // The 6005p and 6005q keys map to 6005j codes with no fixed offset. Some targets are
            // reached from both families; 6005j3, for instance, comes from 6005p1 and from 6005q3.
            // Every key from 6005pa to 6005pg shares 6005jr, and the pairs qc/qd, qe/qf and qg/qh
            // each share one target.
            map.Add ("-22;-21;6005p0", new[] { "6005j0" });
            map.Add ("-22;-21;6005p1", new[] { "6005j3" });
            map.Add ("-22;-21;6005p2", new[] { "6005j6" });
            map.Add ("-22;-21;6005p3", new[] { "6005j8" });
            map.Add ("-22;-21;6005p4", new[] { "6005jd" });
            map.Add ("-22;-21;6005p5", new[] { "6005jg" });
            map.Add ("-22;-21;6005p6", new[] { "6005jj" });
            map.Add ("-22;-21;6005p7", new[] { "6005jk" });
            map.Add ("-22;-21;6005p8", new[] { "6005jm" });
            map.Add ("-22;-21;6005p9", new[] { "6005jn" });
            map.Add ("-22;-21;6005pa", new[] { "6005jr" });
            map.Add ("-22;-21;6005pb", new[] { "6005jr" });
            map.Add ("-22;-21;6005pc", new[] { "6005jr" });
            map.Add ("-22;-21;6005pd", new[] { "6005jr" });
            map.Add ("-22;-21;6005pe", new[] { "6005jr" });
            map.Add ("-22;-21;6005pf", new[] { "6005jr" });
            map.Add ("-22;-21;6005pg", new[] { "6005jr" });
            map.Add ("-22;-21;6005q0", new[] { "6005j0" });
            map.Add ("-22;-21;6005q1", new[] { "6005j1" });
            map.Add ("-22;-21;6005q2", new[] { "6005j2" });
            map.Add ("-22;-21;6005q3", new[] { "6005j3" });
            map.Add ("-22;-21;6005q4", new[] { "6005j6" });
            map.Add ("-22;-21;6005q5", new[] { "6005j8" });
            map.Add ("-22;-21;6005q6", new[] { "6005ja" });
            map.Add ("-22;-21;6005q7", new[] { "6005jb" });
            map.Add ("-22;-21;6005q8", new[] { "6005jd" });
            map.Add ("-22;-21;6005q9", new[] { "6005je" });
            map.Add ("-22;-21;6005qa", new[] { "6005jf" });
            map.Add ("-22;-21;6005qb", new[] { "6005jg" });
            map.Add ("-22;-21;6005qc", new[] { "6005jh" });
            map.Add ("-22;-21;6005qd", new[] { "6005jh" });
            map.Add ("-22;-21;6005qe", new[] { "6005jj" });
            map.Add ("-22;-21;6005qf", new[] { "6005jj" });
            map.Add ("-22;-21;6005qg", new[] { "6005jk" });
            map.Add ("-22;-21;6005qh", new[] { "6005jk" });
            map.Add ("-22;-21;6005qj", new[] { "6005jm" });
            // Each value is its key with the last character removed, so all twenty-five 6009b keys
            // give 6009b. The 600ab run below gives 600ab for twenty-eight keys in the same way.
            map.Add ("-22;-21;6009b0", new[] { "6009b" });
            map.Add ("-22;-21;6009b1", new[] { "6009b" });
            map.Add ("-22;-21;6009b2", new[] { "6009b" });
            map.Add ("-22;-21;6009b3", new[] { "6009b" });
            map.Add ("-22;-21;6009b4", new[] { "6009b" });
            map.Add ("-22;-21;6009b5", new[] { "6009b" });
            map.Add ("-22;-21;6009b6", new[] { "6009b" });
            map.Add ("-22;-21;6009b7", new[] { "6009b" });
            map.Add ("-22;-21;6009b8", new[] { "6009b" });
            map.Add ("-22;-21;6009b9", new[] { "6009b" });
            map.Add ("-22;-21;6009ba", new[] { "6009b" });
            map.Add ("-22;-21;6009bb", new[] { "6009b" });
            map.Add ("-22;-21;6009bc", new[] { "6009b" });
            map.Add ("-22;-21;6009bd", new[] { "6009b" });
            map.Add ("-22;-21;6009be", new[] { "6009b" });
            map.Add ("-22;-21;6009bf", new[] { "6009b" });
            map.Add ("-22;-21;6009bg", new[] { "6009b" });
            map.Add ("-22;-21;6009bh", new[] { "6009b" });
            map.Add ("-22;-21;6009bj", new[] { "6009b" });
            map.Add ("-22;-21;6009bk", new[] { "6009b" });
            map.Add ("-22;-21;6009bm", new[] { "6009b" });
            map.Add ("-22;-21;6009bn", new[] { "6009b" });
            map.Add ("-22;-21;6009bp", new[] { "6009b" });
            map.Add ("-22;-21;6009bq", new[] { "6009b" });
            map.Add ("-22;-21;6009br", new[] { "6009b" });
            map.Add ("-22;-21;600ab0", new[] { "600ab" });
            map.Add ("-22;-21;600ab1", new[] { "600ab" });
            map.Add ("-22;-21;600ab2", new[] { "600ab" });
            map.Add ("-22;-21;600ab3", new[] { "600ab" });
            map.Add ("-22;-21;600ab4", new[] { "600ab" });
            map.Add ("-22;-21;600ab5", new[] { "600ab" });
            map.Add ("-22;-21;600ab6", new[] { "600ab" });
            map.Add ("-22;-21;600ab7", new[] { "600ab" });
            map.Add ("-22;-21;600ab8", new[] { "600ab" });
            map.Add ("-22;-21;600ab9", new[] { "600ab" });
            map.Add ("-22;-21;600aba", new[] { "600ab" });
            map.Add ("-22;-21;600abb", new[] { "600ab" });
            map.Add ("-22;-21;600abc", new[] { "600ab" });
            map.Add ("-22;-21;600abd", new[] { "600ab" });
            map.Add ("-22;-21;600abe", new[] { "600ab" });
            map.Add ("-22;-21;600abf", new[] { "600ab" });
            map.Add ("-22;-21;600abg", new[] { "600ab" });
            map.Add ("-22;-21;600abh", new[] { "600ab" });
            map.Add ("-22;-21;600abj", new[] { "600ab" });
            map.Add ("-22;-21;600abk", new[] { "600ab" });
            map.Add ("-22;-21;600abm", new[] { "600ab" });
            map.Add ("-22;-21;600abn", new[] { "600ab" });
            map.Add ("-22;-21;600abp", new[] { "600ab" });
            map.Add ("-22;-21;600abq", new[] { "600ab" });
            map.Add ("-22;-21;600abr", new[] { "600ab" });
            map.Add ("-22;-21;600abs", new[] { "600ab" });
            map.Add ("-22;-21;600abt", new[] { "600ab" });
            map.Add ("-22;-21;600abu", new[] { "600ab" });
            // Every 600d key from 600d0 to 600dj, and the four-character 801a that follows, is
            // stored with an empty array.
            map.Add ("-22;-21;600d0", new string[0] {  });
            map.Add ("-22;-21;600d1", new string[0] {  });
            map.Add ("-22;-21;600d2", new string[0] {  });
            map.Add ("-22;-21;600d3", new string[0] {  });
            map.Add ("-22;-21;600d4", new string[0] {  });
            map.Add ("-22;-21;600d5", new string[0] {  });
            map.Add ("-22;-21;600d6", new string[0] {  });
            map.Add ("-22;-21;600d7", new string[0] {  });
            map.Add ("-22;-21;600d8", new string[0] {  });
            map.Add ("-22;-21;600d9", new string[0] {  });
            map.Add ("-22;-21;600da", new string[0] {  });
            map.Add ("-22;-21;600db", new string[0] {  });
            map.Add ("-22;-21;600dc", new string[0] {  });
            map.Add ("-22;-21;600dd", new string[0] {  });
            map.Add ("-22;-21;600de", new string[0] {  });
            map.Add ("-22;-21;600df", new string[0] {  });
            map.Add ("-22;-21;600dg", new string[0] {  });
            map.Add ("-22;-21;600dh", new string[0] {  });
            map.Add ("-22;-21;600dj", new string[0] {  });
            map.Add ("-22;-21;801a", new string[0] {  });
            // Four 81372 keys collapse to 81372 by dropping their last digit, while 813910 and
            // 813911 map to the x-ended 8139x.
            map.Add ("-22;-21;813720", new[] { "81372" });
            map.Add ("-22;-21;813721", new[] { "81372" });
            map.Add ("-22;-21;813722", new[] { "81372" });
            map.Add ("-22;-21;813723", new[] { "81372" });
            map.Add ("-22;-21;813910", new[] { "8139x" });
            map.Add ("-22;-21;813911", new[] { "8139x" });
            map.Add ("-22;-21;852e", new string[0] {  });
            // The triple ending in 0, 1 and x collapses to 85301. The next key, 8544, is four
            // characters and maps to the five-character 85440, a case where the value is longer
            // than the key.
            map.Add ("-22;-21;853010", new[] { "85301" });
            map.Add ("-22;-21;853011", new[] { "85301" });
            map.Add ("-22;-21;85301x", new[] { "85301" });
            map.Add ("-22;-21;8544", new[] { "85440" });
            // The fifth character n becomes x and the last character is kept. For example,
            // "-22;-21;8838n3" yields {"8838x3"}.
            map.Add ("-22;-21;8838n0", new[] { "8838x0" });
            map.Add ("-22;-21;8838n1", new[] { "8838x1" });
            map.Add ("-22;-21;8838n2", new[] { "8838x2" });
            map.Add ("-22;-21;8838n3", new[] { "8838x3" });
            map.Add ("-22;-21;8838n4", new[] { "8838x4" });
            map.Add ("-22;-21;8838n5", new[] { "8838x5" });
            map.Add ("-22;-21;8838nx", new[] { "8838xx" });
            // A mix of one-off rules. 883b87 to 883b8c shift down to 883b80 and 883b82 to 883b86,
            // skipping 883b81. 883b8d to 883b8f and 883bs have empty arrays. 883d8 maps outside
            // its own prefix to 8837x.
            map.Add ("-22;-21;8839b5", new[] { "8839x" });
            map.Add ("-22;-21;8839b6", new[] { "8839x" });
            map.Add ("-22;-21;883b15", new[] { "883b10" });
            map.Add ("-22;-21;883b87", new[] { "883b80" });
            map.Add ("-22;-21;883b88", new[] { "883b82" });
            map.Add ("-22;-21;883b89", new[] { "883b83" });
            map.Add ("-22;-21;883b8a", new[] { "883b84" });
            map.Add ("-22;-21;883b8b", new[] { "883b85" });
            map.Add ("-22;-21;883b8c", new[] { "883b86" });
            map.Add ("-22;-21;883b8d", new string[0] {  });
            map.Add ("-22;-21;883b8e", new string[0] {  });
            map.Add ("-22;-21;883b8f", new string[0] {  });
            map.Add ("-22;-21;883be3", new[] { "883bex" });
            map.Add ("-22;-21;883bs", new string[0] {  });
            map.Add ("-22;-21;883d8", new[] { "8837x" });
            // The fourth character e becomes 0 and the last two characters are kept. For example,
            // "-22;-21;884e2k" yields {"88402k"}. Each of the six groups (884e0 to 884e5) has the
            // same eleven final characters, so every group maps one-to-one onto its 8840
            // counterparts.
            map.Add ("-22;-21;884e03", new[] { "884003" });
            map.Add ("-22;-21;884e0c", new[] { "88400c" });
            map.Add ("-22;-21;884e0e", new[] { "88400e" });
            map.Add ("-22;-21;884e0h", new[] { "88400h" });
            map.Add ("-22;-21;884e0j", new[] { "88400j" });
            map.Add ("-22;-21;884e0k", new[] { "88400k" });
            map.Add ("-22;-21;884e0m", new[] { "88400m" });
            map.Add ("-22;-21;884e0n", new[] { "88400n" });
            map.Add ("-22;-21;884e0q", new[] { "88400q" });
            map.Add ("-22;-21;884e0s", new[] { "88400s" });
            map.Add ("-22;-21;884e0x", new[] { "88400x" });
            map.Add ("-22;-21;884e13", new[] { "884013" });
            map.Add ("-22;-21;884e1c", new[] { "88401c" });
            map.Add ("-22;-21;884e1e", new[] { "88401e" });
            map.Add ("-22;-21;884e1h", new[] { "88401h" });
            map.Add ("-22;-21;884e1j", new[] { "88401j" });
            map.Add ("-22;-21;884e1k", new[] { "88401k" });
            map.Add ("-22;-21;884e1m", new[] { "88401m" });
            map.Add ("-22;-21;884e1n", new[] { "88401n" });
            map.Add ("-22;-21;884e1q", new[] { "88401q" });
            map.Add ("-22;-21;884e1s", new[] { "88401s" });
            map.Add ("-22;-21;884e1x", new[] { "88401x" });
            map.Add ("-22;-21;884e23", new[] { "884023" });
            map.Add ("-22;-21;884e2c", new[] { "88402c" });
            map.Add ("-22;-21;884e2e", new[] { "88402e" });
            map.Add ("-22;-21;884e2h", new[] { "88402h" });
            map.Add ("-22;-21;884e2j", new[] { "88402j" });
            map.Add ("-22;-21;884e2k", new[] { "88402k" });
            map.Add ("-22;-21;884e2m", new[] { "88402m" });
            map.Add ("-22;-21;884e2n", new[] { "88402n" });
            map.Add ("-22;-21;884e2q", new[] { "88402q" });
            map.Add ("-22;-21;884e2s", new[] { "88402s" });
            map.Add ("-22;-21;884e2x", new[] { "88402x" });
            map.Add ("-22;-21;884e33", new[] { "884033" });
            map.Add ("-22;-21;884e3c", new[] { "88403c" });
            map.Add ("-22;-21;884e3e", new[] { "88403e" });
            map.Add ("-22;-21;884e3h", new[] { "88403h" });
            map.Add ("-22;-21;884e3j", new[] { "88403j" });
            map.Add ("-22;-21;884e3k", new[] { "88403k" });
            map.Add ("-22;-21;884e3m", new[] { "88403m" });
            map.Add ("-22;-21;884e3n", new[] { "88403n" });
            map.Add ("-22;-21;884e3q", new[] { "88403q" });
            map.Add ("-22;-21;884e3s", new[] { "88403s" });
            map.Add ("-22;-21;884e3x", new[] { "88403x" });
            map.Add ("-22;-21;884e43", new[] { "884043" });
            map.Add ("-22;-21;884e4c", new[] { "88404c" });
            map.Add ("-22;-21;884e4e", new[] { "88404e" });
            map.Add ("-22;-21;884e4h", new[] { "88404h" });
            map.Add ("-22;-21;884e4j", new[] { "88404j" });
            map.Add ("-22;-21;884e4k", new[] { "88404k" });
            map.Add ("-22;-21;884e4m", new[] { "88404m" });
            map.Add ("-22;-21;884e4n", new[] { "88404n" });
            map.Add ("-22;-21;884e4q", new[] { "88404q" });
            map.Add ("-22;-21;884e4s", new[] { "88404s" });
            map.Add ("-22;-21;884e4x", new[] { "88404x" });
            map.Add ("-22;-21;884e53", new[] { "884053" });
            map.Add ("-22;-21;884e5c", new[] { "88405c" });
            map.Add ("-22;-21;884e5e", new[] { "88405e" });
            map.Add ("-22;-21;884e5h", new[] { "88405h" });
            map.Add ("-22;-21;884e5j", new[] { "88405j" });
            map.Add ("-22;-21;884e5k", new[] { "88405k" });
            map.Add ("-22;-21;884e5m", new[] { "88405m" });
            map.Add ("-22;-21;884e5n", new[] { "88405n" });
            map.Add ("-22;-21;884e5q", new[] { "88405q" });
            map.Add ("-22;-21;884e5s", new[] { "88405s" });
            map.Add ("-22;-21;884e5x", new[] { "88405x" });
            // The single 886302 key maps to the x-ended 88630x. The four 898j keys then drop their
            // last digit to share 898j, and with them the table ends.
            map.Add ("-22;-21;886302", new[] { "88630x" });
            map.Add ("-22;-21;898j0", new[] { "898j" });
            map.Add ("-22;-21;898j1", new[] { "898j" });
            map.Add ("-22;-21;898j2", new[] { "898j" });
            map.Add ("-22;-21;898j3", new[] { "898j" });
        }
    }
}
