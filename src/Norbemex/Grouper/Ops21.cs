/*
 * Fills a dictionary passed in by the caller with fixed string translations. Each key is a
 * two-token prefix and a source code joined by semicolons, and each value is an array of zero, one
 * or two target codes. Init only adds entries: it reads nothing back, returns nothing and keeps no
 * state of its own, so the passed map is the only shared state. Any lookup must build keys in
 * exactly the "-21;-22;code" or "-21;-20;code" form used here. Dictionary.Add throws on a key
 * already present, so Init can run only once per map, and only on a map that holds none of these
 * keys.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Provides grouper 2.1 code mappings to versions 2.2 and 2.0.
    /// </summary>
    public class Ops21
    {
        /// <summary>
        /// Populate a dictionary with translation mappings.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // First entry of the "-21;-22;" run. Lookups must include the full prefix, so
            // "-21;-22;52091" yields {"52091x"} while a bare "52091" finds nothing. Matching
            // follows the comparer the dictionary was built with, which is ordinal and
            // case-sensitive for the default constructor. If Add throws on any line, for example
            // on a duplicate key, the entries before it stay in the map and the rest are never
            // added.
            map.Add("-21;-22;52091", new[]{"52091x"});
            // Source and target lengths differ freely (here five characters become six), so code
            // that reads these values must not assume a fixed width.
            map.Add("-21;-22;53102", new[]{"531020"});
            // Here only the last character changes. Each pairing in this run is written out by
            // hand, so a changed code needs its own edited line rather than a rule.
            map.Add("-21;-22;535205", new[]{"53520a"});
            map.Add("-21;-22;535225", new[]{"53522a"});
            // Entries with neighbouring source codes can map to targets that are not neighbours:
            // 535408 goes to 53510a, while 535409 goes to 535109 on the next line.
            map.Add("-21;-22;535408", new[]{"53510a"});
            map.Add("-21;-22;535409", new[]{"535109"});
            map.Add("-21;-22;53540c", new[]{"53510b"});
            map.Add("-21;-22;535428", new[]{"53513a"});
            map.Add("-21;-22;535429", new[]{"535139"});
            // The 5358x5 keys each carry one target; the 5358x6 and 5358x7 keys that follow them
            // carry none.
            map.Add("-21;-22;535805", new[]{"53580a"});
            map.Add("-21;-22;535815", new[]{"53581a"});
            // An empty array is a present key with zero targets. TryGetValue returns true with
            // Length 0, which differs from an absent key, where it returns false. Indexing [0] on
            // this value throws IndexOutOfRangeException. Each new string[0] is its own array
            // instance.
            map.Add("-21;-22;535816", new string[0]);
            map.Add("-21;-22;535817", new string[0]);
            map.Add("-21;-22;535825", new[]{"53582a"});
            // The same pattern repeats through 535857: in every 5358n5/n6/n7 trio, only the n5 key
            // maps to a code and the n6 and n7 keys map to empty arrays.
            map.Add("-21;-22;535826", new string[0]);
            map.Add("-21;-22;535827", new string[0]);
            map.Add("-21;-22;535835", new[]{"53583a"});
            map.Add("-21;-22;535836", new string[0]);
            map.Add("-21;-22;535837", new string[0]);
            map.Add("-21;-22;535845", new[]{"53584a"});
            map.Add("-21;-22;535846", new string[0]);
            map.Add("-21;-22;535847", new string[0]);
            map.Add("-21;-22;535855", new[]{"53585a"});
            map.Add("-21;-22;535856", new string[0]);
            map.Add("-21;-22;535857", new string[0]);
            // 535a01 has one target, but the next key shows that a value may hold two. "535a06" is
            // the only target here and the first of two on the next line.
            map.Add("-21;-22;535a01", new[]{"535a06"});
            // One of the four two-element values in the "-21;-22;" run. Array order is the order
            // written, so element 0 is "535a06" and element 1 is "535b10". Code that reads only
            // element 0 would drop the second code.
            map.Add("-21;-22;535a02", new[]{"535a06", "535b10"});
            // 535a03 and 535a04 share the first target "535a05" but differ in the second ("535b11"
            // and "535b12"), so the first element alone cannot tell them apart.
            map.Add("-21;-22;535a03", new[]{"535a05", "535b11"});
            map.Add("-21;-22;535a04", new[]{"535a05", "535b12"});
            // A five-character key sits among six-character ones. Keys are compared as whole
            // strings, so "535a1" never matches "535a10" or any other longer code.
            map.Add("-21;-22;535a1", new[]{"535a10"});
            map.Add("-21;-22;535a31", new[]{"535a33"});
            // The last two-element value in this run: 535a32 yields "535a33" first, the same
            // single target that 535a31 has on the previous line, and then "535b20".
            map.Add("-21;-22;535a32", new[]{"535a33", "535b20"});
            // 535a60 through 535a64 keep their last digit and replace the "a6" middle with "b0".
            // For example, 535a62 yields {"535b02"}.
            map.Add("-21;-22;535a60", new[]{"535b00"});
            map.Add("-21;-22;535a61", new[]{"535b01"});
            map.Add("-21;-22;535a62", new[]{"535b02"});
            map.Add("-21;-22;535a63", new[]{"535b03"});
            map.Add("-21;-22;535a64", new[]{"535b04"});
            // These entries append "x" to a shortened form: 53770 gives "5377x", and 537800 drops
            // its final "0" before the "x" is added to give "53780x". The same shape holds for
            // each 5378n0 below.
            map.Add("-21;-22;53770", new[]{"5377x"});
            map.Add("-21;-22;537800", new[]{"53780x"});
            map.Add("-21;-22;537820", new[]{"53782x"});
            map.Add("-21;-22;537830", new[]{"53783x"});
            map.Add("-21;-22;537840", new[]{"53784x"});
            map.Add("-21;-22;537850", new[]{"53785x"});
            map.Add("-21;-22;537860", new[]{"53786x"});
            map.Add("-21;-22;537870", new[]{"53787x"});
            map.Add("-21;-22;537880", new[]{"53788x"});
            // These entries extend the code by one character, so "538aw" becomes "538aw0" and
            // "53928" becomes "539280".
            map.Add("-21;-22;538aw", new[]{"538aw0"});
            map.Add("-21;-22;53928", new[]{"539280"});
            // "546a1" also appears in the "-21;-20;" run, where it maps to an empty array. The two
            // prefixes make these separate keys, so both Adds succeed and each returns its own
            // value.
            map.Add("-21;-22;5469v", new[]{"546b0"});
            map.Add("-21;-22;546a1", new[]{"546b1"});
            // 550150 through 550153 keep their last digit, with "5" replaced by "9". The x-ended
            // key 55015x follows the same rule and gives "55019x".
            map.Add("-21;-22;550150", new[]{"550190"});
            map.Add("-21;-22;550151", new[]{"550191"});
            map.Add("-21;-22;550152", new[]{"550192"});
            map.Add("-21;-22;550153", new[]{"550193"});
            map.Add("-21;-22;55015x", new[]{"55019x"});
            // These three five-character keys gain an "x": 55492 yields {"55492x"}.
            map.Add("-21;-22;55492", new[]{"55492x"});
            map.Add("-21;-22;55493", new[]{"55493x"});
            map.Add("-21;-22;55494", new[]{"55494x"});
            // The 598h0 run is a hand-written pairing, not simple arithmetic on characters: 598h00
            // gives "598h2", 598h09 gives "598hb" and 598h0g gives "598hj". A key added to this
            // run needs its target written out explicitly.
            map.Add("-21;-22;598h00", new[]{"598h2"});
            map.Add("-21;-22;598h01", new[]{"598h3"});
            map.Add("-21;-22;598h02", new[]{"598h4"});
            map.Add("-21;-22;598h03", new[]{"598h5"});
            map.Add("-21;-22;598h04", new[]{"598h6"});
            map.Add("-21;-22;598h05", new[]{"598h7"});
            map.Add("-21;-22;598h06", new[]{"598h8"});
            map.Add("-21;-22;598h07", new[]{"598h9"});
            map.Add("-21;-22;598h08", new[]{"598ha"});
            map.Add("-21;-22;598h09", new[]{"598hb"});
            map.Add("-21;-22;598h0a", new[]{"598hc"});
            map.Add("-21;-22;598h0b", new[]{"598hd"});
            map.Add("-21;-22;598h0c", new[]{"598he"});
            map.Add("-21;-22;598h0d", new[]{"598hf"});
            map.Add("-21;-22;598h0e", new[]{"598hg"});
            map.Add("-21;-22;598h0f", new[]{"598hh"});
            // The source letters and the target letters advance on different sequences, so 598h0g
            // maps to "598hj" and 598h0j to "598hm". The target cannot be computed from the source
            // letter.
            map.Add("-21;-22;598h0g", new[]{"598hj"});
            map.Add("-21;-22;598h0h", new[]{"598hk"});
            map.Add("-21;-22;598h0j", new[]{"598hm"});
            map.Add("-21;-22;598h0k", new[]{"598hn"});
            // 598h10 through 598h15 reuse the targets of 598h00 through 598h05. Both
            // "-21;-22;598h12" and "-21;-22;598h02" yield {"598h4"}, so reversing a target cannot
            // recover a unique source.
            map.Add("-21;-22;598h10", new[]{"598h2"});
            map.Add("-21;-22;598h11", new[]{"598h3"});
            map.Add("-21;-22;598h12", new[]{"598h4"});
            map.Add("-21;-22;598h13", new[]{"598h5"});
            map.Add("-21;-22;598h14", new[]{"598h6"});
            map.Add("-21;-22;598h15", new[]{"598h7"});
            // "598h1m" shares its target "598h8" with 598h06. Under the "-21;-20;" prefix the same
            // code instead yields "598h16".
            map.Add("-21;-22;598h1m", new[]{"598h8"});
            // These four entries change only the last letter of the code, for example 60019k
            // becomes "60019m" and 60028h becomes "60028j".
            map.Add("-21;-22;60019k", new[]{"60019m"});
            map.Add("-21;-22;6001bn", new[]{"6001bp"});
            map.Add("-21;-22;6001hj", new[]{"6001hk"});
            map.Add("-21;-22;60028h", new[]{"60028j"});
            // Three consecutive keys with zero targets. A caller checking only ContainsKey would
            // treat them as translatable even though no code results.
            map.Add("-21;-22;600353", new string[0]);
            map.Add("-21;-22;600354", new string[0]);
            map.Add("-21;-22;600355", new string[0]);
            // Another two single-letter steps, where the last character moves forward: "60047d"
            // gives "60047e" and "60050e" gives "60050f".
            map.Add("-21;-22;60047d", new[]{"60047e"});
            map.Add("-21;-22;60050e", new[]{"60050f"});
            // Many-to-one run: 6005j0 through 6005j3 all yield {"6005p0"}. Groups then shrink:
            // j4–j5 go to p1, j6–j7 to p2, j8–jc (five keys) to p3, jd–jf to p4, jg–jh to p5 and
            // jj–jk to p6.
            map.Add("-21;-22;6005j0", new[]{"6005p0"});
            map.Add("-21;-22;6005j1", new[]{"6005p0"});
            map.Add("-21;-22;6005j2", new[]{"6005p0"});
            map.Add("-21;-22;6005j3", new[]{"6005p0"});
            map.Add("-21;-22;6005j4", new[]{"6005p1"});
            map.Add("-21;-22;6005j5", new[]{"6005p1"});
            map.Add("-21;-22;6005j6", new[]{"6005p2"});
            map.Add("-21;-22;6005j7", new[]{"6005p2"});
            map.Add("-21;-22;6005j8", new[]{"6005p3"});
            map.Add("-21;-22;6005j9", new[]{"6005p3"});
            map.Add("-21;-22;6005ja", new[]{"6005p3"});
            map.Add("-21;-22;6005jb", new[]{"6005p3"});
            map.Add("-21;-22;6005jc", new[]{"6005p3"});
            map.Add("-21;-22;6005jd", new[]{"6005p4"});
            map.Add("-21;-22;6005je", new[]{"6005p4"});
            map.Add("-21;-22;6005jf", new[]{"6005p4"});
            map.Add("-21;-22;6005jg", new[]{"6005p5"});
            map.Add("-21;-22;6005jh", new[]{"6005p5"});
            map.Add("-21;-22;6005jj", new[]{"6005p6"});
            map.Add("-21;-22;6005jk", new[]{"6005p6"});
            // From 6005jm onward each key has its own target: jm→p7, jn→p8, jp→p9, jq→pa and
            // jr→pb. Under the "-21;-20;" prefix these same codes all collapse to "6005j".
            map.Add("-21;-22;6005jm", new[]{"6005p7"});
            map.Add("-21;-22;6005jn", new[]{"6005p8"});
            map.Add("-21;-22;6005jp", new[]{"6005p9"});
            map.Add("-21;-22;6005jq", new[]{"6005pa"});
            map.Add("-21;-22;6005jr", new[]{"6005pb"});
            // These four keys are extended by a trailing "0", for example "81372" becomes
            // "813720". Lookup by the shorter code works only because each one is a full key of
            // its own.
            map.Add("-21;-22;6009b", new[]{"6009b0"});
            map.Add("-21;-22;600ab", new[]{"600ab0"});
            map.Add("-21;-22;81372", new[]{"813720"});
            map.Add("-21;-22;85301", new[]{"853010"});
            // In the 8542nm keys the fourth character changes from 2 to 3 and the rest is kept:
            // 854213 gives "854313" and 854244 gives "854344". Init stores each value as written
            // and never checks it against the keys.
            map.Add("-21;-22;854213", new[]{"854313"});
            map.Add("-21;-22;854214", new[]{"854314"});
            map.Add("-21;-22;854221", new[]{"854321"});
            map.Add("-21;-22;854222", new[]{"854322"});
            map.Add("-21;-22;854223", new[]{"854323"});
            map.Add("-21;-22;854224", new[]{"854324"});
            map.Add("-21;-22;854231", new[]{"854331"});
            map.Add("-21;-22;854232", new[]{"854332"});
            map.Add("-21;-22;854233", new[]{"854333"});
            map.Add("-21;-22;854234", new[]{"854334"});
            map.Add("-21;-22;854241", new[]{"854341"});
            map.Add("-21;-22;854242", new[]{"854342"});
            map.Add("-21;-22;854243", new[]{"854343"});
            map.Add("-21;-22;854244", new[]{"854344"});
            map.Add("-21;-22;854251", new[]{"854351"});
            // Not every key in the 8542 run follows the 2→3 rule: 854252, 854253 and 854254 all
            // yield the four-character {"8544"}, while 854251 on the line above keeps the rule.
            map.Add("-21;-22;854252", new[]{"8544"});
            map.Add("-21;-22;854253", new[]{"8544"});
            map.Add("-21;-22;854254", new[]{"8544"});
            // The same split repeats for each ten's group: keys ending in 1 (854261, 854271,
            // 854281, 854291) change 2→3, and the keys ending in 2–4 collapse to "8544".
            map.Add("-21;-22;854261", new[]{"854361"});
            map.Add("-21;-22;854262", new[]{"8544"});
            map.Add("-21;-22;854263", new[]{"8544"});
            map.Add("-21;-22;854264", new[]{"8544"});
            map.Add("-21;-22;854271", new[]{"854371"});
            map.Add("-21;-22;854272", new[]{"8544"});
            map.Add("-21;-22;854273", new[]{"8544"});
            map.Add("-21;-22;854274", new[]{"8544"});
            map.Add("-21;-22;854281", new[]{"854381"});
            map.Add("-21;-22;854282", new[]{"8544"});
            map.Add("-21;-22;854283", new[]{"8544"});
            map.Add("-21;-22;854284", new[]{"8544"});
            map.Add("-21;-22;854291", new[]{"854391"});
            map.Add("-21;-22;854292", new[]{"8544"});
            map.Add("-21;-22;854293", new[]{"8544"});
            map.Add("-21;-22;854294", new[]{"8544"});
            // These two keys go the other way, from 8543 to 8542: 854311 yields "854211" and
            // 854312 yields "854212".
            map.Add("-21;-22;854311", new[]{"854211"});
            map.Add("-21;-22;854312", new[]{"854212"});
            // Every 8543 key from 854352 through 854397 yields {"8544"}. Because all of them share
            // one target, the target alone cannot recover which key produced it.
            map.Add("-21;-22;854352", new[]{"8544"});
            map.Add("-21;-22;854353", new[]{"8544"});
            map.Add("-21;-22;854354", new[]{"8544"});
            map.Add("-21;-22;854355", new[]{"8544"});
            map.Add("-21;-22;854356", new[]{"8544"});
            map.Add("-21;-22;854357", new[]{"8544"});
            map.Add("-21;-22;854362", new[]{"8544"});
            map.Add("-21;-22;854363", new[]{"8544"});
            map.Add("-21;-22;854364", new[]{"8544"});
            map.Add("-21;-22;854365", new[]{"8544"});
            map.Add("-21;-22;854366", new[]{"8544"});
            map.Add("-21;-22;854367", new[]{"8544"});
            map.Add("-21;-22;854372", new[]{"8544"});
            map.Add("-21;-22;854373", new[]{"8544"});
            map.Add("-21;-22;854374", new[]{"8544"});
            map.Add("-21;-22;854375", new[]{"8544"});
            map.Add("-21;-22;854376", new[]{"8544"});
            map.Add("-21;-22;854377", new[]{"8544"});
            map.Add("-21;-22;854382", new[]{"8544"});
            map.Add("-21;-22;854383", new[]{"8544"});
            map.Add("-21;-22;854384", new[]{"8544"});
            map.Add("-21;-22;854385", new[]{"8544"});
            map.Add("-21;-22;854386", new[]{"8544"});
            map.Add("-21;-22;854387", new[]{"8544"});
            map.Add("-21;-22;854392", new[]{"8544"});
            map.Add("-21;-22;854393", new[]{"8544"});
            map.Add("-21;-22;854394", new[]{"8544"});
            map.Add("-21;-22;854395", new[]{"8544"});
            map.Add("-21;-22;854396", new[]{"8544"});
            map.Add("-21;-22;854397", new[]{"8544"});
            // Two five-character keys that also map to "8544". Lookups for "85440" and "854400"
            // are different keys, and only the first is stored.
            map.Add("-21;-22;85440", new[]{"8544"});
            map.Add("-21;-22;85441", new[]{"8544"});
            map.Add("-21;-22;883b80", new[]{"883b87"});
            map.Add("-21;-22;883b82", new[]{"883b88"});
            map.Add("-21;-22;883b83", new[]{"883b89"});
            map.Add("-21;-22;883bd", new[]{"883b87"});
            // Last entry carrying the "-21;-22;" prefix. Every later line uses "-21;-20;", and
            // lookup treats the two runs as fully separate key spaces.
            map.Add("-21;-22;898j", new[]{"898j0"});
            // First entry of the "-21;-20;" run, and it holds zero targets. The same code can map
            // differently here than under "-21;-22;": "6005j0" yields {"6005p0"} there and
            // {"6005j"} here.
            map.Add("-21;-20;1221", new string[0]);
            // These entries collapse to a shorter code: "13130", "13131", "13132" and "1313x" all
            // yield {"1313"}, so one target has four keys.
            map.Add("-21;-20;13130", new[]{"1313"});
            map.Add("-21;-20;13131", new[]{"1313"});
            map.Add("-21;-20;13132", new[]{"1313"});
            map.Add("-21;-20;1313x", new[]{"1313"});
            map.Add("-21;-20;1426a", new[]{"1426x"});
            // Keys of different lengths can share a target: 146590, 146591 and the five-character
            // 1465a all yield {"14651"}.
            map.Add("-21;-20;146310", new[]{"14631"});
            map.Add("-21;-20;146311", new[]{"14631"});
            map.Add("-21;-20;146590", new[]{"14651"});
            map.Add("-21;-20;146591", new[]{"14651"});
            map.Add("-21;-20;1465a", new[]{"14651"});
            map.Add("-21;-20;15868", new[]{"1586x"});
            map.Add("-21;-20;161100", new[]{"16110"});
            map.Add("-21;-20;161101", new[]{"16110"});
            map.Add("-21;-20;16110x", new[]{"16110"});
            map.Add("-21;-20;16362", new[]{"16360"});
            // This run of nine keys, 1647 through 194131, all map to empty arrays, and the keys
            // vary from four to six characters.
            map.Add("-21;-20;1647", new string[0]);
            map.Add("-21;-20;1658", new string[0]);
            map.Add("-21;-20;1716", new string[0]);
            map.Add("-21;-20;17170", new string[0]);
            map.Add("-21;-20;17171", new string[0]);
            map.Add("-21;-20;194120", new string[0]);
            map.Add("-21;-20;194121", new string[0]);
            map.Add("-21;-20;194130", new string[0]);
            map.Add("-21;-20;194131", new string[0]);
            // For the 1995nm keys the last digit picks the target: m of 0 or 1 gives "19920", and
            // m of 2 or 3 gives "19922". For example, 199512 yields {"19922"} and 199531 yields
            // {"19920"}.
            map.Add("-21;-20;199500", new[]{"19920"});
            map.Add("-21;-20;199501", new[]{"19920"});
            map.Add("-21;-20;199502", new[]{"19922"});
            map.Add("-21;-20;199503", new[]{"19922"});
            map.Add("-21;-20;199510", new[]{"19920"});
            map.Add("-21;-20;199511", new[]{"19920"});
            map.Add("-21;-20;199512", new[]{"19922"});
            map.Add("-21;-20;199513", new[]{"19922"});
            map.Add("-21;-20;199520", new[]{"19920"});
            map.Add("-21;-20;199521", new[]{"19920"});
            map.Add("-21;-20;199522", new[]{"19922"});
            map.Add("-21;-20;199523", new[]{"19922"});
            map.Add("-21;-20;199530", new[]{"19920"});
            map.Add("-21;-20;199531", new[]{"19920"});
            map.Add("-21;-20;199532", new[]{"19922"});
            map.Add("-21;-20;199533", new[]{"19922"});
            // Unlike the 1995 keys, every 1996 key listed (199600–199608 and 199610–199618) yields
            // {"19920"}, whatever its last digit.
            map.Add("-21;-20;199600", new[]{"19920"});
            map.Add("-21;-20;199601", new[]{"19920"});
            map.Add("-21;-20;199602", new[]{"19920"});
            map.Add("-21;-20;199603", new[]{"19920"});
            map.Add("-21;-20;199604", new[]{"19920"});
            map.Add("-21;-20;199605", new[]{"19920"});
            map.Add("-21;-20;199606", new[]{"19920"});
            map.Add("-21;-20;199607", new[]{"19920"});
            map.Add("-21;-20;199608", new[]{"19920"});
            map.Add("-21;-20;199610", new[]{"19920"});
            map.Add("-21;-20;199611", new[]{"19920"});
            map.Add("-21;-20;199612", new[]{"19920"});
            map.Add("-21;-20;199613", new[]{"19920"});
            map.Add("-21;-20;199614", new[]{"19920"});
            map.Add("-21;-20;199615", new[]{"19920"});
            map.Add("-21;-20;199616", new[]{"19920"});
            map.Add("-21;-20;199617", new[]{"19920"});
            map.Add("-21;-20;199618", new[]{"19920"});
            // 19993 has no targets and ends the run of codes beginning with 1.
            map.Add("-21;-20;19993", new string[0]);
            // Three differently shaped keys (5039e3, 5039k2, 5039r) all yield {"5039x"}, so
            // several unrelated source shapes share one target.
            map.Add("-21;-20;5039e3", new[]{"5039x"});
            map.Add("-21;-20;5039k2", new[]{"5039x"});
            map.Add("-21;-20;5039r", new[]{"5039x"});
            // 505850 through 505853 and the x-ended 50585x all collapse to "5058x", one character
            // shorter than the keys.
            map.Add("-21;-20;505850", new[]{"5058x"});
            map.Add("-21;-20;505851", new[]{"5058x"});
            map.Add("-21;-20;505852", new[]{"5058x"});
            map.Add("-21;-20;505853", new[]{"5058x"});
            map.Add("-21;-20;50585x", new[]{"5058x"});
            // Four 5059 keys with different suffixes all reach "5059x".
            map.Add("-21;-20;5059ce", new[]{"5059x"});
            map.Add("-21;-20;5059cf", new[]{"5059x"});
            map.Add("-21;-20;5059de", new[]{"5059x"});
            map.Add("-21;-20;5059g5", new[]{"5059x"});
            // These single entries cut the key and add "x": 507343 gives "50734x" and 512542 gives
            // "5125x", so different amounts are cut before the "x" is added.
            map.Add("-21;-20;507343", new[]{"50734x"});
            map.Add("-21;-20;512542", new[]{"5125x"});
            map.Add("-21;-20;51396", new[]{"5139x"});
            map.Add("-21;-20;51397", new[]{"5139x"});
            map.Add("-21;-20;514924", new[]{"51492x"});
            // 51585 has an empty value between two non-empty neighbours, so lookups for it succeed
            // but return no code.
            map.Add("-21;-20;51585", new string[0]);
            map.Add("-21;-20;529235", new[]{"52923x"});
            map.Add("-21;-20;530035", new[]{"53003x"});
            map.Add("-21;-20;53207", new[]{"5320x"});
            map.Add("-21;-20;533924", new[]{"53392x"});
            // 535a50, 535a51 and 535a5x fold into "535a5", which is shorter than the keys.
            map.Add("-21;-20;535a50", new[]{"535a5"});
            map.Add("-21;-20;535a51", new[]{"535a5"});
            map.Add("-21;-20;535a5x", new[]{"535a5"});
            map.Add("-21;-20;53809m", new[]{"53809x"});
            map.Add("-21;-20;5380a7", new[]{"5380ax"});
            map.Add("-21;-20;538344", new[]{"53834x"});
            // "538aa" and "538ab" gain a trailing "0", as "538aw" does under the "-21;-22;"
            // prefix.
            map.Add("-21;-20;538aa", new[]{"538aa0"});
            map.Add("-21;-20;538ab", new[]{"538ab0"});
            map.Add("-21;-20;539339", new[]{"53933x"});
            map.Add("-21;-20;53933a", new[]{"53933x"});
            // Six-character 53941n and 53943n keys drop their final digit: 539412 gives "53941"
            // and 539431 gives "53943".
            map.Add("-21;-20;539410", new[]{"53941"});
            map.Add("-21;-20;539411", new[]{"53941"});
            map.Add("-21;-20;539412", new[]{"53941"});
            map.Add("-21;-20;539430", new[]{"53943"});
            map.Add("-21;-20;539431", new[]{"53943"});
            // Keys of three different lengths (53948, 539490 and 5394a) all give "5394x".
            map.Add("-21;-20;53948", new[]{"5394x"});
            map.Add("-21;-20;539490", new[]{"5394x"});
            map.Add("-21;-20;539491", new[]{"5394x"});
            map.Add("-21;-20;5394a", new[]{"5394x"});
            map.Add("-21;-20;539a0", new[]{"5399e"});
            map.Add("-21;-20;539a1", new[]{"5399g"});
            map.Add("-21;-20;539a2", new[]{"5399h"});
            map.Add("-21;-20;539a3", new[]{"5399j"});
            map.Add("-21;-20;539a4", new string[0]);
            map.Add("-21;-20;542258", new[]{"54225x"});
            // Neighbouring keys can diverge: 5429v0 gives "5429v" but 5429v1 gives "5429x", the
            // same target as 542a1 and 542a2.
            map.Add("-21;-20;5429v0", new[]{"5429v"});
            map.Add("-21;-20;5429v1", new[]{"5429x"});
            map.Add("-21;-20;542a1", new[]{"5429x"});
            map.Add("-21;-20;542a2", new[]{"5429x"});
            map.Add("-21;-20;543338", new[]{"54333x"});
            map.Add("-21;-20;543348", new[]{"54334x"});
            map.Add("-21;-20;543358", new[]{"54335x"});
            // 5449v3 and 544a0 share "5449x3". Then 544a10–12 and 544a20–22 keep their last digit,
            // so 544a21 and 544a11 both give {"5449x1"}.
            map.Add("-21;-20;5449v3", new[]{"5449x3"});
            map.Add("-21;-20;544a0", new[]{"5449x3"});
            map.Add("-21;-20;544a10", new[]{"5449x0"});
            map.Add("-21;-20;544a11", new[]{"5449x1"});
            map.Add("-21;-20;544a12", new[]{"5449x2"});
            map.Add("-21;-20;544a20", new[]{"5449x0"});
            map.Add("-21;-20;544a21", new[]{"5449x1"});
            map.Add("-21;-20;544a22", new[]{"5449x2"});
            // 5451c keys move to 54517 and 5451d keys to 54519, with the last character kept. For
            // example, 5451d3 gives "545193" and 5451dx gives "54519x".
            map.Add("-21;-20;5451c0", new[]{"545170"});
            map.Add("-21;-20;5451c1", new[]{"545171"});
            map.Add("-21;-20;5451c2", new[]{"545172"});
            map.Add("-21;-20;5451c3", new[]{"545173"});
            map.Add("-21;-20;5451c4", new[]{"545175"});
            map.Add("-21;-20;5451cx", new[]{"54517x"});
            map.Add("-21;-20;5451d0", new[]{"545190"});
            map.Add("-21;-20;5451d1", new[]{"545191"});
            map.Add("-21;-20;5451d2", new[]{"545192"});
            map.Add("-21;-20;5451d3", new[]{"545193"});
            map.Add("-21;-20;5451d4", new[]{"545194"});
            map.Add("-21;-20;5451dx", new[]{"54519x"});
            // The single "5451e" key maps to the six-character "5451xx".
            map.Add("-21;-20;5451e", new[]{"5451xx"});
            // The 5452b and 5452c runs work the same way, moving to 54526 and 54528: 5452b4 gives
            // "545264" and 5452cx gives "54528x".
            map.Add("-21;-20;5452b0", new[]{"545260"});
            map.Add("-21;-20;5452b1", new[]{"545261"});
            map.Add("-21;-20;5452b2", new[]{"545262"});
            map.Add("-21;-20;5452b3", new[]{"545263"});
            map.Add("-21;-20;5452b4", new[]{"545264"});
            map.Add("-21;-20;5452b5", new[]{"545265"});
            map.Add("-21;-20;5452bx", new[]{"54526x"});
            map.Add("-21;-20;5452c0", new[]{"545280"});
            map.Add("-21;-20;5452c1", new[]{"545281"});
            map.Add("-21;-20;5452c2", new[]{"545282"});
            map.Add("-21;-20;5452c3", new[]{"545283"});
            map.Add("-21;-20;5452c4", new[]{"545284"});
            map.Add("-21;-20;5452cx", new[]{"54528x"});
            map.Add("-21;-20;5469w3", new[]{"5469x3"});
            map.Add("-21;-20;546a0", new[]{"5469x3"});
            map.Add("-21;-20;546a1", new string[0]);
            // "5482g" becomes the six-character "548211". The 5482h keys that follow swap "h" for
            // "x" and keep their last character.
            map.Add("-21;-20;5482g", new[]{"548211"});
            map.Add("-21;-20;5482h0", new[]{"5482x0"});
            map.Add("-21;-20;5482h1", new[]{"5482x1"});
            map.Add("-21;-20;5482h2", new[]{"5482x2"});
            map.Add("-21;-20;5482hx", new[]{"5482xx"});
            // 5489k0 goes to "5489k", while 5489k1 and 5489p both go to "5489x".
            map.Add("-21;-20;5489k0", new[]{"5489k"});
            map.Add("-21;-20;5489k1", new[]{"5489x"});
            map.Add("-21;-20;5489p", new[]{"5489x"});
            // Each 5493n0–n2 trio drops its last digit, so 549321 gives "54932" and 549362 gives
            // "54936".
            map.Add("-21;-20;549300", new[]{"54930"});
            map.Add("-21;-20;549301", new[]{"54930"});
            map.Add("-21;-20;549302", new[]{"54930"});
            map.Add("-21;-20;549320", new[]{"54932"});
            map.Add("-21;-20;549321", new[]{"54932"});
            map.Add("-21;-20;549322", new[]{"54932"});
            map.Add("-21;-20;549360", new[]{"54936"});
            map.Add("-21;-20;549361", new[]{"54936"});
            map.Add("-21;-20;549362", new[]{"54936"});
            // 55018n keys become 5501xn, keeping their last character: 550183 gives "5501x3".
            map.Add("-21;-20;550180", new[]{"5501x0"});
            map.Add("-21;-20;550181", new[]{"5501x1"});
            map.Add("-21;-20;550182", new[]{"5501x2"});
            map.Add("-21;-20;550183", new[]{"5501x3"});
            map.Add("-21;-20;55018x", new[]{"5501xx"});
            // "551345" becomes "55134x", and "5513s" on the next line maps to no code.
            map.Add("-21;-20;551345", new[]{"55134x"});
            map.Add("-21;-20;5513s", new string[0]);
            // A letter or digit ending becomes "x": "55215" gives "5521x" and "5526k" gives
            // "5526x", while "5526m" has none.
            map.Add("-21;-20;55215", new[]{"5521x"});
            map.Add("-21;-20;5526k", new[]{"5526x"});
            map.Add("-21;-20;5526m", new string[0]);
            // The 55364 letter keys map to a hand-written sequence: d→"553644", e→"553645" and so
            // on up to n→"55364c". As with the 598h run, each target is spelled out and not
            // computed.
            map.Add("-21;-20;55364d", new[]{"553644"});
            map.Add("-21;-20;55364e", new[]{"553645"});
            map.Add("-21;-20;55364f", new[]{"553646"});
            map.Add("-21;-20;55364g", new[]{"553647"});
            map.Add("-21;-20;55364h", new[]{"553648"});
            map.Add("-21;-20;55364j", new[]{"553649"});
            map.Add("-21;-20;55364k", new[]{"55364a"});
            map.Add("-21;-20;55364m", new[]{"55364b"});
            map.Add("-21;-20;55364n", new[]{"55364c"});
            // Pairs of keys collapse to an x-ended code: 555242 and 555243 give "55524x", and the
            // same holds for the 55525 and 55527 pairs.
            map.Add("-21;-20;555242", new[]{"55524x"});
            map.Add("-21;-20;555243", new[]{"55524x"});
            map.Add("-21;-20;555254", new[]{"55525x"});
            map.Add("-21;-20;555255", new[]{"55525x"});
            map.Add("-21;-20;555271", new[]{"55527x"});
            map.Add("-21;-20;555272", new[]{"55527x"});
            // 557330 through 557332 and 55733x collapse to the shorter "55733".
            map.Add("-21;-20;557330", new[]{"55733"});
            map.Add("-21;-20;557331", new[]{"55733"});
            map.Add("-21;-20;557332", new[]{"55733"});
            map.Add("-21;-20;55733x", new[]{"55733"});
            // Four 557a keys, including "557ax" and "557ay", share the target "5579x3".
            map.Add("-21;-20;557a0", new[]{"5579x3"});
            map.Add("-21;-20;557a1", new[]{"5579x3"});
            map.Add("-21;-20;557ax", new[]{"5579x3"});
            map.Add("-21;-20;557ay", new[]{"5579x3"});
            map.Add("-21;-20;5601e", new[]{"5601x"});
            // "57090", "5709x" and "5709y" all give the four-character "5709".
            map.Add("-21;-20;57090", new[]{"5709"});
            map.Add("-21;-20;5709x", new[]{"5709"});
            map.Add("-21;-20;5709y", new[]{"5709"});
            // 577b7 through 577b9 all become "577bx".
            map.Add("-21;-20;577b7", new[]{"577bx"});
            map.Add("-21;-20;577b8", new[]{"577bx"});
            map.Add("-21;-20;577b9", new[]{"577bx"});
            map.Add("-21;-20;57878t", new[]{"57878x"});
            map.Add("-21;-20;5789d", new[]{"5789xx"});
            map.Add("-21;-20;578a7t", new[]{"578a7x"});
            map.Add("-21;-20;57904t", new[]{"57904x"});
            map.Add("-21;-20;5797pt", new[]{"5797xt"});
            // 581460 through 581462 and 58146x drop to "58146".
            map.Add("-21;-20;581460", new[]{"58146"});
            map.Add("-21;-20;581461", new[]{"58146"});
            map.Add("-21;-20;581462", new[]{"58146"});
            map.Add("-21;-20;58146x", new[]{"58146"});
            // The 58363 keys from 4 to 9 split into two targets: 583634–583636 give "583632" and
            // 583637–583639 give "583633". The same split repeats for 58364 (to 583642 and 583643)
            // and 58365 (to 583653 and 583654).
            map.Add("-21;-20;583634", new[]{"583632"});
            map.Add("-21;-20;583635", new[]{"583632"});
            map.Add("-21;-20;583636", new[]{"583632"});
            map.Add("-21;-20;583637", new[]{"583633"});
            map.Add("-21;-20;583638", new[]{"583633"});
            map.Add("-21;-20;583639", new[]{"583633"});
            map.Add("-21;-20;583644", new[]{"583642"});
            map.Add("-21;-20;583645", new[]{"583642"});
            map.Add("-21;-20;583646", new[]{"583642"});
            map.Add("-21;-20;583647", new[]{"583643"});
            map.Add("-21;-20;583648", new[]{"583643"});
            map.Add("-21;-20;583649", new[]{"583643"});
            map.Add("-21;-20;583655", new[]{"583653"});
            map.Add("-21;-20;583656", new[]{"583653"});
            map.Add("-21;-20;583657", new[]{"583653"});
            map.Add("-21;-20;583658", new[]{"583654"});
            map.Add("-21;-20;583659", new[]{"583654"});
            map.Add("-21;-20;58365a", new[]{"583654"});
            // The single 5837a4 key moves down to "5837a3".
            map.Add("-21;-20;5837a4", new[]{"5837a3"});
            // Each 583bn run of five keys, ending 4 through 8, collapses to the code ending "3":
            // 583b06 gives "583b03" and 583b57 gives "583b53".
            map.Add("-21;-20;583b04", new[]{"583b03"});
            map.Add("-21;-20;583b05", new[]{"583b03"});
            map.Add("-21;-20;583b06", new[]{"583b03"});
            map.Add("-21;-20;583b07", new[]{"583b03"});
            map.Add("-21;-20;583b08", new[]{"583b03"});
            map.Add("-21;-20;583b14", new[]{"583b13"});
            map.Add("-21;-20;583b15", new[]{"583b13"});
            map.Add("-21;-20;583b16", new[]{"583b13"});
            map.Add("-21;-20;583b17", new[]{"583b13"});
            map.Add("-21;-20;583b18", new[]{"583b13"});
            map.Add("-21;-20;583b24", new[]{"583b23"});
            map.Add("-21;-20;583b25", new[]{"583b23"});
            map.Add("-21;-20;583b26", new[]{"583b23"});
            map.Add("-21;-20;583b27", new[]{"583b23"});
            map.Add("-21;-20;583b28", new[]{"583b23"});
            map.Add("-21;-20;583b34", new[]{"583b33"});
            map.Add("-21;-20;583b35", new[]{"583b33"});
            map.Add("-21;-20;583b36", new[]{"583b33"});
            map.Add("-21;-20;583b37", new[]{"583b33"});
            map.Add("-21;-20;583b38", new[]{"583b33"});
            map.Add("-21;-20;583b44", new[]{"583b43"});
            map.Add("-21;-20;583b45", new[]{"583b43"});
            map.Add("-21;-20;583b46", new[]{"583b43"});
            map.Add("-21;-20;583b47", new[]{"583b43"});
            map.Add("-21;-20;583b48", new[]{"583b43"});
            map.Add("-21;-20;583b54", new[]{"583b53"});
            map.Add("-21;-20;583b55", new[]{"583b53"});
            map.Add("-21;-20;583b56", new[]{"583b53"});
            map.Add("-21;-20;583b57", new[]{"583b53"});
            map.Add("-21;-20;583b58", new[]{"583b53"});
            map.Add("-21;-20;583b64", new[]{"583b63"});
            map.Add("-21;-20;583b65", new[]{"583b63"});
            map.Add("-21;-20;583b66", new[]{"583b63"});
            map.Add("-21;-20;583b67", new[]{"583b63"});
            map.Add("-21;-20;583b68", new[]{"583b63"});
            map.Add("-21;-20;583b74", new[]{"583b73"});
            map.Add("-21;-20;583b75", new[]{"583b73"});
            map.Add("-21;-20;583b76", new[]{"583b73"});
            map.Add("-21;-20;583b77", new[]{"583b73"});
            map.Add("-21;-20;583b78", new[]{"583b73"});
            map.Add("-21;-20;583b84", new[]{"583b83"});
            map.Add("-21;-20;583b85", new[]{"583b83"});
            map.Add("-21;-20;583b86", new[]{"583b83"});
            map.Add("-21;-20;583b87", new[]{"583b83"});
            map.Add("-21;-20;583b88", new[]{"583b83"});
            // The 583bx run follows the same rule, so 583bx7 gives "583bx3".
            map.Add("-21;-20;583bx4", new[]{"583bx3"});
            map.Add("-21;-20;583bx5", new[]{"583bx3"});
            map.Add("-21;-20;583bx6", new[]{"583bx3"});
            map.Add("-21;-20;583bx7", new[]{"583bx3"});
            map.Add("-21;-20;583bx8", new[]{"583bx3"});
            // 586a4 maps to an empty array.
            map.Add("-21;-20;586a4", new string[0]);
            // The 5902 keys replace the fifth character (f, g, h or j) with "x" and keep the
            // sixth. So 5902f7, 5902g7, 5902h7 and 5902j7 all yield {"5902x7"}: four keys for each
            // target.
            map.Add("-21;-20;5902f0", new[]{"5902x0"});
            map.Add("-21;-20;5902f4", new[]{"5902x4"});
            map.Add("-21;-20;5902f5", new[]{"5902x5"});
            map.Add("-21;-20;5902f6", new[]{"5902x6"});
            map.Add("-21;-20;5902f7", new[]{"5902x7"});
            map.Add("-21;-20;5902f8", new[]{"5902x8"});
            map.Add("-21;-20;5902f9", new[]{"5902x9"});
            map.Add("-21;-20;5902fa", new[]{"5902xa"});
            map.Add("-21;-20;5902fb", new[]{"5902xb"});
            map.Add("-21;-20;5902fc", new[]{"5902xc"});
            map.Add("-21;-20;5902fd", new[]{"5902xd"});
            map.Add("-21;-20;5902fe", new[]{"5902xe"});
            map.Add("-21;-20;5902ff", new[]{"5902xf"});
            map.Add("-21;-20;5902fg", new[]{"5902xg"});
            map.Add("-21;-20;5902fx", new[]{"5902xx"});
            // 5902g keys repeat the same sixth-character set as 5902f, so their targets repeat
            // those of the 5902f lines.
            map.Add("-21;-20;5902g0", new[]{"5902x0"});
            map.Add("-21;-20;5902g4", new[]{"5902x4"});
            map.Add("-21;-20;5902g5", new[]{"5902x5"});
            map.Add("-21;-20;5902g6", new[]{"5902x6"});
            map.Add("-21;-20;5902g7", new[]{"5902x7"});
            map.Add("-21;-20;5902g8", new[]{"5902x8"});
            map.Add("-21;-20;5902g9", new[]{"5902x9"});
            map.Add("-21;-20;5902ga", new[]{"5902xa"});
            map.Add("-21;-20;5902gb", new[]{"5902xb"});
            map.Add("-21;-20;5902gc", new[]{"5902xc"});
            map.Add("-21;-20;5902gd", new[]{"5902xd"});
            map.Add("-21;-20;5902ge", new[]{"5902xe"});
            map.Add("-21;-20;5902gf", new[]{"5902xf"});
            map.Add("-21;-20;5902gg", new[]{"5902xg"});
            map.Add("-21;-20;5902gx", new[]{"5902xx"});
            // The 5902h keys follow the same rule.
            map.Add("-21;-20;5902h0", new[]{"5902x0"});
            map.Add("-21;-20;5902h4", new[]{"5902x4"});
            map.Add("-21;-20;5902h5", new[]{"5902x5"});
            map.Add("-21;-20;5902h6", new[]{"5902x6"});
            map.Add("-21;-20;5902h7", new[]{"5902x7"});
            map.Add("-21;-20;5902h8", new[]{"5902x8"});
            map.Add("-21;-20;5902h9", new[]{"5902x9"});
            map.Add("-21;-20;5902ha", new[]{"5902xa"});
            map.Add("-21;-20;5902hb", new[]{"5902xb"});
            map.Add("-21;-20;5902hc", new[]{"5902xc"});
            map.Add("-21;-20;5902hd", new[]{"5902xd"});
            map.Add("-21;-20;5902he", new[]{"5902xe"});
            map.Add("-21;-20;5902hf", new[]{"5902xf"});
            map.Add("-21;-20;5902hg", new[]{"5902xg"});
            map.Add("-21;-20;5902hx", new[]{"5902xx"});
            // The 5902j keys complete the block with targets identical to the f, g and h runs.
            map.Add("-21;-20;5902j0", new[]{"5902x0"});
            map.Add("-21;-20;5902j4", new[]{"5902x4"});
            map.Add("-21;-20;5902j5", new[]{"5902x5"});
            map.Add("-21;-20;5902j6", new[]{"5902x6"});
            map.Add("-21;-20;5902j7", new[]{"5902x7"});
            map.Add("-21;-20;5902j8", new[]{"5902x8"});
            map.Add("-21;-20;5902j9", new[]{"5902x9"});
            map.Add("-21;-20;5902ja", new[]{"5902xa"});
            map.Add("-21;-20;5902jb", new[]{"5902xb"});
            map.Add("-21;-20;5902jc", new[]{"5902xc"});
            map.Add("-21;-20;5902jd", new[]{"5902xd"});
            map.Add("-21;-20;5902je", new[]{"5902xe"});
            map.Add("-21;-20;5902jf", new[]{"5902xf"});
            map.Add("-21;-20;5902jg", new[]{"5902xg"});
            map.Add("-21;-20;5902jx", new[]{"5902xx"});
            // The 5916 keys work the same way with two letters: 5916d and 5916e both become 5916x,
            // so 5916da and 5916ea both give {"5916xa"}.
            map.Add("-21;-20;5916d0", new[]{"5916x0"});
            map.Add("-21;-20;5916d4", new[]{"5916x4"});
            map.Add("-21;-20;5916d5", new[]{"5916x5"});
            map.Add("-21;-20;5916d6", new[]{"5916x6"});
            map.Add("-21;-20;5916d7", new[]{"5916x7"});
            map.Add("-21;-20;5916d8", new[]{"5916x8"});
            map.Add("-21;-20;5916d9", new[]{"5916x9"});
            map.Add("-21;-20;5916da", new[]{"5916xa"});
            map.Add("-21;-20;5916db", new[]{"5916xb"});
            map.Add("-21;-20;5916dc", new[]{"5916xc"});
            map.Add("-21;-20;5916dd", new[]{"5916xd"});
            map.Add("-21;-20;5916de", new[]{"5916xe"});
            map.Add("-21;-20;5916df", new[]{"5916xf"});
            map.Add("-21;-20;5916dg", new[]{"5916xg"});
            map.Add("-21;-20;5916dx", new[]{"5916xx"});
            map.Add("-21;-20;5916e0", new[]{"5916x0"});
            map.Add("-21;-20;5916e4", new[]{"5916x4"});
            map.Add("-21;-20;5916e5", new[]{"5916x5"});
            map.Add("-21;-20;5916e6", new[]{"5916x6"});
            map.Add("-21;-20;5916e7", new[]{"5916x7"});
            map.Add("-21;-20;5916e8", new[]{"5916x8"});
            map.Add("-21;-20;5916e9", new[]{"5916x9"});
            map.Add("-21;-20;5916ea", new[]{"5916xa"});
            map.Add("-21;-20;5916eb", new[]{"5916xb"});
            map.Add("-21;-20;5916ec", new[]{"5916xc"});
            map.Add("-21;-20;5916ed", new[]{"5916xd"});
            map.Add("-21;-20;5916ee", new[]{"5916xe"});
            map.Add("-21;-20;5916ef", new[]{"5916xf"});
            map.Add("-21;-20;5916eg", new[]{"5916xg"});
            map.Add("-21;-20;5916ex", new[]{"5916xx"});
            // The 5923c keys swap "c" for "x" and keep the last character, which runs from 0
            // through m and then x. For example, 5923cm gives "5923xm".
            map.Add("-21;-20;5923c0", new[]{"5923x0"});
            map.Add("-21;-20;5923c1", new[]{"5923x1"});
            map.Add("-21;-20;5923c2", new[]{"5923x2"});
            map.Add("-21;-20;5923c3", new[]{"5923x3"});
            map.Add("-21;-20;5923c4", new[]{"5923x4"});
            map.Add("-21;-20;5923c5", new[]{"5923x5"});
            map.Add("-21;-20;5923c6", new[]{"5923x6"});
            map.Add("-21;-20;5923c7", new[]{"5923x7"});
            map.Add("-21;-20;5923c8", new[]{"5923x8"});
            map.Add("-21;-20;5923c9", new[]{"5923x9"});
            map.Add("-21;-20;5923ca", new[]{"5923xa"});
            map.Add("-21;-20;5923cb", new[]{"5923xb"});
            map.Add("-21;-20;5923cc", new[]{"5923xc"});
            map.Add("-21;-20;5923cd", new[]{"5923xd"});
            map.Add("-21;-20;5923ce", new[]{"5923xe"});
            map.Add("-21;-20;5923cf", new[]{"5923xf"});
            map.Add("-21;-20;5923cg", new[]{"5923xg"});
            map.Add("-21;-20;5923ch", new[]{"5923xh"});
            map.Add("-21;-20;5923cj", new[]{"5923xj"});
            map.Add("-21;-20;5923ck", new[]{"5923xk"});
            map.Add("-21;-20;5923cm", new[]{"5923xm"});
            map.Add("-21;-20;5923cx", new[]{"5923xx"});
            // 5923d keys map onto the same 5923x targets as the 5923c keys above.
            map.Add("-21;-20;5923d0", new[]{"5923x0"});
            map.Add("-21;-20;5923d1", new[]{"5923x1"});
            map.Add("-21;-20;5923d2", new[]{"5923x2"});
            map.Add("-21;-20;5923d3", new[]{"5923x3"});
            map.Add("-21;-20;5923d4", new[]{"5923x4"});
            map.Add("-21;-20;5923d5", new[]{"5923x5"});
            map.Add("-21;-20;5923d6", new[]{"5923x6"});
            map.Add("-21;-20;5923d7", new[]{"5923x7"});
            map.Add("-21;-20;5923d8", new[]{"5923x8"});
            map.Add("-21;-20;5923d9", new[]{"5923x9"});
            map.Add("-21;-20;5923da", new[]{"5923xa"});
            map.Add("-21;-20;5923db", new[]{"5923xb"});
            map.Add("-21;-20;5923dc", new[]{"5923xc"});
            map.Add("-21;-20;5923dd", new[]{"5923xd"});
            map.Add("-21;-20;5923de", new[]{"5923xe"});
            map.Add("-21;-20;5923df", new[]{"5923xf"});
            map.Add("-21;-20;5923dg", new[]{"5923xg"});
            map.Add("-21;-20;5923dh", new[]{"5923xh"});
            map.Add("-21;-20;5923dj", new[]{"5923xj"});
            map.Add("-21;-20;5923dk", new[]{"5923xk"});
            map.Add("-21;-20;5923dm", new[]{"5923xm"});
            map.Add("-21;-20;5923dx", new[]{"5923xx"});
            // The 5925 block repeats the rule over four letters (f, g, h, j), so 5925fk, 5925gk,
            // 5925hk and 5925jk all give "5925xk".
            map.Add("-21;-20;5925f0", new[]{"5925x0"});
            map.Add("-21;-20;5925f1", new[]{"5925x1"});
            map.Add("-21;-20;5925f2", new[]{"5925x2"});
            map.Add("-21;-20;5925f3", new[]{"5925x3"});
            map.Add("-21;-20;5925f4", new[]{"5925x4"});
            map.Add("-21;-20;5925f5", new[]{"5925x5"});
            map.Add("-21;-20;5925f6", new[]{"5925x6"});
            map.Add("-21;-20;5925f7", new[]{"5925x7"});
            map.Add("-21;-20;5925f8", new[]{"5925x8"});
            map.Add("-21;-20;5925f9", new[]{"5925x9"});
            map.Add("-21;-20;5925fa", new[]{"5925xa"});
            map.Add("-21;-20;5925fb", new[]{"5925xb"});
            map.Add("-21;-20;5925fc", new[]{"5925xc"});
            map.Add("-21;-20;5925fd", new[]{"5925xd"});
            map.Add("-21;-20;5925fe", new[]{"5925xe"});
            map.Add("-21;-20;5925ff", new[]{"5925xf"});
            map.Add("-21;-20;5925fg", new[]{"5925xg"});
            map.Add("-21;-20;5925fh", new[]{"5925xh"});
            map.Add("-21;-20;5925fj", new[]{"5925xj"});
            map.Add("-21;-20;5925fk", new[]{"5925xk"});
            map.Add("-21;-20;5925fm", new[]{"5925xm"});
            map.Add("-21;-20;5925fx", new[]{"5925xx"});
            map.Add("-21;-20;5925g0", new[]{"5925x0"});
            map.Add("-21;-20;5925g1", new[]{"5925x1"});
            map.Add("-21;-20;5925g2", new[]{"5925x2"});
            map.Add("-21;-20;5925g3", new[]{"5925x3"});
            map.Add("-21;-20;5925g4", new[]{"5925x4"});
            map.Add("-21;-20;5925g5", new[]{"5925x5"});
            map.Add("-21;-20;5925g6", new[]{"5925x6"});
            map.Add("-21;-20;5925g7", new[]{"5925x7"});
            map.Add("-21;-20;5925g8", new[]{"5925x8"});
            map.Add("-21;-20;5925g9", new[]{"5925x9"});
            map.Add("-21;-20;5925ga", new[]{"5925xa"});
            map.Add("-21;-20;5925gb", new[]{"5925xb"});
            map.Add("-21;-20;5925gc", new[]{"5925xc"});
            map.Add("-21;-20;5925gd", new[]{"5925xd"});
            map.Add("-21;-20;5925ge", new[]{"5925xe"});
            map.Add("-21;-20;5925gf", new[]{"5925xf"});
            map.Add("-21;-20;5925gg", new[]{"5925xg"});
            map.Add("-21;-20;5925gh", new[]{"5925xh"});
            map.Add("-21;-20;5925gj", new[]{"5925xj"});
            map.Add("-21;-20;5925gk", new[]{"5925xk"});
            map.Add("-21;-20;5925gm", new[]{"5925xm"});
            map.Add("-21;-20;5925gx", new[]{"5925xx"});
            // The 5925h run, with the same targets as the 5925f and 5925g runs.
            map.Add("-21;-20;5925h0", new[]{"5925x0"});
            map.Add("-21;-20;5925h1", new[]{"5925x1"});
            map.Add("-21;-20;5925h2", new[]{"5925x2"});
            map.Add("-21;-20;5925h3", new[]{"5925x3"});
            map.Add("-21;-20;5925h4", new[]{"5925x4"});
            map.Add("-21;-20;5925h5", new[]{"5925x5"});
            map.Add("-21;-20;5925h6", new[]{"5925x6"});
            map.Add("-21;-20;5925h7", new[]{"5925x7"});
            map.Add("-21;-20;5925h8", new[]{"5925x8"});
            map.Add("-21;-20;5925h9", new[]{"5925x9"});
            map.Add("-21;-20;5925ha", new[]{"5925xa"});
            map.Add("-21;-20;5925hb", new[]{"5925xb"});
            map.Add("-21;-20;5925hc", new[]{"5925xc"});
            map.Add("-21;-20;5925hd", new[]{"5925xd"});
            map.Add("-21;-20;5925he", new[]{"5925xe"});
            map.Add("-21;-20;5925hf", new[]{"5925xf"});
            map.Add("-21;-20;5925hg", new[]{"5925xg"});
            map.Add("-21;-20;5925hh", new[]{"5925xh"});
            map.Add("-21;-20;5925hj", new[]{"5925xj"});
            map.Add("-21;-20;5925hk", new[]{"5925xk"});
            map.Add("-21;-20;5925hm", new[]{"5925xm"});
            map.Add("-21;-20;5925hx", new[]{"5925xx"});
            // The 5925j run closes the block.
            map.Add("-21;-20;5925j0", new[]{"5925x0"});
            map.Add("-21;-20;5925j1", new[]{"5925x1"});
            map.Add("-21;-20;5925j2", new[]{"5925x2"});
            map.Add("-21;-20;5925j3", new[]{"5925x3"});
            map.Add("-21;-20;5925j4", new[]{"5925x4"});
            map.Add("-21;-20;5925j5", new[]{"5925x5"});
            map.Add("-21;-20;5925j6", new[]{"5925x6"});
            map.Add("-21;-20;5925j7", new[]{"5925x7"});
            map.Add("-21;-20;5925j8", new[]{"5925x8"});
            map.Add("-21;-20;5925j9", new[]{"5925x9"});
            map.Add("-21;-20;5925ja", new[]{"5925xa"});
            map.Add("-21;-20;5925jb", new[]{"5925xb"});
            map.Add("-21;-20;5925jc", new[]{"5925xc"});
            map.Add("-21;-20;5925jd", new[]{"5925xd"});
            map.Add("-21;-20;5925je", new[]{"5925xe"});
            map.Add("-21;-20;5925jf", new[]{"5925xf"});
            map.Add("-21;-20;5925jg", new[]{"5925xg"});
            map.Add("-21;-20;5925jh", new[]{"5925xh"});
            map.Add("-21;-20;5925jj", new[]{"5925xj"});
            map.Add("-21;-20;5925jk", new[]{"5925xk"});
            map.Add("-21;-20;5925jm", new[]{"5925xm"});
            map.Add("-21;-20;5925jx", new[]{"5925xx"});
            // Three keys with empty values: 593022, 59302w and 59313.
            map.Add("-21;-20;593022", new string[0]);
            map.Add("-21;-20;59302w", new string[0]);
            map.Add("-21;-20;59313", new string[0]);
            // 59328n and 59329n both map to 59323n with the last digit kept, so 593284 and 593294
            // each yield {"593234"}.
            map.Add("-21;-20;593280", new[]{"593230"});
            map.Add("-21;-20;593281", new[]{"593231"});
            map.Add("-21;-20;593282", new[]{"593232"});
            map.Add("-21;-20;593283", new[]{"593233"});
            map.Add("-21;-20;593284", new[]{"593234"});
            map.Add("-21;-20;593285", new[]{"593235"});
            map.Add("-21;-20;593286", new[]{"593236"});
            map.Add("-21;-20;593287", new[]{"593237"});
            map.Add("-21;-20;593288", new[]{"593238"});
            map.Add("-21;-20;593289", new[]{"593239"});
            map.Add("-21;-20;593290", new[]{"593230"});
            map.Add("-21;-20;593291", new[]{"593231"});
            map.Add("-21;-20;593292", new[]{"593232"});
            map.Add("-21;-20;593293", new[]{"593233"});
            map.Add("-21;-20;593294", new[]{"593234"});
            map.Add("-21;-20;593295", new[]{"593235"});
            map.Add("-21;-20;593296", new[]{"593236"});
            map.Add("-21;-20;593297", new[]{"593237"});
            map.Add("-21;-20;593298", new[]{"593238"});
            map.Add("-21;-20;593299", new[]{"593239"});
            // "59872" becomes "5987x", and 598c70 and 598c71 become "598cx".
            map.Add("-21;-20;59872", new[]{"5987x"});
            map.Add("-21;-20;598c70", new[]{"598cx"});
            map.Add("-21;-20;598c71", new[]{"598cx"});
            // Under this prefix "598h1m" yields {"598h16"}, while the "-21;-22;" entry for the
            // same code yields {"598h8"}.
            map.Add("-21;-20;598h1m", new[]{"598h16"});
            // 598j maps to an empty array.
            map.Add("-21;-20;598j", new string[0]);
            // All 25 6005j keys here fold into "6005j". Their "-21;-22;" entries spread the same
            // codes over 6005p0 through 6005pb instead.
            map.Add("-21;-20;6005j0", new[]{"6005j"});
            map.Add("-21;-20;6005j1", new[]{"6005j"});
            map.Add("-21;-20;6005j2", new[]{"6005j"});
            map.Add("-21;-20;6005j3", new[]{"6005j"});
            map.Add("-21;-20;6005j4", new[]{"6005j"});
            map.Add("-21;-20;6005j5", new[]{"6005j"});
            map.Add("-21;-20;6005j6", new[]{"6005j"});
            map.Add("-21;-20;6005j7", new[]{"6005j"});
            map.Add("-21;-20;6005j8", new[]{"6005j"});
            map.Add("-21;-20;6005j9", new[]{"6005j"});
            map.Add("-21;-20;6005ja", new[]{"6005j"});
            map.Add("-21;-20;6005jb", new[]{"6005j"});
            map.Add("-21;-20;6005jc", new[]{"6005j"});
            map.Add("-21;-20;6005jd", new[]{"6005j"});
            map.Add("-21;-20;6005je", new[]{"6005j"});
            map.Add("-21;-20;6005jf", new[]{"6005j"});
            map.Add("-21;-20;6005jg", new[]{"6005j"});
            map.Add("-21;-20;6005jh", new[]{"6005j"});
            map.Add("-21;-20;6005jj", new[]{"6005j"});
            map.Add("-21;-20;6005jk", new[]{"6005j"});
            map.Add("-21;-20;6005jm", new[]{"6005j"});
            map.Add("-21;-20;6005jn", new[]{"6005j"});
            map.Add("-21;-20;6005jp", new[]{"6005j"});
            map.Add("-21;-20;6005jq", new[]{"6005j"});
            map.Add("-21;-20;6005jr", new[]{"6005j"});
            // 6005mn through 6005mv all give "6005mm".
            map.Add("-21;-20;6005mn", new[]{"6005mm"});
            map.Add("-21;-20;6005mp", new[]{"6005mm"});
            map.Add("-21;-20;6005mq", new[]{"6005mm"});
            map.Add("-21;-20;6005mr", new[]{"6005mm"});
            map.Add("-21;-20;6005ms", new[]{"6005mm"});
            map.Add("-21;-20;6005mt", new[]{"6005mm"});
            map.Add("-21;-20;6005mu", new[]{"6005mm"});
            map.Add("-21;-20;6005mv", new[]{"6005mm"});
            // Each 60085 key, whatever its sixth character, drops that character: 600857 and
            // 60085g both yield {"60085"}.
            map.Add("-21;-20;600850", new[]{"60085"});
            map.Add("-21;-20;600851", new[]{"60085"});
            map.Add("-21;-20;600852", new[]{"60085"});
            map.Add("-21;-20;600853", new[]{"60085"});
            map.Add("-21;-20;600854", new[]{"60085"});
            map.Add("-21;-20;600855", new[]{"60085"});
            map.Add("-21;-20;600856", new[]{"60085"});
            map.Add("-21;-20;600857", new[]{"60085"});
            map.Add("-21;-20;600858", new[]{"60085"});
            map.Add("-21;-20;600859", new[]{"60085"});
            map.Add("-21;-20;60085a", new[]{"60085"});
            map.Add("-21;-20;60085b", new[]{"60085"});
            map.Add("-21;-20;60085c", new[]{"60085"});
            map.Add("-21;-20;60085d", new[]{"60085"});
            map.Add("-21;-20;60085e", new[]{"60085"});
            map.Add("-21;-20;60085f", new[]{"60085"});
            map.Add("-21;-20;60085g", new[]{"60085"});
            // The 6009d keys work the same way, giving "6009d".
            map.Add("-21;-20;6009d0", new[]{"6009d"});
            map.Add("-21;-20;6009d1", new[]{"6009d"});
            map.Add("-21;-20;6009d2", new[]{"6009d"});
            map.Add("-21;-20;6009d3", new[]{"6009d"});
            map.Add("-21;-20;6009d4", new[]{"6009d"});
            map.Add("-21;-20;6009d5", new[]{"6009d"});
            map.Add("-21;-20;6009d6", new[]{"6009d"});
            map.Add("-21;-20;6009d7", new[]{"6009d"});
            map.Add("-21;-20;6009d8", new[]{"6009d"});
            map.Add("-21;-20;6009d9", new[]{"6009d"});
            map.Add("-21;-20;6009da", new[]{"6009d"});
            map.Add("-21;-20;6009db", new[]{"6009d"});
            map.Add("-21;-20;6009dc", new[]{"6009d"});
            map.Add("-21;-20;6009dd", new[]{"6009d"});
            map.Add("-21;-20;6009de", new[]{"6009d"});
            map.Add("-21;-20;6009df", new[]{"6009d"});
            map.Add("-21;-20;6009dg", new[]{"6009d"});
            map.Add("-21;-20;6009dh", new[]{"6009d"});
            map.Add("-21;-20;6009dj", new[]{"6009d"});
            map.Add("-21;-20;6009dk", new[]{"6009d"});
            map.Add("-21;-20;6009dm", new[]{"6009d"});
            map.Add("-21;-20;6009dn", new[]{"6009d"});
            map.Add("-21;-20;6009dp", new[]{"6009d"});
            map.Add("-21;-20;6009dq", new[]{"6009d"});
            map.Add("-21;-20;6009dr", new[]{"6009d"});
            // The 600a1 keys give "600a1".
            map.Add("-21;-20;600a10", new[]{"600a1"});
            map.Add("-21;-20;600a11", new[]{"600a1"});
            map.Add("-21;-20;600a12", new[]{"600a1"});
            map.Add("-21;-20;600a13", new[]{"600a1"});
            map.Add("-21;-20;600a14", new[]{"600a1"});
            map.Add("-21;-20;600a15", new[]{"600a1"});
            map.Add("-21;-20;600a16", new[]{"600a1"});
            map.Add("-21;-20;600a17", new[]{"600a1"});
            map.Add("-21;-20;600a18", new[]{"600a1"});
            map.Add("-21;-20;600a19", new[]{"600a1"});
            map.Add("-21;-20;600a1a", new[]{"600a1"});
            map.Add("-21;-20;600a1b", new[]{"600a1"});
            map.Add("-21;-20;600a1c", new[]{"600a1"});
            map.Add("-21;-20;600a1d", new[]{"600a1"});
            map.Add("-21;-20;600a1e", new[]{"600a1"});
            map.Add("-21;-20;600a1f", new[]{"600a1"});
            map.Add("-21;-20;600a1g", new[]{"600a1"});
            map.Add("-21;-20;600a1h", new[]{"600a1"});
            map.Add("-21;-20;600a1j", new[]{"600a1"});
            map.Add("-21;-20;600a1k", new[]{"600a1"});
            // The 600ae keys give "600ae".
            map.Add("-21;-20;600ae0", new[]{"600ae"});
            map.Add("-21;-20;600ae1", new[]{"600ae"});
            map.Add("-21;-20;600ae2", new[]{"600ae"});
            map.Add("-21;-20;600ae3", new[]{"600ae"});
            map.Add("-21;-20;600ae4", new[]{"600ae"});
            map.Add("-21;-20;600ae5", new[]{"600ae"});
            // The 600ak keys give "600ak".
            map.Add("-21;-20;600ak0", new[]{"600ak"});
            map.Add("-21;-20;600ak1", new[]{"600ak"});
            map.Add("-21;-20;600ak2", new[]{"600ak"});
            map.Add("-21;-20;600ak3", new[]{"600ak"});
            map.Add("-21;-20;600ak4", new[]{"600ak"});
            map.Add("-21;-20;600ak5", new[]{"600ak"});
            map.Add("-21;-20;600ak6", new[]{"600ak"});
            map.Add("-21;-20;600ak7", new[]{"600ak"});
            map.Add("-21;-20;600ak8", new[]{"600ak"});
            map.Add("-21;-20;600ak9", new[]{"600ak"});
            map.Add("-21;-20;600aka", new[]{"600ak"});
            map.Add("-21;-20;600akb", new[]{"600ak"});
            map.Add("-21;-20;600akc", new[]{"600ak"});
            map.Add("-21;-20;600akd", new[]{"600ak"});
            map.Add("-21;-20;600ake", new[]{"600ak"});
            map.Add("-21;-20;600akf", new[]{"600ak"});
            map.Add("-21;-20;600akg", new[]{"600ak"});
            map.Add("-21;-20;600akh", new[]{"600ak"});
            map.Add("-21;-20;600akj", new[]{"600ak"});
            map.Add("-21;-20;600akk", new[]{"600ak"});
            // Every 600c key from 600c0 through 600cn maps to an empty array.
            map.Add("-21;-20;600c0", new string[0]);
            map.Add("-21;-20;600c1", new string[0]);
            map.Add("-21;-20;600c2", new string[0]);
            map.Add("-21;-20;600c3", new string[0]);
            map.Add("-21;-20;600c4", new string[0]);
            map.Add("-21;-20;600c5", new string[0]);
            map.Add("-21;-20;600c6", new string[0]);
            map.Add("-21;-20;600c7", new string[0]);
            map.Add("-21;-20;600c8", new string[0]);
            map.Add("-21;-20;600c9", new string[0]);
            map.Add("-21;-20;600ca", new string[0]);
            map.Add("-21;-20;600cb", new string[0]);
            map.Add("-21;-20;600cc", new string[0]);
            map.Add("-21;-20;600cd", new string[0]);
            map.Add("-21;-20;600ce", new string[0]);
            map.Add("-21;-20;600cf", new string[0]);
            map.Add("-21;-20;600cg", new string[0]);
            map.Add("-21;-20;600ch", new string[0]);
            map.Add("-21;-20;600cj", new string[0]);
            map.Add("-21;-20;600ck", new string[0]);
            map.Add("-21;-20;600cm", new string[0]);
            map.Add("-21;-20;600cn", new string[0]);
            // Two four-character keys with no targets.
            map.Add("-21;-20;8019", new string[0]);
            map.Add("-21;-20;8644", new string[0]);
            // The 87187, 87188 and 87189 keys drop their fifth digit and keep the last: 871873,
            // 871883 and 871893 all give "87183".
            map.Add("-21;-20;871870", new[]{"87180"});
            map.Add("-21;-20;871871", new[]{"87181"});
            map.Add("-21;-20;871872", new[]{"87182"});
            map.Add("-21;-20;871873", new[]{"87183"});
            map.Add("-21;-20;871874", new[]{"87184"});
            map.Add("-21;-20;871875", new[]{"87185"});
            map.Add("-21;-20;871876", new[]{"87186"});
            map.Add("-21;-20;871880", new[]{"87180"});
            map.Add("-21;-20;871881", new[]{"87181"});
            map.Add("-21;-20;871882", new[]{"87182"});
            map.Add("-21;-20;871883", new[]{"87183"});
            map.Add("-21;-20;871884", new[]{"87184"});
            map.Add("-21;-20;871885", new[]{"87185"});
            map.Add("-21;-20;871886", new[]{"87186"});
            map.Add("-21;-20;871890", new[]{"87180"});
            map.Add("-21;-20;871891", new[]{"87181"});
            map.Add("-21;-20;871892", new[]{"87182"});
            map.Add("-21;-20;871893", new[]{"87183"});
            map.Add("-21;-20;871894", new[]{"87184"});
            map.Add("-21;-20;871895", new[]{"87185"});
            map.Add("-21;-20;871896", new[]{"87186"});
            // These entries replace the last digit with "x", so "880246" gives "88024x".
            map.Add("-21;-20;880246", new[]{"88024x"});
            map.Add("-21;-20;880275", new[]{"88027x"});
            map.Add("-21;-20;880284", new[]{"88028x"});
            // 883a3c and 883a3d move to "883a3b".
            map.Add("-21;-20;883a3c", new[]{"883a3b"});
            map.Add("-21;-20;883a3d", new[]{"883a3b"});
            // The 883c keys map to 8836x codes by hand-written pairs: 883cgb gives "8836xm" but
            // 883cgc gives "8836xc", so no single character rule fits.
            map.Add("-21;-20;883c54", new[]{"8836xa"});
            map.Add("-21;-20;883cgb", new[]{"8836xm"});
            map.Add("-21;-20;883cgc", new[]{"8836xc"});
            map.Add("-21;-20;883cgx", new[]{"8836xx"});
            map.Add("-21;-20;883ch0", new[]{"8836x0"});
            map.Add("-21;-20;883chx", new[]{"8836xx"});
            // 8934 maps to an empty array.
            map.Add("-21;-20;8934", new string[0]);
            // For 89812n and 89813n, n of 0 or 1 gives "89810" and n of 2 or 3 gives "89811". For
            // example, 898132 yields {"89811"}.
            map.Add("-21;-20;898120", new[]{"89810"});
            map.Add("-21;-20;898121", new[]{"89810"});
            map.Add("-21;-20;898122", new[]{"89811"});
            map.Add("-21;-20;898123", new[]{"89811"});
            map.Add("-21;-20;898130", new[]{"89810"});
            map.Add("-21;-20;898131", new[]{"89810"});
            map.Add("-21;-20;898132", new[]{"89811"});
            map.Add("-21;-20;898133", new[]{"89811"});
            // In the 898b keys the last digit picks the third character and the fifth digit picks
            // the last: 898b22 gives "898b10" and 898b31 gives "898b01".
            map.Add("-21;-20;898b20", new[]{"898b00"});
            map.Add("-21;-20;898b21", new[]{"898b00"});
            map.Add("-21;-20;898b22", new[]{"898b10"});
            map.Add("-21;-20;898b23", new[]{"898b10"});
            map.Add("-21;-20;898b30", new[]{"898b01"});
            map.Add("-21;-20;898b31", new[]{"898b01"});
            map.Add("-21;-20;898b32", new[]{"898b11"});
            map.Add("-21;-20;898b33", new[]{"898b11"});
            // 964a0 through 964a7 all map to empty arrays.
            map.Add("-21;-20;964a0", new string[0]);
            map.Add("-21;-20;964a1", new string[0]);
            map.Add("-21;-20;964a2", new string[0]);
            map.Add("-21;-20;964a3", new string[0]);
            map.Add("-21;-20;964a4", new string[0]);
            map.Add("-21;-20;964a5", new string[0]);
            map.Add("-21;-20;964a6", new string[0]);
            map.Add("-21;-20;964a7", new string[0]);
            // 99850 and 99851 are present with no targets.
            map.Add("-21;-20;99850", new string[0]);
            map.Add("-21;-20;99851", new string[0]);
            // 999900 through 999999 are one hundred consecutive keys with empty arrays, and each
            // gets its own empty array instance.
            map.Add("-21;-20;999900", new string[0]);
            map.Add("-21;-20;999901", new string[0]);
            map.Add("-21;-20;999902", new string[0]);
            map.Add("-21;-20;999903", new string[0]);
            map.Add("-21;-20;999904", new string[0]);
            map.Add("-21;-20;999905", new string[0]);
            map.Add("-21;-20;999906", new string[0]);
            map.Add("-21;-20;999907", new string[0]);
            map.Add("-21;-20;999908", new string[0]);
            map.Add("-21;-20;999909", new string[0]);
            map.Add("-21;-20;999910", new string[0]);
            map.Add("-21;-20;999911", new string[0]);
            map.Add("-21;-20;999912", new string[0]);
            map.Add("-21;-20;999913", new string[0]);
            map.Add("-21;-20;999914", new string[0]);
            map.Add("-21;-20;999915", new string[0]);
            map.Add("-21;-20;999916", new string[0]);
            map.Add("-21;-20;999917", new string[0]);
            map.Add("-21;-20;999918", new string[0]);
            map.Add("-21;-20;999919", new string[0]);
            map.Add("-21;-20;999920", new string[0]);
            map.Add("-21;-20;999921", new string[0]);
            map.Add("-21;-20;999922", new string[0]);
            map.Add("-21;-20;999923", new string[0]);
            map.Add("-21;-20;999924", new string[0]);
            map.Add("-21;-20;999925", new string[0]);
            map.Add("-21;-20;999926", new string[0]);
            map.Add("-21;-20;999927", new string[0]);
            map.Add("-21;-20;999928", new string[0]);
            map.Add("-21;-20;999929", new string[0]);
            map.Add("-21;-20;999930", new string[0]);
            map.Add("-21;-20;999931", new string[0]);
            map.Add("-21;-20;999932", new string[0]);
            map.Add("-21;-20;999933", new string[0]);
            map.Add("-21;-20;999934", new string[0]);
            map.Add("-21;-20;999935", new string[0]);
            map.Add("-21;-20;999936", new string[0]);
            map.Add("-21;-20;999937", new string[0]);
            map.Add("-21;-20;999938", new string[0]);
            map.Add("-21;-20;999939", new string[0]);
            map.Add("-21;-20;999940", new string[0]);
            map.Add("-21;-20;999941", new string[0]);
            map.Add("-21;-20;999942", new string[0]);
            map.Add("-21;-20;999943", new string[0]);
            map.Add("-21;-20;999944", new string[0]);
            map.Add("-21;-20;999945", new string[0]);
            map.Add("-21;-20;999946", new string[0]);
            map.Add("-21;-20;999947", new string[0]);
            map.Add("-21;-20;999948", new string[0]);
            map.Add("-21;-20;999949", new string[0]);
            map.Add("-21;-20;999950", new string[0]);
            map.Add("-21;-20;999951", new string[0]);
            map.Add("-21;-20;999952", new string[0]);
            map.Add("-21;-20;999953", new string[0]);
            map.Add("-21;-20;999954", new string[0]);
            map.Add("-21;-20;999955", new string[0]);
            map.Add("-21;-20;999956", new string[0]);
            map.Add("-21;-20;999957", new string[0]);
            map.Add("-21;-20;999958", new string[0]);
            map.Add("-21;-20;999959", new string[0]);
            map.Add("-21;-20;999960", new string[0]);
            map.Add("-21;-20;999961", new string[0]);
            map.Add("-21;-20;999962", new string[0]);
            map.Add("-21;-20;999963", new string[0]);
            map.Add("-21;-20;999964", new string[0]);
            map.Add("-21;-20;999965", new string[0]);
            map.Add("-21;-20;999966", new string[0]);
            map.Add("-21;-20;999967", new string[0]);
            map.Add("-21;-20;999968", new string[0]);
            map.Add("-21;-20;999969", new string[0]);
            map.Add("-21;-20;999970", new string[0]);
            map.Add("-21;-20;999971", new string[0]);
            map.Add("-21;-20;999972", new string[0]);
            map.Add("-21;-20;999973", new string[0]);
            map.Add("-21;-20;999974", new string[0]);
            map.Add("-21;-20;999975", new string[0]);
            map.Add("-21;-20;999976", new string[0]);
            map.Add("-21;-20;999977", new string[0]);
            map.Add("-21;-20;999978", new string[0]);
            map.Add("-21;-20;999979", new string[0]);
            map.Add("-21;-20;999980", new string[0]);
            map.Add("-21;-20;999981", new string[0]);
            map.Add("-21;-20;999982", new string[0]);
            map.Add("-21;-20;999983", new string[0]);
            map.Add("-21;-20;999984", new string[0]);
            map.Add("-21;-20;999985", new string[0]);
            map.Add("-21;-20;999986", new string[0]);
            map.Add("-21;-20;999987", new string[0]);
            map.Add("-21;-20;999988", new string[0]);
            map.Add("-21;-20;999989", new string[0]);
            map.Add("-21;-20;999990", new string[0]);
            map.Add("-21;-20;999991", new string[0]);
            map.Add("-21;-20;999992", new string[0]);
            map.Add("-21;-20;999993", new string[0]);
            map.Add("-21;-20;999994", new string[0]);
            map.Add("-21;-20;999995", new string[0]);
            map.Add("-21;-20;999996", new string[0]);
            map.Add("-21;-20;999997", new string[0]);
            map.Add("-21;-20;999998", new string[0]);
            // Last Add. Once it returns, the map holds every entry above in addition to whatever
            // the caller already put in it, because Init never clears the map.
            map.Add("-21;-20;999999", new string[0]);
        }
    }
}
