/*
 * Fills a caller-supplied dictionary with a fixed lookup table from string keys to arrays of
 * replacement codes; the class keeps no state of its own. Each key is two semicolon-separated
 * negative integers followed by a code, either "-3;-4;" or "-3;-2;" plus the code. The prefix is
 * part of the key, so one code can appear under both prefixes with different targets. A value
 * holds zero, one or two target codes. Init must run once on a dictionary that holds none of these
 * keys before any lookup, because each Add throws on a key that is already present.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields and no instance members, so creating an instance gives nothing useful; the
    /// table is reached only through the static Init, which writes straight into the dictionary it
    /// is given.
    /// </summary>
    public class Icd3
    {
        /// <summary>
        /// Adds 862 entries with one Add call each: 104 under "-3;-4;" and then 758 under "-3;-2;".
        /// A null map throws NullReferenceException on the first Add. A second call on the same
        /// dictionary, or a dictionary already holding any of these keys, throws ArgumentException
        /// at the first clash, leaving the entries before it in place. Lookups don't depend on the
        /// order of the calls, and each entry gets its own newly built array, so changing one
        /// entry's array never touches another's.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Opens the "-3;-4;" block. The code after the prefix is matched as an exact string,
            // so a caller must build the key with the same prefix, separators and code spelling.
            // For example, "-3;-4;D6950" gives { "D6957" }, while the same code under "-3;-2;"
            // later in this method gives { "D695" }.
            map.Add("-3;-4;D6950", new string[] { "D6957" });
            map.Add("-3;-4;D6951", new string[] { "D6958" });
            // In this run each key ending in 0 maps to the same code with its last digit changed
            // to 1, for example E1000 to E1001 and E1410 to E1411; every pair here follows that
            // rule.
            map.Add("-3;-4;E1000", new string[] { "E1001" });
            map.Add("-3;-4;E1010", new string[] { "E1011" });
            map.Add("-3;-4;E1100", new string[] { "E1101" });
            map.Add("-3;-4;E1110", new string[] { "E1111" });
            map.Add("-3;-4;E1200", new string[] { "E1201" });
            map.Add("-3;-4;E1210", new string[] { "E1211" });
            map.Add("-3;-4;E1300", new string[] { "E1301" });
            map.Add("-3;-4;E1310", new string[] { "E1311" });
            map.Add("-3;-4;E1400", new string[] { "E1401" });
            map.Add("-3;-4;E1410", new string[] { "E1411" });
            // Keys are not all the same length: G35 has three characters and its target G359 adds
            // one. A caller that pads or trims codes before building the key would miss entries
            // like this one.
            map.Add("-3;-4;G35", new string[] { "G359" });
            // Each key of the form G45x0 maps to G45x2, changing only the last digit, for example
            // G4530 to G4532. Under "-3;-2;" the same keys instead drop the last digit, for
            // example G4530 to G453.
            map.Add("-3;-4;G4500", new string[] { "G4502" });
            map.Add("-3;-4;G4510", new string[] { "G4512" });
            map.Add("-3;-4;G4520", new string[] { "G4522" });
            map.Add("-3;-4;G4530", new string[] { "G4532" });
            map.Add("-3;-4;G4540", new string[] { "G4542" });
            map.Add("-3;-4;G4580", new string[] { "G4582" });
            map.Add("-3;-4;G4590", new string[] { "G4592" });
            // In this pairwise run the last digit drops by five: G8207 gives G8202 and G8218 gives
            // G8213. The same keys under "-3;-2;" drop by two instead (G8207 to G8205), so the two
            // blocks can't be derived from each other.
            map.Add("-3;-4;G8207", new string[] { "G8202" });
            map.Add("-3;-4;G8208", new string[] { "G8203" });
            map.Add("-3;-4;G8217", new string[] { "G8212" });
            map.Add("-3;-4;G8218", new string[] { "G8213" });
            map.Add("-3;-4;G8227", new string[] { "G8222" });
            map.Add("-3;-4;G8228", new string[] { "G8223" });
            map.Add("-3;-4;G8237", new string[] { "G8232" });
            map.Add("-3;-4;G8238", new string[] { "G8233" });
            map.Add("-3;-4;G8247", new string[] { "G8242" });
            map.Add("-3;-4;G8248", new string[] { "G8243" });
            map.Add("-3;-4;G8257", new string[] { "G8252" });
            map.Add("-3;-4;G8258", new string[] { "G8253" });
            // Four-character keys here map to a five-character target made by appending one
            // character, for example G838 to G8388 and G978 to G9788.
            map.Add("-3;-4;G838", new string[] { "G8388" });
            map.Add("-3;-4;G938", new string[] { "G9388" });
            map.Add("-3;-4;G978", new string[] { "G9788" });
            // The appended character varies from entry to entry: I620 gains 9, I671 gains 0 and
            // I678 gains 8, so each target has to be read from its own entry and can't be computed
            // from a rule.
            map.Add("-3;-4;I620", new string[] { "I6209" });
            map.Add("-3;-4;I671", new string[] { "I6710" });
            map.Add("-3;-4;I678", new string[] { "I6788" });
            // Again the key with one character appended: J440 gives J4409, J448 gives J4489 and
            // J449 gives J4499.
            map.Add("-3;-4;J440", new string[] { "J4409" });
            map.Add("-3;-4;J448", new string[] { "J4489" });
            map.Add("-3;-4;J449", new string[] { "J4499" });
            // Several keys share one target here: L8910 through L8915 all map to L8919. A value
            // can't be turned back into a single key. L8919 is itself a key under "-3;-2;", where
            // it maps to L89.
            map.Add("-3;-4;L8910", new string[] { "L8919" });
            map.Add("-3;-4;L8911", new string[] { "L8919" });
            map.Add("-3;-4;L8912", new string[] { "L8919" });
            map.Add("-3;-4;L8913", new string[] { "L8919" });
            map.Add("-3;-4;L8914", new string[] { "L8919" });
            map.Add("-3;-4;L8915", new string[] { "L8919" });
            // Same many-to-one shape for the next group: L8920 through L8925 each map to L8929.
            map.Add("-3;-4;L8920", new string[] { "L8929" });
            map.Add("-3;-4;L8921", new string[] { "L8929" });
            map.Add("-3;-4;L8922", new string[] { "L8929" });
            map.Add("-3;-4;L8923", new string[] { "L8929" });
            map.Add("-3;-4;L8924", new string[] { "L8929" });
            map.Add("-3;-4;L8925", new string[] { "L8929" });
            // L8930 through L8935 each map to L8939, following the pattern of the groups above.
            map.Add("-3;-4;L8930", new string[] { "L8939" });
            map.Add("-3;-4;L8931", new string[] { "L8939" });
            map.Add("-3;-4;L8932", new string[] { "L8939" });
            map.Add("-3;-4;L8933", new string[] { "L8939" });
            map.Add("-3;-4;L8934", new string[] { "L8939" });
            map.Add("-3;-4;L8935", new string[] { "L8939" });
            // L8940 through L8945 each map to L8949.
            map.Add("-3;-4;L8940", new string[] { "L8949" });
            map.Add("-3;-4;L8941", new string[] { "L8949" });
            map.Add("-3;-4;L8942", new string[] { "L8949" });
            map.Add("-3;-4;L8943", new string[] { "L8949" });
            map.Add("-3;-4;L8944", new string[] { "L8949" });
            map.Add("-3;-4;L8945", new string[] { "L8949" });
            // L8990 through L8995 each map to L8999. This closes the L89 groups of this block.
            // Each of these targets also appears as a key under "-3;-2;" mapping to L89.
            map.Add("-3;-4;L8990", new string[] { "L8999" });
            map.Add("-3;-4;L8991", new string[] { "L8999" });
            map.Add("-3;-4;L8992", new string[] { "L8999" });
            map.Add("-3;-4;L8993", new string[] { "L8999" });
            map.Add("-3;-4;L8994", new string[] { "L8999" });
            map.Add("-3;-4;L8995", new string[] { "L8999" });
            // An empty array is stored on purpose. TryGetValue on this key returns true with a
            // zero-length value, which a caller can tell apart from a key that is absent, and a
            // loop over the value runs zero times.
            map.Add("-3;-4;M2178", new string[0]);
            map.Add("-3;-4;M2188", new string[0]);
            map.Add("-3;-4;M2198", new string[0]);
            // The empty-target entries continue through M7968. Each gets its own separate
            // zero-length array rather than one shared instance.
            map.Add("-3;-4;M7940", new string[0]);
            map.Add("-3;-4;M7941", new string[0]);
            map.Add("-3;-4;M7942", new string[0]);
            map.Add("-3;-4;M7943", new string[0]);
            map.Add("-3;-4;M7944", new string[0]);
            map.Add("-3;-4;M7945", new string[0]);
            map.Add("-3;-4;M7947", new string[0]);
            map.Add("-3;-4;M7948", new string[0]);
            map.Add("-3;-4;M7949", new string[0]);
            map.Add("-3;-4;M7968", new string[0]);
            // Back to single targets made by appending a character: M968 to M9688, N498 to N4988,
            // N768 to N7688.
            map.Add("-3;-4;M968", new string[] { "M9688" });
            map.Add("-3;-4;N498", new string[] { "N4988" });
            map.Add("-3;-4;N768", new string[] { "N7688" });
            // O343 maps to O3439, while O440 and O441 gain 1 (O4401, O4411), so the appended
            // character again differs by entry.
            map.Add("-3;-4;O343", new string[] { "O3439" });
            map.Add("-3;-4;O440", new string[] { "O4401" });
            map.Add("-3;-4;O441", new string[] { "O4411" });
            // P115 gives P1159 and P918 gives P9188, following the same append shape.
            map.Add("-3;-4;P115", new string[] { "P1159" });
            map.Add("-3;-4;P918", new string[] { "P9188" });
            // Q280, Q281, Q282 and Q283 each gain 9, while Q288 gains 8, giving Q2888.
            map.Add("-3;-4;Q280", new string[] { "Q2809" });
            map.Add("-3;-4;Q281", new string[] { "Q2819" });
            map.Add("-3;-4;Q282", new string[] { "Q2829" });
            map.Add("-3;-4;Q283", new string[] { "Q2839" });
            map.Add("-3;-4;Q288", new string[] { "Q2888" });
            // A three-character key, R13, maps to a four-character target, R139.
            map.Add("-3;-4;R13", new string[] { "R139" });
            // T861 gives T8619 and T864 gives T8649.
            map.Add("-3;-4;T861", new string[] { "T8619" });
            map.Add("-3;-4;T864", new string[] { "T8649" });
            // A target need not start with the same letter as its key: U990 maps to G9380. Under
            // "-3;-2;" U990 maps to G938, and G938 is itself a key in this block mapping to G9388.
            map.Add("-3;-4;U990", new string[] { "G9380" });
            // Z452 to Z4529 and Z75 to Z759. Z75 also appears under "-3;-2;" with target Z766.
            map.Add("-3;-4;Z452", new string[] { "Z4529" });
            map.Add("-3;-4;Z75", new string[] { "Z759" });
            // Last "-3;-4;" entry: Z958 maps to Z9588. Every entry after this uses the "-3;-2;"
            // prefix.
            map.Add("-3;-4;Z958", new string[] { "Z9588" });
            // Opens the "-3;-2;" block. Many entries here shorten the code instead of lengthening
            // it, but this pair does neither: B9590 and B9591 both map to B9688.
            map.Add("-3;-2;B9590", new string[] { "B9688" });
            map.Add("-3;-2;B9591", new string[] { "B9688" });
            // C958 has an empty target array, like the empty entries in the first block.
            map.Add("-3;-2;C958", new string[0]);
            // A truncation pattern: each of D1810 through D1819 maps to its first four characters,
            // D181.
            map.Add("-3;-2;D1810", new string[] { "D181" });
            map.Add("-3;-2;D1811", new string[] { "D181" });
            map.Add("-3;-2;D1812", new string[] { "D181" });
            map.Add("-3;-2;D1813", new string[] { "D181" });
            map.Add("-3;-2;D1818", new string[] { "D181" });
            map.Add("-3;-2;D1819", new string[] { "D181" });
            // D650 through D659 collapse to the three-character code D65.
            map.Add("-3;-2;D650", new string[] { "D65" });
            map.Add("-3;-2;D651", new string[] { "D65" });
            map.Add("-3;-2;D652", new string[] { "D65" });
            map.Add("-3;-2;D659", new string[] { "D65" });
            // Pairs that drop the last digit: D6930 and D6931 map to D693, D6940 and D6941 to
            // D694.
            map.Add("-3;-2;D6930", new string[] { "D693" });
            map.Add("-3;-2;D6931", new string[] { "D693" });
            map.Add("-3;-2;D6940", new string[] { "D694" });
            map.Add("-3;-2;D6941", new string[] { "D694" });
            // D6950 and D6951 are also keys under "-3;-4;", where they map to D6957 and D6958.
            // Here they map to D695, so the prefix decides which target a caller gets.
            map.Add("-3;-2;D6950", new string[] { "D695" });
            map.Add("-3;-2;D6951", new string[] { "D695" });
            map.Add("-3;-2;D6960", new string[] { "D696" });
            map.Add("-3;-2;D6961", new string[] { "D696" });
            // D700 through D707 as listed map to D70, dropping the last character.
            map.Add("-3;-2;D700", new string[] { "D70" });
            map.Add("-3;-2;D701", new string[] { "D70" });
            map.Add("-3;-2;D702", new string[] { "D70" });
            map.Add("-3;-2;D703", new string[] { "D70" });
            map.Add("-3;-2;D705", new string[] { "D70" });
            map.Add("-3;-2;D706", new string[] { "D70" });
            map.Add("-3;-2;D707", new string[] { "D70" });
            // D90 maps to D898, a target that neither truncation nor appending would produce.
            map.Add("-3;-2;D90", new string[] { "D898" });
            // E2500 through E2509 as listed map to E250; E345x and E833x follow just below with
            // the same truncation.
            map.Add("-3;-2;E2500", new string[] { "E250" });
            map.Add("-3;-2;E2501", new string[] { "E250" });
            map.Add("-3;-2;E2508", new string[] { "E250" });
            map.Add("-3;-2;E2509", new string[] { "E250" });
            map.Add("-3;-2;E3450", new string[] { "E345" });
            map.Add("-3;-2;E3451", new string[] { "E345" });
            map.Add("-3;-2;E3459", new string[] { "E345" });
            map.Add("-3;-2;E8330", new string[] { "E833" });
            map.Add("-3;-2;E8331", new string[] { "E833" });
            map.Add("-3;-2;E8338", new string[] { "E833" });
            map.Add("-3;-2;E8339", new string[] { "E833" });
            // E8480, E8487 and E8488 map to E848.
            map.Add("-3;-2;E8480", new string[] { "E848" });
            map.Add("-3;-2;E8487", new string[] { "E848" });
            map.Add("-3;-2;E8488", new string[] { "E848" });
            // Each target here is another key in this same block. Following results by hand: F4539
            // gives F4530, then F4531, F4532, F4533, F4534, F4535, and F4535 is not a key in this
            // table. The chain ends there without looping. F4537 gives F4539 and so joins the same
            // chain.
            map.Add("-3;-2;F4530", new string[] { "F4531" });
            map.Add("-3;-2;F4531", new string[] { "F4532" });
            map.Add("-3;-2;F4532", new string[] { "F4533" });
            map.Add("-3;-2;F4533", new string[] { "F4534" });
            map.Add("-3;-2;F4534", new string[] { "F4535" });
            map.Add("-3;-2;F4537", new string[] { "F4539" });
            map.Add("-3;-2;F4539", new string[] { "F4530" });
            // F6280 and F6288 map to F628.
            map.Add("-3;-2;F6280", new string[] { "F628" });
            map.Add("-3;-2;F6288", new string[] { "F628" });
            // The third character changes from 4 to 9 and the last is kept: F740 gives F790, F749
            // gives F799.
            map.Add("-3;-2;F740", new string[] { "F790" });
            map.Add("-3;-2;F741", new string[] { "F791" });
            map.Add("-3;-2;F748", new string[] { "F798" });
            map.Add("-3;-2;F749", new string[] { "F799" });
            // F820, F821, F822 and F829 collapse to F82.
            map.Add("-3;-2;F820", new string[] { "F82" });
            map.Add("-3;-2;F821", new string[] { "F82" });
            map.Add("-3;-2;F822", new string[] { "F82" });
            map.Add("-3;-2;F829", new string[] { "F82" });
            // G4000 through G4009 as listed map to G400.
            map.Add("-3;-2;G4000", new string[] { "G400" });
            map.Add("-3;-2;G4001", new string[] { "G400" });
            map.Add("-3;-2;G4002", new string[] { "G400" });
            map.Add("-3;-2;G4008", new string[] { "G400" });
            map.Add("-3;-2;G4009", new string[] { "G400" });
            // Each key drops its last digit: G4500 and G4509 give G450, and the pattern repeats
            // through G4599 to G459. Compare the "-3;-4;" block, where G4500 gives G4502.
            map.Add("-3;-2;G4500", new string[] { "G450" });
            map.Add("-3;-2;G4501", new string[] { "G450" });
            map.Add("-3;-2;G4509", new string[] { "G450" });
            map.Add("-3;-2;G4510", new string[] { "G451" });
            map.Add("-3;-2;G4511", new string[] { "G451" });
            map.Add("-3;-2;G4519", new string[] { "G451" });
            map.Add("-3;-2;G4520", new string[] { "G452" });
            map.Add("-3;-2;G4521", new string[] { "G452" });
            map.Add("-3;-2;G4529", new string[] { "G452" });
            map.Add("-3;-2;G4530", new string[] { "G453" });
            map.Add("-3;-2;G4531", new string[] { "G453" });
            map.Add("-3;-2;G4539", new string[] { "G453" });
            map.Add("-3;-2;G4540", new string[] { "G454" });
            map.Add("-3;-2;G4541", new string[] { "G454" });
            map.Add("-3;-2;G4549", new string[] { "G454" });
            map.Add("-3;-2;G4580", new string[] { "G458" });
            map.Add("-3;-2;G4581", new string[] { "G458" });
            map.Add("-3;-2;G4589", new string[] { "G458" });
            map.Add("-3;-2;G4590", new string[] { "G459" });
            map.Add("-3;-2;G4591", new string[] { "G459" });
            map.Add("-3;-2;G4599", new string[] { "G459" });
            // G6280 and G6288 map to G628, and G7280 and G7288 map to G728.
            map.Add("-3;-2;G6280", new string[] { "G628" });
            map.Add("-3;-2;G6288", new string[] { "G628" });
            map.Add("-3;-2;G7280", new string[] { "G728" });
            map.Add("-3;-2;G7288", new string[] { "G728" });
            // Groups of three per G82x: the key ending 7 drops the last digit by two, 8 also drops
            // it by two, and 9 becomes 0. For example G8237 gives G8235, G8238 gives G8236 and
            // G8239 gives G8230.
            map.Add("-3;-2;G8207", new string[] { "G8205" });
            map.Add("-3;-2;G8208", new string[] { "G8206" });
            map.Add("-3;-2;G8209", new string[] { "G8200" });
            map.Add("-3;-2;G8217", new string[] { "G8215" });
            map.Add("-3;-2;G8218", new string[] { "G8216" });
            map.Add("-3;-2;G8219", new string[] { "G8210" });
            map.Add("-3;-2;G8227", new string[] { "G8225" });
            map.Add("-3;-2;G8228", new string[] { "G8226" });
            map.Add("-3;-2;G8229", new string[] { "G8220" });
            map.Add("-3;-2;G8237", new string[] { "G8235" });
            map.Add("-3;-2;G8238", new string[] { "G8236" });
            map.Add("-3;-2;G8239", new string[] { "G8230" });
            map.Add("-3;-2;G8247", new string[] { "G8245" });
            map.Add("-3;-2;G8248", new string[] { "G8246" });
            map.Add("-3;-2;G8249", new string[] { "G8240" });
            map.Add("-3;-2;G8257", new string[] { "G8255" });
            map.Add("-3;-2;G8258", new string[] { "G8256" });
            map.Add("-3;-2;G8259", new string[] { "G8250" });
            // G8260 through G8269 as listed all have empty target arrays.
            map.Add("-3;-2;G8260", new string[0]);
            map.Add("-3;-2;G8261", new string[0]);
            map.Add("-3;-2;G8262", new string[0]);
            map.Add("-3;-2;G8263", new string[0]);
            map.Add("-3;-2;G8264", new string[0]);
            map.Add("-3;-2;G8265", new string[0]);
            map.Add("-3;-2;G8266", new string[0]);
            map.Add("-3;-2;G8267", new string[0]);
            map.Add("-3;-2;G8269", new string[0]);
            // G8340, G8341 and G8349 map to G834.
            map.Add("-3;-2;G8340", new string[] { "G834" });
            map.Add("-3;-2;G8341", new string[] { "G834" });
            map.Add("-3;-2;G8349", new string[] { "G834" });
            // Truncation again: G900x keys map to G900, G908x to G908 and G912x to G912.
            map.Add("-3;-2;G9000", new string[] { "G900" });
            map.Add("-3;-2;G9008", new string[] { "G900" });
            map.Add("-3;-2;G9009", new string[] { "G900" });
            map.Add("-3;-2;G9080", new string[] { "G908" });
            map.Add("-3;-2;G9081", new string[] { "G908" });
            map.Add("-3;-2;G9082", new string[] { "G908" });
            map.Add("-3;-2;G9088", new string[] { "G908" });
            map.Add("-3;-2;G9120", new string[] { "G912" });
            map.Add("-3;-2;G9121", new string[] { "G912" });
            map.Add("-3;-2;G9129", new string[] { "G912" });
            // G9580 through G9588 as listed map to G958.
            map.Add("-3;-2;G9580", new string[] { "G958" });
            map.Add("-3;-2;G9581", new string[] { "G958" });
            map.Add("-3;-2;G9582", new string[] { "G958" });
            map.Add("-3;-2;G9583", new string[] { "G958" });
            map.Add("-3;-2;G9584", new string[] { "G958" });
            map.Add("-3;-2;G9585", new string[] { "G958" });
            map.Add("-3;-2;G9588", new string[] { "G958" });
            // Six keys collapse to one three-character target: I1000, I1001, I1010, I1011, I1090
            // and I1091 all map to I10.
            map.Add("-3;-2;I1000", new string[] { "I10" });
            map.Add("-3;-2;I1001", new string[] { "I10" });
            map.Add("-3;-2;I1010", new string[] { "I10" });
            map.Add("-3;-2;I1011", new string[] { "I10" });
            map.Add("-3;-2;I1090", new string[] { "I10" });
            map.Add("-3;-2;I1091", new string[] { "I10" });
            // From here the pairs ending in 0 and 1 drop the last digit: I1100 and I1101 map to
            // I110, and so on through I1591 to I159.
            map.Add("-3;-2;I1100", new string[] { "I110" });
            map.Add("-3;-2;I1101", new string[] { "I110" });
            map.Add("-3;-2;I1190", new string[] { "I119" });
            map.Add("-3;-2;I1191", new string[] { "I119" });
            map.Add("-3;-2;I1200", new string[] { "I120" });
            map.Add("-3;-2;I1201", new string[] { "I120" });
            map.Add("-3;-2;I1290", new string[] { "I129" });
            map.Add("-3;-2;I1291", new string[] { "I129" });
            map.Add("-3;-2;I1300", new string[] { "I130" });
            map.Add("-3;-2;I1301", new string[] { "I130" });
            map.Add("-3;-2;I1310", new string[] { "I131" });
            map.Add("-3;-2;I1311", new string[] { "I131" });
            map.Add("-3;-2;I1320", new string[] { "I132" });
            map.Add("-3;-2;I1321", new string[] { "I132" });
            map.Add("-3;-2;I1390", new string[] { "I139" });
            map.Add("-3;-2;I1391", new string[] { "I139" });
            map.Add("-3;-2;I1500", new string[] { "I150" });
            map.Add("-3;-2;I1501", new string[] { "I150" });
            map.Add("-3;-2;I1510", new string[] { "I151" });
            map.Add("-3;-2;I1511", new string[] { "I151" });
            map.Add("-3;-2;I1520", new string[] { "I152" });
            map.Add("-3;-2;I1521", new string[] { "I152" });
            map.Add("-3;-2;I1580", new string[] { "I158" });
            map.Add("-3;-2;I1581", new string[] { "I158" });
            map.Add("-3;-2;I1590", new string[] { "I159" });
            map.Add("-3;-2;I1591", new string[] { "I159" });
            // Targets here are not shortened, and some are keys in this block. I2519 gives I2510,
            // which gives I2511, which is not a key here. I2515 gives I2512, which also gives
            // I2511.
            map.Add("-3;-2;I2510", new string[] { "I2511" });
            map.Add("-3;-2;I2512", new string[] { "I2511" });
            map.Add("-3;-2;I2513", new string[] { "I2511" });
            map.Add("-3;-2;I2514", new string[] { "I2511" });
            map.Add("-3;-2;I2515", new string[] { "I2512" });
            map.Add("-3;-2;I2519", new string[] { "I2510" });
            // I2520, I2521, I2522 and I2529 map to I252.
            map.Add("-3;-2;I2520", new string[] { "I252" });
            map.Add("-3;-2;I2521", new string[] { "I252" });
            map.Add("-3;-2;I2522", new string[] { "I252" });
            map.Add("-3;-2;I2529", new string[] { "I252" });
            // I272 maps to I278, changing the last character and keeping the length.
            map.Add("-3;-2;I272", new string[] { "I278" });
            // I3480 and I3488 map to I348.
            map.Add("-3;-2;I3480", new string[] { "I348" });
            map.Add("-3;-2;I3488", new string[] { "I348" });
            // I4800 through I4819 as listed map to the three-character I48.
            map.Add("-3;-2;I4800", new string[] { "I48" });
            map.Add("-3;-2;I4801", new string[] { "I48" });
            map.Add("-3;-2;I4809", new string[] { "I48" });
            map.Add("-3;-2;I4810", new string[] { "I48" });
            map.Add("-3;-2;I4811", new string[] { "I48" });
            map.Add("-3;-2;I4819", new string[] { "I48" });
            // I5000 and I5001 map to I500, and I5011 through I5019 to I501.
            map.Add("-3;-2;I5000", new string[] { "I500" });
            map.Add("-3;-2;I5001", new string[] { "I500" });
            map.Add("-3;-2;I5011", new string[] { "I501" });
            map.Add("-3;-2;I5012", new string[] { "I501" });
            map.Add("-3;-2;I5013", new string[] { "I501" });
            map.Add("-3;-2;I5014", new string[] { "I501" });
            map.Add("-3;-2;I5019", new string[] { "I501" });
            // I7025 maps to I7020, changing only the last digit.
            map.Add("-3;-2;I7025", new string[] { "I7020" });
            // J4410 through J4419 as listed map to J441.
            map.Add("-3;-2;J4410", new string[] { "J441" });
            map.Add("-3;-2;J4411", new string[] { "J441" });
            map.Add("-3;-2;J4412", new string[] { "J441" });
            map.Add("-3;-2;J4419", new string[] { "J441" });
            // J9580 maps to J932, with a different stem from its key, while J9588 truncates to
            // J958.
            map.Add("-3;-2;J9580", new string[] { "J932" });
            map.Add("-3;-2;J9588", new string[] { "J958" });
            // K102x keys map to K102 and K122x keys to K122.
            map.Add("-3;-2;K1020", new string[] { "K102" });
            map.Add("-3;-2;K1021", new string[] { "K102" });
            map.Add("-3;-2;K1028", new string[] { "K102" });
            map.Add("-3;-2;K1029", new string[] { "K102" });
            map.Add("-3;-2;K1220", new string[] { "K122" });
            map.Add("-3;-2;K1221", new string[] { "K122" });
            map.Add("-3;-2;K1222", new string[] { "K122" });
            map.Add("-3;-2;K1223", new string[] { "K122" });
            map.Add("-3;-2;K1228", new string[] { "K122" });
            map.Add("-3;-2;K1229", new string[] { "K122" });
            // K850 and K851 map to K85, and K9180 and K9188 to K918.
            map.Add("-3;-2;K850", new string[] { "K85" });
            map.Add("-3;-2;K851", new string[] { "K85" });
            map.Add("-3;-2;K9180", new string[] { "K918" });
            map.Add("-3;-2;K9188", new string[] { "K918" });
            // L000 and L001 map to L00, and L5120 and L5121 to L512.
            map.Add("-3;-2;L000", new string[] { "L00" });
            map.Add("-3;-2;L001", new string[] { "L00" });
            map.Add("-3;-2;L5120", new string[] { "L512" });
            map.Add("-3;-2;L5121", new string[] { "L512" });
            // Every L89 code in this run maps to L89. That includes the L8919, L8929, L8939, L8949
            // and L8999 targets of the "-3;-4;" block, so L8912 gives L8919 under "-3;-4;" but L89
            // under "-3;-2;".
            map.Add("-3;-2;L8910", new string[] { "L89" });
            map.Add("-3;-2;L8911", new string[] { "L89" });
            map.Add("-3;-2;L8912", new string[] { "L89" });
            map.Add("-3;-2;L8913", new string[] { "L89" });
            map.Add("-3;-2;L8914", new string[] { "L89" });
            map.Add("-3;-2;L8915", new string[] { "L89" });
            map.Add("-3;-2;L8919", new string[] { "L89" });
            map.Add("-3;-2;L8920", new string[] { "L89" });
            map.Add("-3;-2;L8921", new string[] { "L89" });
            map.Add("-3;-2;L8922", new string[] { "L89" });
            map.Add("-3;-2;L8923", new string[] { "L89" });
            map.Add("-3;-2;L8924", new string[] { "L89" });
            map.Add("-3;-2;L8925", new string[] { "L89" });
            map.Add("-3;-2;L8929", new string[] { "L89" });
            map.Add("-3;-2;L8930", new string[] { "L89" });
            map.Add("-3;-2;L8931", new string[] { "L89" });
            map.Add("-3;-2;L8932", new string[] { "L89" });
            map.Add("-3;-2;L8933", new string[] { "L89" });
            map.Add("-3;-2;L8934", new string[] { "L89" });
            map.Add("-3;-2;L8935", new string[] { "L89" });
            map.Add("-3;-2;L8939", new string[] { "L89" });
            map.Add("-3;-2;L8940", new string[] { "L89" });
            map.Add("-3;-2;L8941", new string[] { "L89" });
            map.Add("-3;-2;L8942", new string[] { "L89" });
            map.Add("-3;-2;L8943", new string[] { "L89" });
            map.Add("-3;-2;L8944", new string[] { "L89" });
            map.Add("-3;-2;L8945", new string[] { "L89" });
            map.Add("-3;-2;L8949", new string[] { "L89" });
            map.Add("-3;-2;L8990", new string[] { "L89" });
            map.Add("-3;-2;L8991", new string[] { "L89" });
            map.Add("-3;-2;L8992", new string[] { "L89" });
            map.Add("-3;-2;L8993", new string[] { "L89" });
            map.Add("-3;-2;L8994", new string[] { "L89" });
            map.Add("-3;-2;L8995", new string[] { "L89" });
            map.Add("-3;-2;L8999", new string[] { "L89" });
            // The last digit is carried over and the rest becomes M052: M0870 gives M0520 and
            // M0873 gives M0523, up to M0879 giving M0529.
            map.Add("-3;-2;M0870", new string[] { "M0520" });
            map.Add("-3;-2;M0871", new string[] { "M0521" });
            map.Add("-3;-2;M0872", new string[] { "M0522" });
            map.Add("-3;-2;M0873", new string[] { "M0523" });
            map.Add("-3;-2;M0874", new string[] { "M0524" });
            map.Add("-3;-2;M0875", new string[] { "M0525" });
            map.Add("-3;-2;M0876", new string[] { "M0526" });
            map.Add("-3;-2;M0877", new string[] { "M0527" });
            map.Add("-3;-2;M0878", new string[] { "M0528" });
            map.Add("-3;-2;M0879", new string[] { "M0529" });
            // Keys ending in 4 change that digit to 8: M1904 gives M1908 and M1994 gives M1998.
            map.Add("-3;-2;M1904", new string[] { "M1908" });
            map.Add("-3;-2;M1914", new string[] { "M1918" });
            map.Add("-3;-2;M1924", new string[] { "M1928" });
            map.Add("-3;-2;M1984", new string[] { "M1988" });
            map.Add("-3;-2;M1994", new string[] { "M1998" });
            // Two keys share a target: M2104 and M2107 both give M2108, and M2114 and M2117 both
            // give M2118.
            map.Add("-3;-2;M2104", new string[] { "M2108" });
            map.Add("-3;-2;M2107", new string[] { "M2108" });
            map.Add("-3;-2;M2114", new string[] { "M2118" });
            map.Add("-3;-2;M2117", new string[] { "M2118" });
            // The third digit goes from 6 to 5 and the last digit is kept: M7260 gives M7250 and
            // M7269 gives M7259.
            map.Add("-3;-2;M7260", new string[] { "M7250" });
            map.Add("-3;-2;M7261", new string[] { "M7251" });
            map.Add("-3;-2;M7262", new string[] { "M7252" });
            map.Add("-3;-2;M7263", new string[] { "M7253" });
            map.Add("-3;-2;M7264", new string[] { "M7254" });
            map.Add("-3;-2;M7265", new string[] { "M7255" });
            map.Add("-3;-2;M7266", new string[] { "M7256" });
            map.Add("-3;-2;M7267", new string[] { "M7257" });
            map.Add("-3;-2;M7268", new string[] { "M7258" });
            map.Add("-3;-2;M7269", new string[] { "M7259" });
            // M9426 maps to M9428.
            map.Add("-3;-2;M9426", new string[] { "M9428" });
            // The M99 keys drop their last digit: M9900 through M9909 give M990, M9934 gives M993,
            // and so on up to M9999 giving M999.
            map.Add("-3;-2;M9900", new string[] { "M990" });
            map.Add("-3;-2;M9901", new string[] { "M990" });
            map.Add("-3;-2;M9902", new string[] { "M990" });
            map.Add("-3;-2;M9903", new string[] { "M990" });
            map.Add("-3;-2;M9904", new string[] { "M990" });
            map.Add("-3;-2;M9905", new string[] { "M990" });
            map.Add("-3;-2;M9906", new string[] { "M990" });
            map.Add("-3;-2;M9907", new string[] { "M990" });
            map.Add("-3;-2;M9908", new string[] { "M990" });
            map.Add("-3;-2;M9909", new string[] { "M990" });
            map.Add("-3;-2;M9910", new string[] { "M991" });
            map.Add("-3;-2;M9911", new string[] { "M991" });
            map.Add("-3;-2;M9912", new string[] { "M991" });
            map.Add("-3;-2;M9913", new string[] { "M991" });
            map.Add("-3;-2;M9914", new string[] { "M991" });
            map.Add("-3;-2;M9919", new string[] { "M991" });
            map.Add("-3;-2;M9920", new string[] { "M992" });
            map.Add("-3;-2;M9921", new string[] { "M992" });
            map.Add("-3;-2;M9922", new string[] { "M992" });
            map.Add("-3;-2;M9923", new string[] { "M992" });
            map.Add("-3;-2;M9924", new string[] { "M992" });
            map.Add("-3;-2;M9929", new string[] { "M992" });
            map.Add("-3;-2;M9930", new string[] { "M993" });
            map.Add("-3;-2;M9931", new string[] { "M993" });
            map.Add("-3;-2;M9932", new string[] { "M993" });
            map.Add("-3;-2;M9933", new string[] { "M993" });
            map.Add("-3;-2;M9934", new string[] { "M993" });
            map.Add("-3;-2;M9939", new string[] { "M993" });
            map.Add("-3;-2;M9940", new string[] { "M994" });
            map.Add("-3;-2;M9941", new string[] { "M994" });
            map.Add("-3;-2;M9942", new string[] { "M994" });
            map.Add("-3;-2;M9943", new string[] { "M994" });
            map.Add("-3;-2;M9944", new string[] { "M994" });
            map.Add("-3;-2;M9949", new string[] { "M994" });
            map.Add("-3;-2;M9950", new string[] { "M995" });
            map.Add("-3;-2;M9951", new string[] { "M995" });
            map.Add("-3;-2;M9952", new string[] { "M995" });
            map.Add("-3;-2;M9953", new string[] { "M995" });
            map.Add("-3;-2;M9959", new string[] { "M995" });
            map.Add("-3;-2;M9960", new string[] { "M996" });
            map.Add("-3;-2;M9961", new string[] { "M996" });
            map.Add("-3;-2;M9962", new string[] { "M996" });
            map.Add("-3;-2;M9963", new string[] { "M996" });
            map.Add("-3;-2;M9964", new string[] { "M996" });
            map.Add("-3;-2;M9969", new string[] { "M996" });
            map.Add("-3;-2;M9970", new string[] { "M997" });
            map.Add("-3;-2;M9971", new string[] { "M997" });
            map.Add("-3;-2;M9972", new string[] { "M997" });
            map.Add("-3;-2;M9973", new string[] { "M997" });
            map.Add("-3;-2;M9974", new string[] { "M997" });
            map.Add("-3;-2;M9979", new string[] { "M997" });
            map.Add("-3;-2;M9980", new string[] { "M998" });
            map.Add("-3;-2;M9981", new string[] { "M998" });
            map.Add("-3;-2;M9982", new string[] { "M998" });
            map.Add("-3;-2;M9983", new string[] { "M998" });
            map.Add("-3;-2;M9984", new string[] { "M998" });
            map.Add("-3;-2;M9985", new string[] { "M998" });
            map.Add("-3;-2;M9986", new string[] { "M998" });
            map.Add("-3;-2;M9987", new string[] { "M998" });
            map.Add("-3;-2;M9988", new string[] { "M998" });
            map.Add("-3;-2;M9989", new string[] { "M998" });
            map.Add("-3;-2;M9990", new string[] { "M999" });
            map.Add("-3;-2;M9991", new string[] { "M999" });
            map.Add("-3;-2;M9992", new string[] { "M999" });
            map.Add("-3;-2;M9993", new string[] { "M999" });
            map.Add("-3;-2;M9994", new string[] { "M999" });
            map.Add("-3;-2;M9995", new string[] { "M999" });
            map.Add("-3;-2;M9996", new string[] { "M999" });
            map.Add("-3;-2;M9997", new string[] { "M999" });
            map.Add("-3;-2;M9998", new string[] { "M999" });
            map.Add("-3;-2;M9999", new string[] { "M999" });
            // Both directions in one family: N1880 through N1889 as listed are shortened to N188,
            // while the shorter N189 is lengthened to N1890.
            map.Add("-3;-2;N1880", new string[] { "N188" });
            map.Add("-3;-2;N1881", new string[] { "N188" });
            map.Add("-3;-2;N1882", new string[] { "N188" });
            map.Add("-3;-2;N1883", new string[] { "N188" });
            map.Add("-3;-2;N1884", new string[] { "N188" });
            map.Add("-3;-2;N1889", new string[] { "N188" });
            map.Add("-3;-2;N189", new string[] { "N1890" });
            // N318x keys map to N318, N394x to N394, and N440 and N441 to N44.
            map.Add("-3;-2;N3180", new string[] { "N318" });
            map.Add("-3;-2;N3181", new string[] { "N318" });
            map.Add("-3;-2;N3182", new string[] { "N318" });
            map.Add("-3;-2;N3188", new string[] { "N318" });
            map.Add("-3;-2;N3940", new string[] { "N394" });
            map.Add("-3;-2;N3941", new string[] { "N394" });
            map.Add("-3;-2;N3942", new string[] { "N394" });
            map.Add("-3;-2;N3943", new string[] { "N394" });
            map.Add("-3;-2;N3948", new string[] { "N394" });
            map.Add("-3;-2;N440", new string[] { "N44" });
            map.Add("-3;-2;N441", new string[] { "N44" });
            // O096 and O097 have empty target arrays.
            map.Add("-3;-2;O096", new string[0]);
            map.Add("-3;-2;O097", new string[0]);
            // O600 and O601 map to O60, P070x to P070 and P071x to P071.
            map.Add("-3;-2;O600", new string[] { "O60" });
            map.Add("-3;-2;O601", new string[] { "O60" });
            map.Add("-3;-2;P0700", new string[] { "P070" });
            map.Add("-3;-2;P0701", new string[] { "P070" });
            map.Add("-3;-2;P0702", new string[] { "P070" });
            map.Add("-3;-2;P0710", new string[] { "P071" });
            map.Add("-3;-2;P0711", new string[] { "P071" });
            map.Add("-3;-2;P0712", new string[] { "P071" });
            // Q315 maps to Q314, and Q434x keys map to Q434.
            map.Add("-3;-2;Q315", new string[] { "Q314" });
            map.Add("-3;-2;Q4340", new string[] { "Q434" });
            map.Add("-3;-2;Q4341", new string[] { "Q434" });
            map.Add("-3;-2;Q4342", new string[] { "Q434" });
            map.Add("-3;-2;Q4349", new string[] { "Q434" });
            // R0680 and R0688 map to R068.
            map.Add("-3;-2;R0680", new string[] { "R068" });
            map.Add("-3;-2;R0688", new string[] { "R068" });
            // A pattern repeated for S01, S11, S21, S31, S41, S51, S61, S71, S81 and S91: keys
            // ending 84, 85 and 86 get empty arrays, and keys ending 87, 88 and 89 map to the same
            // stem ending 81, for example S2188 to S2181. S9180 also gets an empty array.
            map.Add("-3;-2;S0184", new string[0]);
            map.Add("-3;-2;S0185", new string[0]);
            map.Add("-3;-2;S0186", new string[0]);
            map.Add("-3;-2;S0187", new string[] { "S0181" });
            map.Add("-3;-2;S0188", new string[] { "S0181" });
            map.Add("-3;-2;S0189", new string[] { "S0181" });
            // S060 is lengthened to S0600. S0670 through S0673 map to S0602 through S0605, and
            // S0679 maps to S0601.
            map.Add("-3;-2;S060", new string[] { "S0600" });
            map.Add("-3;-2;S0670", new string[] { "S0602" });
            map.Add("-3;-2;S0671", new string[] { "S0603" });
            map.Add("-3;-2;S0672", new string[] { "S0604" });
            map.Add("-3;-2;S0673", new string[] { "S0605" });
            map.Add("-3;-2;S0679", new string[] { "S0601" });
            map.Add("-3;-2;S1184", new string[0]);
            map.Add("-3;-2;S1185", new string[0]);
            map.Add("-3;-2;S1186", new string[0]);
            map.Add("-3;-2;S1187", new string[] { "S1181" });
            map.Add("-3;-2;S1188", new string[] { "S1181" });
            map.Add("-3;-2;S1189", new string[] { "S1181" });
            map.Add("-3;-2;S2184", new string[0]);
            map.Add("-3;-2;S2185", new string[0]);
            map.Add("-3;-2;S2186", new string[0]);
            map.Add("-3;-2;S2187", new string[] { "S2181" });
            map.Add("-3;-2;S2188", new string[] { "S2181" });
            map.Add("-3;-2;S2189", new string[] { "S2181" });
            map.Add("-3;-2;S3184", new string[0]);
            map.Add("-3;-2;S3185", new string[0]);
            map.Add("-3;-2;S3186", new string[0]);
            map.Add("-3;-2;S3187", new string[] { "S3181" });
            map.Add("-3;-2;S3188", new string[] { "S3181" });
            map.Add("-3;-2;S3189", new string[] { "S3181" });
            // S341x keys map to S341, S343x to S343, and S3477 to S3476.
            map.Add("-3;-2;S3410", new string[] { "S341" });
            map.Add("-3;-2;S3411", new string[] { "S341" });
            map.Add("-3;-2;S3418", new string[] { "S341" });
            map.Add("-3;-2;S3430", new string[] { "S343" });
            map.Add("-3;-2;S3431", new string[] { "S343" });
            map.Add("-3;-2;S3438", new string[] { "S343" });
            map.Add("-3;-2;S3477", new string[] { "S3476" });
            // S3980 and S3988 map to S398.
            map.Add("-3;-2;S3980", new string[] { "S398" });
            map.Add("-3;-2;S3988", new string[] { "S398" });
            map.Add("-3;-2;S4184", new string[0]);
            map.Add("-3;-2;S4185", new string[0]);
            map.Add("-3;-2;S4186", new string[0]);
            map.Add("-3;-2;S4187", new string[] { "S4181" });
            map.Add("-3;-2;S4188", new string[] { "S4181" });
            map.Add("-3;-2;S4189", new string[] { "S4181" });
            map.Add("-3;-2;S5184", new string[0]);
            map.Add("-3;-2;S5185", new string[0]);
            map.Add("-3;-2;S5186", new string[0]);
            map.Add("-3;-2;S5187", new string[] { "S5181" });
            map.Add("-3;-2;S5188", new string[] { "S5181" });
            map.Add("-3;-2;S5189", new string[] { "S5181" });
            map.Add("-3;-2;S6184", new string[0]);
            map.Add("-3;-2;S6185", new string[0]);
            map.Add("-3;-2;S6186", new string[0]);
            map.Add("-3;-2;S6187", new string[] { "S6181" });
            map.Add("-3;-2;S6188", new string[] { "S6181" });
            map.Add("-3;-2;S6189", new string[] { "S6181" });
            map.Add("-3;-2;S7184", new string[0]);
            map.Add("-3;-2;S7185", new string[0]);
            map.Add("-3;-2;S7186", new string[0]);
            map.Add("-3;-2;S7187", new string[] { "S7181" });
            map.Add("-3;-2;S7188", new string[] { "S7181" });
            map.Add("-3;-2;S7189", new string[] { "S7181" });
            map.Add("-3;-2;S8184", new string[0]);
            map.Add("-3;-2;S8185", new string[0]);
            map.Add("-3;-2;S8186", new string[0]);
            map.Add("-3;-2;S8187", new string[] { "S8181" });
            map.Add("-3;-2;S8188", new string[] { "S8181" });
            map.Add("-3;-2;S8189", new string[] { "S8181" });
            // The S91 group differs from the others only by this extra empty entry for S9180.
            map.Add("-3;-2;S9180", new string[0]);
            map.Add("-3;-2;S9184", new string[0]);
            map.Add("-3;-2;S9185", new string[0]);
            map.Add("-3;-2;S9186", new string[0]);
            map.Add("-3;-2;S9187", new string[] { "S9181" });
            map.Add("-3;-2;S9188", new string[] { "S9181" });
            map.Add("-3;-2;S9189", new string[] { "S9181" });
            // Subtract-four patterns: T204 through T207 give T200 through T203. T2140 gives T2100
            // and T2179 gives T2139, so the fourth character drops by four and the last is kept.
            map.Add("-3;-2;T204", new string[] { "T200" });
            map.Add("-3;-2;T205", new string[] { "T201" });
            map.Add("-3;-2;T206", new string[] { "T202" });
            map.Add("-3;-2;T207", new string[] { "T203" });
            map.Add("-3;-2;T2140", new string[] { "T2100" });
            map.Add("-3;-2;T2141", new string[] { "T2101" });
            map.Add("-3;-2;T2142", new string[] { "T2102" });
            map.Add("-3;-2;T2143", new string[] { "T2103" });
            map.Add("-3;-2;T2144", new string[] { "T2104" });
            map.Add("-3;-2;T2145", new string[] { "T2105" });
            map.Add("-3;-2;T2149", new string[] { "T2109" });
            map.Add("-3;-2;T2150", new string[] { "T2110" });
            map.Add("-3;-2;T2151", new string[] { "T2111" });
            map.Add("-3;-2;T2152", new string[] { "T2112" });
            map.Add("-3;-2;T2153", new string[] { "T2113" });
            map.Add("-3;-2;T2154", new string[] { "T2114" });
            map.Add("-3;-2;T2155", new string[] { "T2115" });
            map.Add("-3;-2;T2159", new string[] { "T2119" });
            map.Add("-3;-2;T2160", new string[] { "T2120" });
            map.Add("-3;-2;T2161", new string[] { "T2121" });
            map.Add("-3;-2;T2162", new string[] { "T2122" });
            map.Add("-3;-2;T2163", new string[] { "T2123" });
            map.Add("-3;-2;T2164", new string[] { "T2124" });
            map.Add("-3;-2;T2165", new string[] { "T2125" });
            map.Add("-3;-2;T2169", new string[] { "T2129" });
            map.Add("-3;-2;T2170", new string[] { "T2130" });
            map.Add("-3;-2;T2171", new string[] { "T2131" });
            map.Add("-3;-2;T2172", new string[] { "T2132" });
            map.Add("-3;-2;T2173", new string[] { "T2133" });
            map.Add("-3;-2;T2174", new string[] { "T2134" });
            map.Add("-3;-2;T2175", new string[] { "T2135" });
            map.Add("-3;-2;T2179", new string[] { "T2139" });
            // T2203 gives T2202, and the same shape holds for T2213, T2223 and T2233.
            map.Add("-3;-2;T2203", new string[] { "T2202" });
            map.Add("-3;-2;T2213", new string[] { "T2212" });
            map.Add("-3;-2;T2223", new string[] { "T2222" });
            map.Add("-3;-2;T2233", new string[] { "T2232" });
            // The fourth character drops by four, except that the keys ending 2 and 3 share one
            // target: T2242 and T2243 both give T2202. The same holds for T225x, T226x and T227x.
            map.Add("-3;-2;T2240", new string[] { "T2200" });
            map.Add("-3;-2;T2241", new string[] { "T2201" });
            map.Add("-3;-2;T2242", new string[] { "T2202" });
            map.Add("-3;-2;T2243", new string[] { "T2202" });
            map.Add("-3;-2;T2250", new string[] { "T2210" });
            map.Add("-3;-2;T2251", new string[] { "T2211" });
            map.Add("-3;-2;T2252", new string[] { "T2212" });
            map.Add("-3;-2;T2253", new string[] { "T2212" });
            map.Add("-3;-2;T2260", new string[] { "T2220" });
            map.Add("-3;-2;T2261", new string[] { "T2221" });
            map.Add("-3;-2;T2262", new string[] { "T2222" });
            map.Add("-3;-2;T2263", new string[] { "T2222" });
            map.Add("-3;-2;T2270", new string[] { "T2230" });
            map.Add("-3;-2;T2271", new string[] { "T2231" });
            map.Add("-3;-2;T2272", new string[] { "T2232" });
            map.Add("-3;-2;T2273", new string[] { "T2232" });
            // The last digit drops by four for T23x, T24x, T25x, T27x, T29x and T30x (T237 gives
            // T233). For T26x and T28x it drops by five (T269 gives T264, T285 gives T280).
            map.Add("-3;-2;T234", new string[] { "T230" });
            map.Add("-3;-2;T235", new string[] { "T231" });
            map.Add("-3;-2;T236", new string[] { "T232" });
            map.Add("-3;-2;T237", new string[] { "T233" });
            map.Add("-3;-2;T244", new string[] { "T240" });
            map.Add("-3;-2;T245", new string[] { "T241" });
            map.Add("-3;-2;T246", new string[] { "T242" });
            map.Add("-3;-2;T247", new string[] { "T243" });
            map.Add("-3;-2;T254", new string[] { "T250" });
            map.Add("-3;-2;T255", new string[] { "T251" });
            map.Add("-3;-2;T256", new string[] { "T252" });
            map.Add("-3;-2;T257", new string[] { "T253" });
            map.Add("-3;-2;T265", new string[] { "T260" });
            map.Add("-3;-2;T266", new string[] { "T261" });
            map.Add("-3;-2;T267", new string[] { "T262" });
            map.Add("-3;-2;T268", new string[] { "T263" });
            map.Add("-3;-2;T269", new string[] { "T264" });
            map.Add("-3;-2;T274", new string[] { "T270" });
            map.Add("-3;-2;T275", new string[] { "T271" });
            map.Add("-3;-2;T276", new string[] { "T272" });
            map.Add("-3;-2;T277", new string[] { "T273" });
            map.Add("-3;-2;T285", new string[] { "T280" });
            map.Add("-3;-2;T286", new string[] { "T281" });
            map.Add("-3;-2;T287", new string[] { "T282" });
            map.Add("-3;-2;T288", new string[] { "T283" });
            map.Add("-3;-2;T289", new string[] { "T284" });
            map.Add("-3;-2;T294", new string[] { "T290" });
            map.Add("-3;-2;T295", new string[] { "T291" });
            map.Add("-3;-2;T296", new string[] { "T292" });
            map.Add("-3;-2;T297", new string[] { "T293" });
            map.Add("-3;-2;T304", new string[] { "T300" });
            map.Add("-3;-2;T305", new string[] { "T301" });
            map.Add("-3;-2;T306", new string[] { "T302" });
            map.Add("-3;-2;T307", new string[] { "T303" });
            // The third character goes from 2 to 1 and the rest is kept: T3222 gives T3122. The
            // exception is T3211, which maps to T3110 like T3210.
            map.Add("-3;-2;T3200", new string[] { "T3100" });
            map.Add("-3;-2;T3210", new string[] { "T3110" });
            map.Add("-3;-2;T3211", new string[] { "T3110" });
            map.Add("-3;-2;T3220", new string[] { "T3120" });
            map.Add("-3;-2;T3221", new string[] { "T3121" });
            map.Add("-3;-2;T3222", new string[] { "T3122" });
            map.Add("-3;-2;T3230", new string[] { "T3130" });
            map.Add("-3;-2;T3231", new string[] { "T3131" });
            map.Add("-3;-2;T3232", new string[] { "T3132" });
            map.Add("-3;-2;T3233", new string[] { "T3133" });
            map.Add("-3;-2;T3240", new string[] { "T3140" });
            map.Add("-3;-2;T3241", new string[] { "T3141" });
            map.Add("-3;-2;T3242", new string[] { "T3142" });
            map.Add("-3;-2;T3243", new string[] { "T3143" });
            map.Add("-3;-2;T3244", new string[] { "T3144" });
            map.Add("-3;-2;T3250", new string[] { "T3150" });
            map.Add("-3;-2;T3251", new string[] { "T3151" });
            map.Add("-3;-2;T3252", new string[] { "T3152" });
            map.Add("-3;-2;T3253", new string[] { "T3153" });
            map.Add("-3;-2;T3254", new string[] { "T3154" });
            map.Add("-3;-2;T3255", new string[] { "T3155" });
            map.Add("-3;-2;T3260", new string[] { "T3160" });
            map.Add("-3;-2;T3261", new string[] { "T3161" });
            map.Add("-3;-2;T3262", new string[] { "T3162" });
            map.Add("-3;-2;T3263", new string[] { "T3163" });
            map.Add("-3;-2;T3264", new string[] { "T3164" });
            map.Add("-3;-2;T3265", new string[] { "T3165" });
            map.Add("-3;-2;T3266", new string[] { "T3166" });
            map.Add("-3;-2;T3270", new string[] { "T3170" });
            map.Add("-3;-2;T3271", new string[] { "T3171" });
            map.Add("-3;-2;T3272", new string[] { "T3172" });
            map.Add("-3;-2;T3273", new string[] { "T3173" });
            map.Add("-3;-2;T3274", new string[] { "T3174" });
            map.Add("-3;-2;T3275", new string[] { "T3175" });
            map.Add("-3;-2;T3276", new string[] { "T3176" });
            map.Add("-3;-2;T3277", new string[] { "T3177" });
            map.Add("-3;-2;T3280", new string[] { "T3180" });
            map.Add("-3;-2;T3281", new string[] { "T3181" });
            map.Add("-3;-2;T3282", new string[] { "T3182" });
            map.Add("-3;-2;T3283", new string[] { "T3183" });
            map.Add("-3;-2;T3284", new string[] { "T3184" });
            map.Add("-3;-2;T3285", new string[] { "T3185" });
            map.Add("-3;-2;T3286", new string[] { "T3186" });
            map.Add("-3;-2;T3287", new string[] { "T3187" });
            map.Add("-3;-2;T3288", new string[] { "T3188" });
            map.Add("-3;-2;T3290", new string[] { "T3190" });
            map.Add("-3;-2;T3291", new string[] { "T3191" });
            map.Add("-3;-2;T3292", new string[] { "T3192" });
            map.Add("-3;-2;T3293", new string[] { "T3193" });
            map.Add("-3;-2;T3294", new string[] { "T3194" });
            map.Add("-3;-2;T3295", new string[] { "T3195" });
            map.Add("-3;-2;T3296", new string[] { "T3196" });
            map.Add("-3;-2;T3297", new string[] { "T3197" });
            map.Add("-3;-2;T3298", new string[] { "T3198" });
            map.Add("-3;-2;T3299", new string[] { "T3199" });
            // T8600 through T8609 as listed map to T860, and T8683 maps to T8688.
            map.Add("-3;-2;T8600", new string[] { "T860" });
            map.Add("-3;-2;T8601", new string[] { "T860" });
            map.Add("-3;-2;T8602", new string[] { "T860" });
            map.Add("-3;-2;T8603", new string[] { "T860" });
            map.Add("-3;-2;T8604", new string[] { "T860" });
            map.Add("-3;-2;T8609", new string[] { "T860" });
            map.Add("-3;-2;T8683", new string[] { "T8688" });
            // One of only two entries here with more than one target. The array order is kept as
            // written, J128 then B972, so a caller reading index 0 always gets J128.
            map.Add("-3;-2;U049", new string[] { "J128", "B972" });
            // U5000 through U5122 as listed all have empty target arrays.
            map.Add("-3;-2;U5000", new string[0]);
            map.Add("-3;-2;U5001", new string[0]);
            map.Add("-3;-2;U5010", new string[0]);
            map.Add("-3;-2;U5011", new string[0]);
            map.Add("-3;-2;U5020", new string[0]);
            map.Add("-3;-2;U5021", new string[0]);
            map.Add("-3;-2;U5030", new string[0]);
            map.Add("-3;-2;U5031", new string[0]);
            map.Add("-3;-2;U5040", new string[0]);
            map.Add("-3;-2;U5041", new string[0]);
            map.Add("-3;-2;U5050", new string[0]);
            map.Add("-3;-2;U5051", new string[0]);
            map.Add("-3;-2;U5100", new string[0]);
            map.Add("-3;-2;U5101", new string[0]);
            map.Add("-3;-2;U5102", new string[0]);
            map.Add("-3;-2;U5110", new string[0]);
            map.Add("-3;-2;U5111", new string[0]);
            map.Add("-3;-2;U5112", new string[0]);
            map.Add("-3;-2;U5120", new string[0]);
            map.Add("-3;-2;U5121", new string[0]);
            map.Add("-3;-2;U5122", new string[0]);
            // The U80 keys mix both forms: U800, U801 and U806 map to one code each, and the rest
            // of U80x, with U81, U82, U84 and U85, get empty arrays. U83 maps to B379.
            map.Add("-3;-2;U800", new string[] { "B956" });
            map.Add("-3;-2;U801", new string[] { "B953" });
            map.Add("-3;-2;U802", new string[0]);
            map.Add("-3;-2;U803", new string[0]);
            map.Add("-3;-2;U804", new string[0]);
            map.Add("-3;-2;U805", new string[0]);
            map.Add("-3;-2;U806", new string[] { "B965" });
            map.Add("-3;-2;U807", new string[0]);
            map.Add("-3;-2;U81", new string[0]);
            map.Add("-3;-2;U82", new string[0]);
            map.Add("-3;-2;U83", new string[] { "B379" });
            map.Add("-3;-2;U84", new string[0]);
            map.Add("-3;-2;U85", new string[0]);
            // U990 maps to G938 here and to G9380 under "-3;-4;", where G938 is itself a key
            // mapping to G9388.
            map.Add("-3;-2;U990", new string[] { "G938" });
            // Several keys share Z008 as target: Z000 through Z004 and Z006.
            map.Add("-3;-2;Z000", new string[] { "Z008" });
            map.Add("-3;-2;Z001", new string[] { "Z008" });
            map.Add("-3;-2;Z002", new string[] { "Z008" });
            map.Add("-3;-2;Z003", new string[] { "Z008" });
            map.Add("-3;-2;Z004", new string[] { "Z008" });
            map.Add("-3;-2;Z006", new string[] { "Z008" });
            // Z12x keys collapse to Z12 and Z13x keys to Z13, dropping the last character.
            map.Add("-3;-2;Z120", new string[] { "Z12" });
            map.Add("-3;-2;Z121", new string[] { "Z12" });
            map.Add("-3;-2;Z122", new string[] { "Z12" });
            map.Add("-3;-2;Z123", new string[] { "Z12" });
            map.Add("-3;-2;Z124", new string[] { "Z12" });
            map.Add("-3;-2;Z125", new string[] { "Z12" });
            map.Add("-3;-2;Z126", new string[] { "Z12" });
            map.Add("-3;-2;Z128", new string[] { "Z12" });
            map.Add("-3;-2;Z129", new string[] { "Z12" });
            map.Add("-3;-2;Z130", new string[] { "Z13" });
            map.Add("-3;-2;Z131", new string[] { "Z13" });
            map.Add("-3;-2;Z132", new string[] { "Z13" });
            map.Add("-3;-2;Z134", new string[] { "Z13" });
            map.Add("-3;-2;Z135", new string[] { "Z13" });
            map.Add("-3;-2;Z136", new string[] { "Z13" });
            map.Add("-3;-2;Z137", new string[] { "Z13" });
            map.Add("-3;-2;Z138", new string[] { "Z13" });
            map.Add("-3;-2;Z139", new string[] { "Z13" });
            // Z303 through Z305 map to Z308, and Z314 and Z315 to Z318.
            map.Add("-3;-2;Z303", new string[] { "Z308" });
            map.Add("-3;-2;Z304", new string[] { "Z308" });
            map.Add("-3;-2;Z305", new string[] { "Z308" });
            map.Add("-3;-2;Z314", new string[] { "Z318" });
            map.Add("-3;-2;Z315", new string[] { "Z318" });
            // Z33 maps to Z34, a different code of the same length.
            map.Add("-3;-2;Z33", new string[] { "Z34" });
            // Z35x keys map to Z35 and Z36x keys to Z36.
            map.Add("-3;-2;Z350", new string[] { "Z35" });
            map.Add("-3;-2;Z351", new string[] { "Z35" });
            map.Add("-3;-2;Z352", new string[] { "Z35" });
            map.Add("-3;-2;Z353", new string[] { "Z35" });
            map.Add("-3;-2;Z354", new string[] { "Z35" });
            map.Add("-3;-2;Z355", new string[] { "Z35" });
            map.Add("-3;-2;Z356", new string[] { "Z35" });
            map.Add("-3;-2;Z358", new string[] { "Z35" });
            map.Add("-3;-2;Z359", new string[] { "Z35" });
            map.Add("-3;-2;Z360", new string[] { "Z36" });
            map.Add("-3;-2;Z361", new string[] { "Z36" });
            map.Add("-3;-2;Z362", new string[] { "Z36" });
            map.Add("-3;-2;Z363", new string[] { "Z36" });
            map.Add("-3;-2;Z364", new string[] { "Z36" });
            map.Add("-3;-2;Z365", new string[] { "Z36" });
            map.Add("-3;-2;Z368", new string[] { "Z36" });
            map.Add("-3;-2;Z369", new string[] { "Z36" });
            // Z4580 through Z4588 as listed map to Z458, and Z500 through Z507 as listed map to
            // Z508.
            map.Add("-3;-2;Z4580", new string[] { "Z458" });
            map.Add("-3;-2;Z4581", new string[] { "Z458" });
            map.Add("-3;-2;Z4582", new string[] { "Z458" });
            map.Add("-3;-2;Z4588", new string[] { "Z458" });
            map.Add("-3;-2;Z500", new string[] { "Z508" });
            map.Add("-3;-2;Z501", new string[] { "Z508" });
            map.Add("-3;-2;Z502", new string[] { "Z508" });
            map.Add("-3;-2;Z503", new string[] { "Z508" });
            map.Add("-3;-2;Z504", new string[] { "Z508" });
            map.Add("-3;-2;Z505", new string[] { "Z508" });
            map.Add("-3;-2;Z507", new string[] { "Z508" });
            // The second multi-target entry: Z5182 maps to Z510 and Z511, in that order.
            map.Add("-3;-2;Z5182", new string[] { "Z510", "Z511" });
            // Z5200, Z5201 and Z5208 map to Z520, and Z540 through Z549 as listed map to Z54.
            map.Add("-3;-2;Z5200", new string[] { "Z520" });
            map.Add("-3;-2;Z5201", new string[] { "Z520" });
            map.Add("-3;-2;Z5208", new string[] { "Z520" });
            map.Add("-3;-2;Z540", new string[] { "Z54" });
            map.Add("-3;-2;Z541", new string[] { "Z54" });
            map.Add("-3;-2;Z542", new string[] { "Z54" });
            map.Add("-3;-2;Z543", new string[] { "Z54" });
            map.Add("-3;-2;Z544", new string[] { "Z54" });
            map.Add("-3;-2;Z547", new string[] { "Z54" });
            map.Add("-3;-2;Z548", new string[] { "Z54" });
            map.Add("-3;-2;Z549", new string[] { "Z54" });
            // Shorter keys also share targets: Z55 through Z63, plus Z648, all map to Z65.
            map.Add("-3;-2;Z55", new string[] { "Z65" });
            map.Add("-3;-2;Z56", new string[] { "Z65" });
            map.Add("-3;-2;Z57", new string[] { "Z65" });
            map.Add("-3;-2;Z58", new string[] { "Z65" });
            map.Add("-3;-2;Z59", new string[] { "Z65" });
            map.Add("-3;-2;Z60", new string[] { "Z65" });
            map.Add("-3;-2;Z61", new string[] { "Z65" });
            map.Add("-3;-2;Z62", new string[] { "Z65" });
            map.Add("-3;-2;Z63", new string[] { "Z65" });
            map.Add("-3;-2;Z648", new string[] { "Z65" });
            // Z70 maps to Z71. Z73, the Z74x keys, Z75 and the listed Z76x keys map to Z766. Z75
            // also exists under "-3;-4;" with target Z759.
            map.Add("-3;-2;Z70", new string[] { "Z71" });
            map.Add("-3;-2;Z73", new string[] { "Z766" });
            map.Add("-3;-2;Z740", new string[] { "Z766" });
            map.Add("-3;-2;Z741", new string[] { "Z766" });
            map.Add("-3;-2;Z742", new string[] { "Z766" });
            map.Add("-3;-2;Z743", new string[] { "Z766" });
            map.Add("-3;-2;Z748", new string[] { "Z766" });
            map.Add("-3;-2;Z749", new string[] { "Z766" });
            map.Add("-3;-2;Z75", new string[] { "Z766" });
            map.Add("-3;-2;Z760", new string[] { "Z766" });
            map.Add("-3;-2;Z761", new string[] { "Z766" });
            map.Add("-3;-2;Z762", new string[] { "Z766" });
            map.Add("-3;-2;Z764", new string[] { "Z766" });
            // Z81, Z82 and the listed Z83x and Z84x keys map to Z848.
            map.Add("-3;-2;Z81", new string[] { "Z848" });
            map.Add("-3;-2;Z82", new string[] { "Z848" });
            map.Add("-3;-2;Z831", new string[] { "Z848" });
            map.Add("-3;-2;Z832", new string[] { "Z848" });
            map.Add("-3;-2;Z835", new string[] { "Z848" });
            map.Add("-3;-2;Z836", new string[] { "Z848" });
            map.Add("-3;-2;Z840", new string[] { "Z848" });
            map.Add("-3;-2;Z843", new string[] { "Z848" });
            // Z910, Z911 and Z918 have empty target arrays.
            map.Add("-3;-2;Z910", new string[0]);
            map.Add("-3;-2;Z911", new string[0]);
            map.Add("-3;-2;Z918", new string[0]);
            // The last three entries map Z9480, Z9481 and Z9488 to Z948. The method then returns;
            // the dictionary stays writable, so later code can still change or add entries.
            map.Add("-3;-2;Z9480", new string[] { "Z948" });
            map.Add("-3;-2;Z9481", new string[] { "Z948" });
            map.Add("-3;-2;Z9488", new string[] { "Z948" });
        }
    }
}
