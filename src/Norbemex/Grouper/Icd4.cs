/*
 * Fills a caller-supplied dictionary with fixed code-to-code mappings. Each key has three
 * semicolon-separated parts: two negative numbers, then a code of three to five characters. The
 * value is the array of codes listed for it. Every key added here starts with "-4;" and every key
 * in Icd5 starts with "-5;", so both Init methods can fill the same dictionary without a
 * duplicate-key clash. The entries are grouped by their first two parts, "-4;-5" then "-4;-3", and
 * the same code can appear under both groups with different targets, so a lookup must supply all
 * three parts.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields and keeps no state; the dictionary it fills belongs to the caller, so the same
    /// class can fill any number of maps.
    /// </summary>
    public class Icd4
    {
        /// <summary>
        /// Adds each entry with Dictionary.Add, which throws ArgumentException if the key is
        /// already present. Calling Init twice on one map, or on a map already holding any of these
        /// keys, therefore fails at the first repeat, and the entries added before it stay in the
        /// map. Lookups use the map's own comparer, which for a plain Dictionary&lt;string,
        /// string[]&gt; is exact and case-sensitive, so a key must be built with the same
        /// separators and digits. A null map fails on the first Add.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Start of the "-4;-5" group. Most keys here have a matching "-5;-4" key in Icd5 that
            // leads back, for example D611 to D6119 here and D6119 to D611 there. The return trip
            // is not always to the starting code: D7010 goes to D701 in Icd5, and D701 comes back
            // here as D7019.
            map.Add("-4;-5;D611", new string[]{"D6119"});
            map.Add("-4;-5;D701", new string[]{"D7019"});
            // The one D70 key that does not go to D7019. Icd5 maps D7012 to D702 and this line
            // maps D702 back to D7012, so that pair round-trips exactly.
            map.Add("-4;-5;D702", new string[]{"D7012"});
            // A three-character key that widens to five characters. Icd5 maps all eight G200x to
            // G209x keys back to G20, so here only G2090 is the return target.
            map.Add("-4;-5;G20", new string[]{"G2090"});
            // The seven G45x1 keys all go to I639, a code with a different leading letter. Several
            // keys sharing one target means the reverse direction cannot be recovered from these
            // entries alone.
            map.Add("-4;-5;G4501", new string[]{"I639"});
            map.Add("-4;-5;G4511", new string[]{"I639"});
            map.Add("-4;-5;G4521", new string[]{"I639"});
            map.Add("-4;-5;G4531", new string[]{"I639"});
            map.Add("-4;-5;G4541", new string[]{"I639"});
            map.Add("-4;-5;G4581", new string[]{"I639"});
            map.Add("-4;-5;G4591", new string[]{"I639"});
            // Pairs with the "-5;-4" G90 entries in Icd5. G9040 goes to G9080 there and back to
            // G9040 here. Both G9048 and G9049 go to G9082 there, but G9082 returns only to G9048
            // here. G908 and G9088 swap both ways.
            map.Add("-4;-5;G9080", new string[]{"G9040"});
            map.Add("-4;-5;G9081", new string[]{"G9041"});
            map.Add("-4;-5;G9082", new string[]{"G9048"});
            map.Add("-4;-5;G9088", new string[]{"G908"});
            map.Add("-4;-5;I272", new string[]{"I2728"});
            map.Add("-4;-5;I428", new string[]{"I4288"});
            map.Add("-4;-5;K850", new string[]{"K8590"});
            map.Add("-4;-5;K851", new string[]{"K8591"});
            // Under this group M7971 to M7979 all collapse to M7970. Under "-4;-3" the same codes
            // map one-to-one to M7901 to M7909, so the middle part changes the result.
            map.Add("-4;-5;M7971", new string[]{"M7970"});
            map.Add("-4;-5;M7972", new string[]{"M7970"});
            map.Add("-4;-5;M7973", new string[]{"M7970"});
            map.Add("-4;-5;M7974", new string[]{"M7970"});
            map.Add("-4;-5;M7975", new string[]{"M7970"});
            map.Add("-4;-5;M7976", new string[]{"M7970"});
            map.Add("-4;-5;M7977", new string[]{"M7970"});
            map.Add("-4;-5;M7978", new string[]{"M7970"});
            map.Add("-4;-5;M7979", new string[]{"M7970"});
            // R2981 and R296 map to each other across the two classes, and so do R2989 and R298.
            map.Add("-4;-5;R2981", new string[]{"R296"});
            map.Add("-4;-5;R2989", new string[]{"R298"});
            // R500 and R501 both go to R5088. Icd5 sends R5088 to R509, so following "-4;-5" and
            // then "-5;-4" from R500 ends at R509, not at R500.
            map.Add("-4;-5;R500", new string[]{"R5088"});
            map.Add("-4;-5;R501", new string[]{"R5088"});
            map.Add("-4;-5;U82", new string[]{"U820"});
            map.Add("-4;-5;Z018", new string[]{"Z0188"});
            map.Add("-4;-5;Z098", new string[]{"Z0988"});
            // Z7521 goes to Z7579 and Z7524 goes to Z7569. In Icd5 Z7579 comes back to Z7521 and
            // Z7569 comes back to Z7524, but so do the other Z757x and Z756x keys.
            map.Add("-4;-5;Z7521", new string[]{"Z7579"});
            map.Add("-4;-5;Z7524", new string[]{"Z7569"});
            map.Add("-4;-5;Z968", new string[]{"Z9688"});
            // Start of the "-4;-3" group. Many of these keys are five-character codes folded to a
            // shorter or shared target. Several of them also appear under "-4;-5" with a different
            // result, for example Z7521, which goes to Z7579 there and to Z75 here.
            map.Add("-4;-3;D6952", new string[]{"D6951"});
            map.Add("-4;-3;D6953", new string[]{"D6951"});
            map.Add("-4;-3;D6957", new string[]{"D6950"});
            map.Add("-4;-3;D6958", new string[]{"D6951"});
            map.Add("-4;-3;D6959", new string[]{"D6951"});
            // Eight G35 keys, including the four-character G350 and G359, all go to the
            // three-character G35.
            map.Add("-4;-3;G350", new string[]{"G35"});
            map.Add("-4;-3;G3510", new string[]{"G35"});
            map.Add("-4;-3;G3511", new string[]{"G35"});
            map.Add("-4;-3;G3520", new string[]{"G35"});
            map.Add("-4;-3;G3521", new string[]{"G35"});
            map.Add("-4;-3;G3530", new string[]{"G35"});
            map.Add("-4;-3;G3531", new string[]{"G35"});
            map.Add("-4;-3;G359", new string[]{"G35"});
            // Each G45xy key with y of 2 or 3 goes to G45x0. For example G4512 and G4513 both go
            // to G4510. These are separate from the "-4;-5" G45x1 keys, which go to I639.
            map.Add("-4;-3;G4502", new string[]{"G4500"});
            map.Add("-4;-3;G4503", new string[]{"G4500"});
            map.Add("-4;-3;G4512", new string[]{"G4510"});
            map.Add("-4;-3;G4513", new string[]{"G4510"});
            map.Add("-4;-3;G4522", new string[]{"G4520"});
            map.Add("-4;-3;G4523", new string[]{"G4520"});
            map.Add("-4;-3;G4532", new string[]{"G4530"});
            map.Add("-4;-3;G4533", new string[]{"G4530"});
            map.Add("-4;-3;G4542", new string[]{"G4540"});
            map.Add("-4;-3;G4543", new string[]{"G4540"});
            map.Add("-4;-3;G4582", new string[]{"G4580"});
            map.Add("-4;-3;G4583", new string[]{"G4580"});
            map.Add("-4;-3;G4592", new string[]{"G4590"});
            map.Add("-4;-3;G4593", new string[]{"G4590"});
            // The G82 keys follow a fixed pattern on the last digit. In each block G82x0 and G82x2
            // go to G82x7, while G82x1 and G82x3 go to G82x8. Tracing G8231 gives a last digit of
            // 1, so the result is G8238.
            map.Add("-4;-3;G8200", new string[]{"G8207"});
            map.Add("-4;-3;G8201", new string[]{"G8208"});
            map.Add("-4;-3;G8202", new string[]{"G8207"});
            map.Add("-4;-3;G8203", new string[]{"G8208"});
            map.Add("-4;-3;G8210", new string[]{"G8217"});
            map.Add("-4;-3;G8211", new string[]{"G8218"});
            map.Add("-4;-3;G8212", new string[]{"G8217"});
            map.Add("-4;-3;G8213", new string[]{"G8218"});
            map.Add("-4;-3;G8220", new string[]{"G8227"});
            map.Add("-4;-3;G8221", new string[]{"G8228"});
            map.Add("-4;-3;G8222", new string[]{"G8227"});
            map.Add("-4;-3;G8223", new string[]{"G8228"});
            map.Add("-4;-3;G8230", new string[]{"G8237"});
            map.Add("-4;-3;G8231", new string[]{"G8238"});
            map.Add("-4;-3;G8232", new string[]{"G8237"});
            map.Add("-4;-3;G8233", new string[]{"G8238"});
            map.Add("-4;-3;G8240", new string[]{"G8247"});
            map.Add("-4;-3;G8241", new string[]{"G8248"});
            map.Add("-4;-3;G8242", new string[]{"G8247"});
            map.Add("-4;-3;G8243", new string[]{"G8248"});
            map.Add("-4;-3;G8250", new string[]{"G8257"});
            map.Add("-4;-3;G8251", new string[]{"G8258"});
            map.Add("-4;-3;G8252", new string[]{"G8257"});
            map.Add("-4;-3;G8253", new string[]{"G8258"});
            map.Add("-4;-3;G8380", new string[]{"G838"});
            map.Add("-4;-3;G8388", new string[]{"G838"});
            map.Add("-4;-3;G9380", new string[]{"G938"});
            map.Add("-4;-3;G9388", new string[]{"G938"});
            map.Add("-4;-3;G9780", new string[]{"G978"});
            map.Add("-4;-3;G9788", new string[]{"G978"});
            // I620 has four keys, I6200 to I6202 and I6209, and all of them shorten to I620. The
            // J44 blocks below follow the same shape.
            map.Add("-4;-3;I6200", new string[]{"I620"});
            map.Add("-4;-3;I6201", new string[]{"I620"});
            map.Add("-4;-3;I6202", new string[]{"I620"});
            map.Add("-4;-3;I6209", new string[]{"I620"});
            map.Add("-4;-3;I6710", new string[]{"I671"});
            map.Add("-4;-3;I6711", new string[]{"I671"});
            map.Add("-4;-3;I6780", new string[]{"I678"});
            map.Add("-4;-3;I6788", new string[]{"I678"});
            map.Add("-4;-3;J4400", new string[]{"J440"});
            map.Add("-4;-3;J4401", new string[]{"J440"});
            map.Add("-4;-3;J4402", new string[]{"J440"});
            map.Add("-4;-3;J4409", new string[]{"J440"});
            map.Add("-4;-3;J4480", new string[]{"J448"});
            map.Add("-4;-3;J4481", new string[]{"J448"});
            map.Add("-4;-3;J4482", new string[]{"J448"});
            map.Add("-4;-3;J4489", new string[]{"J448"});
            map.Add("-4;-3;J4490", new string[]{"J449"});
            map.Add("-4;-3;J4491", new string[]{"J449"});
            map.Add("-4;-3;J4492", new string[]{"J449"});
            map.Add("-4;-3;J4499", new string[]{"J449"});
            // The K72 keys end in 1 to 4 and 9, and all of them go to K729.
            map.Add("-4;-3;K7271", new string[]{"K729"});
            map.Add("-4;-3;K7272", new string[]{"K729"});
            map.Add("-4;-3;K7273", new string[]{"K729"});
            map.Add("-4;-3;K7274", new string[]{"K729"});
            map.Add("-4;-3;K7279", new string[]{"K729"});
            // Within each L89 block, keys ending 1 to 9 go to the code ending 0, for example L8925
            // to L8920. L8910, L8920 and the other targets have no "-4;-3" key of their own, so
            // looking them up in this group finds nothing.
            map.Add("-4;-3;L8911", new string[]{"L8910"});
            map.Add("-4;-3;L8912", new string[]{"L8910"});
            map.Add("-4;-3;L8913", new string[]{"L8910"});
            map.Add("-4;-3;L8914", new string[]{"L8910"});
            map.Add("-4;-3;L8915", new string[]{"L8910"});
            map.Add("-4;-3;L8916", new string[]{"L8910"});
            map.Add("-4;-3;L8917", new string[]{"L8910"});
            map.Add("-4;-3;L8918", new string[]{"L8910"});
            map.Add("-4;-3;L8919", new string[]{"L8910"});
            map.Add("-4;-3;L8921", new string[]{"L8920"});
            map.Add("-4;-3;L8922", new string[]{"L8920"});
            map.Add("-4;-3;L8923", new string[]{"L8920"});
            map.Add("-4;-3;L8924", new string[]{"L8920"});
            map.Add("-4;-3;L8925", new string[]{"L8920"});
            map.Add("-4;-3;L8926", new string[]{"L8920"});
            map.Add("-4;-3;L8927", new string[]{"L8920"});
            map.Add("-4;-3;L8928", new string[]{"L8920"});
            map.Add("-4;-3;L8929", new string[]{"L8920"});
            map.Add("-4;-3;L8931", new string[]{"L8930"});
            map.Add("-4;-3;L8932", new string[]{"L8930"});
            map.Add("-4;-3;L8933", new string[]{"L8930"});
            map.Add("-4;-3;L8934", new string[]{"L8930"});
            map.Add("-4;-3;L8935", new string[]{"L8930"});
            map.Add("-4;-3;L8936", new string[]{"L8930"});
            map.Add("-4;-3;L8937", new string[]{"L8930"});
            map.Add("-4;-3;L8938", new string[]{"L8930"});
            map.Add("-4;-3;L8939", new string[]{"L8930"});
            map.Add("-4;-3;L8941", new string[]{"L8940"});
            map.Add("-4;-3;L8942", new string[]{"L8940"});
            map.Add("-4;-3;L8943", new string[]{"L8940"});
            map.Add("-4;-3;L8944", new string[]{"L8940"});
            map.Add("-4;-3;L8945", new string[]{"L8940"});
            map.Add("-4;-3;L8946", new string[]{"L8940"});
            map.Add("-4;-3;L8947", new string[]{"L8940"});
            map.Add("-4;-3;L8948", new string[]{"L8940"});
            map.Add("-4;-3;L8949", new string[]{"L8940"});
            map.Add("-4;-3;L8991", new string[]{"L8990"});
            map.Add("-4;-3;L8992", new string[]{"L8990"});
            map.Add("-4;-3;L8993", new string[]{"L8990"});
            map.Add("-4;-3;L8994", new string[]{"L8990"});
            map.Add("-4;-3;L8995", new string[]{"L8990"});
            map.Add("-4;-3;L8996", new string[]{"L8990"});
            map.Add("-4;-3;L8997", new string[]{"L8990"});
            map.Add("-4;-3;L8998", new string[]{"L8990"});
            map.Add("-4;-3;L8999", new string[]{"L8990"});
            // Only the M19x5 codes are listed, and each one goes to M19x8 with the same third
            // digit. For example M1915 goes to M1918.
            map.Add("-4;-3;M1905", new string[]{"M1908"});
            map.Add("-4;-3;M1915", new string[]{"M1918"});
            map.Add("-4;-3;M1925", new string[]{"M1928"});
            map.Add("-4;-3;M1985", new string[]{"M1988"});
            map.Add("-4;-3;M1995", new string[]{"M1998"});
            // A four-character key whose target has a different third character, M317 to M300.
            map.Add("-4;-3;M317", new string[]{"M300"});
            // Unlike the "-4;-5" M797x entries, which all collapse to M7970, these map one-to-one
            // by last digit. For example M7974 goes to M7904.
            map.Add("-4;-3;M7970", new string[]{"M7900"});
            map.Add("-4;-3;M7971", new string[]{"M7901"});
            map.Add("-4;-3;M7972", new string[]{"M7902"});
            map.Add("-4;-3;M7973", new string[]{"M7903"});
            map.Add("-4;-3;M7974", new string[]{"M7904"});
            map.Add("-4;-3;M7975", new string[]{"M7905"});
            map.Add("-4;-3;M7976", new string[]{"M7906"});
            map.Add("-4;-3;M7977", new string[]{"M7907"});
            map.Add("-4;-3;M7978", new string[]{"M7908"});
            map.Add("-4;-3;M7979", new string[]{"M7909"});
            map.Add("-4;-3;M9425", new string[]{"M9428"});
            map.Add("-4;-3;M9680", new string[]{"M968"});
            map.Add("-4;-3;M9681", new string[]{"M968"});
            map.Add("-4;-3;M9688", new string[]{"M968"});
            map.Add("-4;-3;N4980", new string[]{"N498"});
            map.Add("-4;-3;N4988", new string[]{"N498"});
            map.Add("-4;-3;N7680", new string[]{"N768"});
            map.Add("-4;-3;N7688", new string[]{"N768"});
            // The O343 and O44x keys shorten by dropping the last digit, so O4411 becomes O441.
            map.Add("-4;-3;O3430", new string[]{"O343"});
            map.Add("-4;-3;O3431", new string[]{"O343"});
            map.Add("-4;-3;O3438", new string[]{"O343"});
            map.Add("-4;-3;O3439", new string[]{"O343"});
            map.Add("-4;-3;O4400", new string[]{"O440"});
            map.Add("-4;-3;O4401", new string[]{"O440"});
            map.Add("-4;-3;O4410", new string[]{"O441"});
            map.Add("-4;-3;O4411", new string[]{"O441"});
            map.Add("-4;-3;P1150", new string[]{"P115"});
            map.Add("-4;-3;P1151", new string[]{"P115"});
            map.Add("-4;-3;P1159", new string[]{"P115"});
            map.Add("-4;-3;P9180", new string[]{"P918"});
            map.Add("-4;-3;P9188", new string[]{"P918"});
            // Each Q28 key with a given third digit goes to the four-character code that ends in
            // that digit. For example Q2831 becomes Q283 and Q2881 becomes Q288.
            map.Add("-4;-3;Q2800", new string[]{"Q280"});
            map.Add("-4;-3;Q2801", new string[]{"Q280"});
            map.Add("-4;-3;Q2808", new string[]{"Q280"});
            map.Add("-4;-3;Q2809", new string[]{"Q280"});
            map.Add("-4;-3;Q2810", new string[]{"Q281"});
            map.Add("-4;-3;Q2811", new string[]{"Q281"});
            map.Add("-4;-3;Q2818", new string[]{"Q281"});
            map.Add("-4;-3;Q2819", new string[]{"Q281"});
            map.Add("-4;-3;Q2820", new string[]{"Q282"});
            map.Add("-4;-3;Q2821", new string[]{"Q282"});
            map.Add("-4;-3;Q2828", new string[]{"Q282"});
            map.Add("-4;-3;Q2829", new string[]{"Q282"});
            map.Add("-4;-3;Q2830", new string[]{"Q283"});
            map.Add("-4;-3;Q2831", new string[]{"Q283"});
            map.Add("-4;-3;Q2838", new string[]{"Q283"});
            map.Add("-4;-3;Q2839", new string[]{"Q283"});
            map.Add("-4;-3;Q2880", new string[]{"Q288"});
            map.Add("-4;-3;Q2881", new string[]{"Q288"});
            map.Add("-4;-3;Q2888", new string[]{"Q288"});
            // The R13 keys drop to the three-character R13, the shortest kind of target in this
            // group.
            map.Add("-4;-3;R130", new string[]{"R13"});
            map.Add("-4;-3;R131", new string[]{"R13"});
            map.Add("-4;-3;R139", new string[]{"R13"});
            // All five R65 keys go to A419, so the leading letter changes. The result cannot be
            // told apart by source once mapped.
            map.Add("-4;-3;R650", new string[]{"A419"});
            map.Add("-4;-3;R651", new string[]{"A419"});
            map.Add("-4;-3;R652", new string[]{"A419"});
            map.Add("-4;-3;R653", new string[]{"A419"});
            map.Add("-4;-3;R659", new string[]{"A419"});
            map.Add("-4;-3;T8610", new string[]{"T861"});
            map.Add("-4;-3;T8611", new string[]{"T861"});
            map.Add("-4;-3;T8612", new string[]{"T861"});
            map.Add("-4;-3;T8619", new string[]{"T861"});
            map.Add("-4;-3;T8640", new string[]{"T864"});
            map.Add("-4;-3;T8641", new string[]{"T864"});
            map.Add("-4;-3;T8649", new string[]{"T864"});
            // The T865x keys go to T8688 and not to T865, unlike the T861 and T864 keys above,
            // which shorten to four characters.
            map.Add("-4;-3;T8650", new string[]{"T8688"});
            map.Add("-4;-3;T8651", new string[]{"T8688"});
            map.Add("-4;-3;T8652", new string[]{"T8688"});
            map.Add("-4;-3;T8659", new string[]{"T8688"});
            // Z4583 and Z5183 each have a single key that replaces the last digit with 8.
            map.Add("-4;-3;Z4520", new string[]{"Z452"});
            map.Add("-4;-3;Z4529", new string[]{"Z452"});
            map.Add("-4;-3;Z4583", new string[]{"Z4588"});
            map.Add("-4;-3;Z5183", new string[]{"Z5188"});
            // Every Z75 key listed here, whether four or five characters, collapses to Z75.
            map.Add("-4;-3;Z7521", new string[]{"Z75"});
            map.Add("-4;-3;Z7522", new string[]{"Z75"});
            map.Add("-4;-3;Z7523", new string[]{"Z75"});
            map.Add("-4;-3;Z7524", new string[]{"Z75"});
            map.Add("-4;-3;Z7529", new string[]{"Z75"});
            map.Add("-4;-3;Z758", new string[]{"Z75"});
            map.Add("-4;-3;Z759", new string[]{"Z75"});
            // Z926 goes to Z928, and the Z958 keys that follow each shorten to Z958. This is the
            // last entry Init adds.
            map.Add("-4;-3;Z926", new string[]{"Z928"});
            map.Add("-4;-3;Z9580", new string[]{"Z958"});
            map.Add("-4;-3;Z9581", new string[]{"Z958"});
            map.Add("-4;-3;Z9588", new string[]{"Z958"});
        }
    }
}
