/*
 * Fills a caller-supplied string-keyed dictionary with a fixed table of entries. Each key has
 * three semicolon-separated segments: the first is always "-16" and the second is "-17" or "-15".
 * Each value is an array of zero, one or two code strings. Nothing is computed: Init performs one
 * Add per entry in a fixed order, so after the call the map holds exactly the literals written
 * here. Init must run once per map before any lookups, because Add rejects a key that is already
 * present.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// The class has no fields or instance state. Its one static method only writes into the
    /// dictionary it is given, so nothing is cached here and the table exists only in maps that
    /// have been passed to Init.
    /// </summary>
    public class Ops16
    {
        /// <summary>
        /// Adds 1510 entries to map with Dictionary.Add. A null map throws NullReferenceException
        /// at the first Add, before anything is written. If map already holds one of these keys,
        /// Add throws ArgumentException at that entry and every entry added before it stays behind,
        /// leaving the map partly filled. Callers should therefore pass a map that shares no keys
        /// with this table. The map grows through several internal resizes during the call unless
        /// the caller created it with enough capacity. Init writes without locking, so it must
        /// finish before other threads read the map.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
        // Keys from here down to the first "-15" key all carry "-17" as their second segment. A
        // caller must build the key with both semicolons and the exact segment text. For example,
        // "-16;-17;1573" finds {"14705"}, while "-16;-17;1573;" finds nothing. Case and spacing
        // matter under whatever comparer the caller gave the map.
        map.Add("-16;-17;1573", new string[] { "14705" });
        // The first two-element values appear here, and both strings belong to the one key.
        // "-16;-17;5059c5" yields {"5059c4", "5059h0"}, so code that read only element [0] would
        // lose "5059h0". Callers must walk the whole array.
        map.Add("-16;-17;5059c5", new string[] { "5059c4", "5059h0" });
        // "5059c9" and "5059ca" share the first target "5059c8" and differ only in the second,
        // "5059h1" against "5059h2". The "5059d" keys below repeat this, so two keys with equal
        // first elements are still not interchangeable.
        map.Add("-16;-17;5059c9", new string[] { "5059c8", "5059h1" });
        map.Add("-16;-17;5059ca", new string[] { "5059c8", "5059h2" });
        map.Add("-16;-17;5059d5", new string[] { "5059d4", "5059h0" });
        map.Add("-16;-17;5059d9", new string[] { "5059d8", "5059h1" });
        map.Add("-16;-17;5059da", new string[] { "5059d8", "5059h2" });
        // Single-element arrays resume here. Array length is chosen per entry, not per family of
        // keys, so a key's neighbours do not predict how many targets it has.
        map.Add("-16;-17;50694", new string[] { "506940" });
        // An empty array, not null. TryGetValue on "-16;-17;535a2" returns true with a zero-length
        // result. A caller that treats "found" as "has a target" must also check Length, while a
        // caller that only iterates the array simply does nothing. Removing the line would turn
        // this key into a miss, which callers can tell apart from an empty hit.
        map.Add("-16;-17;535a2", new string[] {  });
        // Targets are not a fixed offset from their keys. "537632" gives "537633" and "537682"
        // gives "537683", but other entries change earlier characters, so each value has to be
        // kept exactly as written.
        map.Add("-16;-17;537632", new string[] { "537633" });
        map.Add("-16;-17;537682", new string[] { "537683" });
        // This run pairs each "538a1" key with a "538ac" string and a "538au" string. Pairs repeat
        // across keys: "538a18" and "538a19" both give {"538ac3", "538au2"}. Going back from a
        // pair to a single key is therefore impossible without collecting every match.
        map.Add("-16;-17;538a12", new string[] { "538ac0", "538au1" });
        map.Add("-16;-17;538a13", new string[] { "538ac1", "538au1" });
        map.Add("-16;-17;538a14", new string[] { "538ac0", "538au2" });
        map.Add("-16;-17;538a16", new string[] { "538ac1", "538au2" });
        map.Add("-16;-17;538a17", new string[] { "538ac2", "538au2" });
        map.Add("-16;-17;538a18", new string[] { "538ac3", "538au2" });
        map.Add("-16;-17;538a19", new string[] { "538ac3", "538au2" });
        map.Add("-16;-17;538a1a", new string[] { "538ac1", "538au2" });
        map.Add("-16;-17;538a1b", new string[] { "538ac2", "538au2" });
        map.Add("-16;-17;538a1c", new string[] { "538ac3", "538au2" });
        map.Add("-16;-17;538a1d", new string[] { "538ac3", "538au2" });
        // Here the second element switches from "538au2" to "538au0" while the first restarts at
        // "538ac0". The pair cannot be worked out from the key's last character, so an edit to one
        // key in the run must not be copied to its neighbours.
        map.Add("-16;-17;538a1e", new string[] { "538ac0", "538au0" });
        map.Add("-16;-17;538a1f", new string[] { "538ac1", "538au0" });
        map.Add("-16;-17;538a1g", new string[] { "538ac2", "538au0" });
        map.Add("-16;-17;538a1h", new string[] { "538ac3", "538au0" });
        map.Add("-16;-17;538a1j", new string[] { "538ac3", "538au0" });
        map.Add("-16;-17;538a1k", new string[] { "538ac1", "538au0" });
        map.Add("-16;-17;538a1m", new string[] { "538ac2", "538au0" });
        map.Add("-16;-17;538a1n", new string[] { "538ac3", "538au0" });
        map.Add("-16;-17;538a1p", new string[] { "538ac3", "538au0" });
        // After "538a1p" the second element goes back to "538au2" for "q" through "s". It is
        // "538au0" for "t" and "u", then "538au2" again for "v". The alternation is irregular and
        // is held only by these literals.
        map.Add("-16;-17;538a1q", new string[] { "538ac2", "538au2" });
        map.Add("-16;-17;538a1r", new string[] { "538ac3", "538au2" });
        map.Add("-16;-17;538a1s", new string[] { "538ac3", "538au2" });
        map.Add("-16;-17;538a1t", new string[] { "538ac2", "538au0" });
        map.Add("-16;-17;538a1u", new string[] { "538ac3", "538au0" });
        map.Add("-16;-17;538a1v", new string[] { "538ac3", "538au2" });
        // A single-element value inside a run of pairs. "-16;-17;538a1x" yields {"538acx"} with no
        // "538au" partner, so indexing [1] would throw IndexOutOfRangeException for this key. Code
        // reading these arrays has to rely on Length.
        map.Add("-16;-17;538a1x", new string[] { "538acx" });
        // Nine keys, "538a72" to "538a7a", fan into three targets, and not evenly. "538a7d"
        // receives four keys ("74", "77", "79", "7a"), "538a7c" receives three ("73", "76", "78")
        // and "538a7b" receives two ("72", "75").
        map.Add("-16;-17;538a72", new string[] { "538a7b" });
        map.Add("-16;-17;538a73", new string[] { "538a7c" });
        map.Add("-16;-17;538a74", new string[] { "538a7d" });
        map.Add("-16;-17;538a75", new string[] { "538a7b" });
        map.Add("-16;-17;538a76", new string[] { "538a7c" });
        map.Add("-16;-17;538a77", new string[] { "538a7d" });
        map.Add("-16;-17;538a78", new string[] { "538a7c" });
        map.Add("-16;-17;538a79", new string[] { "538a7d" });
        map.Add("-16;-17;538a7a", new string[] { "538a7d" });
        // Eleven keys, "538a81" to "538a8b", map into four targets, "538a8c" to "538a8f". The
        // first eight cycle through the targets in order. "538a89" then restarts at "538a8d"
        // rather than "538a8c", so "538a8c" ends up with two keys and each of the others with
        // three.
        map.Add("-16;-17;538a81", new string[] { "538a8c" });
        map.Add("-16;-17;538a82", new string[] { "538a8d" });
        map.Add("-16;-17;538a83", new string[] { "538a8e" });
        map.Add("-16;-17;538a84", new string[] { "538a8f" });
        map.Add("-16;-17;538a85", new string[] { "538a8c" });
        map.Add("-16;-17;538a86", new string[] { "538a8d" });
        map.Add("-16;-17;538a87", new string[] { "538a8e" });
        map.Add("-16;-17;538a88", new string[] { "538a8f" });
        map.Add("-16;-17;538a89", new string[] { "538a8d" });
        map.Add("-16;-17;538a8a", new string[] { "538a8e" });
        map.Add("-16;-17;538a8b", new string[] { "538a8f" });
        // The "538c" run maps each key to an "884" string whose last two characters mostly copy
        // the key's, as "538c02" gives "884002". Three positions per block break this: "538c01"
        // gives "88400h", "538c09" gives "88400q" and "538c0b" gives "88400s". A rule that rewrote
        // only the prefix would produce different values for those keys.
        map.Add("-16;-17;538c00", new string[] { "884000" });
        map.Add("-16;-17;538c01", new string[] { "88400h" });
        map.Add("-16;-17;538c02", new string[] { "884002" });
        map.Add("-16;-17;538c03", new string[] { "884003" });
        map.Add("-16;-17;538c04", new string[] { "884004" });
        map.Add("-16;-17;538c05", new string[] { "884005" });
        map.Add("-16;-17;538c06", new string[] { "884006" });
        map.Add("-16;-17;538c07", new string[] { "884007" });
        map.Add("-16;-17;538c08", new string[] { "884008" });
        map.Add("-16;-17;538c09", new string[] { "88400q" });
        map.Add("-16;-17;538c0a", new string[] { "88400a" });
        map.Add("-16;-17;538c0b", new string[] { "88400s" });
        map.Add("-16;-17;538c0c", new string[] { "88400c" });
        map.Add("-16;-17;538c0d", new string[] { "88400d" });
        map.Add("-16;-17;538c0e", new string[] { "88400e" });
        map.Add("-16;-17;538c0f", new string[] { "88400f" });
        map.Add("-16;-17;538c0g", new string[] { "88400g" });
        // Each block ends with an "x" key whose value also ends in "x", as "538c0x" gives
        // "88400x". Suffixes between "g" and "x" are not added, so a lookup such as
        // "-16;-17;538c0h" misses instead of falling back to any value in the block.
        map.Add("-16;-17;538c0x", new string[] { "88400x" });
        // The second block repeats the first with "1" in the fifth character of both key and
        // value. It keeps the same three departures: "538c11" gives "88401h", "538c19" gives
        // "88401q" and "538c1b" gives "88401s".
        map.Add("-16;-17;538c10", new string[] { "884010" });
        map.Add("-16;-17;538c11", new string[] { "88401h" });
        map.Add("-16;-17;538c12", new string[] { "884012" });
        map.Add("-16;-17;538c13", new string[] { "884013" });
        map.Add("-16;-17;538c14", new string[] { "884014" });
        map.Add("-16;-17;538c15", new string[] { "884015" });
        map.Add("-16;-17;538c16", new string[] { "884016" });
        map.Add("-16;-17;538c17", new string[] { "884017" });
        map.Add("-16;-17;538c18", new string[] { "884018" });
        map.Add("-16;-17;538c19", new string[] { "88401q" });
        map.Add("-16;-17;538c1a", new string[] { "88401a" });
        map.Add("-16;-17;538c1b", new string[] { "88401s" });
        map.Add("-16;-17;538c1c", new string[] { "88401c" });
        map.Add("-16;-17;538c1d", new string[] { "88401d" });
        map.Add("-16;-17;538c1e", new string[] { "88401e" });
        map.Add("-16;-17;538c1f", new string[] { "88401f" });
        map.Add("-16;-17;538c1g", new string[] { "88401g" });
        map.Add("-16;-17;538c1x", new string[] { "88401x" });
        // The third "538c" block has the same shape, with "2". Each block holds 18 keys ("0" to
        // "9", "a" to "g", and "x"), 54 entries across the three.
        map.Add("-16;-17;538c20", new string[] { "884020" });
        map.Add("-16;-17;538c21", new string[] { "88402h" });
        map.Add("-16;-17;538c22", new string[] { "884022" });
        map.Add("-16;-17;538c23", new string[] { "884023" });
        map.Add("-16;-17;538c24", new string[] { "884024" });
        map.Add("-16;-17;538c25", new string[] { "884025" });
        map.Add("-16;-17;538c26", new string[] { "884026" });
        map.Add("-16;-17;538c27", new string[] { "884027" });
        map.Add("-16;-17;538c28", new string[] { "884028" });
        map.Add("-16;-17;538c29", new string[] { "88402q" });
        map.Add("-16;-17;538c2a", new string[] { "88402a" });
        map.Add("-16;-17;538c2b", new string[] { "88402s" });
        map.Add("-16;-17;538c2c", new string[] { "88402c" });
        map.Add("-16;-17;538c2d", new string[] { "88402d" });
        map.Add("-16;-17;538c2e", new string[] { "88402e" });
        map.Add("-16;-17;538c2f", new string[] { "88402f" });
        map.Add("-16;-17;538c2g", new string[] { "88402g" });
        map.Add("-16;-17;538c2x", new string[] { "88402x" });
        // The "538d" run targets "8842" strings. It uses the same h/q/s substitutions at positions
        // "1", "9" and "b" as the "538c" run, but two positions in each block hold empty arrays.
        map.Add("-16;-17;538d00", new string[] { "884200" });
        map.Add("-16;-17;538d01", new string[] { "88420h" });
        map.Add("-16;-17;538d02", new string[] { "884202" });
        map.Add("-16;-17;538d03", new string[] { "884203" });
        // "538d04" and "538d05" are present with empty arrays. Unlike "538c04", which yields
        // {"884004"}, they return a successful lookup that carries nothing, so this table produces
        // no "884204" or "884205".
        map.Add("-16;-17;538d04", new string[] {  });
        map.Add("-16;-17;538d05", new string[] {  });
        map.Add("-16;-17;538d06", new string[] { "884206" });
        map.Add("-16;-17;538d07", new string[] { "884207" });
        map.Add("-16;-17;538d08", new string[] { "884208" });
        map.Add("-16;-17;538d09", new string[] { "88420q" });
        map.Add("-16;-17;538d0a", new string[] { "88420a" });
        map.Add("-16;-17;538d0b", new string[] { "88420s" });
        map.Add("-16;-17;538d0c", new string[] { "88420c" });
        map.Add("-16;-17;538d0d", new string[] { "88420d" });
        map.Add("-16;-17;538d0e", new string[] { "88420e" });
        map.Add("-16;-17;538d0f", new string[] { "88420f" });
        map.Add("-16;-17;538d0g", new string[] { "88420g" });
        map.Add("-16;-17;538d0x", new string[] { "88420x" });
        // The second "538d" block mirrors the first with "1" after "538d" and after "8842",
        // including "538d11" to "88421h".
        map.Add("-16;-17;538d10", new string[] { "884210" });
        map.Add("-16;-17;538d11", new string[] { "88421h" });
        map.Add("-16;-17;538d12", new string[] { "884212" });
        map.Add("-16;-17;538d13", new string[] { "884213" });
        // Positions "4" and "5" are empty again, matching "538d04" and "538d05". The gap is per
        // position in each block, not a single stray entry. Giving these keys targets would change
        // results for any caller that reads Length.
        map.Add("-16;-17;538d14", new string[] {  });
        map.Add("-16;-17;538d15", new string[] {  });
        map.Add("-16;-17;538d16", new string[] { "884216" });
        map.Add("-16;-17;538d17", new string[] { "884217" });
        map.Add("-16;-17;538d18", new string[] { "884218" });
        map.Add("-16;-17;538d19", new string[] { "88421q" });
        map.Add("-16;-17;538d1a", new string[] { "88421a" });
        map.Add("-16;-17;538d1b", new string[] { "88421s" });
        map.Add("-16;-17;538d1c", new string[] { "88421c" });
        map.Add("-16;-17;538d1d", new string[] { "88421d" });
        map.Add("-16;-17;538d1e", new string[] { "88421e" });
        map.Add("-16;-17;538d1f", new string[] { "88421f" });
        map.Add("-16;-17;538d1g", new string[] { "88421g" });
        map.Add("-16;-17;538d1x", new string[] { "88421x" });
        // The "538e" run has two blocks of 18 mapping to "8849" strings. It has no empty entries
        // and uses the same h/q/s substitutions at positions "1", "9" and "b".
        map.Add("-16;-17;538e00", new string[] { "884900" });
        map.Add("-16;-17;538e01", new string[] { "88490h" });
        map.Add("-16;-17;538e02", new string[] { "884902" });
        map.Add("-16;-17;538e03", new string[] { "884903" });
        map.Add("-16;-17;538e04", new string[] { "884904" });
        map.Add("-16;-17;538e05", new string[] { "884905" });
        map.Add("-16;-17;538e06", new string[] { "884906" });
        map.Add("-16;-17;538e07", new string[] { "884907" });
        map.Add("-16;-17;538e08", new string[] { "884908" });
        map.Add("-16;-17;538e09", new string[] { "88490q" });
        map.Add("-16;-17;538e0a", new string[] { "88490a" });
        map.Add("-16;-17;538e0b", new string[] { "88490s" });
        map.Add("-16;-17;538e0c", new string[] { "88490c" });
        map.Add("-16;-17;538e0d", new string[] { "88490d" });
        map.Add("-16;-17;538e0e", new string[] { "88490e" });
        map.Add("-16;-17;538e0f", new string[] { "88490f" });
        map.Add("-16;-17;538e0g", new string[] { "88490g" });
        map.Add("-16;-17;538e0x", new string[] { "88490x" });
        // The second "538e" block ends with "538e1x", which gives "88491x".
        map.Add("-16;-17;538e10", new string[] { "884910" });
        map.Add("-16;-17;538e11", new string[] { "88491h" });
        map.Add("-16;-17;538e12", new string[] { "884912" });
        map.Add("-16;-17;538e13", new string[] { "884913" });
        map.Add("-16;-17;538e14", new string[] { "884914" });
        map.Add("-16;-17;538e15", new string[] { "884915" });
        map.Add("-16;-17;538e16", new string[] { "884916" });
        map.Add("-16;-17;538e17", new string[] { "884917" });
        map.Add("-16;-17;538e18", new string[] { "884918" });
        map.Add("-16;-17;538e19", new string[] { "88491q" });
        map.Add("-16;-17;538e1a", new string[] { "88491a" });
        map.Add("-16;-17;538e1b", new string[] { "88491s" });
        map.Add("-16;-17;538e1c", new string[] { "88491c" });
        map.Add("-16;-17;538e1d", new string[] { "88491d" });
        map.Add("-16;-17;538e1e", new string[] { "88491e" });
        map.Add("-16;-17;538e1f", new string[] { "88491f" });
        map.Add("-16;-17;538e1g", new string[] { "88491g" });
        map.Add("-16;-17;538e1x", new string[] { "88491x" });
        // The "538f" keys have a five-character third segment, one shorter than the "538c" to
        // "538e" keys, yet they map to six-character "8836" values, as "538f0" gives "883600". Key
        // length and value length vary independently, so neither can be used to check the other.
        map.Add("-16;-17;538f0", new string[] { "883600" });
        map.Add("-16;-17;538f1", new string[] { "88360h" });
        map.Add("-16;-17;538f2", new string[] { "883602" });
        map.Add("-16;-17;538f3", new string[] { "883603" });
        map.Add("-16;-17;538f4", new string[] { "883604" });
        map.Add("-16;-17;538f5", new string[] { "883605" });
        map.Add("-16;-17;538f6", new string[] { "883606" });
        map.Add("-16;-17;538f7", new string[] { "883607" });
        map.Add("-16;-17;538f8", new string[] { "883608" });
        // "538f9" gives "88360q", the same value "-16;-17;883609" produces further down. Two
        // different keys can resolve to one target, so the reverse direction is not one-to-one.
        map.Add("-16;-17;538f9", new string[] { "88360q" });
        map.Add("-16;-17;538fa", new string[] { "88360a" });
        map.Add("-16;-17;538fb", new string[] { "88360s" });
        map.Add("-16;-17;538fc", new string[] { "88360c" });
        map.Add("-16;-17;538fd", new string[] { "88360d" });
        map.Add("-16;-17;538fe", new string[] { "88360e" });
        map.Add("-16;-17;538ff", new string[] { "88360f" });
        map.Add("-16;-17;538fg", new string[] { "88360g" });
        map.Add("-16;-17;538fx", new string[] { "88360x" });
        // "538fy" gives the five-character "8836y" and "538g" gives the six-character "88367x".
        // These two close the "538f" run and do not follow the digit-for-digit pattern of the keys
        // above them.
        map.Add("-16;-17;538fy", new string[] { "8836y" });
        map.Add("-16;-17;538g", new string[] { "88367x" });
        // "54518" gives "545180", a value one character longer than the key's third segment.
        map.Add("-16;-17;54518", new string[] { "545180" });
        // The "54522" keys map to "54526" values and the "54525" keys to "54528" values, keeping
        // the last character, as "545223" gives "545263". "-16;-17;545225" is a different key from
        // "-16;-15;545225" further down, which gives "54522x", because the second segment is part
        // of the key.
        map.Add("-16;-17;545220", new string[] { "545260" });
        map.Add("-16;-17;545221", new string[] { "545261" });
        map.Add("-16;-17;545222", new string[] { "545262" });
        map.Add("-16;-17;545223", new string[] { "545263" });
        map.Add("-16;-17;545224", new string[] { "545264" });
        map.Add("-16;-17;545225", new string[] { "545265" });
        map.Add("-16;-17;54522x", new string[] { "54526x" });
        map.Add("-16;-17;545250", new string[] { "545280" });
        map.Add("-16;-17;545251", new string[] { "545281" });
        map.Add("-16;-17;545252", new string[] { "545282" });
        map.Add("-16;-17;545253", new string[] { "545283" });
        map.Add("-16;-17;545254", new string[] { "545284" });
        map.Add("-16;-17;54525x", new string[] { "54528x" });
        // Five "5469g" keys map to "5529r" values, and the last character is not carried over.
        // "g1", "g2" and "gx" all give "5529rx", "g0" gives "5529r0" and "g3" gives "5529r1".
        map.Add("-16;-17;5469g0", new string[] { "5529r0" });
        map.Add("-16;-17;5469g1", new string[] { "5529rx" });
        map.Add("-16;-17;5469g2", new string[] { "5529rx" });
        map.Add("-16;-17;5469g3", new string[] { "5529r1" });
        map.Add("-16;-17;5469gx", new string[] { "5529rx" });
        // These five-character keys gain a trailing "0", as "55121" gives "551210". "5512x" gives
        // "5512x0", so "x" inside a key is an ordinary character to these literals.
        map.Add("-16;-17;55104", new string[] { "551040" });
        map.Add("-16;-17;55120", new string[] { "551200" });
        map.Add("-16;-17;55121", new string[] { "551210" });
        map.Add("-16;-17;55122", new string[] { "551220" });
        map.Add("-16;-17;55123", new string[] { "551230" });
        map.Add("-16;-17;55124", new string[] { "551240" });
        map.Add("-16;-17;5512x", new string[] { "5512x0" });
        // The "55144" keys map to "5514q" values and keep their final character, as "551443" gives
        // "5514q3".
        map.Add("-16;-17;551440", new string[] { "5514q0" });
        map.Add("-16;-17;551441", new string[] { "5514q1" });
        map.Add("-16;-17;551442", new string[] { "5514q2" });
        map.Add("-16;-17;551443", new string[] { "5514q3" });
        map.Add("-16;-17;55144x", new string[] { "5514qx" });
        map.Add("-16;-17;55462", new string[] { "554620" });
        // A value can differ from its key in almost every position: "559014" gives "81482" and
        // "559034" gives "81483". No prefix check between key and target would hold across the
        // table.
        map.Add("-16;-17;559014", new string[] { "81482" });
        map.Add("-16;-17;559034", new string[] { "81483" });
        // These short keys gain one character each. "5715", a four-character segment, gives the
        // six-character "571460".
        map.Add("-16;-17;56710", new string[] { "567101" });
        map.Add("-16;-17;56711", new string[] { "567111" });
        map.Add("-16;-17;57144", new string[] { "571440" });
        map.Add("-16;-17;5715", new string[] { "571460" });
        // Under "-17", "5808a2" and "5808a3" give "5808a6" and "5808a8". Under "-15" further down,
        // the same third segments both give "5808a1". A lookup must fix the second segment first,
        // because the third alone is ambiguous.
        map.Add("-16;-17;5808a0", new string[] { "5808a4" });
        map.Add("-16;-17;5808a2", new string[] { "5808a6" });
        map.Add("-16;-17;5808a3", new string[] { "5808a8" });
        // "580921" gives the five-character "58075", shorter than its key.
        map.Add("-16;-17;580921", new string[] { "58075" });
        map.Add("-16;-17;58244", new string[] { "582440" });
        map.Add("-16;-17;58245", new string[] { "582450" });
        map.Add("-16;-17;58246", new string[] { "582460" });
        map.Add("-16;-17;58247", new string[] { "582470" });
        // Four keys ending in a letter gain a trailing "1", as "6003n" gives "6003n1".
        map.Add("-16;-17;6003n", new string[] { "6003n1" });
        map.Add("-16;-17;6003p", new string[] { "6003p1" });
        map.Add("-16;-17;6003r", new string[] { "6003r1" });
        map.Add("-16;-17;6005k", new string[] { "6005k1" });
        // The "60063" run under "-17" maps each key to one "6006h" value. "600637" and "600638"
        // both give "6006he", and "60063e" and "60063f" both give "6006hm". The run therefore
        // holds 25 keys but only 23 distinct targets.
        map.Add("-16;-17;600630", new string[] { "6006h7" });
        map.Add("-16;-17;600631", new string[] { "6006h8" });
        map.Add("-16;-17;600632", new string[] { "6006h9" });
        map.Add("-16;-17;600633", new string[] { "6006ha" });
        map.Add("-16;-17;600634", new string[] { "6006hb" });
        map.Add("-16;-17;600635", new string[] { "6006hc" });
        map.Add("-16;-17;600636", new string[] { "6006hd" });
        map.Add("-16;-17;600637", new string[] { "6006he" });
        map.Add("-16;-17;600638", new string[] { "6006he" });
        map.Add("-16;-17;600639", new string[] { "6006hf" });
        map.Add("-16;-17;60063a", new string[] { "6006hg" });
        map.Add("-16;-17;60063b", new string[] { "6006hh" });
        map.Add("-16;-17;60063c", new string[] { "6006hj" });
        map.Add("-16;-17;60063d", new string[] { "6006hk" });
        map.Add("-16;-17;60063e", new string[] { "6006hm" });
        map.Add("-16;-17;60063f", new string[] { "6006hm" });
        map.Add("-16;-17;60063g", new string[] { "6006hn" });
        map.Add("-16;-17;60063h", new string[] { "6006hp" });
        map.Add("-16;-17;60063j", new string[] { "6006hq" });
        map.Add("-16;-17;60063k", new string[] { "6006hr" });
        map.Add("-16;-17;60063m", new string[] { "6006hs" });
        // The same 25 third segments, "600630" to "60063r", reappear under "-15", where every one
        // gives "60063". They are separate keys because the second segment differs, so editing one
        // group leaves the other unchanged.
        map.Add("-16;-17;60063n", new string[] { "6006ht" });
        map.Add("-16;-17;60063p", new string[] { "6006hu" });
        map.Add("-16;-17;60063q", new string[] { "6006hv" });
        map.Add("-16;-17;60063r", new string[] { "6006hw" });
        // "60066" and "60077" gain different trailing characters, "1" and "2". No single suffix
        // rule covers the short keys.
        map.Add("-16;-17;60066", new string[] { "600661" });
        map.Add("-16;-17;60077", new string[] { "600772" });
        // "87160" and "87161" gain a trailing "0".
        map.Add("-16;-17;87160", new string[] { "871600" });
        map.Add("-16;-17;87161", new string[] { "871610" });
        // In these five keys only the last character changes: "r" becomes "s" and "w" becomes "z",
        // as "8800dw" gives "8800dz".
        map.Add("-16;-17;88006r", new string[] { "88006s" });
        map.Add("-16;-17;8800dw", new string[] { "8800dz" });
        map.Add("-16;-17;8800fw", new string[] { "8800fz" });
        map.Add("-16;-17;8800gw", new string[] { "8800gz" });
        map.Add("-16;-17;8800hw", new string[] { "8800hz" });
        // The "8836" run turns a final "9" into "h" and a final "b" into "k", as "883619" gives
        // "88361h". The first pair departs from this: "883609" gives "88360q" and "88360b" gives
        // "88360s", the q/s forms used by the "8840" run below.
        map.Add("-16;-17;883609", new string[] { "88360q" });
        map.Add("-16;-17;88360b", new string[] { "88360s" });
        map.Add("-16;-17;883619", new string[] { "88361h" });
        map.Add("-16;-17;88361b", new string[] { "88361k" });
        map.Add("-16;-17;883629", new string[] { "88362h" });
        map.Add("-16;-17;88362b", new string[] { "88362k" });
        map.Add("-16;-17;883639", new string[] { "88363h" });
        map.Add("-16;-17;88363b", new string[] { "88363k" });
        map.Add("-16;-17;883669", new string[] { "88366h" });
        map.Add("-16;-17;88366b", new string[] { "88366k" });
        map.Add("-16;-17;883679", new string[] { "88367h" });
        map.Add("-16;-17;88367b", new string[] { "88367k" });
        map.Add("-16;-17;883689", new string[] { "88368h" });
        map.Add("-16;-17;88368b", new string[] { "88368k" });
        map.Add("-16;-17;883699", new string[] { "88369h" });
        map.Add("-16;-17;88369b", new string[] { "88369k" });
        map.Add("-16;-17;8836b9", new string[] { "8836bh" });
        map.Add("-16;-17;8836bb", new string[] { "8836bk" });
        map.Add("-16;-17;8836c9", new string[] { "8836ch" });
        map.Add("-16;-17;8836cb", new string[] { "8836ck" });
        map.Add("-16;-17;8836k9", new string[] { "8836kh" });
        map.Add("-16;-17;8836kb", new string[] { "8836kk" });
        map.Add("-16;-17;8836m9", new string[] { "8836mh" });
        map.Add("-16;-17;8836mb", new string[] { "8836mk" });
        map.Add("-16;-17;8836p9", new string[] { "8836ph" });
        map.Add("-16;-17;8836pb", new string[] { "8836pk" });
        map.Add("-16;-17;8836r9", new string[] { "8836rh" });
        map.Add("-16;-17;8836rb", new string[] { "8836rk" });
        // "8836wb" gives "8836wk", but no "8836w9" key is added. A lookup for "-16;-17;8836w9"
        // misses while its neighbours hit.
        map.Add("-16;-17;8836wb", new string[] { "8836wk" });
        map.Add("-16;-17;8836x9", new string[] { "8836xh" });
        map.Add("-16;-17;8836xb", new string[] { "8836xk" });
        // The nine keys from here to "883cbg" all map to empty arrays, so they resolve but yield
        // no targets. Seven of them, "883cb0", "883cb5" to "883cb7", "883cbd", "883cbf" and
        // "883cbg", also appear under "-15", where each has a one-element "8836x" value.
        map.Add("-16;-17;883ax", new string[] {  });
        map.Add("-16;-17;883ay", new string[] {  });
        map.Add("-16;-17;883cb0", new string[] {  });
        map.Add("-16;-17;883cb5", new string[] {  });
        map.Add("-16;-17;883cb6", new string[] {  });
        map.Add("-16;-17;883cb7", new string[] {  });
        map.Add("-16;-17;883cbd", new string[] {  });
        map.Add("-16;-17;883cbf", new string[] {  });
        map.Add("-16;-17;883cbg", new string[] {  });
        // The "8840" to "884b" run turns a final "9" into "q" and a final "b" into "s", as
        // "884009" gives "88400q". "-16;-17;538c09" also produces "88400q", so these keys and the
        // "538c" keys converge on shared targets.
        map.Add("-16;-17;884009", new string[] { "88400q" });
        map.Add("-16;-17;88400b", new string[] { "88400s" });
        map.Add("-16;-17;884019", new string[] { "88401q" });
        map.Add("-16;-17;88401b", new string[] { "88401s" });
        map.Add("-16;-17;884029", new string[] { "88402q" });
        map.Add("-16;-17;88402b", new string[] { "88402s" });
        map.Add("-16;-17;884039", new string[] { "88403q" });
        map.Add("-16;-17;88403b", new string[] { "88403s" });
        map.Add("-16;-17;884049", new string[] { "88404q" });
        map.Add("-16;-17;88404b", new string[] { "88404s" });
        map.Add("-16;-17;884059", new string[] { "88405q" });
        map.Add("-16;-17;88405b", new string[] { "88405s" });
        // Only keys ending in "9" and "b" are added in this run. A key such as "-16;-17;884000" is
        // therefore not in this table, even though "-16;-17;538c00" yields "884000".
        map.Add("-16;-17;884109", new string[] { "88410q" });
        map.Add("-16;-17;88410b", new string[] { "88410s" });
        map.Add("-16;-17;884119", new string[] { "88411q" });
        map.Add("-16;-17;88411b", new string[] { "88411s" });
        map.Add("-16;-17;884129", new string[] { "88412q" });
        map.Add("-16;-17;88412b", new string[] { "88412s" });
        map.Add("-16;-17;884139", new string[] { "88413q" });
        map.Add("-16;-17;88413b", new string[] { "88413s" });
        map.Add("-16;-17;884149", new string[] { "88414q" });
        map.Add("-16;-17;88414b", new string[] { "88414s" });
        map.Add("-16;-17;884159", new string[] { "88415q" });
        map.Add("-16;-17;88415b", new string[] { "88415s" });
        map.Add("-16;-17;884209", new string[] { "88420q" });
        map.Add("-16;-17;88420b", new string[] { "88420s" });
        map.Add("-16;-17;884219", new string[] { "88421q" });
        map.Add("-16;-17;88421b", new string[] { "88421s" });
        map.Add("-16;-17;884229", new string[] { "88422q" });
        map.Add("-16;-17;88422b", new string[] { "88422s" });
        map.Add("-16;-17;884239", new string[] { "88423q" });
        map.Add("-16;-17;88423b", new string[] { "88423s" });
        map.Add("-16;-17;884249", new string[] { "88424q" });
        map.Add("-16;-17;88424b", new string[] { "88424s" });
        map.Add("-16;-17;884259", new string[] { "88425q" });
        map.Add("-16;-17;88425b", new string[] { "88425s" });
        map.Add("-16;-17;884309", new string[] { "88430q" });
        map.Add("-16;-17;88430b", new string[] { "88430s" });
        map.Add("-16;-17;884319", new string[] { "88431q" });
        map.Add("-16;-17;88431b", new string[] { "88431s" });
        map.Add("-16;-17;884329", new string[] { "88432q" });
        map.Add("-16;-17;88432b", new string[] { "88432s" });
        map.Add("-16;-17;884339", new string[] { "88433q" });
        map.Add("-16;-17;88433b", new string[] { "88433s" });
        map.Add("-16;-17;884349", new string[] { "88434q" });
        map.Add("-16;-17;88434b", new string[] { "88434s" });
        map.Add("-16;-17;884359", new string[] { "88435q" });
        map.Add("-16;-17;88435b", new string[] { "88435s" });
        // The "8845" and "8846" groups have sub-blocks "0" and "1" only, while "8840" to "8843"
        // and "8848" run from "0" to "5". Which neighbours exist is irregular and has to be
        // checked literally.
        map.Add("-16;-17;884509", new string[] { "88450q" });
        map.Add("-16;-17;88450b", new string[] { "88450s" });
        map.Add("-16;-17;884519", new string[] { "88451q" });
        map.Add("-16;-17;88451b", new string[] { "88451s" });
        map.Add("-16;-17;884609", new string[] { "88460q" });
        map.Add("-16;-17;88460b", new string[] { "88460s" });
        map.Add("-16;-17;884619", new string[] { "88461q" });
        map.Add("-16;-17;88461b", new string[] { "88461s" });
        map.Add("-16;-17;884809", new string[] { "88480q" });
        map.Add("-16;-17;88480b", new string[] { "88480s" });
        map.Add("-16;-17;884819", new string[] { "88481q" });
        map.Add("-16;-17;88481b", new string[] { "88481s" });
        map.Add("-16;-17;884829", new string[] { "88482q" });
        map.Add("-16;-17;88482b", new string[] { "88482s" });
        map.Add("-16;-17;884839", new string[] { "88483q" });
        map.Add("-16;-17;88483b", new string[] { "88483s" });
        map.Add("-16;-17;884849", new string[] { "88484q" });
        map.Add("-16;-17;88484b", new string[] { "88484s" });
        map.Add("-16;-17;884859", new string[] { "88485q" });
        map.Add("-16;-17;88485b", new string[] { "88485s" });
        // "8849" and "884a" also have only sub-blocks "0" and "1". The "884b" group uses "0" and
        // "2" to "6", so "-16;-17;884b19" has no entry while "-16;-17;884b29" does.
        map.Add("-16;-17;884909", new string[] { "88490q" });
        map.Add("-16;-17;88490b", new string[] { "88490s" });
        map.Add("-16;-17;884919", new string[] { "88491q" });
        map.Add("-16;-17;88491b", new string[] { "88491s" });
        map.Add("-16;-17;884a09", new string[] { "884a0q" });
        map.Add("-16;-17;884a0b", new string[] { "884a0s" });
        map.Add("-16;-17;884a19", new string[] { "884a1q" });
        map.Add("-16;-17;884a1b", new string[] { "884a1s" });
        map.Add("-16;-17;884b09", new string[] { "884b0q" });
        map.Add("-16;-17;884b0b", new string[] { "884b0s" });
        map.Add("-16;-17;884b29", new string[] { "884b2q" });
        map.Add("-16;-17;884b2b", new string[] { "884b2s" });
        map.Add("-16;-17;884b39", new string[] { "884b3q" });
        map.Add("-16;-17;884b3b", new string[] { "884b3s" });
        map.Add("-16;-17;884b49", new string[] { "884b4q" });
        map.Add("-16;-17;884b4b", new string[] { "884b4s" });
        map.Add("-16;-17;884b59", new string[] { "884b5q" });
        map.Add("-16;-17;884b5b", new string[] { "884b5s" });
        map.Add("-16;-17;884b69", new string[] { "884b6q" });
        map.Add("-16;-17;884b6b", new string[] { "884b6s" });
        // "88520a" and "88523a" change only their final letter, to "b".
        map.Add("-16;-17;88520a", new string[] { "88520b" });
        map.Add("-16;-17;88523a", new string[] { "88523b" });
        // "92000" and "92010" gain a trailing "1".
        map.Add("-16;-17;92000", new string[] { "920001" });
        map.Add("-16;-17;92010", new string[] { "920101" });
        // The first five keys step through "99847" to "9984b". The sixth, "99845", gives "99846",
        // so the mapping is not a constant shift from key to value.
        map.Add("-16;-17;99840", new string[] { "99847" });
        map.Add("-16;-17;99841", new string[] { "99848" });
        map.Add("-16;-17;99842", new string[] { "99849" });
        map.Add("-16;-17;99843", new string[] { "9984a" });
        map.Add("-16;-17;99844", new string[] { "9984b" });
        map.Add("-16;-17;99845", new string[] { "99846" });
        // Every key from here to the end carries "-15" as its second segment, 1084 entries against
        // 426 under "-17". No entry in this group holds two targets; each value is a one-element
        // or empty array.
        map.Add("-16;-15;1279b", new string[] { "1279x" });
        // "1657" and "3310" map to empty arrays, so these four-character keys are recognised
        // without producing targets.
        map.Add("-16;-15;1657", new string[] {  });
        // "3845" and "3846" both give "384x": two keys with one target.
        map.Add("-16;-15;3302", new string[] { "330x" });
        map.Add("-16;-15;3310", new string[] {  });
        map.Add("-16;-15;3845", new string[] { "384x" });
        map.Add("-16;-15;3846", new string[] { "384x" });
        // Six consecutive keys, "502640" to "502645", all map to empty arrays.
        map.Add("-16;-15;502640", new string[] {  });
        map.Add("-16;-15;502641", new string[] {  });
        map.Add("-16;-15;502642", new string[] {  });
        map.Add("-16;-15;502643", new string[] {  });
        map.Add("-16;-15;502644", new string[] {  });
        map.Add("-16;-15;502645", new string[] {  });
        // The three "5028c" keys map to "5028a" values with the last digit kept, as "5028c1" gives
        // "5028a1".
        map.Add("-16;-15;5028c0", new string[] { "5028a0" });
        map.Add("-16;-15;5028c1", new string[] { "5028a1" });
        map.Add("-16;-15;5028c2", new string[] { "5028a2" });
        // The "5039n" keys map to "5039f" values keeping their digit. The shorter "5039p" gives
        // "5039h".
        map.Add("-16;-15;5039n0", new string[] { "5039f0" });
        map.Add("-16;-15;5039n1", new string[] { "5039f1" });
        map.Add("-16;-15;5039n2", new string[] { "5039f2" });
        map.Add("-16;-15;5039p", new string[] { "5039h" });
        // These five entries change one character of the key, as "505987" gives "505983". "5059cb"
        // and "5059db" give "5059c1" and "5059d1". They are distinct from the two-element "5059c"
        // and "5059d" entries under "-17".
        map.Add("-16;-15;505987", new string[] { "505983" });
        map.Add("-16;-15;505995", new string[] { "505991" });
        map.Add("-16;-15;5059a5", new string[] { "5059a1" });
        map.Add("-16;-15;5059cb", new string[] { "5059c1" });
        map.Add("-16;-15;5059db", new string[] { "5059d1" });
        // "5059g0" to "5059g2" map to "5059d0" to "5059d2", keeping the digit.
        map.Add("-16;-15;5059g0", new string[] { "5059d0" });
        map.Add("-16;-15;5059g1", new string[] { "5059d1" });
        map.Add("-16;-15;5059g2", new string[] { "5059d2" });
        // Many "-15" entries collapse a key to a value ending in "x": "533990", "533991" and
        // "53399x" all give "5339x". A key ending in "x" can map to a value shorter than itself,
        // so "x" positions in keys and values do not line up.
        map.Add("-16;-15;513162", new string[] { "51316x" });
        // "533522" and "533523" both give "533520", and "533524" and "533525" both give "533521".
        // The "53353" keys repeat the same pairing.
        map.Add("-16;-15;533522", new string[] { "533520" });
        map.Add("-16;-15;533523", new string[] { "533520" });
        map.Add("-16;-15;533524", new string[] { "533521" });
        map.Add("-16;-15;533525", new string[] { "533521" });
        map.Add("-16;-15;533532", new string[] { "533530" });
        map.Add("-16;-15;533533", new string[] { "533530" });
        map.Add("-16;-15;533534", new string[] { "533531" });
        map.Add("-16;-15;533535", new string[] { "533531" });
        map.Add("-16;-15;533923", new string[] { "53392x" });
        map.Add("-16;-15;533990", new string[] { "5339x" });
        map.Add("-16;-15;533991", new string[] { "5339x" });
        map.Add("-16;-15;53399x", new string[] { "5339x" });
        map.Add("-16;-15;53497", new string[] { "5349x" });
        map.Add("-16;-15;535a42", new string[] { "535ax" });
        map.Add("-16;-15;5379d", new string[] { "5379x" });
        // The "5384d", "5384e" and "5384f" keys converge. Each group's "1" key gives "538421", its
        // "2" key gives "538422" and its "x" key gives "53842x", so nine keys share three targets.
        map.Add("-16;-15;5384d1", new string[] { "538421" });
        map.Add("-16;-15;5384d2", new string[] { "538422" });
        map.Add("-16;-15;5384dx", new string[] { "53842x" });
        map.Add("-16;-15;5384e1", new string[] { "538421" });
        map.Add("-16;-15;5384e2", new string[] { "538422" });
        map.Add("-16;-15;5384ex", new string[] { "53842x" });
        map.Add("-16;-15;5384f1", new string[] { "538421" });
        map.Add("-16;-15;5384f2", new string[] { "538422" });
        map.Add("-16;-15;5384fx", new string[] { "53842x" });
        // Three "53923" keys give "53923", which is their own common first five characters. Here
        // the target is a prefix of the key.
        map.Add("-16;-15;539230", new string[] { "53923" });
        map.Add("-16;-15;539231", new string[] { "53923" });
        map.Add("-16;-15;53923x", new string[] { "53923" });
        map.Add("-16;-15;5429v", new string[] { "5429x" });
        // The "54382" keys map to "54374" values and the "54383" keys to "5437x" values, both
        // keeping the final character, as "543833" gives "5437x3".
        map.Add("-16;-15;543821", new string[] { "543741" });
        map.Add("-16;-15;543822", new string[] { "543742" });
        map.Add("-16;-15;543823", new string[] { "543743" });
        map.Add("-16;-15;543824", new string[] { "543744" });
        map.Add("-16;-15;543825", new string[] { "543745" });
        map.Add("-16;-15;54382x", new string[] { "54374x" });
        map.Add("-16;-15;543831", new string[] { "5437x1" });
        map.Add("-16;-15;543832", new string[] { "5437x2" });
        map.Add("-16;-15;543833", new string[] { "5437x3" });
        map.Add("-16;-15;543834", new string[] { "5437x4" });
        map.Add("-16;-15;543835", new string[] { "5437x5" });
        map.Add("-16;-15;54383x", new string[] { "5437xx" });
        map.Add("-16;-15;5449t3", new string[] { "5449x3" });
        // "-16;-15;545225" gives "54522x", while under "-17" the same third segment gives
        // "545265".
        map.Add("-16;-15;545225", new string[] { "54522x" });
        map.Add("-16;-15;5469t3", new string[] { "5469x3" });
        // "5484" keys ending in "8" or "9" collapse to the matching "x" value, so "548408" and
        // "548409" both give "54840x". "548468" is added without a "548469" partner.
        map.Add("-16;-15;548408", new string[] { "54840x" });
        map.Add("-16;-15;548409", new string[] { "54840x" });
        map.Add("-16;-15;548418", new string[] { "54841x" });
        map.Add("-16;-15;548419", new string[] { "54841x" });
        map.Add("-16;-15;548428", new string[] { "54842x" });
        map.Add("-16;-15;548429", new string[] { "54842x" });
        map.Add("-16;-15;548438", new string[] { "54843x" });
        map.Add("-16;-15;548439", new string[] { "54843x" });
        map.Add("-16;-15;548458", new string[] { "54845x" });
        map.Add("-16;-15;548459", new string[] { "54845x" });
        map.Add("-16;-15;548468", new string[] { "54846x" });
        map.Add("-16;-15;5484x8", new string[] { "5484xx" });
        map.Add("-16;-15;5484x9", new string[] { "5484xx" });
        // "54867" gives "54862", which differs from the key only in its last digit and is not an
        // "x" form.
        map.Add("-16;-15;54867", new string[] { "54862" });
        map.Add("-16;-15;5489k", new string[] { "5489x" });
        map.Add("-16;-15;54915", new string[] { "5491x" });
        // The "5495" keys ending in "2" map to their "x" form, as "549502" gives "54950x".
        // "549540", "549542" and "54954x" instead give the five-character "54954".
        map.Add("-16;-15;549502", new string[] { "54950x" });
        map.Add("-16;-15;549512", new string[] { "54951x" });
        map.Add("-16;-15;549522", new string[] { "54952x" });
        map.Add("-16;-15;549532", new string[] { "54953x" });
        map.Add("-16;-15;549540", new string[] { "54954" });
        map.Add("-16;-15;549542", new string[] { "54954" });
        map.Add("-16;-15;54954x", new string[] { "54954" });
        map.Add("-16;-15;5495x2", new string[] { "5495xx" });
        // "55027" and "55028" share "5502x". "55090" and "5509x" give the four-character "5509".
        map.Add("-16;-15;55027", new string[] { "5502x" });
        map.Add("-16;-15;55028", new string[] { "5502x" });
        map.Add("-16;-15;550630", new string[] { "5506x" });
        map.Add("-16;-15;55063x", new string[] { "5506x" });
        map.Add("-16;-15;55090", new string[] { "5509" });
        map.Add("-16;-15;5509x", new string[] { "5509" });
        map.Add("-16;-15;5529q", new string[] { "5529xx" });
        // In these "5530", "5531", "5534" and "5535" groups, keys ending in "3" and "4" share the
        // group's "0"-ending target. In the "5534" and "5535" groups the "5" key joins them too,
        // so "553433", "553434" and "553435" all give "553430".
        map.Add("-16;-15;553033", new string[] { "553030" });
        map.Add("-16;-15;553034", new string[] { "553030" });
        map.Add("-16;-15;553073", new string[] { "553070" });
        map.Add("-16;-15;553074", new string[] { "553070" });
        map.Add("-16;-15;553133", new string[] { "553130" });
        map.Add("-16;-15;553134", new string[] { "553130" });
        map.Add("-16;-15;553173", new string[] { "553170" });
        map.Add("-16;-15;553174", new string[] { "553170" });
        map.Add("-16;-15;553433", new string[] { "553430" });
        map.Add("-16;-15;553434", new string[] { "553430" });
        map.Add("-16;-15;553435", new string[] { "553430" });
        map.Add("-16;-15;553533", new string[] { "553530" });
        map.Add("-16;-15;553534", new string[] { "553530" });
        map.Add("-16;-15;553535", new string[] { "553530" });
        map.Add("-16;-15;5538a", new string[] { "5538x" });
        map.Add("-16;-15;5538b", new string[] { "5538x" });
        map.Add("-16;-15;55394", new string[] { "5539x" });
        // All three "55524" keys give "55524", but the "55525" keys split. "555250" gives "55528",
        // "555251" gives "55529", and "555252", "555253" and "55525x" give "55525".
        map.Add("-16;-15;555240", new string[] { "55524" });
        map.Add("-16;-15;555241", new string[] { "55524" });
        map.Add("-16;-15;55524x", new string[] { "55524" });
        map.Add("-16;-15;555250", new string[] { "55528" });
        map.Add("-16;-15;555251", new string[] { "55529" });
        map.Add("-16;-15;555252", new string[] { "55525" });
        map.Add("-16;-15;555253", new string[] { "55525" });
        map.Add("-16;-15;55525x", new string[] { "55525" });
        map.Add("-16;-15;555270", new string[] { "55527" });
        map.Add("-16;-15;55527x", new string[] { "55527" });
        // Every "55951" key gives "55951". The seven "55952" keys, "559520" to "559525" and
        // "55952x", all give "55952".
        map.Add("-16;-15;559510", new string[] { "55951" });
        map.Add("-16;-15;559511", new string[] { "55951" });
        map.Add("-16;-15;55951x", new string[] { "55951" });
        map.Add("-16;-15;559520", new string[] { "55952" });
        map.Add("-16;-15;559521", new string[] { "55952" });
        map.Add("-16;-15;559522", new string[] { "55952" });
        map.Add("-16;-15;559523", new string[] { "55952" });
        map.Add("-16;-15;559524", new string[] { "55952" });
        map.Add("-16;-15;559525", new string[] { "55952" });
        map.Add("-16;-15;55952x", new string[] { "55952" });
        // The "55973" keys ending in "4", "5" and "6" all give "55973x".
        map.Add("-16;-15;559602", new string[] { "55960x" });
        map.Add("-16;-15;559734", new string[] { "55973x" });
        map.Add("-16;-15;559735", new string[] { "55973x" });
        map.Add("-16;-15;559736", new string[] { "55973x" });
        // "560300" gives "56030" but "560301" gives "5603x", so adjacent keys can map to values of
        // different shape.
        map.Add("-16;-15;560300", new string[] { "56030" });
        map.Add("-16;-15;560301", new string[] { "5603x" });
        map.Add("-16;-15;5609a0", new string[] { "5609x" });
        map.Add("-16;-15;5609a1", new string[] { "5609x" });
        map.Add("-16;-15;5609ax", new string[] { "5609x" });
        // The "5649a" and "5649b" keys map into "56497" values. Keys ending in "0" and "1" keep
        // their digit, while "2" to "4" and "x" all collapse to "56497x".
        map.Add("-16;-15;5649a0", new string[] { "564970" });
        map.Add("-16;-15;5649a1", new string[] { "564971" });
        map.Add("-16;-15;5649ax", new string[] { "56497x" });
        map.Add("-16;-15;5649b0", new string[] { "564970" });
        map.Add("-16;-15;5649b1", new string[] { "564971" });
        map.Add("-16;-15;5649b2", new string[] { "56497x" });
        map.Add("-16;-15;5649b3", new string[] { "56497x" });
        map.Add("-16;-15;5649b4", new string[] { "56497x" });
        map.Add("-16;-15;5649bx", new string[] { "56497x" });
        // The "57044" and "57045" runs each map seventeen suffixes onto six targets: "6","7" to
        // "0"; "8","9" to "1"; "a" to "d" to "2"; "e" to "g" to "3"; "h","m" to "4"; "j","n" to
        // "5"; "k","p" to "x". "h" and "m" are separated by "j" and "k", so no contiguous range
        // test reproduces the grouping.
        map.Add("-16;-15;570446", new string[] { "570440" });
        map.Add("-16;-15;570447", new string[] { "570440" });
        map.Add("-16;-15;570448", new string[] { "570441" });
        map.Add("-16;-15;570449", new string[] { "570441" });
        map.Add("-16;-15;57044a", new string[] { "570442" });
        map.Add("-16;-15;57044b", new string[] { "570442" });
        map.Add("-16;-15;57044c", new string[] { "570442" });
        map.Add("-16;-15;57044d", new string[] { "570442" });
        map.Add("-16;-15;57044e", new string[] { "570443" });
        map.Add("-16;-15;57044f", new string[] { "570443" });
        map.Add("-16;-15;57044g", new string[] { "570443" });
        map.Add("-16;-15;57044h", new string[] { "570444" });
        map.Add("-16;-15;57044j", new string[] { "570445" });
        map.Add("-16;-15;57044k", new string[] { "57044x" });
        map.Add("-16;-15;57044m", new string[] { "570444" });
        map.Add("-16;-15;57044n", new string[] { "570445" });
        map.Add("-16;-15;57044p", new string[] { "57044x" });
        // The second run has the same shape, with "57045" in both key and target, as "57045m"
        // gives "570454".
        map.Add("-16;-15;570456", new string[] { "570450" });
        map.Add("-16;-15;570457", new string[] { "570450" });
        map.Add("-16;-15;570458", new string[] { "570451" });
        map.Add("-16;-15;570459", new string[] { "570451" });
        map.Add("-16;-15;57045a", new string[] { "570452" });
        map.Add("-16;-15;57045b", new string[] { "570452" });
        map.Add("-16;-15;57045c", new string[] { "570452" });
        map.Add("-16;-15;57045d", new string[] { "570452" });
        map.Add("-16;-15;57045e", new string[] { "570453" });
        map.Add("-16;-15;57045f", new string[] { "570453" });
        map.Add("-16;-15;57045g", new string[] { "570453" });
        map.Add("-16;-15;57045h", new string[] { "570454" });
        map.Add("-16;-15;57045j", new string[] { "570455" });
        map.Add("-16;-15;57045k", new string[] { "57045x" });
        map.Add("-16;-15;57045m", new string[] { "570454" });
        map.Add("-16;-15;57045n", new string[] { "570455" });
        map.Add("-16;-15;57045p", new string[] { "57045x" });
        // The eighteen "57046" keys, "0" to "g" and "x", all give "5704x". The result keeps
        // nothing of the key's last character.
        map.Add("-16;-15;570460", new string[] { "5704x" });
        map.Add("-16;-15;570461", new string[] { "5704x" });
        map.Add("-16;-15;570462", new string[] { "5704x" });
        map.Add("-16;-15;570463", new string[] { "5704x" });
        map.Add("-16;-15;570464", new string[] { "5704x" });
        map.Add("-16;-15;570465", new string[] { "5704x" });
        map.Add("-16;-15;570466", new string[] { "5704x" });
        map.Add("-16;-15;570467", new string[] { "5704x" });
        map.Add("-16;-15;570468", new string[] { "5704x" });
        map.Add("-16;-15;570469", new string[] { "5704x" });
        map.Add("-16;-15;57046a", new string[] { "5704x" });
        map.Add("-16;-15;57046b", new string[] { "5704x" });
        map.Add("-16;-15;57046c", new string[] { "5704x" });
        map.Add("-16;-15;57046d", new string[] { "5704x" });
        map.Add("-16;-15;57046e", new string[] { "5704x" });
        map.Add("-16;-15;57046f", new string[] { "5704x" });
        map.Add("-16;-15;57046g", new string[] { "5704x" });
        map.Add("-16;-15;57046x", new string[] { "5704x" });
        // The "5782a" and "5782b" keys drop their letter and map to "57820" plus the key's final
        // character. "5782a7" and "5782b7" both give "578207", so most targets serve two keys.
        map.Add("-16;-15;5782a0", new string[] { "578200" });
        map.Add("-16;-15;5782a1", new string[] { "578201" });
        map.Add("-16;-15;5782a2", new string[] { "578202" });
        map.Add("-16;-15;5782a3", new string[] { "578203" });
        map.Add("-16;-15;5782a4", new string[] { "578204" });
        map.Add("-16;-15;5782a5", new string[] { "578205" });
        map.Add("-16;-15;5782a6", new string[] { "578206" });
        map.Add("-16;-15;5782a7", new string[] { "578207" });
        map.Add("-16;-15;5782a8", new string[] { "578208" });
        map.Add("-16;-15;5782a9", new string[] { "578209" });
        map.Add("-16;-15;5782aa", new string[] { "57820a" });
        map.Add("-16;-15;5782ab", new string[] { "57820b" });
        map.Add("-16;-15;5782ac", new string[] { "57820c" });
        map.Add("-16;-15;5782ad", new string[] { "57820d" });
        map.Add("-16;-15;5782ae", new string[] { "57820e" });
        map.Add("-16;-15;5782af", new string[] { "57820f" });
        map.Add("-16;-15;5782ag", new string[] { "57820g" });
        map.Add("-16;-15;5782ah", new string[] { "57820h" });
        map.Add("-16;-15;5782ak", new string[] { "57820k" });
        map.Add("-16;-15;5782am", new string[] { "57820m" });
        map.Add("-16;-15;5782an", new string[] { "57820n" });
        map.Add("-16;-15;5782ap", new string[] { "57820p" });
        map.Add("-16;-15;5782aq", new string[] { "57820q" });
        map.Add("-16;-15;5782ar", new string[] { "57820r" });
        map.Add("-16;-15;5782as", new string[] { "57820s" });
        map.Add("-16;-15;5782at", new string[] { "57820t" });
        map.Add("-16;-15;5782au", new string[] { "57820u" });
        map.Add("-16;-15;5782ax", new string[] { "57820x" });
        map.Add("-16;-15;5782az", new string[] { "57820z" });
        // "5782b0" is the one departure in the run: it gives "5814a" while its twin "5782a0" gives
        // "578200". "578200" is therefore reached only from "5782a0".
        map.Add("-16;-15;5782b0", new string[] { "5814a" });
        map.Add("-16;-15;5782b1", new string[] { "578201" });
        map.Add("-16;-15;5782b2", new string[] { "578202" });
        map.Add("-16;-15;5782b3", new string[] { "578203" });
        map.Add("-16;-15;5782b4", new string[] { "578204" });
        map.Add("-16;-15;5782b5", new string[] { "578205" });
        map.Add("-16;-15;5782b6", new string[] { "578206" });
        map.Add("-16;-15;5782b7", new string[] { "578207" });
        map.Add("-16;-15;5782b8", new string[] { "578208" });
        map.Add("-16;-15;5782b9", new string[] { "578209" });
        map.Add("-16;-15;5782ba", new string[] { "57820a" });
        map.Add("-16;-15;5782bb", new string[] { "57820b" });
        map.Add("-16;-15;5782bc", new string[] { "57820c" });
        map.Add("-16;-15;5782bd", new string[] { "57820d" });
        map.Add("-16;-15;5782be", new string[] { "57820e" });
        map.Add("-16;-15;5782bf", new string[] { "57820f" });
        map.Add("-16;-15;5782bg", new string[] { "57820g" });
        map.Add("-16;-15;5782bh", new string[] { "57820h" });
        map.Add("-16;-15;5782bk", new string[] { "57820k" });
        map.Add("-16;-15;5782bm", new string[] { "57820m" });
        map.Add("-16;-15;5782bn", new string[] { "57820n" });
        map.Add("-16;-15;5782bp", new string[] { "57820p" });
        map.Add("-16;-15;5782bq", new string[] { "57820q" });
        map.Add("-16;-15;5782br", new string[] { "57820r" });
        map.Add("-16;-15;5782bs", new string[] { "57820s" });
        map.Add("-16;-15;5782bt", new string[] { "57820t" });
        map.Add("-16;-15;5782bu", new string[] { "57820u" });
        map.Add("-16;-15;5782bx", new string[] { "57820x" });
        map.Add("-16;-15;5782bz", new string[] { "57820z" });
        // "5786n" gives "57868". "57878b" and "57878v" share "57878x".
        map.Add("-16;-15;5786n", new string[] { "57868" });
        map.Add("-16;-15;57878b", new string[] { "57878x" });
        map.Add("-16;-15;57878v", new string[] { "57878x" });
        // The "5787n" keys map to "57879" plus the key's final character, 32 keys onto 32 distinct
        // targets, ending with "5787nz" giving "57879z".
        map.Add("-16;-15;5787n0", new string[] { "578790" });
        map.Add("-16;-15;5787n1", new string[] { "578791" });
        map.Add("-16;-15;5787n2", new string[] { "578792" });
        map.Add("-16;-15;5787n3", new string[] { "578793" });
        map.Add("-16;-15;5787n4", new string[] { "578794" });
        map.Add("-16;-15;5787n5", new string[] { "578795" });
        map.Add("-16;-15;5787n6", new string[] { "578796" });
        map.Add("-16;-15;5787n7", new string[] { "578797" });
        map.Add("-16;-15;5787n8", new string[] { "578798" });
        map.Add("-16;-15;5787n9", new string[] { "578799" });
        map.Add("-16;-15;5787na", new string[] { "57879a" });
        map.Add("-16;-15;5787nb", new string[] { "57879b" });
        map.Add("-16;-15;5787nc", new string[] { "57879c" });
        map.Add("-16;-15;5787nd", new string[] { "57879d" });
        map.Add("-16;-15;5787ne", new string[] { "57879e" });
        map.Add("-16;-15;5787nf", new string[] { "57879f" });
        map.Add("-16;-15;5787ng", new string[] { "57879g" });
        map.Add("-16;-15;5787nh", new string[] { "57879h" });
        map.Add("-16;-15;5787nj", new string[] { "57879j" });
        map.Add("-16;-15;5787nk", new string[] { "57879k" });
        map.Add("-16;-15;5787nm", new string[] { "57879m" });
        map.Add("-16;-15;5787nn", new string[] { "57879n" });
        map.Add("-16;-15;5787np", new string[] { "57879p" });
        map.Add("-16;-15;5787nq", new string[] { "57879q" });
        map.Add("-16;-15;5787nr", new string[] { "57879r" });
        map.Add("-16;-15;5787ns", new string[] { "57879s" });
        map.Add("-16;-15;5787nt", new string[] { "57879t" });
        map.Add("-16;-15;5787nu", new string[] { "57879u" });
        map.Add("-16;-15;5787nv", new string[] { "57879v" });
        map.Add("-16;-15;5787nw", new string[] { "57879w" });
        map.Add("-16;-15;5787nx", new string[] { "57879x" });
        map.Add("-16;-15;5787nz", new string[] { "57879z" });
        // "57885c" and "57885d" both give "578850". "5789a" gives "5789xx", which ends in two "x"
        // characters.
        map.Add("-16;-15;57885c", new string[] { "578850" });
        map.Add("-16;-15;57885d", new string[] { "578850" });
        map.Add("-16;-15;5789a", new string[] { "5789xx" });
        map.Add("-16;-15;57904b", new string[] { "57904x" });
        map.Add("-16;-15;57904v", new string[] { "57904x" });
        // The "5790p" keys follow the "5787n" shape: each maps to "57906" plus its final
        // character, as "5790pa" gives "57906a", again 32 keys onto 32 targets.
        map.Add("-16;-15;5790p0", new string[] { "579060" });
        map.Add("-16;-15;5790p1", new string[] { "579061" });
        map.Add("-16;-15;5790p2", new string[] { "579062" });
        map.Add("-16;-15;5790p3", new string[] { "579063" });
        map.Add("-16;-15;5790p4", new string[] { "579064" });
        map.Add("-16;-15;5790p5", new string[] { "579065" });
        map.Add("-16;-15;5790p6", new string[] { "579066" });
        map.Add("-16;-15;5790p7", new string[] { "579067" });
        map.Add("-16;-15;5790p8", new string[] { "579068" });
        map.Add("-16;-15;5790p9", new string[] { "579069" });
        map.Add("-16;-15;5790pa", new string[] { "57906a" });
        map.Add("-16;-15;5790pb", new string[] { "57906b" });
        map.Add("-16;-15;5790pc", new string[] { "57906c" });
        map.Add("-16;-15;5790pd", new string[] { "57906d" });
        map.Add("-16;-15;5790pe", new string[] { "57906e" });
        map.Add("-16;-15;5790pf", new string[] { "57906f" });
        map.Add("-16;-15;5790pg", new string[] { "57906g" });
        map.Add("-16;-15;5790ph", new string[] { "57906h" });
        map.Add("-16;-15;5790pj", new string[] { "57906j" });
        map.Add("-16;-15;5790pk", new string[] { "57906k" });
        map.Add("-16;-15;5790pm", new string[] { "57906m" });
        map.Add("-16;-15;5790pn", new string[] { "57906n" });
        map.Add("-16;-15;5790pp", new string[] { "57906p" });
        map.Add("-16;-15;5790pq", new string[] { "57906q" });
        map.Add("-16;-15;5790pr", new string[] { "57906r" });
        map.Add("-16;-15;5790ps", new string[] { "57906s" });
        map.Add("-16;-15;5790pt", new string[] { "57906t" });
        map.Add("-16;-15;5790pu", new string[] { "57906u" });
        map.Add("-16;-15;5790pv", new string[] { "57906v" });
        map.Add("-16;-15;5790pw", new string[] { "57906w" });
        map.Add("-16;-15;5790px", new string[] { "57906x" });
        map.Add("-16;-15;5790pz", new string[] { "57906z" });
        // The "5791n" and "5792n" keys map to "57918" and "57928" values, keeping the last
        // character. Only seven endings are added in each group ("2", "5", "8", "g", "m", "q",
        // "x"), so other endings miss.
        map.Add("-16;-15;5791n2", new string[] { "579182" });
        map.Add("-16;-15;5791n5", new string[] { "579185" });
        map.Add("-16;-15;5791n8", new string[] { "579188" });
        map.Add("-16;-15;5791ng", new string[] { "57918g" });
        map.Add("-16;-15;5791nm", new string[] { "57918m" });
        map.Add("-16;-15;5791nq", new string[] { "57918q" });
        map.Add("-16;-15;5791nx", new string[] { "57918x" });
        map.Add("-16;-15;5792n2", new string[] { "579282" });
        map.Add("-16;-15;5792n5", new string[] { "579285" });
        map.Add("-16;-15;5792n8", new string[] { "579288" });
        map.Add("-16;-15;5792ng", new string[] { "57928g" });
        map.Add("-16;-15;5792nm", new string[] { "57928m" });
        map.Add("-16;-15;5792nq", new string[] { "57928q" });
        map.Add("-16;-15;5792nx", new string[] { "57928x" });
        // The "5793n" and "5794n" keys map to "57936" and "57945" values with their final
        // character. Both groups use the same fifteen endings, from "1" to "x".
        map.Add("-16;-15;5793n1", new string[] { "579361" });
        map.Add("-16;-15;5793n3", new string[] { "579363" });
        map.Add("-16;-15;5793n4", new string[] { "579364" });
        map.Add("-16;-15;5793n6", new string[] { "579366" });
        map.Add("-16;-15;5793n7", new string[] { "579367" });
        map.Add("-16;-15;5793n9", new string[] { "579369" });
        map.Add("-16;-15;5793ne", new string[] { "57936e" });
        map.Add("-16;-15;5793nf", new string[] { "57936f" });
        map.Add("-16;-15;5793nh", new string[] { "57936h" });
        map.Add("-16;-15;5793nj", new string[] { "57936j" });
        map.Add("-16;-15;5793nk", new string[] { "57936k" });
        map.Add("-16;-15;5793nn", new string[] { "57936n" });
        map.Add("-16;-15;5793np", new string[] { "57936p" });
        map.Add("-16;-15;5793nr", new string[] { "57936r" });
        map.Add("-16;-15;5793nx", new string[] { "57936x" });
        map.Add("-16;-15;5794n1", new string[] { "579451" });
        map.Add("-16;-15;5794n3", new string[] { "579453" });
        map.Add("-16;-15;5794n4", new string[] { "579454" });
        map.Add("-16;-15;5794n6", new string[] { "579456" });
        map.Add("-16;-15;5794n7", new string[] { "579457" });
        map.Add("-16;-15;5794n9", new string[] { "579459" });
        map.Add("-16;-15;5794ne", new string[] { "57945e" });
        map.Add("-16;-15;5794nf", new string[] { "57945f" });
        map.Add("-16;-15;5794nh", new string[] { "57945h" });
        map.Add("-16;-15;5794nj", new string[] { "57945j" });
        map.Add("-16;-15;5794nk", new string[] { "57945k" });
        map.Add("-16;-15;5794nn", new string[] { "57945n" });
        map.Add("-16;-15;5794np", new string[] { "57945p" });
        map.Add("-16;-15;5794nr", new string[] { "57945r" });
        map.Add("-16;-15;5794nx", new string[] { "57945x" });
        // The "5795n" and "5796n" keys keep their ending under "57954" and "57963". Their "p" keys
        // go to "5795x" and "5796x" forms instead, as "5795pb" gives "5795xb".
        map.Add("-16;-15;5795n0", new string[] { "579540" });
        map.Add("-16;-15;5795na", new string[] { "57954a" });
        map.Add("-16;-15;5795nb", new string[] { "57954b" });
        map.Add("-16;-15;5795nc", new string[] { "57954c" });
        map.Add("-16;-15;5795nu", new string[] { "57954u" });
        map.Add("-16;-15;5795nv", new string[] { "57954v" });
        map.Add("-16;-15;5795nw", new string[] { "57954w" });
        map.Add("-16;-15;5795nx", new string[] { "57954x" });
        map.Add("-16;-15;5795nz", new string[] { "57954z" });
        map.Add("-16;-15;5795pb", new string[] { "5795xb" });
        map.Add("-16;-15;5795pv", new string[] { "5795xv" });
        map.Add("-16;-15;5795px", new string[] { "5795xx" });
        map.Add("-16;-15;5796n0", new string[] { "579630" });
        map.Add("-16;-15;5796na", new string[] { "57963a" });
        map.Add("-16;-15;5796nb", new string[] { "57963b" });
        map.Add("-16;-15;5796nc", new string[] { "57963c" });
        map.Add("-16;-15;5796nu", new string[] { "57963u" });
        map.Add("-16;-15;5796nv", new string[] { "57963v" });
        map.Add("-16;-15;5796nw", new string[] { "57963w" });
        map.Add("-16;-15;5796nx", new string[] { "57963x" });
        map.Add("-16;-15;5796nz", new string[] { "57963z" });
        map.Add("-16;-15;5796pb", new string[] { "5796xb" });
        map.Add("-16;-15;5796pv", new string[] { "5796xv" });
        map.Add("-16;-15;5796px", new string[] { "5796xx" });
        // "5797ns" and "5797nt" give "57974s" and "57974t".
        map.Add("-16;-15;5797ns", new string[] { "57974s" });
        map.Add("-16;-15;5797nt", new string[] { "57974t" });
        // Under "-15", both "5808a2" and "5808a3" give "5808a1". Under "-17" they give "5808a6"
        // and "5808a8", so the second segment decides the target.
        map.Add("-16;-15;5808a2", new string[] { "5808a1" });
        map.Add("-16;-15;5808a3", new string[] { "5808a1" });
        // "58160" gives "58193", while "58161", "58162" and "5816x" all give "5819xg". "5816y"
        // gives "5819y" and "58194" gives "5819xm".
        map.Add("-16;-15;58160", new string[] { "58193" });
        map.Add("-16;-15;58161", new string[] { "5819xg" });
        map.Add("-16;-15;58162", new string[] { "5819xg" });
        map.Add("-16;-15;5816x", new string[] { "5819xg" });
        map.Add("-16;-15;5816y", new string[] { "5819y" });
        map.Add("-16;-15;58194", new string[] { "5819xm" });
        // The "5839m" keys map to "5839f" values, keeping the digit. "583a2" gives "583ax".
        map.Add("-16;-15;5839m0", new string[] { "5839f0" });
        map.Add("-16;-15;5839m1", new string[] { "5839f1" });
        map.Add("-16;-15;5839m2", new string[] { "5839f2" });
        map.Add("-16;-15;583a2", new string[] { "583ax" });
        // The "586a0" and "586a1" keys map to "58694" and "58695" values with the last digit kept,
        // as "586a13" gives "586953". The "586a2" keys and "586a3" that follow get empty arrays.
        map.Add("-16;-15;586a00", new string[] { "586940" });
        map.Add("-16;-15;586a01", new string[] { "586941" });
        map.Add("-16;-15;586a02", new string[] { "586942" });
        map.Add("-16;-15;586a03", new string[] { "586943" });
        map.Add("-16;-15;586a04", new string[] { "586944" });
        map.Add("-16;-15;586a10", new string[] { "586950" });
        map.Add("-16;-15;586a11", new string[] { "586951" });
        map.Add("-16;-15;586a12", new string[] { "586952" });
        map.Add("-16;-15;586a13", new string[] { "586953" });
        map.Add("-16;-15;586a14", new string[] { "586954" });
        map.Add("-16;-15;586a20", new string[] {  });
        map.Add("-16;-15;586a21", new string[] {  });
        map.Add("-16;-15;586a3", new string[] {  });
        // "59857" gives "5985x". "59870" and "5987x" give the four-character "5987", and "598f" is
        // empty.
        map.Add("-16;-15;59857", new string[] { "5985x" });
        map.Add("-16;-15;59870", new string[] { "5987" });
        map.Add("-16;-15;5987x", new string[] { "5987" });
        map.Add("-16;-15;598f", new string[] {  });
        // All twenty "6005d" keys, "0" to "k" with no "i", give "6005d", which is the key without
        // its last character.
        map.Add("-16;-15;6005d0", new string[] { "6005d" });
        map.Add("-16;-15;6005d1", new string[] { "6005d" });
        map.Add("-16;-15;6005d2", new string[] { "6005d" });
        map.Add("-16;-15;6005d3", new string[] { "6005d" });
        map.Add("-16;-15;6005d4", new string[] { "6005d" });
        map.Add("-16;-15;6005d5", new string[] { "6005d" });
        map.Add("-16;-15;6005d6", new string[] { "6005d" });
        map.Add("-16;-15;6005d7", new string[] { "6005d" });
        map.Add("-16;-15;6005d8", new string[] { "6005d" });
        map.Add("-16;-15;6005d9", new string[] { "6005d" });
        map.Add("-16;-15;6005da", new string[] { "6005d" });
        map.Add("-16;-15;6005db", new string[] { "6005d" });
        map.Add("-16;-15;6005dc", new string[] { "6005d" });
        map.Add("-16;-15;6005dd", new string[] { "6005d" });
        map.Add("-16;-15;6005de", new string[] { "6005d" });
        map.Add("-16;-15;6005df", new string[] { "6005d" });
        map.Add("-16;-15;6005dg", new string[] { "6005d" });
        map.Add("-16;-15;6005dh", new string[] { "6005d" });
        map.Add("-16;-15;6005dj", new string[] { "6005d" });
        map.Add("-16;-15;6005dk", new string[] { "6005d" });
        // The "6005m" keys map to "60053" plus their final character, from "6005m0" giving
        // "600530" through "6005md" giving "60053d".
        map.Add("-16;-15;6005m0", new string[] { "600530" });
        map.Add("-16;-15;6005m1", new string[] { "600531" });
        map.Add("-16;-15;6005m2", new string[] { "600532" });
        map.Add("-16;-15;6005m3", new string[] { "600533" });
        map.Add("-16;-15;6005m4", new string[] { "600534" });
        map.Add("-16;-15;6005m5", new string[] { "600535" });
        map.Add("-16;-15;6005m6", new string[] { "600536" });
        map.Add("-16;-15;6005m7", new string[] { "600537" });
        map.Add("-16;-15;6005m8", new string[] { "600538" });
        map.Add("-16;-15;6005m9", new string[] { "600539" });
        map.Add("-16;-15;6005ma", new string[] { "60053a" });
        map.Add("-16;-15;6005mb", new string[] { "60053b" });
        map.Add("-16;-15;6005mc", new string[] { "60053c" });
        map.Add("-16;-15;6005md", new string[] { "60053d" });
        // The "6005n" keys use the same targets, shifted. "6005n0" gives "600530", then "6005n1"
        // jumps to "600532", and each later key is one step ahead of its "m" twin until "6005nc"
        // and "6005nd" both give "60053d". "600531" is reached only from "6005m1".
        map.Add("-16;-15;6005n0", new string[] { "600530" });
        map.Add("-16;-15;6005n1", new string[] { "600532" });
        map.Add("-16;-15;6005n2", new string[] { "600533" });
        map.Add("-16;-15;6005n3", new string[] { "600534" });
        map.Add("-16;-15;6005n4", new string[] { "600535" });
        map.Add("-16;-15;6005n5", new string[] { "600536" });
        map.Add("-16;-15;6005n6", new string[] { "600537" });
        map.Add("-16;-15;6005n7", new string[] { "600538" });
        map.Add("-16;-15;6005n8", new string[] { "600539" });
        map.Add("-16;-15;6005n9", new string[] { "60053a" });
        map.Add("-16;-15;6005na", new string[] { "60053b" });
        map.Add("-16;-15;6005nb", new string[] { "60053c" });
        map.Add("-16;-15;6005nc", new string[] { "60053d" });
        map.Add("-16;-15;6005nd", new string[] { "60053d" });
        // The "60061", "60062" and "60063" runs each collapse every key to its own first five
        // characters: 20 keys give "60061", 17 give "60062" and 25 give "60063".
        map.Add("-16;-15;600610", new string[] { "60061" });
        map.Add("-16;-15;600611", new string[] { "60061" });
        map.Add("-16;-15;600612", new string[] { "60061" });
        map.Add("-16;-15;600613", new string[] { "60061" });
        map.Add("-16;-15;600614", new string[] { "60061" });
        map.Add("-16;-15;600615", new string[] { "60061" });
        map.Add("-16;-15;600616", new string[] { "60061" });
        map.Add("-16;-15;600617", new string[] { "60061" });
        map.Add("-16;-15;600618", new string[] { "60061" });
        map.Add("-16;-15;600619", new string[] { "60061" });
        map.Add("-16;-15;60061a", new string[] { "60061" });
        map.Add("-16;-15;60061b", new string[] { "60061" });
        map.Add("-16;-15;60061c", new string[] { "60061" });
        map.Add("-16;-15;60061d", new string[] { "60061" });
        map.Add("-16;-15;60061e", new string[] { "60061" });
        map.Add("-16;-15;60061f", new string[] { "60061" });
        map.Add("-16;-15;60061g", new string[] { "60061" });
        map.Add("-16;-15;60061h", new string[] { "60061" });
        map.Add("-16;-15;60061j", new string[] { "60061" });
        map.Add("-16;-15;60061k", new string[] { "60061" });
        map.Add("-16;-15;600620", new string[] { "60062" });
        map.Add("-16;-15;600621", new string[] { "60062" });
        map.Add("-16;-15;600622", new string[] { "60062" });
        map.Add("-16;-15;600623", new string[] { "60062" });
        map.Add("-16;-15;600624", new string[] { "60062" });
        map.Add("-16;-15;600625", new string[] { "60062" });
        map.Add("-16;-15;600626", new string[] { "60062" });
        map.Add("-16;-15;600627", new string[] { "60062" });
        map.Add("-16;-15;600628", new string[] { "60062" });
        map.Add("-16;-15;600629", new string[] { "60062" });
        map.Add("-16;-15;60062a", new string[] { "60062" });
        map.Add("-16;-15;60062b", new string[] { "60062" });
        map.Add("-16;-15;60062c", new string[] { "60062" });
        map.Add("-16;-15;60062d", new string[] { "60062" });
        map.Add("-16;-15;60062e", new string[] { "60062" });
        map.Add("-16;-15;60062f", new string[] { "60062" });
        map.Add("-16;-15;60062g", new string[] { "60062" });
        // These 25 third segments also exist under "-17", where each maps to its own "6006h"
        // value. Here every one gives "60063".
        map.Add("-16;-15;600630", new string[] { "60063" });
        map.Add("-16;-15;600631", new string[] { "60063" });
        map.Add("-16;-15;600632", new string[] { "60063" });
        map.Add("-16;-15;600633", new string[] { "60063" });
        map.Add("-16;-15;600634", new string[] { "60063" });
        map.Add("-16;-15;600635", new string[] { "60063" });
        map.Add("-16;-15;600636", new string[] { "60063" });
        map.Add("-16;-15;600637", new string[] { "60063" });
        map.Add("-16;-15;600638", new string[] { "60063" });
        map.Add("-16;-15;600639", new string[] { "60063" });
        map.Add("-16;-15;60063a", new string[] { "60063" });
        map.Add("-16;-15;60063b", new string[] { "60063" });
        map.Add("-16;-15;60063c", new string[] { "60063" });
        map.Add("-16;-15;60063d", new string[] { "60063" });
        map.Add("-16;-15;60063e", new string[] { "60063" });
        map.Add("-16;-15;60063f", new string[] { "60063" });
        map.Add("-16;-15;60063g", new string[] { "60063" });
        map.Add("-16;-15;60063h", new string[] { "60063" });
        map.Add("-16;-15;60063j", new string[] { "60063" });
        map.Add("-16;-15;60063k", new string[] { "60063" });
        map.Add("-16;-15;60063m", new string[] { "60063" });
        map.Add("-16;-15;60063n", new string[] { "60063" });
        map.Add("-16;-15;60063p", new string[] { "60063" });
        map.Add("-16;-15;60063q", new string[] { "60063" });
        map.Add("-16;-15;60063r", new string[] { "60063" });
        // Thirteen keys, "6007e" to "6007m" and "60080" to "60085", are added with empty arrays.
        map.Add("-16;-15;6007e", new string[] {  });
        map.Add("-16;-15;6007f", new string[] {  });
        map.Add("-16;-15;6007g", new string[] {  });
        map.Add("-16;-15;6007h", new string[] {  });
        map.Add("-16;-15;6007j", new string[] {  });
        map.Add("-16;-15;6007k", new string[] {  });
        map.Add("-16;-15;6007m", new string[] {  });
        map.Add("-16;-15;60080", new string[] {  });
        map.Add("-16;-15;60081", new string[] {  });
        map.Add("-16;-15;60082", new string[] {  });
        map.Add("-16;-15;60083", new string[] {  });
        map.Add("-16;-15;60084", new string[] {  });
        map.Add("-16;-15;60085", new string[] {  });
        // "81916", "8530d0", "8530dx" and "86314" collapse to values ending in "x". "87121" and
        // "87130" are empty.
        map.Add("-16;-15;81916", new string[] { "8191x" });
        map.Add("-16;-15;8530d0", new string[] { "8530x" });
        map.Add("-16;-15;8530dx", new string[] { "8530x" });
        map.Add("-16;-15;86314", new string[] { "8631x" });
        map.Add("-16;-15;87121", new string[] {  });
        map.Add("-16;-15;87130", new string[] {  });
        // The "88022" and "88023" keys drop their last character, as "880221" gives "88022". The
        // "88024" keys keep six characters and all give "880241", which is not itself added as a
        // key here.
        map.Add("-16;-15;880220", new string[] { "88022" });
        map.Add("-16;-15;880221", new string[] { "88022" });
        map.Add("-16;-15;880222", new string[] { "88022" });
        map.Add("-16;-15;880223", new string[] { "88022" });
        map.Add("-16;-15;88022x", new string[] { "88022" });
        map.Add("-16;-15;880230", new string[] { "88023" });
        map.Add("-16;-15;880231", new string[] { "88023" });
        map.Add("-16;-15;880232", new string[] { "88023" });
        map.Add("-16;-15;880233", new string[] { "88023" });
        map.Add("-16;-15;88023x", new string[] { "88023" });
        map.Add("-16;-15;880242", new string[] { "880241" });
        map.Add("-16;-15;880243", new string[] { "880241" });
        map.Add("-16;-15;880244", new string[] { "880241" });
        map.Add("-16;-15;88024x", new string[] { "880241" });
        // The "8810" run maps every key in a group to one value whose last letter comes just
        // before the group's first ending. "88106u" to "88106z" give "88106t", and "88107n" to
        // "88107r" give "88107m". None of these targets is itself added as a key in this run.
        map.Add("-16;-15;88106u", new string[] { "88106t" });
        map.Add("-16;-15;88106v", new string[] { "88106t" });
        map.Add("-16;-15;88106w", new string[] { "88106t" });
        map.Add("-16;-15;88106z", new string[] { "88106t" });
        map.Add("-16;-15;88107n", new string[] { "88107m" });
        map.Add("-16;-15;88107p", new string[] { "88107m" });
        map.Add("-16;-15;88107q", new string[] { "88107m" });
        map.Add("-16;-15;88107r", new string[] { "88107m" });
        map.Add("-16;-15;88108r", new string[] { "88108q" });
        map.Add("-16;-15;88108s", new string[] { "88108q" });
        map.Add("-16;-15;88108t", new string[] { "88108q" });
        map.Add("-16;-15;88108u", new string[] { "88108q" });
        map.Add("-16;-15;88108v", new string[] { "88108q" });
        map.Add("-16;-15;88108w", new string[] { "88108q" });
        map.Add("-16;-15;88108z", new string[] { "88108q" });
        map.Add("-16;-15;88109r", new string[] { "88109q" });
        map.Add("-16;-15;88109s", new string[] { "88109q" });
        map.Add("-16;-15;88109t", new string[] { "88109q" });
        map.Add("-16;-15;88109u", new string[] { "88109q" });
        map.Add("-16;-15;88109v", new string[] { "88109q" });
        map.Add("-16;-15;88109w", new string[] { "88109q" });
        map.Add("-16;-15;88109z", new string[] { "88109q" });
        map.Add("-16;-15;8810ar", new string[] { "8810aq" });
        map.Add("-16;-15;8810as", new string[] { "8810aq" });
        map.Add("-16;-15;8810at", new string[] { "8810aq" });
        map.Add("-16;-15;8810au", new string[] { "8810aq" });
        map.Add("-16;-15;8810av", new string[] { "8810aq" });
        map.Add("-16;-15;8810aw", new string[] { "8810aq" });
        map.Add("-16;-15;8810az", new string[] { "8810aq" });
        // Groups "8810a" to "8810d" each hold seven keys, "r" to "w" and "z", all mapping to the
        // group's "q" value, as "8810cv" gives "8810cq".
        map.Add("-16;-15;8810br", new string[] { "8810bq" });
        map.Add("-16;-15;8810bs", new string[] { "8810bq" });
        map.Add("-16;-15;8810bt", new string[] { "8810bq" });
        map.Add("-16;-15;8810bu", new string[] { "8810bq" });
        map.Add("-16;-15;8810bv", new string[] { "8810bq" });
        map.Add("-16;-15;8810bw", new string[] { "8810bq" });
        map.Add("-16;-15;8810bz", new string[] { "8810bq" });
        map.Add("-16;-15;8810cr", new string[] { "8810cq" });
        map.Add("-16;-15;8810cs", new string[] { "8810cq" });
        map.Add("-16;-15;8810ct", new string[] { "8810cq" });
        map.Add("-16;-15;8810cu", new string[] { "8810cq" });
        map.Add("-16;-15;8810cv", new string[] { "8810cq" });
        map.Add("-16;-15;8810cw", new string[] { "8810cq" });
        map.Add("-16;-15;8810cz", new string[] { "8810cq" });
        map.Add("-16;-15;8810dr", new string[] { "8810dq" });
        map.Add("-16;-15;8810ds", new string[] { "8810dq" });
        map.Add("-16;-15;8810dt", new string[] { "8810dq" });
        map.Add("-16;-15;8810du", new string[] { "8810dq" });
        map.Add("-16;-15;8810dv", new string[] { "8810dq" });
        map.Add("-16;-15;8810dw", new string[] { "8810dq" });
        map.Add("-16;-15;8810dz", new string[] { "8810dq" });
        // "8810e" has four keys mapping to "8810et", and "8810j" has three mapping to "8810ju".
        map.Add("-16;-15;8810eu", new string[] { "8810et" });
        map.Add("-16;-15;8810ev", new string[] { "8810et" });
        map.Add("-16;-15;8810ew", new string[] { "8810et" });
        map.Add("-16;-15;8810ez", new string[] { "8810et" });
        map.Add("-16;-15;8810jv", new string[] { "8810ju" });
        map.Add("-16;-15;8810jw", new string[] { "8810ju" });
        map.Add("-16;-15;8810jz", new string[] { "8810ju" });
        // Ten "88125" keys, "f" to "r", give "88125e". The five "88129" keys, "a" to "e", give
        // "881299".
        map.Add("-16;-15;88125f", new string[] { "88125e" });
        map.Add("-16;-15;88125g", new string[] { "88125e" });
        map.Add("-16;-15;88125h", new string[] { "88125e" });
        map.Add("-16;-15;88125j", new string[] { "88125e" });
        map.Add("-16;-15;88125k", new string[] { "88125e" });
        map.Add("-16;-15;88125m", new string[] { "88125e" });
        map.Add("-16;-15;88125n", new string[] { "88125e" });
        map.Add("-16;-15;88125p", new string[] { "88125e" });
        map.Add("-16;-15;88125q", new string[] { "88125e" });
        map.Add("-16;-15;88125r", new string[] { "88125e" });
        map.Add("-16;-15;88129a", new string[] { "881299" });
        map.Add("-16;-15;88129b", new string[] { "881299" });
        map.Add("-16;-15;88129c", new string[] { "881299" });
        map.Add("-16;-15;88129d", new string[] { "881299" });
        map.Add("-16;-15;88129e", new string[] { "881299" });
        // "8821x" and "8835f" are empty. "8837s0" gives "8837s", while "8837s1" and "8837sx" give
        // "8837x".
        map.Add("-16;-15;8821x", new string[] {  });
        map.Add("-16;-15;8835f", new string[] {  });
        map.Add("-16;-15;8837s0", new string[] { "8837s" });
        map.Add("-16;-15;8837s1", new string[] { "8837x" });
        map.Add("-16;-15;8837sx", new string[] { "8837x" });
        // "883989" and "88398a" share "88398x". All five "8839b" keys give "8839x".
        map.Add("-16;-15;883989", new string[] { "88398x" });
        map.Add("-16;-15;88398a", new string[] { "88398x" });
        map.Add("-16;-15;8839b0", new string[] { "8839x" });
        map.Add("-16;-15;8839b1", new string[] { "8839x" });
        map.Add("-16;-15;8839b2", new string[] { "8839x" });
        map.Add("-16;-15;8839b3", new string[] { "8839x" });
        map.Add("-16;-15;8839b4", new string[] { "8839x" });
        // The nine "883a4" keys, "0" to "8", are all empty.
        map.Add("-16;-15;883a40", new string[] {  });
        map.Add("-16;-15;883a41", new string[] {  });
        map.Add("-16;-15;883a42", new string[] {  });
        map.Add("-16;-15;883a43", new string[] {  });
        map.Add("-16;-15;883a44", new string[] {  });
        map.Add("-16;-15;883a45", new string[] {  });
        map.Add("-16;-15;883a46", new string[] {  });
        map.Add("-16;-15;883a47", new string[] {  });
        map.Add("-16;-15;883a48", new string[] {  });
        // Under "-15" the "883cb" keys map one-to-one onto "8836x" values keeping the final
        // character, as "883cb5" gives "8836x5". Under "-17" seven of these same third segments
        // are empty, so the result depends on the second segment.
        map.Add("-16;-15;883cb0", new string[] { "8836x0" });
        map.Add("-16;-15;883cb1", new string[] { "8836x1" });
        map.Add("-16;-15;883cb2", new string[] { "8836x2" });
        map.Add("-16;-15;883cb3", new string[] { "8836x3" });
        map.Add("-16;-15;883cb4", new string[] { "8836x4" });
        map.Add("-16;-15;883cb5", new string[] { "8836x5" });
        map.Add("-16;-15;883cb6", new string[] { "8836x6" });
        map.Add("-16;-15;883cb7", new string[] { "8836x7" });
        map.Add("-16;-15;883cb8", new string[] { "8836x8" });
        map.Add("-16;-15;883cb9", new string[] { "8836x9" });
        map.Add("-16;-15;883cba", new string[] { "8836xa" });
        map.Add("-16;-15;883cbb", new string[] { "8836xb" });
        map.Add("-16;-15;883cbc", new string[] { "8836xc" });
        map.Add("-16;-15;883cbd", new string[] { "8836xd" });
        map.Add("-16;-15;883cbe", new string[] { "8836xe" });
        map.Add("-16;-15;883cbf", new string[] { "8836xf" });
        map.Add("-16;-15;883cbg", new string[] { "8836xg" });
        map.Add("-16;-15;883cbx", new string[] { "8836xx" });
        // "883d5" gives "8837x", the same target as "8837s1" and "8837sx" above.
        map.Add("-16;-15;883d5", new string[] { "8837x" });
        // The keys from here through "9607" map to empty arrays: "88525", the ten "898g0" and
        // "898g1" keys, "9501" and "9607".
        map.Add("-16;-15;88525", new string[] {  });
        map.Add("-16;-15;898g00", new string[] {  });
        map.Add("-16;-15;898g01", new string[] {  });
        map.Add("-16;-15;898g02", new string[] {  });
        map.Add("-16;-15;898g03", new string[] {  });
        map.Add("-16;-15;898g04", new string[] {  });
        map.Add("-16;-15;898g10", new string[] {  });
        map.Add("-16;-15;898g11", new string[] {  });
        map.Add("-16;-15;898g12", new string[] {  });
        map.Add("-16;-15;898g13", new string[] {  });
        map.Add("-16;-15;898g14", new string[] {  });
        map.Add("-16;-15;9501", new string[] {  });
        map.Add("-16;-15;9607", new string[] {  });
        // These four-character keys map to six-character values. "9617" and "9618" both give
        // "961410", "9619" and "961a" give "961510", and "961b" gives "961610".
        map.Add("-16;-15;9617", new string[] { "961410" });
        map.Add("-16;-15;9618", new string[] { "961410" });
        map.Add("-16;-15;9619", new string[] { "961510" });
        map.Add("-16;-15;961a", new string[] { "961510" });
        map.Add("-16;-15;961b", new string[] { "961610" });
        // "9626" and "9634" gain a digit. The "9640" keys fold endings together: "964004" and
        // "964005" give "964000", then "964006" gives "964001".
        map.Add("-16;-15;9626", new string[] { "96240" });
        map.Add("-16;-15;9634", new string[] { "96300" });
        map.Add("-16;-15;964004", new string[] { "964000" });
        map.Add("-16;-15;964005", new string[] { "964000" });
        map.Add("-16;-15;964006", new string[] { "964001" });
        map.Add("-16;-15;964007", new string[] { "964002" });
        map.Add("-16;-15;964008", new string[] { "964003" });
        // "964013" and "964014" share "964010", and "964016" and "964017" share "964012".
        map.Add("-16;-15;964013", new string[] { "964010" });
        map.Add("-16;-15;964014", new string[] { "964010" });
        map.Add("-16;-15;964015", new string[] { "964011" });
        map.Add("-16;-15;964016", new string[] { "964012" });
        map.Add("-16;-15;964017", new string[] { "964012" });
        // "96490" gives the four-character "9604".
        map.Add("-16;-15;96490", new string[] { "9604" });
        // The "96491" to "96494" keys all map into the same nine targets, "96050" to "96058".
        // Within each group consecutive suffixes pair up: "0" and "1" give "96050", "2" and "3"
        // give "96051", up to "e" and "f" giving "96057", and "g" alone gives "96058". So 68 keys
        // share nine values.
        map.Add("-16;-15;964910", new string[] { "96050" });
        map.Add("-16;-15;964911", new string[] { "96050" });
        map.Add("-16;-15;964912", new string[] { "96051" });
        map.Add("-16;-15;964913", new string[] { "96051" });
        map.Add("-16;-15;964914", new string[] { "96052" });
        map.Add("-16;-15;964915", new string[] { "96052" });
        map.Add("-16;-15;964916", new string[] { "96053" });
        map.Add("-16;-15;964917", new string[] { "96053" });
        map.Add("-16;-15;964918", new string[] { "96054" });
        map.Add("-16;-15;964919", new string[] { "96054" });
        map.Add("-16;-15;96491a", new string[] { "96055" });
        map.Add("-16;-15;96491b", new string[] { "96055" });
        map.Add("-16;-15;96491c", new string[] { "96056" });
        map.Add("-16;-15;96491d", new string[] { "96056" });
        map.Add("-16;-15;96491e", new string[] { "96057" });
        map.Add("-16;-15;96491f", new string[] { "96057" });
        map.Add("-16;-15;96491g", new string[] { "96058" });
        // In the second group, "96492", a key such as "964925" returns exactly what "964915"
        // returns.
        map.Add("-16;-15;964920", new string[] { "96050" });
        map.Add("-16;-15;964921", new string[] { "96050" });
        map.Add("-16;-15;964922", new string[] { "96051" });
        map.Add("-16;-15;964923", new string[] { "96051" });
        map.Add("-16;-15;964924", new string[] { "96052" });
        map.Add("-16;-15;964925", new string[] { "96052" });
        map.Add("-16;-15;964926", new string[] { "96053" });
        map.Add("-16;-15;964927", new string[] { "96053" });
        map.Add("-16;-15;964928", new string[] { "96054" });
        map.Add("-16;-15;964929", new string[] { "96054" });
        map.Add("-16;-15;96492a", new string[] { "96055" });
        map.Add("-16;-15;96492b", new string[] { "96055" });
        map.Add("-16;-15;96492c", new string[] { "96056" });
        map.Add("-16;-15;96492d", new string[] { "96056" });
        map.Add("-16;-15;96492e", new string[] { "96057" });
        map.Add("-16;-15;96492f", new string[] { "96057" });
        map.Add("-16;-15;96492g", new string[] { "96058" });
        // The third group, "96493", uses the same pairing and the same nine targets.
        map.Add("-16;-15;964930", new string[] { "96050" });
        map.Add("-16;-15;964931", new string[] { "96050" });
        map.Add("-16;-15;964932", new string[] { "96051" });
        map.Add("-16;-15;964933", new string[] { "96051" });
        map.Add("-16;-15;964934", new string[] { "96052" });
        map.Add("-16;-15;964935", new string[] { "96052" });
        map.Add("-16;-15;964936", new string[] { "96053" });
        map.Add("-16;-15;964937", new string[] { "96053" });
        map.Add("-16;-15;964938", new string[] { "96054" });
        map.Add("-16;-15;964939", new string[] { "96054" });
        map.Add("-16;-15;96493a", new string[] { "96055" });
        map.Add("-16;-15;96493b", new string[] { "96055" });
        map.Add("-16;-15;96493c", new string[] { "96056" });
        map.Add("-16;-15;96493d", new string[] { "96056" });
        map.Add("-16;-15;96493e", new string[] { "96057" });
        map.Add("-16;-15;96493f", new string[] { "96057" });
        map.Add("-16;-15;96493g", new string[] { "96058" });
        // The fourth group, "96494", uses the same pairing and ends with "96494g" giving "96058".
        map.Add("-16;-15;964940", new string[] { "96050" });
        map.Add("-16;-15;964941", new string[] { "96050" });
        map.Add("-16;-15;964942", new string[] { "96051" });
        map.Add("-16;-15;964943", new string[] { "96051" });
        map.Add("-16;-15;964944", new string[] { "96052" });
        map.Add("-16;-15;964945", new string[] { "96052" });
        map.Add("-16;-15;964946", new string[] { "96053" });
        map.Add("-16;-15;964947", new string[] { "96053" });
        map.Add("-16;-15;964948", new string[] { "96054" });
        map.Add("-16;-15;964949", new string[] { "96054" });
        map.Add("-16;-15;96494a", new string[] { "96055" });
        map.Add("-16;-15;96494b", new string[] { "96055" });
        map.Add("-16;-15;96494c", new string[] { "96056" });
        map.Add("-16;-15;96494d", new string[] { "96056" });
        map.Add("-16;-15;96494e", new string[] { "96057" });
        map.Add("-16;-15;96494f", new string[] { "96057" });
        map.Add("-16;-15;96494g", new string[] { "96058" });
        // The "96495" to "96498" keys map into thirteen targets, "96060" to "9606c". Each group
        // has 25 suffixes, "0" to "r" with no "i", "l" or "o", paired as above. For example
        // "96495m" and "96495n" give "9606a", and the odd last key "r" alone gives "9606c".
        map.Add("-16;-15;964950", new string[] { "96060" });
        map.Add("-16;-15;964951", new string[] { "96060" });
        map.Add("-16;-15;964952", new string[] { "96061" });
        map.Add("-16;-15;964953", new string[] { "96061" });
        map.Add("-16;-15;964954", new string[] { "96062" });
        map.Add("-16;-15;964955", new string[] { "96062" });
        map.Add("-16;-15;964956", new string[] { "96063" });
        map.Add("-16;-15;964957", new string[] { "96063" });
        map.Add("-16;-15;964958", new string[] { "96064" });
        map.Add("-16;-15;964959", new string[] { "96064" });
        map.Add("-16;-15;96495a", new string[] { "96065" });
        map.Add("-16;-15;96495b", new string[] { "96065" });
        map.Add("-16;-15;96495c", new string[] { "96066" });
        map.Add("-16;-15;96495d", new string[] { "96066" });
        map.Add("-16;-15;96495e", new string[] { "96067" });
        map.Add("-16;-15;96495f", new string[] { "96067" });
        map.Add("-16;-15;96495g", new string[] { "96068" });
        map.Add("-16;-15;96495h", new string[] { "96068" });
        // With no "i" suffix, "j" and "k" form the pair after "g" and "h", so "96495j" and
        // "96495k" both give "96069".
        map.Add("-16;-15;96495j", new string[] { "96069" });
        map.Add("-16;-15;96495k", new string[] { "96069" });
        map.Add("-16;-15;96495m", new string[] { "9606a" });
        map.Add("-16;-15;96495n", new string[] { "9606a" });
        map.Add("-16;-15;96495p", new string[] { "9606b" });
        map.Add("-16;-15;96495q", new string[] { "9606b" });
        map.Add("-16;-15;96495r", new string[] { "9606c" });
        // The second group, "96496", yields the same targets position for position, as "96496r"
        // gives "9606c".
        map.Add("-16;-15;964960", new string[] { "96060" });
        map.Add("-16;-15;964961", new string[] { "96060" });
        map.Add("-16;-15;964962", new string[] { "96061" });
        map.Add("-16;-15;964963", new string[] { "96061" });
        map.Add("-16;-15;964964", new string[] { "96062" });
        map.Add("-16;-15;964965", new string[] { "96062" });
        map.Add("-16;-15;964966", new string[] { "96063" });
        map.Add("-16;-15;964967", new string[] { "96063" });
        map.Add("-16;-15;964968", new string[] { "96064" });
        map.Add("-16;-15;964969", new string[] { "96064" });
        map.Add("-16;-15;96496a", new string[] { "96065" });
        map.Add("-16;-15;96496b", new string[] { "96065" });
        map.Add("-16;-15;96496c", new string[] { "96066" });
        map.Add("-16;-15;96496d", new string[] { "96066" });
        map.Add("-16;-15;96496e", new string[] { "96067" });
        map.Add("-16;-15;96496f", new string[] { "96067" });
        map.Add("-16;-15;96496g", new string[] { "96068" });
        map.Add("-16;-15;96496h", new string[] { "96068" });
        map.Add("-16;-15;96496j", new string[] { "96069" });
        map.Add("-16;-15;96496k", new string[] { "96069" });
        map.Add("-16;-15;96496m", new string[] { "9606a" });
        map.Add("-16;-15;96496n", new string[] { "9606a" });
        map.Add("-16;-15;96496p", new string[] { "9606b" });
        map.Add("-16;-15;96496q", new string[] { "9606b" });
        map.Add("-16;-15;96496r", new string[] { "9606c" });
        // The third group, "96497", has the same 25 suffixes and targets.
        map.Add("-16;-15;964970", new string[] { "96060" });
        map.Add("-16;-15;964971", new string[] { "96060" });
        map.Add("-16;-15;964972", new string[] { "96061" });
        map.Add("-16;-15;964973", new string[] { "96061" });
        map.Add("-16;-15;964974", new string[] { "96062" });
        map.Add("-16;-15;964975", new string[] { "96062" });
        map.Add("-16;-15;964976", new string[] { "96063" });
        map.Add("-16;-15;964977", new string[] { "96063" });
        map.Add("-16;-15;964978", new string[] { "96064" });
        map.Add("-16;-15;964979", new string[] { "96064" });
        map.Add("-16;-15;96497a", new string[] { "96065" });
        map.Add("-16;-15;96497b", new string[] { "96065" });
        map.Add("-16;-15;96497c", new string[] { "96066" });
        map.Add("-16;-15;96497d", new string[] { "96066" });
        map.Add("-16;-15;96497e", new string[] { "96067" });
        map.Add("-16;-15;96497f", new string[] { "96067" });
        map.Add("-16;-15;96497g", new string[] { "96068" });
        map.Add("-16;-15;96497h", new string[] { "96068" });
        map.Add("-16;-15;96497j", new string[] { "96069" });
        map.Add("-16;-15;96497k", new string[] { "96069" });
        map.Add("-16;-15;96497m", new string[] { "9606a" });
        map.Add("-16;-15;96497n", new string[] { "9606a" });
        map.Add("-16;-15;96497p", new string[] { "9606b" });
        map.Add("-16;-15;96497q", new string[] { "9606b" });
        map.Add("-16;-15;96497r", new string[] { "9606c" });
        // The fourth group, "96498", completes 100 keys that resolve to only thirteen values.
        map.Add("-16;-15;964980", new string[] { "96060" });
        map.Add("-16;-15;964981", new string[] { "96060" });
        map.Add("-16;-15;964982", new string[] { "96061" });
        map.Add("-16;-15;964983", new string[] { "96061" });
        map.Add("-16;-15;964984", new string[] { "96062" });
        map.Add("-16;-15;964985", new string[] { "96062" });
        map.Add("-16;-15;964986", new string[] { "96063" });
        map.Add("-16;-15;964987", new string[] { "96063" });
        map.Add("-16;-15;964988", new string[] { "96064" });
        map.Add("-16;-15;964989", new string[] { "96064" });
        map.Add("-16;-15;96498a", new string[] { "96065" });
        map.Add("-16;-15;96498b", new string[] { "96065" });
        map.Add("-16;-15;96498c", new string[] { "96066" });
        map.Add("-16;-15;96498d", new string[] { "96066" });
        map.Add("-16;-15;96498e", new string[] { "96067" });
        map.Add("-16;-15;96498f", new string[] { "96067" });
        map.Add("-16;-15;96498g", new string[] { "96068" });
        map.Add("-16;-15;96498h", new string[] { "96068" });
        map.Add("-16;-15;96498j", new string[] { "96069" });
        map.Add("-16;-15;96498k", new string[] { "96069" });
        map.Add("-16;-15;96498m", new string[] { "9606a" });
        map.Add("-16;-15;96498n", new string[] { "9606a" });
        map.Add("-16;-15;96498p", new string[] { "9606b" });
        map.Add("-16;-15;96498q", new string[] { "9606b" });
        map.Add("-16;-15;96498r", new string[] { "9606c" });
        // "9656", "9666" and "9686" map to five-character values, while "96960" is empty.
        map.Add("-16;-15;9656", new string[] { "96540" });
        map.Add("-16;-15;9666", new string[] { "96640" });
        map.Add("-16;-15;9686", new string[] { "96680" });
        map.Add("-16;-15;96960", new string[] {  });
        // The "96961" to "96964" keys repeat the "9649" pattern with targets "96840" to "96848".
        // Pairs of suffixes from "0" to "f" share a target and "g" stands alone.
        map.Add("-16;-15;969610", new string[] { "96840" });
        map.Add("-16;-15;969611", new string[] { "96840" });
        map.Add("-16;-15;969612", new string[] { "96841" });
        map.Add("-16;-15;969613", new string[] { "96841" });
        map.Add("-16;-15;969614", new string[] { "96842" });
        map.Add("-16;-15;969615", new string[] { "96842" });
        map.Add("-16;-15;969616", new string[] { "96843" });
        map.Add("-16;-15;969617", new string[] { "96843" });
        map.Add("-16;-15;969618", new string[] { "96844" });
        map.Add("-16;-15;969619", new string[] { "96844" });
        map.Add("-16;-15;96961a", new string[] { "96845" });
        map.Add("-16;-15;96961b", new string[] { "96845" });
        map.Add("-16;-15;96961c", new string[] { "96846" });
        map.Add("-16;-15;96961d", new string[] { "96846" });
        map.Add("-16;-15;96961e", new string[] { "96847" });
        map.Add("-16;-15;96961f", new string[] { "96847" });
        map.Add("-16;-15;96961g", new string[] { "96848" });
        // The second group, "96962", maps to the same nine "9684" targets.
        map.Add("-16;-15;969620", new string[] { "96840" });
        map.Add("-16;-15;969621", new string[] { "96840" });
        map.Add("-16;-15;969622", new string[] { "96841" });
        map.Add("-16;-15;969623", new string[] { "96841" });
        map.Add("-16;-15;969624", new string[] { "96842" });
        map.Add("-16;-15;969625", new string[] { "96842" });
        map.Add("-16;-15;969626", new string[] { "96843" });
        map.Add("-16;-15;969627", new string[] { "96843" });
        map.Add("-16;-15;969628", new string[] { "96844" });
        map.Add("-16;-15;969629", new string[] { "96844" });
        map.Add("-16;-15;96962a", new string[] { "96845" });
        map.Add("-16;-15;96962b", new string[] { "96845" });
        map.Add("-16;-15;96962c", new string[] { "96846" });
        map.Add("-16;-15;96962d", new string[] { "96846" });
        map.Add("-16;-15;96962e", new string[] { "96847" });
        map.Add("-16;-15;96962f", new string[] { "96847" });
        map.Add("-16;-15;96962g", new string[] { "96848" });
        // The third group, "96963", uses the same pairing.
        map.Add("-16;-15;969630", new string[] { "96840" });
        map.Add("-16;-15;969631", new string[] { "96840" });
        map.Add("-16;-15;969632", new string[] { "96841" });
        map.Add("-16;-15;969633", new string[] { "96841" });
        map.Add("-16;-15;969634", new string[] { "96842" });
        map.Add("-16;-15;969635", new string[] { "96842" });
        map.Add("-16;-15;969636", new string[] { "96843" });
        map.Add("-16;-15;969637", new string[] { "96843" });
        map.Add("-16;-15;969638", new string[] { "96844" });
        map.Add("-16;-15;969639", new string[] { "96844" });
        map.Add("-16;-15;96963a", new string[] { "96845" });
        map.Add("-16;-15;96963b", new string[] { "96845" });
        map.Add("-16;-15;96963c", new string[] { "96846" });
        map.Add("-16;-15;96963d", new string[] { "96846" });
        map.Add("-16;-15;96963e", new string[] { "96847" });
        map.Add("-16;-15;96963f", new string[] { "96847" });
        map.Add("-16;-15;96963g", new string[] { "96848" });
        // The fourth group, "96964", ends with "96964g" giving "96848".
        map.Add("-16;-15;969640", new string[] { "96840" });
        map.Add("-16;-15;969641", new string[] { "96840" });
        map.Add("-16;-15;969642", new string[] { "96841" });
        map.Add("-16;-15;969643", new string[] { "96841" });
        map.Add("-16;-15;969644", new string[] { "96842" });
        map.Add("-16;-15;969645", new string[] { "96842" });
        map.Add("-16;-15;969646", new string[] { "96843" });
        map.Add("-16;-15;969647", new string[] { "96843" });
        map.Add("-16;-15;969648", new string[] { "96844" });
        map.Add("-16;-15;969649", new string[] { "96844" });
        map.Add("-16;-15;96964a", new string[] { "96845" });
        map.Add("-16;-15;96964b", new string[] { "96845" });
        map.Add("-16;-15;96964c", new string[] { "96846" });
        map.Add("-16;-15;96964d", new string[] { "96846" });
        map.Add("-16;-15;96964e", new string[] { "96847" });
        map.Add("-16;-15;96964f", new string[] { "96847" });
        map.Add("-16;-15;96964g", new string[] { "96848" });
        // The "96965" to "96968" keys have 30 suffixes each, "0" to "w" with no "i", "l" or "o".
        // That count is even, so each of the fifteen targets "96850" to "9685e" gets exactly two
        // keys per group, ending with "v" and "w" on "9685e".
        map.Add("-16;-15;969650", new string[] { "96850" });
        map.Add("-16;-15;969651", new string[] { "96850" });
        map.Add("-16;-15;969652", new string[] { "96851" });
        map.Add("-16;-15;969653", new string[] { "96851" });
        map.Add("-16;-15;969654", new string[] { "96852" });
        map.Add("-16;-15;969655", new string[] { "96852" });
        map.Add("-16;-15;969656", new string[] { "96853" });
        map.Add("-16;-15;969657", new string[] { "96853" });
        map.Add("-16;-15;969658", new string[] { "96854" });
        map.Add("-16;-15;969659", new string[] { "96854" });
        map.Add("-16;-15;96965a", new string[] { "96855" });
        map.Add("-16;-15;96965b", new string[] { "96855" });
        map.Add("-16;-15;96965c", new string[] { "96856" });
        map.Add("-16;-15;96965d", new string[] { "96856" });
        map.Add("-16;-15;96965e", new string[] { "96857" });
        map.Add("-16;-15;96965f", new string[] { "96857" });
        map.Add("-16;-15;96965g", new string[] { "96858" });
        map.Add("-16;-15;96965h", new string[] { "96858" });
        map.Add("-16;-15;96965j", new string[] { "96859" });
        map.Add("-16;-15;96965k", new string[] { "96859" });
        map.Add("-16;-15;96965m", new string[] { "9685a" });
        map.Add("-16;-15;96965n", new string[] { "9685a" });
        map.Add("-16;-15;96965p", new string[] { "9685b" });
        map.Add("-16;-15;96965q", new string[] { "9685b" });
        map.Add("-16;-15;96965r", new string[] { "9685c" });
        map.Add("-16;-15;96965s", new string[] { "9685c" });
        map.Add("-16;-15;96965t", new string[] { "9685d" });
        map.Add("-16;-15;96965u", new string[] { "9685d" });
        map.Add("-16;-15;96965v", new string[] { "9685e" });
        map.Add("-16;-15;96965w", new string[] { "9685e" });
        // The second group, "96966", has the same pairs, as "96966m" and "96966n" give "9685a".
        map.Add("-16;-15;969660", new string[] { "96850" });
        map.Add("-16;-15;969661", new string[] { "96850" });
        map.Add("-16;-15;969662", new string[] { "96851" });
        map.Add("-16;-15;969663", new string[] { "96851" });
        map.Add("-16;-15;969664", new string[] { "96852" });
        map.Add("-16;-15;969665", new string[] { "96852" });
        map.Add("-16;-15;969666", new string[] { "96853" });
        map.Add("-16;-15;969667", new string[] { "96853" });
        map.Add("-16;-15;969668", new string[] { "96854" });
        map.Add("-16;-15;969669", new string[] { "96854" });
        map.Add("-16;-15;96966a", new string[] { "96855" });
        map.Add("-16;-15;96966b", new string[] { "96855" });
        map.Add("-16;-15;96966c", new string[] { "96856" });
        map.Add("-16;-15;96966d", new string[] { "96856" });
        map.Add("-16;-15;96966e", new string[] { "96857" });
        map.Add("-16;-15;96966f", new string[] { "96857" });
        map.Add("-16;-15;96966g", new string[] { "96858" });
        map.Add("-16;-15;96966h", new string[] { "96858" });
        map.Add("-16;-15;96966j", new string[] { "96859" });
        map.Add("-16;-15;96966k", new string[] { "96859" });
        map.Add("-16;-15;96966m", new string[] { "9685a" });
        map.Add("-16;-15;96966n", new string[] { "9685a" });
        map.Add("-16;-15;96966p", new string[] { "9685b" });
        map.Add("-16;-15;96966q", new string[] { "9685b" });
        map.Add("-16;-15;96966r", new string[] { "9685c" });
        map.Add("-16;-15;96966s", new string[] { "9685c" });
        map.Add("-16;-15;96966t", new string[] { "9685d" });
        map.Add("-16;-15;96966u", new string[] { "9685d" });
        map.Add("-16;-15;96966v", new string[] { "9685e" });
        map.Add("-16;-15;96966w", new string[] { "9685e" });
        // The third group, "96967", uses the same thirty suffixes and targets.
        map.Add("-16;-15;969670", new string[] { "96850" });
        map.Add("-16;-15;969671", new string[] { "96850" });
        map.Add("-16;-15;969672", new string[] { "96851" });
        map.Add("-16;-15;969673", new string[] { "96851" });
        map.Add("-16;-15;969674", new string[] { "96852" });
        map.Add("-16;-15;969675", new string[] { "96852" });
        map.Add("-16;-15;969676", new string[] { "96853" });
        map.Add("-16;-15;969677", new string[] { "96853" });
        map.Add("-16;-15;969678", new string[] { "96854" });
        map.Add("-16;-15;969679", new string[] { "96854" });
        map.Add("-16;-15;96967a", new string[] { "96855" });
        map.Add("-16;-15;96967b", new string[] { "96855" });
        map.Add("-16;-15;96967c", new string[] { "96856" });
        map.Add("-16;-15;96967d", new string[] { "96856" });
        map.Add("-16;-15;96967e", new string[] { "96857" });
        map.Add("-16;-15;96967f", new string[] { "96857" });
        map.Add("-16;-15;96967g", new string[] { "96858" });
        map.Add("-16;-15;96967h", new string[] { "96858" });
        map.Add("-16;-15;96967j", new string[] { "96859" });
        map.Add("-16;-15;96967k", new string[] { "96859" });
        map.Add("-16;-15;96967m", new string[] { "9685a" });
        map.Add("-16;-15;96967n", new string[] { "9685a" });
        map.Add("-16;-15;96967p", new string[] { "9685b" });
        map.Add("-16;-15;96967q", new string[] { "9685b" });
        map.Add("-16;-15;96967r", new string[] { "9685c" });
        map.Add("-16;-15;96967s", new string[] { "9685c" });
        map.Add("-16;-15;96967t", new string[] { "9685d" });
        map.Add("-16;-15;96967u", new string[] { "9685d" });
        map.Add("-16;-15;96967v", new string[] { "9685e" });
        map.Add("-16;-15;96967w", new string[] { "9685e" });
        // The fourth group, "96968", brings the "96965" to "96968" keys to 120.
        map.Add("-16;-15;969680", new string[] { "96850" });
        map.Add("-16;-15;969681", new string[] { "96850" });
        map.Add("-16;-15;969682", new string[] { "96851" });
        map.Add("-16;-15;969683", new string[] { "96851" });
        map.Add("-16;-15;969684", new string[] { "96852" });
        map.Add("-16;-15;969685", new string[] { "96852" });
        map.Add("-16;-15;969686", new string[] { "96853" });
        map.Add("-16;-15;969687", new string[] { "96853" });
        map.Add("-16;-15;969688", new string[] { "96854" });
        map.Add("-16;-15;969689", new string[] { "96854" });
        map.Add("-16;-15;96968a", new string[] { "96855" });
        map.Add("-16;-15;96968b", new string[] { "96855" });
        map.Add("-16;-15;96968c", new string[] { "96856" });
        map.Add("-16;-15;96968d", new string[] { "96856" });
        map.Add("-16;-15;96968e", new string[] { "96857" });
        map.Add("-16;-15;96968f", new string[] { "96857" });
        map.Add("-16;-15;96968g", new string[] { "96858" });
        map.Add("-16;-15;96968h", new string[] { "96858" });
        map.Add("-16;-15;96968j", new string[] { "96859" });
        map.Add("-16;-15;96968k", new string[] { "96859" });
        map.Add("-16;-15;96968m", new string[] { "9685a" });
        map.Add("-16;-15;96968n", new string[] { "9685a" });
        map.Add("-16;-15;96968p", new string[] { "9685b" });
        map.Add("-16;-15;96968q", new string[] { "9685b" });
        map.Add("-16;-15;96968r", new string[] { "9685c" });
        map.Add("-16;-15;96968s", new string[] { "9685c" });
        map.Add("-16;-15;96968t", new string[] { "9685d" });
        map.Add("-16;-15;96968u", new string[] { "9685d" });
        map.Add("-16;-15;96968v", new string[] { "9685e" });
        // This is the last entry. Once it is added, Init returns with all of its keys in the map,
        // and lookups can start.
        map.Add("-16;-15;96968w", new string[] { "9685e" });
        }
    }
}
