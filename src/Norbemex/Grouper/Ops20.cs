/*
 * Fills a caller-supplied dictionary with a fixed lookup table. Each key is three
 * semicolon-separated parts, and each value is an array of codes. Init is the class's only member
 * and keeps no state of its own: every result goes through Dictionary.Add into the map the caller
 * passes. Every key starts with "-20". The table has two blocks, split by the second part, with
 * all "-21" keys first and all "-19" keys after. A value array holds zero to three codes, and a
 * key with an empty array is still present in the map, which is not the same as a missing key.
 */
using System;
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Has no fields and no constructor logic, so there is nothing to set up before calling the
	/// static Init.
	/// </summary>
	public class Ops20
	{
        /// <summary>
        /// Uses Dictionary.Add rather than the indexer. If the map already holds any of these keys,
        /// including when Init is called twice on the same map, Add throws ArgumentException
        /// partway through, and the entries added before that point stay in the map. A null map
        /// throws NullReferenceException at the first Add. Each row creates a new array, so two
        /// keys whose arrays hold the same codes still get separate array instances. Changing the
        /// contents of one value array does not change any other key's value.
        /// </summary>
        internal static void Init(System.Collections.Generic.Dictionary<string, string[]> map)
        {
            // Starts the "-20;-21;" block. Lookups compare whole key strings with the dictionary's
            // comparer, which is ordinal and case-sensitive for a default-constructed dictionary.
            // A caller must build the exact text, semicolons included. For example, "-20;-21;1313"
            // finds {"13130"}, but "-20;-21;13130" is not a key anywhere in this table.
            map.Add("-20;-21;1313", new String[] { "13130" });
            map.Add("-20;-21;14631", new String[] { "146310" });
            // The neighbouring rows append a 0 to the key, but this one does not: "14651" gives
            // {"146590"}, not "146510". Targets cannot be worked out from keys by a rule, so each
            // row has to be read and changed as written.
            map.Add("-20;-21;14651", new String[] { "146590" });
            map.Add("-20;-21;16110", new String[] { "161100" });
            // This is the first value with more than one code. A lookup of "-20;-21;19411" returns
            // {"19410", "194120"} in that order. Any reader that expects exactly one target per
            // key must handle arrays longer than one.
            map.Add("-20;-21;19411", new String[] { "19410", "194120" });
            map.Add("-20;-21;535a5", new String[] { "535a50" });
            // The 538aa and 538ab rows share a shape. Suffix 0 gives two codes, and suffixes 1 and
            // 2 add a third code, "538av0" or "538av1" respectively. These four rows with suffixes
            // 1 and 2 are the only three-code values in the whole table, so three is the longest
            // array any lookup returns.
            map.Add("-20;-21;538aa0", new String[] { "538aa", "538a70" });
            map.Add("-20;-21;538aa1", new String[] { "538aa", "538a70", "538av0" });
            map.Add("-20;-21;538aa2", new String[] { "538aa", "538a70", "538av1" });
            map.Add("-20;-21;538ab0", new String[] { "538ab", "538a80" });
            map.Add("-20;-21;538ab1", new String[] { "538ab", "538a80", "538av0" });
            map.Add("-20;-21;538ab2", new String[] { "538ab", "538a80", "538av1" });
            // "53941" gives {"539411"} and "53943" gives {"539430"}. Neighbouring rows append
            // different final characters, which is another case where the target cannot be built
            // from the key.
            map.Add("-20;-21;53941", new String[] { "539411" });
            map.Add("-20;-21;53943", new String[] { "539430" });
            // These keys end e, g, h and j, with no f, and map in order onto targets ending 0 to
            // 3. A lookup of "-20;-21;5399f" therefore finds nothing, even though its neighbours
            // are present.
            map.Add("-20;-21;5399e", new String[] { "539a0" });
            map.Add("-20;-21;5399g", new String[] { "539a1" });
            map.Add("-20;-21;5399h", new String[] { "539a2" });
            map.Add("-20;-21;5399j", new String[] { "539a3" });
            map.Add("-20;-21;5429v", new String[] { "5429v0" });
            map.Add("-20;-21;5489k", new String[] { "5489k0" });
            map.Add("-20;-21;54930", new String[] { "549300" });
            map.Add("-20;-21;54932", new String[] { "549320" });
            map.Add("-20;-21;54936", new String[] { "549360" });
            map.Add("-20;-21;55733", new String[] { "557330" });
            // Code parts vary in length on both sides. This key has four characters and its target
            // ends in a letter, so a caller must not assume a fixed width for either the key code
            // or the returned codes.
            map.Add("-20;-21;5709", new String[] { "5709y" });
            map.Add("-20;-21;58146", new String[] { "581460" });
            // Several keys in this stretch share a target. 583632, 583892 and 583895 give
            // {"583634"}, and 58377 to 58379 include "583634" as their first code. The table is
            // many-to-one, so turning it into a target-to-key map would produce collisions.
            map.Add("-20;-21;583632", new String[] { "583634" });
            map.Add("-20;-21;583633", new String[] { "583637" });
            map.Add("-20;-21;583642", new String[] { "583644" });
            map.Add("-20;-21;583643", new String[] { "583647" });
            map.Add("-20;-21;583653", new String[] { "583655" });
            map.Add("-20;-21;583654", new String[] { "583658" });
            // 58371 and 58372 hold arrays with the same single code, "583650", but as separate
            // instances. 58373 gives {"58321"}, which also appears as the second code of 58377 to
            // 58379 below.
            map.Add("-20;-21;58371", new String[] { "583650" });
            map.Add("-20;-21;58372", new String[] { "583650" });
            map.Add("-20;-21;58373", new String[] { "58321" });
            map.Add("-20;-21;58374", new String[] { "583630" });
            // The value lengths in this run change from row to row. 58375 holds two codes,
            // {"583630", "58397"}, while 58374 and 58376 hold one each. Code that copies or
            // compares values must not assume the same length for adjacent keys.
            map.Add("-20;-21;58375", new String[] { "583630", "58397" });
            map.Add("-20;-21;58376", new String[] { "583640" });
            map.Add("-20;-21;58377", new String[] { "583634", "58321" });
            map.Add("-20;-21;58378", new String[] { "583634", "58321" });
            map.Add("-20;-21;58379", new String[] { "583634", "58321" });
            // Keys 583892 to 583897 repeat a three-target cycle. 892 and 895 give 583634, 893 and
            // 896 give 583638, and 894 and 897 give 583639. The 5838a2 to 5838a7 and 5838b0 to
            // 5838b5 runs below follow the same three-step cycle with their own targets. For
            // example, "5838a6" gives {"583659"}.
            map.Add("-20;-21;583892", new String[] { "583634" });
            map.Add("-20;-21;583893", new String[] { "583638" });
            map.Add("-20;-21;583894", new String[] { "583639" });
            map.Add("-20;-21;583895", new String[] { "583634" });
            map.Add("-20;-21;583896", new String[] { "583638" });
            map.Add("-20;-21;583897", new String[] { "583639" });
            map.Add("-20;-21;5838a2", new String[] { "583655" });
            map.Add("-20;-21;5838a3", new String[] { "583659" });
            map.Add("-20;-21;5838a4", new String[] { "58365a" });
            map.Add("-20;-21;5838a5", new String[] { "583655" });
            map.Add("-20;-21;5838a6", new String[] { "583659" });
            map.Add("-20;-21;5838a7", new String[] { "58365a" });
            map.Add("-20;-21;5838b0", new String[] { "583644" });
            map.Add("-20;-21;5838b1", new String[] { "583648" });
            map.Add("-20;-21;5838b2", new String[] { "583649" });
            map.Add("-20;-21;5838b3", new String[] { "583644" });
            map.Add("-20;-21;5838b4", new String[] { "583648" });
            map.Add("-20;-21;5838b5", new String[] { "583649" });
            // 58398 gives {"583640"}, the same single code as 58376 above. This is one more case
            // of two unrelated-looking keys sharing one target.
            map.Add("-20;-21;58398", new String[] { "583640" });
            // In this run the target is the key with the final 3 changed to 4. For example,
            // "583b53" gives {"583b54"}. The run covers 583b03 to 583b83 and then 583bx3.
            map.Add("-20;-21;583b03", new String[] { "583b04" });
            map.Add("-20;-21;583b13", new String[] { "583b14" });
            map.Add("-20;-21;583b23", new String[] { "583b24" });
            map.Add("-20;-21;583b33", new String[] { "583b34" });
            map.Add("-20;-21;583b43", new String[] { "583b44" });
            map.Add("-20;-21;583b53", new String[] { "583b54" });
            map.Add("-20;-21;583b63", new String[] { "583b64" });
            map.Add("-20;-21;583b73", new String[] { "583b74" });
            map.Add("-20;-21;583b83", new String[] { "583b84" });
            map.Add("-20;-21;583bx3", new String[] { "583bx4" });
            // Here the fifth character changes from 3 to 8 and the last digit is kept. For
            // example, "593234" gives {"593284"}. The run covers final digits 0 to 9 with no gaps.
            map.Add("-20;-21;593230", new String[] { "593280" });
            map.Add("-20;-21;593231", new String[] { "593281" });
            map.Add("-20;-21;593232", new String[] { "593282" });
            map.Add("-20;-21;593233", new String[] { "593283" });
            map.Add("-20;-21;593234", new String[] { "593284" });
            map.Add("-20;-21;593235", new String[] { "593285" });
            map.Add("-20;-21;593236", new String[] { "593286" });
            map.Add("-20;-21;593237", new String[] { "593287" });
            map.Add("-20;-21;593238", new String[] { "593288" });
            map.Add("-20;-21;593239", new String[] { "593289" });
            // Fourteen keys, 598h16 to 598h1k, all collapse onto the single target "598h1m". The
            // same fourteen codes appear again in the "-20;-19;" block with empty arrays. Because
            // the second key part differs, the two sets never collide in the dictionary, but they
            // give different answers.
            map.Add("-20;-21;598h16", new String[] { "598h1m" });
            map.Add("-20;-21;598h17", new String[] { "598h1m" });
            map.Add("-20;-21;598h18", new String[] { "598h1m" });
            map.Add("-20;-21;598h19", new String[] { "598h1m" });
            map.Add("-20;-21;598h1a", new String[] { "598h1m" });
            map.Add("-20;-21;598h1b", new String[] { "598h1m" });
            map.Add("-20;-21;598h1c", new String[] { "598h1m" });
            map.Add("-20;-21;598h1d", new String[] { "598h1m" });
            map.Add("-20;-21;598h1e", new String[] { "598h1m" });
            map.Add("-20;-21;598h1f", new String[] { "598h1m" });
            map.Add("-20;-21;598h1g", new String[] { "598h1m" });
            map.Add("-20;-21;598h1h", new String[] { "598h1m" });
            map.Add("-20;-21;598h1j", new String[] { "598h1m" });
            map.Add("-20;-21;598h1k", new String[] { "598h1m" });
            // The code "6005mm" is keyed again in the -19 block, where it maps to "6005md" instead
            // of "6005mn". The result therefore depends on the second key part. A caller that
            // drops or swaps that part gets the other answer or no answer.
            map.Add("-20;-21;6005j", new String[] { "6005j3" });
            map.Add("-20;-21;6005mm", new String[] { "6005mn" });
            // The rows up to 600ak add one final character to the key, and that character varies.
            // "60085" gives {"600852"}, "6005j" gives {"6005j3"}, and "6009d" gives {"6009d0"}.
            // Each row has to be read on its own.
            map.Add("-20;-21;60085", new String[] { "600852" });
            map.Add("-20;-21;6009d", new String[] { "6009d0" });
            map.Add("-20;-21;600a1", new String[] { "600a10" });
            map.Add("-20;-21;600ae", new String[] { "600ae0" });
            map.Add("-20;-21;600ak", new String[] { "600ak3" });
            // In this run the key's last digit is carried into the target. For example, "87183"
            // gives {"871873"}. The run stops at 87186, so "-20;-21;87187" is absent.
            map.Add("-20;-21;87180", new String[] { "871870" });
            map.Add("-20;-21;87181", new String[] { "871871" });
            map.Add("-20;-21;87182", new String[] { "871872" });
            map.Add("-20;-21;87183", new String[] { "871873" });
            map.Add("-20;-21;87184", new String[] { "871874" });
            map.Add("-20;-21;87185", new String[] { "871875" });
            map.Add("-20;-21;87186", new String[] { "871876" });
            // "883a3b" gives {"883a3c"} here. The same code under "-20;-19;" gives {"883a33"},
            // which again shows that the second key part selects the result.
            map.Add("-20;-21;883a3b", new String[] { "883a3c" });
            // Keys ending 0 and 1 map to targets ending 0 and 2 respectively. The 898b rows below
            // follow the same rule, so "898b11" gives {"898b32"} and "89811" gives {"898122"}.
            map.Add("-20;-21;89810", new String[] { "898120" });
            map.Add("-20;-21;89811", new String[] { "898122" });
            map.Add("-20;-21;898b00", new String[] { "898b20" });
            map.Add("-20;-21;898b01", new String[] { "898b22" });
            map.Add("-20;-21;898b10", new String[] { "898b30" });
            map.Add("-20;-21;898b11", new String[] { "898b32" });
            // From here to the end of the "-20;-21;" block, every value is an empty array.
            // ContainsKey and TryGetValue still succeed for these keys, but they return zero
            // codes. Indexing value[0] on one of these arrays throws IndexOutOfRangeException, so
            // a found key does not guarantee a first element.
            map.Add("-20;-21;920000", new String[] {  });
            map.Add("-20;-21;920001", new String[] {  });
            map.Add("-20;-21;920002", new String[] {  });
            map.Add("-20;-21;92001", new String[] {  });
            map.Add("-20;-21;92005", new String[] {  });
            map.Add("-20;-21;92006", new String[] {  });
            map.Add("-20;-21;92007", new String[] {  });
            map.Add("-20;-21;92008", new String[] {  });
            map.Add("-20;-21;92009", new String[] {  });
            map.Add("-20;-21;9200a", new String[] {  });
            map.Add("-20;-21;9200b", new String[] {  });
            map.Add("-20;-21;9200c", new String[] {  });
            map.Add("-20;-21;9200d", new String[] {  });
            map.Add("-20;-21;9200e", new String[] {  });
            // The 9200, 9201 and 9202 runs have the same suffixes: three six-character keys ending
            // 00 to 02, then five-character keys ending 1 and 5 to e. The 9203 run instead has
            // five-character keys ending 1 to e. So "-20;-21;92002" is absent while
            // "-20;-21;92032" is present.
            map.Add("-20;-21;920100", new String[] {  });
            map.Add("-20;-21;920101", new String[] {  });
            map.Add("-20;-21;920102", new String[] {  });
            map.Add("-20;-21;92011", new String[] {  });
            map.Add("-20;-21;92015", new String[] {  });
            map.Add("-20;-21;92016", new String[] {  });
            map.Add("-20;-21;92017", new String[] {  });
            map.Add("-20;-21;92018", new String[] {  });
            map.Add("-20;-21;92019", new String[] {  });
            map.Add("-20;-21;9201a", new String[] {  });
            map.Add("-20;-21;9201b", new String[] {  });
            map.Add("-20;-21;9201c", new String[] {  });
            map.Add("-20;-21;9201d", new String[] {  });
            map.Add("-20;-21;9201e", new String[] {  });
            map.Add("-20;-21;920200", new String[] {  });
            map.Add("-20;-21;920201", new String[] {  });
            map.Add("-20;-21;920202", new String[] {  });
            map.Add("-20;-21;92021", new String[] {  });
            map.Add("-20;-21;92025", new String[] {  });
            map.Add("-20;-21;92026", new String[] {  });
            map.Add("-20;-21;92027", new String[] {  });
            map.Add("-20;-21;92028", new String[] {  });
            map.Add("-20;-21;92029", new String[] {  });
            map.Add("-20;-21;9202a", new String[] {  });
            map.Add("-20;-21;9202b", new String[] {  });
            map.Add("-20;-21;9202c", new String[] {  });
            map.Add("-20;-21;9202d", new String[] {  });
            map.Add("-20;-21;9202e", new String[] {  });
            map.Add("-20;-21;92031", new String[] {  });
            map.Add("-20;-21;92032", new String[] {  });
            map.Add("-20;-21;92033", new String[] {  });
            map.Add("-20;-21;92034", new String[] {  });
            map.Add("-20;-21;92035", new String[] {  });
            map.Add("-20;-21;92036", new String[] {  });
            map.Add("-20;-21;92037", new String[] {  });
            map.Add("-20;-21;92038", new String[] {  });
            map.Add("-20;-21;92039", new String[] {  });
            map.Add("-20;-21;9203a", new String[] {  });
            map.Add("-20;-21;9203b", new String[] {  });
            map.Add("-20;-21;9203c", new String[] {  });
            map.Add("-20;-21;9203d", new String[] {  });
            map.Add("-20;-21;9203e", new String[] {  });
            // The 9980, 9981 and 9982 runs each hold six keys ending 0 to 5. The 9983 run adds one
            // more, 99836, so it is the only run here with a seventh key.
            map.Add("-20;-21;99800", new String[] {  });
            map.Add("-20;-21;99801", new String[] {  });
            map.Add("-20;-21;99802", new String[] {  });
            map.Add("-20;-21;99803", new String[] {  });
            map.Add("-20;-21;99804", new String[] {  });
            map.Add("-20;-21;99805", new String[] {  });
            map.Add("-20;-21;99810", new String[] {  });
            map.Add("-20;-21;99811", new String[] {  });
            map.Add("-20;-21;99812", new String[] {  });
            map.Add("-20;-21;99813", new String[] {  });
            map.Add("-20;-21;99814", new String[] {  });
            map.Add("-20;-21;99815", new String[] {  });
            map.Add("-20;-21;99820", new String[] {  });
            map.Add("-20;-21;99821", new String[] {  });
            map.Add("-20;-21;99822", new String[] {  });
            map.Add("-20;-21;99823", new String[] {  });
            map.Add("-20;-21;99824", new String[] {  });
            map.Add("-20;-21;99825", new String[] {  });
            map.Add("-20;-21;99830", new String[] {  });
            map.Add("-20;-21;99831", new String[] {  });
            map.Add("-20;-21;99832", new String[] {  });
            map.Add("-20;-21;99833", new String[] {  });
            map.Add("-20;-21;99834", new String[] {  });
            map.Add("-20;-21;99835", new String[] {  });
            map.Add("-20;-21;99836", new String[] {  });
            // Starts the "-20;-19;" block, which runs to the end of the method. Its first four
            // keys have empty arrays. Further on, empty and non-empty rows are mixed within the
            // same runs, so whether a value is empty cannot be guessed from its neighbours.
            map.Add("-20;-19;120d0", new String[] {  });
            map.Add("-20;-19;120d1", new String[] {  });
            map.Add("-20;-19;120dx", new String[] {  });
            map.Add("-20;-19;120dy", new String[] {  });
            // Here six-character keys fold onto their five-character prefix. For example, "143012"
            // and "14301x" both give {"14301"}. Later runs follow the same prefix rule, including
            // 37080, 37090, 370c1, 81003, 81004, 81005 and 88630.
            map.Add("-20;-19;143000", new String[] { "14300" });
            map.Add("-20;-19;143001", new String[] { "14300" });
            map.Add("-20;-19;14300x", new String[] { "14300" });
            map.Add("-20;-19;143010", new String[] { "14301" });
            map.Add("-20;-19;143011", new String[] { "14301" });
            map.Add("-20;-19;143012", new String[] { "14301" });
            map.Add("-20;-19;14301x", new String[] { "14301" });
            map.Add("-20;-19;143020", new String[] { "14302" });
            map.Add("-20;-19;143021", new String[] { "14302" });
            map.Add("-20;-19;14302x", new String[] { "14302" });
            map.Add("-20;-19;143030", new String[] { "14303" });
            map.Add("-20;-19;143031", new String[] { "14303" });
            map.Add("-20;-19;14303x", new String[] { "14303" });
            // The target keeps the key's suffix but changes the fourth character from 6 to 4, so
            // "146601" gives {"146401"}. However, "14661" gives {"14642"}, not "14641", so even
            // this short run is not uniform.
            map.Add("-20;-19;146600", new String[] { "146400" });
            map.Add("-20;-19;146601", new String[] { "146401" });
            map.Add("-20;-19;14661", new String[] { "14642" });
            map.Add("-20;-19;1466x", new String[] { "1464x" });
            map.Add("-20;-19;1466y", new String[] { "1464y" });
            // Only "199901" in this run has a target, {"19990"}. Its siblings 199900, 199902,
            // 199903 and 19990x are present with empty arrays.
            map.Add("-20;-19;199900", new String[] {  });
            map.Add("-20;-19;199901", new String[] { "19990" });
            map.Add("-20;-19;199902", new String[] {  });
            map.Add("-20;-19;199903", new String[] {  });
            map.Add("-20;-19;19990x", new String[] {  });
            map.Add("-20;-19;370800", new String[] { "37080" });
            map.Add("-20;-19;370801", new String[] { "37080" });
            map.Add("-20;-19;370802", new String[] { "37080" });
            map.Add("-20;-19;37080x", new String[] { "37080" });
            map.Add("-20;-19;370900", new String[] { "37090" });
            map.Add("-20;-19;370901", new String[] { "37090" });
            map.Add("-20;-19;37090x", new String[] { "37090" });
            map.Add("-20;-19;370c10", new String[] { "370c1" });
            map.Add("-20;-19;370c11", new String[] { "370c1" });
            map.Add("-20;-19;370c12", new String[] { "370c1" });
            map.Add("-20;-19;370c13", new String[] { "370c1" });
            map.Add("-20;-19;370c1x", new String[] { "370c1" });
            // "52821" gives {"52815", "52850"}. It is the only entry in the "-20;-19;" block whose
            // array holds more than one code. Every other value in this block is empty or holds a
            // single code.
            map.Add("-20;-19;52821", new String[] { "52815", "52850" });
            map.Add("-20;-19;531a0", new String[] {  });
            map.Add("-20;-19;531a1", new String[] {  });
            // Many targets from here on end in "x", and some keys end in "x" too. For example,
            // "54089x" gives {"5408x"}. To the dictionary, x is an ordinary character with no
            // special matching.
            map.Add("-20;-19;532060", new String[] { "5320x" });
            map.Add("-20;-19;532061", new String[] { "5320x" });
            map.Add("-20;-19;533955", new String[] { "533954" });
            map.Add("-20;-19;533956", new String[] { "533954" });
            map.Add("-20;-19;533957", new String[] { "533954" });
            map.Add("-20;-19;533958", new String[] { "533954" });
            map.Add("-20;-19;533992", new String[] { "53399x" });
            map.Add("-20;-19;533993", new String[] { "53399x" });
            map.Add("-20;-19;533994", new String[] { "53399x" });
            map.Add("-20;-19;535a7", new String[] { "535ax" });
            map.Add("-20;-19;5385e", new String[] { "5385x" });
            map.Add("-20;-19;540890", new String[] { "5408x" });
            map.Add("-20;-19;540891", new String[] { "5408x" });
            map.Add("-20;-19;54089x", new String[] { "5408x" });
            map.Add("-20;-19;542260", new String[] {  });
            map.Add("-20;-19;542261", new String[] {  });
            map.Add("-20;-19;542a00", new String[] { "5429x" });
            map.Add("-20;-19;542a0x", new String[] { "5429x" });
            map.Add("-20;-19;543325", new String[] { "54332x" });
            map.Add("-20;-19;543360", new String[] {  });
            map.Add("-20;-19;543361", new String[] {  });
            // The w in these keys becomes x in the target while the final character is kept. So
            // "5449w3" gives {"5449x3"} and "5449wx" gives {"5449xx"}.
            map.Add("-20;-19;5449w3", new String[] { "5449x3" });
            map.Add("-20;-19;5449wx", new String[] { "5449xx" });
            map.Add("-20;-19;545175", new String[] { "54517x" });
            map.Add("-20;-19;5451b0", new String[] {  });
            map.Add("-20;-19;5451b1", new String[] {  });
            // The 5452a run covers a0 to a9, and the 5482f run below covers f0 to f9. All twenty
            // rows have empty arrays.
            map.Add("-20;-19;5452a0", new String[] {  });
            map.Add("-20;-19;5452a1", new String[] {  });
            map.Add("-20;-19;5452a2", new String[] {  });
            map.Add("-20;-19;5452a3", new String[] {  });
            map.Add("-20;-19;5452a4", new String[] {  });
            map.Add("-20;-19;5452a5", new String[] {  });
            map.Add("-20;-19;5452a6", new String[] {  });
            map.Add("-20;-19;5452a7", new String[] {  });
            map.Add("-20;-19;5452a8", new String[] {  });
            map.Add("-20;-19;5452a9", new String[] {  });
            map.Add("-20;-19;5482f0", new String[] {  });
            map.Add("-20;-19;5482f1", new String[] {  });
            map.Add("-20;-19;5482f2", new String[] {  });
            map.Add("-20;-19;5482f3", new String[] {  });
            map.Add("-20;-19;5482f4", new String[] {  });
            map.Add("-20;-19;5482f5", new String[] {  });
            map.Add("-20;-19;5482f6", new String[] {  });
            map.Add("-20;-19;5482f7", new String[] {  });
            map.Add("-20;-19;5482f8", new String[] {  });
            map.Add("-20;-19;5482f9", new String[] {  });
            map.Add("-20;-19;5489n", new String[] { "5489x" });
            map.Add("-20;-19;5499f", new String[] { "5499x" });
            // Siblings split here. "550900" gives {"55090"}, but "550901" and "55090x" give
            // {"5509x"}. The 5529q run below splits the same way: q0 goes to "5529q", and q1 and
            // qx go to "5529xx".
            map.Add("-20;-19;550900", new String[] { "55090" });
            map.Add("-20;-19;550901", new String[] { "5509x" });
            map.Add("-20;-19;55090x", new String[] { "5509x" });
            map.Add("-20;-19;5513r", new String[] { "5513x" });
            map.Add("-20;-19;5529q0", new String[] { "5529q" });
            map.Add("-20;-19;5529q1", new String[] { "5529xx" });
            map.Add("-20;-19;5529qx", new String[] { "5529xx" });
            // Each of the three runs 55343, 55353 and 55364 splits into pairs. The first two keys
            // map to a code ending 1, and the last two to a code ending x. For example, "553538"
            // gives {"55353x"}.
            map.Add("-20;-19;553436", new String[] { "553431" });
            map.Add("-20;-19;553437", new String[] { "553431" });
            map.Add("-20;-19;553438", new String[] { "55343x" });
            map.Add("-20;-19;553439", new String[] { "55343x" });
            map.Add("-20;-19;553536", new String[] { "553531" });
            map.Add("-20;-19;553537", new String[] { "553531" });
            map.Add("-20;-19;553538", new String[] { "55353x" });
            map.Add("-20;-19;553539", new String[] { "55353x" });
            map.Add("-20;-19;553649", new String[] { "553641" });
            map.Add("-20;-19;55364a", new String[] { "553641" });
            map.Add("-20;-19;55364b", new String[] { "55364x" });
            map.Add("-20;-19;55364c", new String[] { "55364x" });
            map.Add("-20;-19;5549c0", new String[] { "5549x" });
            map.Add("-20;-19;5549c1", new String[] { "5549x" });
            map.Add("-20;-19;5549cx", new String[] { "5549x" });
            map.Add("-20;-19;557320", new String[] { "55732" });
            map.Add("-20;-19;557321", new String[] { "55732" });
            map.Add("-20;-19;55732x", new String[] { "55732" });
            // These four targets differ in length and share no suffix rule. "5601d" gives the
            // six-character {"560142"}, while its neighbours give five-character codes, such as
            // "56026" giving {"56018"}.
            map.Add("-20;-19;5601b", new String[] { "56010" });
            map.Add("-20;-19;5601c", new String[] { "56016" });
            map.Add("-20;-19;5601d", new String[] { "560142" });
            map.Add("-20;-19;56026", new String[] { "56018" });
            map.Add("-20;-19;577990", new String[] { "5779x" });
            map.Add("-20;-19;577991", new String[] { "5779x" });
            map.Add("-20;-19;577992", new String[] { "5779x" });
            map.Add("-20;-19;577993", new String[] { "5779x" });
            // In this run the c becomes x and the final character is kept. For example, "5789ck"
            // gives {"5789xk"}. The final characters run 0 to 9 and then letters, but there are no
            // keys ending i, l, o or y, so "-20;-19;5789cy" is absent.
            map.Add("-20;-19;5789c0", new String[] { "5789x0" });
            map.Add("-20;-19;5789c1", new String[] { "5789x1" });
            map.Add("-20;-19;5789c2", new String[] { "5789x2" });
            map.Add("-20;-19;5789c3", new String[] { "5789x3" });
            map.Add("-20;-19;5789c4", new String[] { "5789x4" });
            map.Add("-20;-19;5789c5", new String[] { "5789x5" });
            map.Add("-20;-19;5789c6", new String[] { "5789x6" });
            map.Add("-20;-19;5789c7", new String[] { "5789x7" });
            map.Add("-20;-19;5789c8", new String[] { "5789x8" });
            map.Add("-20;-19;5789c9", new String[] { "5789x9" });
            map.Add("-20;-19;5789ca", new String[] { "5789xa" });
            map.Add("-20;-19;5789cb", new String[] { "5789xb" });
            map.Add("-20;-19;5789cc", new String[] { "5789xc" });
            map.Add("-20;-19;5789cd", new String[] { "5789xd" });
            map.Add("-20;-19;5789ce", new String[] { "5789xe" });
            map.Add("-20;-19;5789cf", new String[] { "5789xf" });
            map.Add("-20;-19;5789cg", new String[] { "5789xg" });
            map.Add("-20;-19;5789ch", new String[] { "5789xh" });
            map.Add("-20;-19;5789cj", new String[] { "5789xj" });
            map.Add("-20;-19;5789ck", new String[] { "5789xk" });
            map.Add("-20;-19;5789cm", new String[] { "5789xm" });
            map.Add("-20;-19;5789cn", new String[] { "5789xn" });
            map.Add("-20;-19;5789cp", new String[] { "5789xp" });
            map.Add("-20;-19;5789cq", new String[] { "5789xq" });
            map.Add("-20;-19;5789cr", new String[] { "5789xr" });
            map.Add("-20;-19;5789cs", new String[] { "5789xs" });
            map.Add("-20;-19;5789ct", new String[] { "5789xt" });
            map.Add("-20;-19;5789cu", new String[] { "5789xu" });
            map.Add("-20;-19;5789cv", new String[] { "5789xv" });
            map.Add("-20;-19;5789cw", new String[] { "5789xw" });
            map.Add("-20;-19;5789cx", new String[] { "5789xx" });
            map.Add("-20;-19;5789cz", new String[] { "5789xz" });
            map.Add("-20;-19;5839n0", new String[] { "5839x" });
            map.Add("-20;-19;5839n1", new String[] { "5839x" });
            map.Add("-20;-19;5839n2", new String[] { "5839x" });
            // "583w22" is present with no codes, while its sibling "583w23" gives {"583w21"}. So a
            // code one step away in the same run can behave in the opposite way.
            map.Add("-20;-19;583w22", new String[] {  });
            map.Add("-20;-19;583w23", new String[] { "583w21" });
            map.Add("-20;-19;5842a0", new String[] { "5842x" });
            map.Add("-20;-19;5842a1", new String[] { "5842x" });
            map.Add("-20;-19;5842b0", new String[] { "5842x" });
            map.Add("-20;-19;5842b1", new String[] { "5842x" });
            map.Add("-20;-19;5843d", new String[] { "5843x" });
            map.Add("-20;-19;5843e", new String[] { "5843x" });
            // The h run and the j run land on the same targets, so "5850h3" and "5850j3" both give
            // {"5850x3"}. Neither run has a key ending 4.
            map.Add("-20;-19;5850h0", new String[] { "5850x0" });
            map.Add("-20;-19;5850h1", new String[] { "5850x1" });
            map.Add("-20;-19;5850h2", new String[] { "5850x2" });
            map.Add("-20;-19;5850h3", new String[] { "5850x3" });
            map.Add("-20;-19;5850h5", new String[] { "5850x5" });
            map.Add("-20;-19;5850h6", new String[] { "5850x6" });
            map.Add("-20;-19;5850h7", new String[] { "5850x7" });
            map.Add("-20;-19;5850h8", new String[] { "5850x8" });
            map.Add("-20;-19;5850h9", new String[] { "5850x9" });
            map.Add("-20;-19;5850ha", new String[] { "5850xa" });
            map.Add("-20;-19;5850hx", new String[] { "5850xx" });
            map.Add("-20;-19;5850j0", new String[] { "5850x0" });
            map.Add("-20;-19;5850j1", new String[] { "5850x1" });
            map.Add("-20;-19;5850j2", new String[] { "5850x2" });
            map.Add("-20;-19;5850j3", new String[] { "5850x3" });
            map.Add("-20;-19;5850j5", new String[] { "5850x5" });
            map.Add("-20;-19;5850j6", new String[] { "5850x6" });
            map.Add("-20;-19;5850j7", new String[] { "5850x7" });
            map.Add("-20;-19;5850j8", new String[] { "5850x8" });
            map.Add("-20;-19;5850j9", new String[] { "5850x9" });
            map.Add("-20;-19;5850ja", new String[] { "5850xa" });
            map.Add("-20;-19;5850jx", new String[] { "5850xx" });
            // This target is shorter than any of its keys: "58670", "5867x" and "5867y" all give
            // the four-character {"5867"}.
            map.Add("-20;-19;58670", new String[] { "5867" });
            map.Add("-20;-19;5867x", new String[] { "5867" });
            map.Add("-20;-19;5867y", new String[] { "5867" });
            map.Add("-20;-19;586810", new String[] { "5868x" });
            map.Add("-20;-19;586811", new String[] { "5868x" });
            map.Add("-20;-19;58681x", new String[] { "5868x" });
            map.Add("-20;-19;589710", new String[] { "58971" });
            map.Add("-20;-19;589711", new String[] { "58971" });
            map.Add("-20;-19;589712", new String[] { "58971" });
            map.Add("-20;-19;58971x", new String[] { "58971" });
            map.Add("-20;-19;593a0", new String[] {  });
            map.Add("-20;-19;593a1", new String[] {  });
            // Here the "h0" in the key is replaced by "g" and the final character is kept. For
            // example, "598h0d" gives {"598gd"}. The next twenty keys, 598h10 to 598h1k, are empty
            // in this block even though fourteen of them have a target in the "-21" block.
            map.Add("-20;-19;598h00", new String[] { "598g0" });
            map.Add("-20;-19;598h01", new String[] { "598g1" });
            map.Add("-20;-19;598h02", new String[] { "598g2" });
            map.Add("-20;-19;598h03", new String[] { "598g3" });
            map.Add("-20;-19;598h04", new String[] { "598g4" });
            map.Add("-20;-19;598h05", new String[] { "598g5" });
            map.Add("-20;-19;598h06", new String[] { "598g6" });
            map.Add("-20;-19;598h07", new String[] { "598g7" });
            map.Add("-20;-19;598h08", new String[] { "598g8" });
            map.Add("-20;-19;598h09", new String[] { "598g9" });
            map.Add("-20;-19;598h0a", new String[] { "598ga" });
            map.Add("-20;-19;598h0b", new String[] { "598gb" });
            map.Add("-20;-19;598h0c", new String[] { "598gc" });
            map.Add("-20;-19;598h0d", new String[] { "598gd" });
            map.Add("-20;-19;598h0e", new String[] { "598ge" });
            map.Add("-20;-19;598h0f", new String[] { "598gf" });
            map.Add("-20;-19;598h0g", new String[] { "598gg" });
            map.Add("-20;-19;598h0h", new String[] { "598gh" });
            map.Add("-20;-19;598h0j", new String[] { "598gj" });
            map.Add("-20;-19;598h0k", new String[] { "598gk" });
            map.Add("-20;-19;598h10", new String[] {  });
            map.Add("-20;-19;598h11", new String[] {  });
            map.Add("-20;-19;598h12", new String[] {  });
            map.Add("-20;-19;598h13", new String[] {  });
            map.Add("-20;-19;598h14", new String[] {  });
            map.Add("-20;-19;598h15", new String[] {  });
            map.Add("-20;-19;598h16", new String[] {  });
            map.Add("-20;-19;598h17", new String[] {  });
            map.Add("-20;-19;598h18", new String[] {  });
            map.Add("-20;-19;598h19", new String[] {  });
            map.Add("-20;-19;598h1a", new String[] {  });
            map.Add("-20;-19;598h1b", new String[] {  });
            map.Add("-20;-19;598h1c", new String[] {  });
            map.Add("-20;-19;598h1d", new String[] {  });
            map.Add("-20;-19;598h1e", new String[] {  });
            map.Add("-20;-19;598h1f", new String[] {  });
            map.Add("-20;-19;598h1g", new String[] {  });
            map.Add("-20;-19;598h1h", new String[] {  });
            map.Add("-20;-19;598h1j", new String[] {  });
            map.Add("-20;-19;598h1k", new String[] {  });
            // The first three keys, 6003tb to 6003td, are empty. The rest map in order onto
            // targets ending 0 through a. For example, "6003th" gives {"6003t3"} and "6003tr"
            // gives {"6003ta"}.
            map.Add("-20;-19;6003tb", new String[] {  });
            map.Add("-20;-19;6003tc", new String[] {  });
            map.Add("-20;-19;6003td", new String[] {  });
            map.Add("-20;-19;6003te", new String[] { "6003t0" });
            map.Add("-20;-19;6003tf", new String[] { "6003t1" });
            map.Add("-20;-19;6003tg", new String[] { "6003t2" });
            map.Add("-20;-19;6003th", new String[] { "6003t3" });
            map.Add("-20;-19;6003tj", new String[] { "6003t4" });
            map.Add("-20;-19;6003tk", new String[] { "6003t5" });
            map.Add("-20;-19;6003tm", new String[] { "6003t6" });
            map.Add("-20;-19;6003tn", new String[] { "6003t7" });
            map.Add("-20;-19;6003tp", new String[] { "6003t8" });
            map.Add("-20;-19;6003tq", new String[] { "6003t9" });
            map.Add("-20;-19;6003tr", new String[] { "6003ta" });
            // Every key from 6005me to 6005mm maps to {"6005md"}. The target is a code that is not
            // itself a key in this block.
            map.Add("-20;-19;6005me", new String[] { "6005md" });
            map.Add("-20;-19;6005mf", new String[] { "6005md" });
            map.Add("-20;-19;6005mg", new String[] { "6005md" });
            map.Add("-20;-19;6005mh", new String[] { "6005md" });
            map.Add("-20;-19;6005mj", new String[] { "6005md" });
            map.Add("-20;-19;6005mk", new String[] { "6005md" });
            map.Add("-20;-19;6005mm", new String[] { "6005md" });
            // Keys j0 to j2 are empty, and the rest map onto the h codes, but not by a fixed
            // shift. "6006j8" gives "6006h5" while "6006j9" gives "6006h7", and both "6006jv" and
            // "6006jw" give "6006hw".
            map.Add("-20;-19;6006j0", new String[] {  });
            map.Add("-20;-19;6006j1", new String[] {  });
            map.Add("-20;-19;6006j2", new String[] {  });
            map.Add("-20;-19;6006j3", new String[] { "6006h0" });
            map.Add("-20;-19;6006j4", new String[] { "6006h1" });
            map.Add("-20;-19;6006j5", new String[] { "6006h2" });
            map.Add("-20;-19;6006j6", new String[] { "6006h3" });
            map.Add("-20;-19;6006j7", new String[] { "6006h4" });
            map.Add("-20;-19;6006j8", new String[] { "6006h5" });
            map.Add("-20;-19;6006j9", new String[] { "6006h7" });
            map.Add("-20;-19;6006ja", new String[] { "6006h8" });
            map.Add("-20;-19;6006jb", new String[] { "6006h9" });
            map.Add("-20;-19;6006jc", new String[] { "6006ha" });
            map.Add("-20;-19;6006jd", new String[] { "6006hb" });
            map.Add("-20;-19;6006je", new String[] { "6006hc" });
            map.Add("-20;-19;6006jf", new String[] { "6006hd" });
            map.Add("-20;-19;6006jg", new String[] { "6006he" });
            map.Add("-20;-19;6006jh", new String[] { "6006hf" });
            map.Add("-20;-19;6006jj", new String[] { "6006hg" });
            map.Add("-20;-19;6006jk", new String[] { "6006hh" });
            map.Add("-20;-19;6006jm", new String[] { "6006hj" });
            map.Add("-20;-19;6006jn", new String[] { "6006hk" });
            map.Add("-20;-19;6006jp", new String[] { "6006hm" });
            map.Add("-20;-19;6006jq", new String[] { "6006hn" });
            map.Add("-20;-19;6006jr", new String[] { "6006hp" });
            map.Add("-20;-19;6006js", new String[] { "6006hr" });
            map.Add("-20;-19;6006jt", new String[] { "6006ht" });
            map.Add("-20;-19;6006ju", new String[] { "6006hv" });
            map.Add("-20;-19;6006jv", new String[] { "6006hw" });
            map.Add("-20;-19;6006jw", new String[] { "6006hw" });
            // In each of the four runs 6008g, 6008h, 6009a and 6009e, every key maps onto its
            // five-character prefix. For example, "6009ak" gives {"6009a"}. The runs end at
            // different suffixes (gv, hr, av and ep), so a suffix present in one run can be absent
            // in the next.
            map.Add("-20;-19;6008g0", new String[] { "6008g" });
            map.Add("-20;-19;6008g1", new String[] { "6008g" });
            map.Add("-20;-19;6008g2", new String[] { "6008g" });
            map.Add("-20;-19;6008g3", new String[] { "6008g" });
            map.Add("-20;-19;6008g4", new String[] { "6008g" });
            map.Add("-20;-19;6008g5", new String[] { "6008g" });
            map.Add("-20;-19;6008g6", new String[] { "6008g" });
            map.Add("-20;-19;6008g7", new String[] { "6008g" });
            map.Add("-20;-19;6008g8", new String[] { "6008g" });
            map.Add("-20;-19;6008g9", new String[] { "6008g" });
            map.Add("-20;-19;6008ga", new String[] { "6008g" });
            map.Add("-20;-19;6008gb", new String[] { "6008g" });
            map.Add("-20;-19;6008gc", new String[] { "6008g" });
            map.Add("-20;-19;6008gd", new String[] { "6008g" });
            map.Add("-20;-19;6008ge", new String[] { "6008g" });
            map.Add("-20;-19;6008gf", new String[] { "6008g" });
            map.Add("-20;-19;6008gg", new String[] { "6008g" });
            map.Add("-20;-19;6008gh", new String[] { "6008g" });
            map.Add("-20;-19;6008gj", new String[] { "6008g" });
            map.Add("-20;-19;6008gk", new String[] { "6008g" });
            map.Add("-20;-19;6008gm", new String[] { "6008g" });
            map.Add("-20;-19;6008gn", new String[] { "6008g" });
            map.Add("-20;-19;6008gp", new String[] { "6008g" });
            map.Add("-20;-19;6008gq", new String[] { "6008g" });
            map.Add("-20;-19;6008gr", new String[] { "6008g" });
            map.Add("-20;-19;6008gs", new String[] { "6008g" });
            map.Add("-20;-19;6008gt", new String[] { "6008g" });
            map.Add("-20;-19;6008gu", new String[] { "6008g" });
            map.Add("-20;-19;6008gv", new String[] { "6008g" });
            map.Add("-20;-19;6008h0", new String[] { "6008h" });
            map.Add("-20;-19;6008h1", new String[] { "6008h" });
            map.Add("-20;-19;6008h2", new String[] { "6008h" });
            map.Add("-20;-19;6008h3", new String[] { "6008h" });
            map.Add("-20;-19;6008h4", new String[] { "6008h" });
            map.Add("-20;-19;6008h5", new String[] { "6008h" });
            map.Add("-20;-19;6008h6", new String[] { "6008h" });
            map.Add("-20;-19;6008h7", new String[] { "6008h" });
            map.Add("-20;-19;6008h8", new String[] { "6008h" });
            map.Add("-20;-19;6008h9", new String[] { "6008h" });
            map.Add("-20;-19;6008ha", new String[] { "6008h" });
            map.Add("-20;-19;6008hb", new String[] { "6008h" });
            map.Add("-20;-19;6008hc", new String[] { "6008h" });
            map.Add("-20;-19;6008hd", new String[] { "6008h" });
            map.Add("-20;-19;6008he", new String[] { "6008h" });
            map.Add("-20;-19;6008hf", new String[] { "6008h" });
            map.Add("-20;-19;6008hg", new String[] { "6008h" });
            map.Add("-20;-19;6008hh", new String[] { "6008h" });
            map.Add("-20;-19;6008hj", new String[] { "6008h" });
            map.Add("-20;-19;6008hk", new String[] { "6008h" });
            map.Add("-20;-19;6008hm", new String[] { "6008h" });
            map.Add("-20;-19;6008hn", new String[] { "6008h" });
            map.Add("-20;-19;6008hp", new String[] { "6008h" });
            map.Add("-20;-19;6008hq", new String[] { "6008h" });
            map.Add("-20;-19;6008hr", new String[] { "6008h" });
            map.Add("-20;-19;6009a0", new String[] { "6009a" });
            map.Add("-20;-19;6009a1", new String[] { "6009a" });
            map.Add("-20;-19;6009a2", new String[] { "6009a" });
            map.Add("-20;-19;6009a3", new String[] { "6009a" });
            map.Add("-20;-19;6009a4", new String[] { "6009a" });
            map.Add("-20;-19;6009a5", new String[] { "6009a" });
            map.Add("-20;-19;6009a6", new String[] { "6009a" });
            map.Add("-20;-19;6009a7", new String[] { "6009a" });
            map.Add("-20;-19;6009a8", new String[] { "6009a" });
            map.Add("-20;-19;6009a9", new String[] { "6009a" });
            map.Add("-20;-19;6009aa", new String[] { "6009a" });
            map.Add("-20;-19;6009ab", new String[] { "6009a" });
            map.Add("-20;-19;6009ac", new String[] { "6009a" });
            map.Add("-20;-19;6009ad", new String[] { "6009a" });
            map.Add("-20;-19;6009ae", new String[] { "6009a" });
            map.Add("-20;-19;6009af", new String[] { "6009a" });
            map.Add("-20;-19;6009ag", new String[] { "6009a" });
            map.Add("-20;-19;6009ah", new String[] { "6009a" });
            map.Add("-20;-19;6009aj", new String[] { "6009a" });
            map.Add("-20;-19;6009ak", new String[] { "6009a" });
            map.Add("-20;-19;6009am", new String[] { "6009a" });
            map.Add("-20;-19;6009an", new String[] { "6009a" });
            map.Add("-20;-19;6009ap", new String[] { "6009a" });
            map.Add("-20;-19;6009aq", new String[] { "6009a" });
            map.Add("-20;-19;6009ar", new String[] { "6009a" });
            map.Add("-20;-19;6009as", new String[] { "6009a" });
            map.Add("-20;-19;6009at", new String[] { "6009a" });
            map.Add("-20;-19;6009au", new String[] { "6009a" });
            map.Add("-20;-19;6009av", new String[] { "6009a" });
            map.Add("-20;-19;6009e0", new String[] { "6009e" });
            map.Add("-20;-19;6009e1", new String[] { "6009e" });
            map.Add("-20;-19;6009e2", new String[] { "6009e" });
            map.Add("-20;-19;6009e3", new String[] { "6009e" });
            map.Add("-20;-19;6009e4", new String[] { "6009e" });
            map.Add("-20;-19;6009e5", new String[] { "6009e" });
            map.Add("-20;-19;6009e6", new String[] { "6009e" });
            map.Add("-20;-19;6009e7", new String[] { "6009e" });
            map.Add("-20;-19;6009e8", new String[] { "6009e" });
            map.Add("-20;-19;6009e9", new String[] { "6009e" });
            map.Add("-20;-19;6009ea", new String[] { "6009e" });
            map.Add("-20;-19;6009eb", new String[] { "6009e" });
            map.Add("-20;-19;6009ec", new String[] { "6009e" });
            map.Add("-20;-19;6009ed", new String[] { "6009e" });
            map.Add("-20;-19;6009ee", new String[] { "6009e" });
            map.Add("-20;-19;6009ef", new String[] { "6009e" });
            map.Add("-20;-19;6009eg", new String[] { "6009e" });
            map.Add("-20;-19;6009eh", new String[] { "6009e" });
            map.Add("-20;-19;6009ej", new String[] { "6009e" });
            map.Add("-20;-19;6009ek", new String[] { "6009e" });
            map.Add("-20;-19;6009em", new String[] { "6009e" });
            map.Add("-20;-19;6009en", new String[] { "6009e" });
            map.Add("-20;-19;6009ep", new String[] { "6009e" });
            // Every key in the 600b run is empty except "600b6", which gives {"6002a1"}, a code
            // from a different family than its siblings.
            map.Add("-20;-19;600b0", new String[] {  });
            map.Add("-20;-19;600b1", new String[] {  });
            map.Add("-20;-19;600b2", new String[] {  });
            map.Add("-20;-19;600b3", new String[] {  });
            map.Add("-20;-19;600b4", new String[] {  });
            map.Add("-20;-19;600b5", new String[] {  });
            map.Add("-20;-19;600b6", new String[] { "6002a1" });
            map.Add("-20;-19;600b7", new String[] {  });
            map.Add("-20;-19;600b8", new String[] {  });
            map.Add("-20;-19;600b9", new String[] {  });
            map.Add("-20;-19;600ba", new String[] {  });
            map.Add("-20;-19;600bb", new String[] {  });
            map.Add("-20;-19;600bc", new String[] {  });
            map.Add("-20;-19;600bd", new String[] {  });
            map.Add("-20;-19;600be", new String[] {  });
            map.Add("-20;-19;600bf", new String[] {  });
            map.Add("-20;-19;600bg", new String[] {  });
            map.Add("-20;-19;600bh", new String[] {  });
            map.Add("-20;-19;600bj", new String[] {  });
            map.Add("-20;-19;600bk", new String[] {  });
            map.Add("-20;-19;600bm", new String[] {  });
            map.Add("-20;-19;600bn", new String[] {  });
            map.Add("-20;-19;600bp", new String[] {  });
            map.Add("-20;-19;810030", new String[] { "81003" });
            map.Add("-20;-19;810031", new String[] { "81003" });
            map.Add("-20;-19;81003x", new String[] { "81003" });
            map.Add("-20;-19;810040", new String[] { "81004" });
            map.Add("-20;-19;810041", new String[] { "81004" });
            map.Add("-20;-19;81004x", new String[] { "81004" });
            map.Add("-20;-19;810050", new String[] { "81005" });
            map.Add("-20;-19;810051", new String[] { "81005" });
            map.Add("-20;-19;81005x", new String[] { "81005" });
            // "853061" and "853062" map to their sibling "853060", and "853903" gives {"85390x"}.
            // The 86313 pair then splits, with "863130" giving {"86313"} and "863131" giving
            // {"8631x"}.
            map.Add("-20;-19;853061", new String[] { "853060" });
            map.Add("-20;-19;853062", new String[] { "853060" });
            map.Add("-20;-19;853903", new String[] { "85390x" });
            map.Add("-20;-19;863130", new String[] { "86313" });
            map.Add("-20;-19;863131", new String[] { "8631x" });
            map.Add("-20;-19;880245", new String[] { "88024x" });
            map.Add("-20;-19;880274", new String[] { "88027x" });
            // The qm to qr keys all give {"8810qk"}, and the sf to sq keys all give {"8810se"}.
            // Neither "-20;-19;8810qk" nor "-20;-19;8810se" is a key in this table, so looking the
            // target up again under the same prefix finds nothing.
            map.Add("-20;-19;8810qm", new String[] { "8810qk" });
            map.Add("-20;-19;8810qn", new String[] { "8810qk" });
            map.Add("-20;-19;8810qp", new String[] { "8810qk" });
            map.Add("-20;-19;8810qq", new String[] { "8810qk" });
            map.Add("-20;-19;8810qr", new String[] { "8810qk" });
            map.Add("-20;-19;8810sf", new String[] { "8810se" });
            map.Add("-20;-19;8810sg", new String[] { "8810se" });
            map.Add("-20;-19;8810sh", new String[] { "8810se" });
            map.Add("-20;-19;8810sj", new String[] { "8810se" });
            map.Add("-20;-19;8810sk", new String[] { "8810se" });
            map.Add("-20;-19;8810sm", new String[] { "8810se" });
            map.Add("-20;-19;8810sn", new String[] { "8810se" });
            map.Add("-20;-19;8810sp", new String[] { "8810se" });
            map.Add("-20;-19;8810sq", new String[] { "8810se" });
            // The pattern here is pairwise. 883946 and 883947 give {"883942"}, and 883948 and
            // 883949 give {"883944"}.
            map.Add("-20;-19;883946", new String[] { "883942" });
            map.Add("-20;-19;883947", new String[] { "883942" });
            map.Add("-20;-19;883948", new String[] { "883944" });
            map.Add("-20;-19;883949", new String[] { "883944" });
            // "883a34" alone gives {"883a32"}, while 883a35 through 883a3b all give {"883a33"}.
            // The last of these, "883a3b", appears in the "-21" block with a different target.
            map.Add("-20;-19;883a34", new String[] { "883a32" });
            map.Add("-20;-19;883a35", new String[] { "883a33" });
            map.Add("-20;-19;883a36", new String[] { "883a33" });
            map.Add("-20;-19;883a37", new String[] { "883a33" });
            map.Add("-20;-19;883a38", new String[] { "883a33" });
            map.Add("-20;-19;883a39", new String[] { "883a33" });
            map.Add("-20;-19;883a3a", new String[] { "883a33" });
            map.Add("-20;-19;883a3b", new String[] { "883a33" });
            // Two shapes appear here. "883b25" and the bbe to bbh keys end up with an x target.
            // "883bq" and the 883br0 to 883br2 keys all share {"883bx"}.
            map.Add("-20;-19;883b25", new String[] { "883b2x" });
            map.Add("-20;-19;883bbe", new String[] { "883bbx" });
            map.Add("-20;-19;883bbf", new String[] { "883bbx" });
            map.Add("-20;-19;883bbg", new String[] { "883bbx" });
            map.Add("-20;-19;883bbh", new String[] { "883bbx" });
            map.Add("-20;-19;883bq", new String[] { "883bx" });
            map.Add("-20;-19;883br0", new String[] { "883bx" });
            map.Add("-20;-19;883br1", new String[] { "883bx" });
            map.Add("-20;-19;883br2", new String[] { "883bx" });
            // The target drops the "d": "883d7" gives {"8837x"}, so key and target differ in more
            // than their last character.
            map.Add("-20;-19;883d7", new String[] { "8837x" });
            // This is the last run, and Init returns after it without doing anything else. The map
            // then holds every row above, in addition to whatever entries the caller had already
            // put in it.
            map.Add("-20;-19;886300", new String[] { "88630" });
            map.Add("-20;-19;886301", new String[] { "88630" });
            map.Add("-20;-19;88630x", new String[] { "88630" });
        }
    }
}
