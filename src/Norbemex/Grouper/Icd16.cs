/*
 * Fills a dictionary supplied by the caller with code translations. Each key joins two signed
 * numbers and a source code with semicolons, and each value is an array of target codes. Every key
 * added here begins with "-16;" followed by either "-17;" or "-15;", so the same dictionary can
 * also take the neighbouring classes' entries without key clashes. The class keeps no state of its
 * own: all results live in the map passed to Init, and a lookup must build its key in exactly this
 * textual form.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// ICD code mappings 2016
    /// </summary>
    public class Icd16
    {
        /// <summary>
        /// Adds every entry with Dictionary.Add, which throws ArgumentException on a key already
        /// present. Init must therefore run at most once per map, and the map must not already hold
        /// any of these keys. An exception part-way leaves the earlier entries in place. A null map
        /// fails on the first Add with NullReferenceException.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Entries keyed "-16;-17;" turn a shorter code into one longer code, usually the same
            // stem plus one or two characters; for example the key "-16;-17;M140" yields the
            // single-element array {"M1409"}.
            map.Add("-16;-17;F500", new[] { "F5008" });
            map.Add("-16;-17;F980", new[] { "F9808" });
            map.Add("-16;-17;F984", new[] { "F9849" });
            map.Add("-16;-17;I868", new[] { "I8688" });
            map.Add("-16;-17;M140", new[] { "M1409" });
            map.Add("-16;-17;M141", new[] { "M1419" });
            map.Add("-16;-17;M142", new[] { "M1429" });
            map.Add("-16;-17;M143", new[] { "M1439" });
            map.Add("-16;-17;M144", new[] { "M1449" });
            map.Add("-16;-17;M145", new[] { "M1459" });
            map.Add("-16;-17;M146", new[] { "M1469" });
            map.Add("-16;-17;M148", new[] { "M1489" });
            map.Add("-16;-17;N828", new[] { "N8288" });
            // Source codes vary in length, from three characters here ("R02") to five elsewhere,
            // so with the default comparer a caller must pass the code exactly as listed; "R02 "
            // or "R020" would not find this entry.
            map.Add("-16;-17;R02", new[] { "R028" });
            map.Add("-16;-17;T840", new[] { "T8404" });
            map.Add("-16;-17;T841", new[] { "T8414" });
            map.Add("-16;-17;T842", new[] { "T8420" });
            

            // Entries keyed "-16;-15;" often shorten a five-character code to a shorter stem, and
            // several sources can share one target: C7985 and C7986 both yield {"C7988"}, so
            // reading these entries backwards cannot recover which source code was used.
            map.Add("-16;-15;C7985", new[] { "C7988" });
            map.Add("-16;-15;C7986", new[] { "C7988" });
            map.Add("-16;-15;D1806", new[] { "D1808" });
            map.Add("-16;-15;E6604", new[] { "E6609" });
            map.Add("-16;-15;E6605", new[] { "E6609" });
            map.Add("-16;-15;E6614", new[] { "E6619" });
            map.Add("-16;-15;E6615", new[] { "E6619" });
            map.Add("-16;-15;E6624", new[] { "E6629" });
            map.Add("-16;-15;E6625", new[] { "E6629" });
            map.Add("-16;-15;E6684", new[] { "E6689" });
            map.Add("-16;-15;E6685", new[] { "E6689" });
            map.Add("-16;-15;E6694", new[] { "E6699" });
            map.Add("-16;-15;E6695", new[] { "E6699" });
            // Targets need not share the source's stem: E8820, E8821, E8822 and E8828 all yield
            // {"R609"}, while E8829 yields {"E882"}, so a target cannot be derived by trimming
            // characters.
            map.Add("-16;-15;E8820", new[] { "R609" });
            map.Add("-16;-15;E8821", new[] { "R609" });
            map.Add("-16;-15;E8822", new[] { "R609" });
            map.Add("-16;-15;E8828", new[] { "R609" });
            map.Add("-16;-15;E8829", new[] { "E882" });
            map.Add("-16;-15;G9510", new[] { "G951" });
            map.Add("-16;-15;G9518", new[] { "G951" });
            map.Add("-16;-15;G9782", new[] { "G9788" });
            map.Add("-16;-15;G9783", new[] { "G9788" });
            map.Add("-16;-15;G9784", new[] { "G9788" });

            // These four keys map to an empty array, not null, so a lookup finds the key but
            // yields zero target codes; reading element 0 of such a value would throw
            // IndexOutOfRangeException.
            map.Add("-16;-15;I5002", new string[0]);
            map.Add("-16;-15;I5003", new string[0]);
            map.Add("-16;-15;I5004", new string[0]);
            map.Add("-16;-15;I5005", new string[0]);

            map.Add("-16;-15;I8900", new[] { "I890" });
            map.Add("-16;-15;I8901", new[] { "I890" });
            map.Add("-16;-15;I8902", new[] { "I890" });
            map.Add("-16;-15;I8903", new[] { "I890" });
            map.Add("-16;-15;I8904", new[] { "I890" });
            map.Add("-16;-15;I8905", new[] { "I890" });
            map.Add("-16;-15;I8908", new[] { "I890" });
            map.Add("-16;-15;I8909", new[] { "I890" });
            map.Add("-16;-15;I9720", new[] { "I972" });
            map.Add("-16;-15;I9721", new[] { "I972" });
            map.Add("-16;-15;I9722", new[] { "I972" });
            map.Add("-16;-15;I9729", new[] { "I972" });
            map.Add("-16;-15;I9780", new[] { "I978" });
            map.Add("-16;-15;I9781", new[] { "I978" });
            map.Add("-16;-15;I9782", new[] { "I978" });
            map.Add("-16;-15;I9783", new[] { "I978" });
            map.Add("-16;-15;I9784", new[] { "I978" });
            map.Add("-16;-15;I9785", new[] { "I978" });
            map.Add("-16;-15;I9786", new[] { "I978" });
            map.Add("-16;-15;I9787", new[] { "I978" });
            map.Add("-16;-15;I9788", new[] { "I978" });
            map.Add("-16;-15;I9789", new[] { "I978" });
            map.Add("-16;-15;K2280", new[] { "K228" });
            map.Add("-16;-15;K2288", new[] { "K228" });
            map.Add("-16;-15;K7180", new[] { "K718" });
            map.Add("-16;-15;K7188", new[] { "K718" });
            map.Add("-16;-15;O2660", new[] { "O266" });
            map.Add("-16;-15;O2668", new[] { "O266" });
            map.Add("-16;-15;Q8200", new[] { "Q820" });
            map.Add("-16;-15;Q8201", new[] { "Q820" });
            map.Add("-16;-15;Q8202", new[] { "Q820" });
            map.Add("-16;-15;Q8203", new[] { "Q820" });
            map.Add("-16;-15;Q8204", new[] { "Q820" });
            map.Add("-16;-15;Q8205", new[] { "Q820" });
            map.Add("-16;-15;Q8208", new[] { "Q820" }); 
            map.Add("-16;-15;Q8209", new[] { "Q820" });
            map.Add("-16;-15;S1580", new[] { "S158" });
            map.Add("-16;-15;S1581", new[] { "S158" }); 
            map.Add("-16;-15;S1582", new[] { "S158" }); 
            map.Add("-16;-15;S1588", new[] { "S158" });
            map.Add("-16;-15;S1980", new[] { "S198" });
            map.Add("-16;-15;S1988", new[] { "S198" });
            map.Add("-16;-15;S2580", new[] { "S258" });
            map.Add("-16;-15;S2581", new[] { "S258" });
            map.Add("-16;-15;S2582", new[] { "S258" });
            map.Add("-16;-15;S2588", new[] { "S258" });
            map.Add("-16;-15;S2980", new[] { "S298" });
            map.Add("-16;-15;S2988", new[] { "S298" });
            map.Add("-16;-15;S3580", new[] { "S358" });
            map.Add("-16;-15;S3581", new[] { "S358" });
            map.Add("-16;-15;S3582", new[] { "S358" });
            map.Add("-16;-15;S3588", new[] { "S358" });
            map.Add("-16;-15;S3981", new[] { "S3988" });
            // U808 yields {"U81"}, while the U81xx codes below spread across U804, U805, U806 and
            // U81 by their last digits: U8100 to U8103 and U8107 give U804, U8104 to U8106 give
            // U805, and U8110 and U8111 give U806.
            map.Add("-16;-15;U808", new[] { "U81" });
            map.Add("-16;-15;U8100", new[] { "U804" });
            map.Add("-16;-15;U8101", new[] { "U804" });
            map.Add("-16;-15;U8102", new[] { "U804" });
            map.Add("-16;-15;U8103", new[] { "U804" });
            map.Add("-16;-15;U8104", new[] { "U805" });
            map.Add("-16;-15;U8105", new[] { "U805" });
            map.Add("-16;-15;U8106", new[] { "U805" });
            map.Add("-16;-15;U8107", new[] { "U804" });
            // U8108 has an empty target array, while U8128 and U8148, which also end in 8, yield
            // {"U81"}.
            map.Add("-16;-15;U8108", new string[0]);
            map.Add("-16;-15;U8110", new[] { "U806" });
            map.Add("-16;-15;U8111", new[] { "U806" });
            map.Add("-16;-15;U8120", new[] { "U804" });
            map.Add("-16;-15;U8121", new[] { "U804" });
            map.Add("-16;-15;U8122", new[] { "U804" });
            map.Add("-16;-15;U8123", new[] { "U804" });
            map.Add("-16;-15;U8124", new[] { "U805" });
            map.Add("-16;-15;U8125", new[] { "U805" });
            map.Add("-16;-15;U8126", new[] { "U805" });
            map.Add("-16;-15;U8127", new[] { "U804" });
            map.Add("-16;-15;U8128", new[] { "U81" });
            map.Add("-16;-15;U8130", new[] { "U806" });
            map.Add("-16;-15;U8131", new[] { "U806" });
            map.Add("-16;-15;U8140", new[] { "U804" });
            map.Add("-16;-15;U8141", new[] { "U804" });
            map.Add("-16;-15;U8142", new[] { "U804" });
            map.Add("-16;-15;U8143", new[] { "U804" });
            map.Add("-16;-15;U8144", new[] { "U805" });
            map.Add("-16;-15;U8145", new[] { "U805" });
            map.Add("-16;-15;U8146", new[] { "U805" });
            map.Add("-16;-15;U8147", new[] { "U804" });
            map.Add("-16;-15;U8148", new[] { "U81" });
            map.Add("-16;-15;U8150", new[] { "U806" });
            map.Add("-16;-15;U8151", new[] { "U806" });
            // The four-character keys U816 and U818 sit beside five-character U81xx keys; keys
            // match as whole strings, so U816 is not found by a lookup for a longer code.
            map.Add("-16;-15;U816", new[] { "U807" });
            map.Add("-16;-15;U818", new[] { "U81" });
        }
    }
}
