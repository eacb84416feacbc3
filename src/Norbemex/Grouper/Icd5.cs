/*
 * Fills a caller-supplied dictionary with fixed code mappings whose keys all start with "-5;".
 * Each key is two negative numbers and a code, separated by semicolons, and each value is an array
 * of codes. Entries are grouped as "-5;-6" and then "-5;-4". Most values hold one code. Two keys
 * hold two codes, and several hold an empty array, which a lookup sees as a key that is present
 * but maps to no codes. Many "-5;-4" targets have a "-4;-5" key in Icd4 that leads back, though
 * not always to the starting code.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields; all state lives in the dictionary passed to Init.
    /// </summary>
    public class Icd5
    {
        /// <summary>
        /// Uses Dictionary.Add for each entry, so a key already in the map makes it throw
        /// ArgumentException, and the entries added before that point remain. Because these keys
        /// start with "-5;" and Icd4's start with "-4;", Icd4.Init and this method can fill one map
        /// in either order.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Start of the "-5;-6" group. Most of these lengthen a four-character code by one
            // digit, for example T202 to T2020 and A318 to A3188.
            map.Add("-5;-6;A318", new string[]{"A3188"});
            map.Add("-5;-6;F802", new string[]{"F8028"});
            map.Add("-5;-6;G473", new string[]{"G4739"});
            map.Add("-5;-6;J398", new string[]{"J3988"});
            map.Add("-5;-6;T202", new string[]{"T2020"});
            map.Add("-5;-6;T206", new string[]{"T2060"});
            map.Add("-5;-6;T232", new string[]{"T2320"});
            map.Add("-5;-6;T236", new string[]{"T2360"});
            map.Add("-5;-6;T242", new string[]{"T2420"});
            map.Add("-5;-6;T246", new string[]{"T2460"});
            map.Add("-5;-6;T252", new string[]{"T2520"});
            map.Add("-5;-6;T256", new string[]{"T2560"});
            map.Add("-5;-6;T292", new string[]{"T2920"});
            map.Add("-5;-6;T296", new string[]{"T2960"});
            map.Add("-5;-6;T302", new string[]{"T3020"});
            map.Add("-5;-6;T306", new string[]{"T3060"});
            // The U04x keys go to U05x with the same last digit, so U043 becomes U053.
            map.Add("-5;-6;U040", new string[]{"U050"});
            map.Add("-5;-6;U041", new string[]{"U051"});
            map.Add("-5;-6;U042", new string[]{"U052"});
            map.Add("-5;-6;U043", new string[]{"U053"});
            map.Add("-5;-6;U044", new string[]{"U054"});
            map.Add("-5;-6;U045", new string[]{"U055"});
            map.Add("-5;-6;U046", new string[]{"U056"});
            map.Add("-5;-6;U047", new string[]{"U057"});
            map.Add("-5;-6;U048", new string[]{"U058"});
            // The Z756x and Z757x keys go to U55 codes. The third digit of the target is the key's
            // last digit, and the final digit is 1 for Z756x or 2 for Z757x. Tracing Z7572 gives
            // U5522. The same codes appear under "-5;-4" with Z7524 and Z7521 as targets.
            map.Add("-5;-6;Z7561", new string[]{"U5511"});
            map.Add("-5;-6;Z7562", new string[]{"U5521"});
            map.Add("-5;-6;Z7563", new string[]{"U5531"});
            map.Add("-5;-6;Z7571", new string[]{"U5512"});
            map.Add("-5;-6;Z7572", new string[]{"U5522"});
            map.Add("-5;-6;Z7573", new string[]{"U5532"});
            // Start of the "-5;-4" group, which is largely the reverse of Icd4's "-4;-5" entries
            // and folds several keys onto one target.
            map.Add("-5;-4;B334", new string[]{"B338"});
            map.Add("-5;-4;C7983", new string[]{"C7988"});
            map.Add("-5;-4;C7984", new string[]{"C7988"});
            map.Add("-5;-4;D6110", new string[]{"D611"});
            map.Add("-5;-4;D6118", new string[]{"D611"});
            map.Add("-5;-4;D6119", new string[]{"D611"});
            map.Add("-5;-4;D7010", new string[]{"D701"});
            map.Add("-5;-4;D7011", new string[]{"D701"});
            // The only D70 key that does not go to D701. It pairs with Icd4's D702 to D7012 entry,
            // so these two codes round-trip exactly.
            map.Add("-5;-4;D7012", new string[]{"D702"});
            map.Add("-5;-4;D7018", new string[]{"D701"});
            map.Add("-5;-4;D7019", new string[]{"D701"});
            map.Add("-5;-4;G2000", new string[]{"G20"});
            map.Add("-5;-4;G2001", new string[]{"G20"});
            map.Add("-5;-4;G2010", new string[]{"G20"});
            map.Add("-5;-4;G2011", new string[]{"G20"});
            map.Add("-5;-4;G2020", new string[]{"G20"});
            map.Add("-5;-4;G2021", new string[]{"G20"});
            map.Add("-5;-4;G2090", new string[]{"G20"});
            map.Add("-5;-4;G2091", new string[]{"G20"});
            map.Add("-5;-4;G9040", new string[]{"G9080"});
            map.Add("-5;-4;G9041", new string[]{"G9081"});
            map.Add("-5;-4;G9048", new string[]{"G9082"});
            map.Add("-5;-4;G9049", new string[]{"G9082"});
            map.Add("-5;-4;G908", new string[]{"G9088"});
            map.Add("-5;-4;I2720", new string[]{"I272"});
            map.Add("-5;-4;I2728", new string[]{"I272"});
            map.Add("-5;-4;I4280", new string[]{"I428"});
            map.Add("-5;-4;I4288", new string[]{"I428"});
            map.Add("-5;-4;I7104", new string[]{"I7100"});
            map.Add("-5;-4;I7105", new string[]{"I7101"});
            map.Add("-5;-4;I7106", new string[]{"I7102"});
            map.Add("-5;-4;I7107", new string[]{"I7103"});
            // J09 is a three-character key whose target has four characters and a different second
            // character.
            map.Add("-5;-4;J09", new string[]{"J100"});
            map.Add("-5;-4;J4403", new string[]{"J4402"});
            map.Add("-5;-4;J4413", new string[]{"J4412"});
            map.Add("-5;-4;J4483", new string[]{"J4482"});
            map.Add("-5;-4;J4493", new string[]{"J4492"});
            map.Add("-5;-4;K227", new string[]{"K228"});
            map.Add("-5;-4;K7711", new string[]{"K778"});
            map.Add("-5;-4;K7712", new string[]{"K778"});
            map.Add("-5;-4;K7713", new string[]{"K778"});
            map.Add("-5;-4;K7714", new string[]{"K778"});
            map.Add("-5;-4;K8500", new string[]{"K850"});
            map.Add("-5;-4;K8501", new string[]{"K851"});
            map.Add("-5;-4;K8510", new string[]{"K850"});
            map.Add("-5;-4;K8511", new string[]{"K851"});
            map.Add("-5;-4;K8520", new string[]{"K850"});
            map.Add("-5;-4;K8521", new string[]{"K851"});
            map.Add("-5;-4;K8530", new string[]{"K850"});
            map.Add("-5;-4;K8531", new string[]{"K851"});
            map.Add("-5;-4;K8580", new string[]{"K850"});
            map.Add("-5;-4;K8581", new string[]{"K851"});
            map.Add("-5;-4;K8590", new string[]{"K850"});
            map.Add("-5;-4;K8591", new string[]{"K851"});
            map.Add("-5;-4;K9321", new string[]{"K938"});
            map.Add("-5;-4;K9322", new string[]{"K938"});
            map.Add("-5;-4;K9323", new string[]{"K938"});
            map.Add("-5;-4;K9324", new string[]{"K938"});
            map.Add("-5;-4;L9911", new string[]{"L998"});
            map.Add("-5;-4;L9912", new string[]{"L998"});
            map.Add("-5;-4;L9913", new string[]{"L998"});
            map.Add("-5;-4;L9914", new string[]{"L998"});
            // These two keys map to two codes each. O601 lists itself first, then O600, and O602
            // lists O629 and O600, so a caller must read the whole array rather than only its
            // first element.
            map.Add("-5;-4;O601", new string[]{"O601", "O600"});
            map.Add("-5;-4;O602", new string[]{"O629", "O600"});
            map.Add("-5;-4;O603", new string[]{"O601"});
            // An empty array, not a missing key. TryGetValue returns true for O94 with zero codes,
            // while a code with no entry returns false.
            map.Add("-5;-4;O94", new string[]{});
            map.Add("-5;-4;P916", new string[]{"P9188"});
            map.Add("-5;-4;R296", new string[]{"R2981"});
            map.Add("-5;-4;R298", new string[]{"R2989"});
            map.Add("-5;-4;R502", new string[]{"R509"});
            map.Add("-5;-4;R5080", new string[]{"R509"});
            map.Add("-5;-4;R5088", new string[]{"R509"});
            // The U52x and U60x to U61x keys also map to empty arrays, so each is present in the
            // map with no codes.
            map.Add("-5;-4;U520", new string[]{});
            map.Add("-5;-4;U521", new string[]{});
            map.Add("-5;-4;U522", new string[]{});
            map.Add("-5;-4;U523", new string[]{});
            map.Add("-5;-4;U601", new string[]{});
            map.Add("-5;-4;U602", new string[]{});
            map.Add("-5;-4;U603", new string[]{});
            map.Add("-5;-4;U609", new string[]{});
            map.Add("-5;-4;U611", new string[]{});
            map.Add("-5;-4;U612", new string[]{});
            map.Add("-5;-4;U613", new string[]{});
            map.Add("-5;-4;U619", new string[]{});
            // The U82x keys collapse to U82, which Icd4 maps back to U820 only.
            map.Add("-5;-4;U820", new string[]{"U82"});
            map.Add("-5;-4;U821", new string[]{"U82"});
            map.Add("-5;-4;U822", new string[]{"U82"});
            map.Add("-5;-4;Z0180", new string[]{"Z018"});
            map.Add("-5;-4;Z0181", new string[]{"Z018"});
            map.Add("-5;-4;Z0188", new string[]{"Z018"});
            map.Add("-5;-4;Z0980", new string[]{"Z098"});
            map.Add("-5;-4;Z0988", new string[]{"Z098"});
            map.Add("-5;-4;Z4584", new string[]{"Z4588"});
            // Every Z756x key goes to Z7524, and every Z757x key below goes to Z7521. These are
            // the reverse of Icd4's Z7524 to Z7569 and Z7521 to Z7579, and they are also keys
            // under "-5;-6" with U55 targets.
            map.Add("-5;-4;Z7560", new string[]{"Z7524"});
            map.Add("-5;-4;Z7561", new string[]{"Z7524"});
            map.Add("-5;-4;Z7562", new string[]{"Z7524"});
            map.Add("-5;-4;Z7563", new string[]{"Z7524"});
            map.Add("-5;-4;Z7564", new string[]{"Z7524"});
            map.Add("-5;-4;Z7565", new string[]{"Z7524"});
            map.Add("-5;-4;Z7566", new string[]{"Z7524"});
            map.Add("-5;-4;Z7568", new string[]{"Z7524"});
            map.Add("-5;-4;Z7569", new string[]{"Z7524"});
            map.Add("-5;-4;Z7570", new string[]{"Z7521"});
            map.Add("-5;-4;Z7571", new string[]{"Z7521"});
            map.Add("-5;-4;Z7572", new string[]{"Z7521"});
            map.Add("-5;-4;Z7573", new string[]{"Z7521"});
            map.Add("-5;-4;Z7574", new string[]{"Z7521"});
            map.Add("-5;-4;Z7575", new string[]{"Z7521"});
            map.Add("-5;-4;Z7576", new string[]{"Z7521"});
            map.Add("-5;-4;Z7578", new string[]{"Z7521"});
            map.Add("-5;-4;Z7579", new string[]{"Z7521"});
            // Z9680 and Z9688 both shorten to Z968, the last entry added. Icd4 sends Z968 back to
            // Z9688.
            map.Add("-5;-4;Z9680", new string[]{"Z968"});
            map.Add("-5;-4;Z9688", new string[]{"Z968"});
        }
    }
}
