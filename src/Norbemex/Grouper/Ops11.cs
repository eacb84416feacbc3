/*
 * Fills a dictionary supplied by the caller with a fixed lookup table, one entry per Add call, in
 * two blocks whose keys differ only in their first two semicolon-separated fields. Each key names
 * one source code under a prefix, and each value is an array of replacement codes: usually one,
 * sometimes two or three, and sometimes none. Nothing is read or returned; the caller creates the
 * dictionary, passes it to Init once, and later looks codes up by building the same three-part
 * key. Dictionary.Add throws on a key that is already present, so the same dictionary can't be
 * filled twice. A code may appear under both prefixes with different targets.
 */
using System.Collections.Generic;

#pragma warning disable 0162

namespace Norbemex.Grouper
{
    /// <summary>
    /// Has no fields and no instance members, so the class is used only through its static Init,
    /// and creating an instance gains nothing. Init is internal, so although the class is public,
    /// only code in the same assembly can call it.
    /// </summary>
    public class Ops11
    {
        /// <summary>
        /// Adds every entry straight into map, so the table's storage and lifetime belong to the
        /// caller's dictionary, and that dictionary's key comparer decides how lookups match. map
        /// must be non-null and must hold none of the keys below. Dictionary.Add throws
        /// ArgumentException on a duplicate, which leaves the entries added before it in place and
        /// the rest not added. Each value is a new array created at its own Add call, so code that
        /// later changes an element changes what every later lookup of that key sees.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Every key in this first block starts with "-11;-12;" and ends with the code being
            // looked up. A caller must build exactly this string, separators included, to find an
            // entry; "12652" alone, or a key with extra spaces, won't match. Tracing the first
            // entry: map["-11;-12;12652"] yields a one-element array whose only element is
            // "1265e". The target strings are returned exactly as written, and this method never
            // parses them.
            map.Add("-11;-12;12652", new[] { "1265e"});
            map.Add("-11;-12;1265c", new[] { "1265a"});
            map.Add("-11;-12;15110", new[] { "151100"});
            map.Add("-11;-12;16201", new[] { "162010"});
            // Twelve source codes fold into two targets: every key from 19030 to 19035 yields {
            // "1903" }, and every key from 19040 to 19045 yields { "1904" }. Once a caller has the
            // result, it can't tell which of the six sources produced it. Adding a seventh source
            // to either group takes only one more line with the same target.
            map.Add("-11;-12;19030", new[] { "1903"});
            map.Add("-11;-12;19031", new[] { "1903"});
            map.Add("-11;-12;19032", new[] { "1903"});
            map.Add("-11;-12;19033", new[] { "1903"});
            map.Add("-11;-12;19034", new[] { "1903"});
            map.Add("-11;-12;19035", new[] { "1903"});
            map.Add("-11;-12;19040", new[] { "1904"});
            map.Add("-11;-12;19041", new[] { "1904"});
            map.Add("-11;-12;19042", new[] { "1904"});
            map.Add("-11;-12;19043", new[] { "1904"});
            map.Add("-11;-12;19044", new[] { "1904"});
            map.Add("-11;-12;19045", new[] { "1904"});
            // Code lengths vary here and below: "1990" has four characters after the prefix and
            // "501491" has six. Codes have no fixed length, and matching uses the whole key
            // string, never a prefix of it. So "-11;-12;199" gets no entry from Init.
            map.Add("-11;-12;1990", new[] { "19900"});
            map.Add("-11;-12;501491", new[] { "501494"});
            // Many entries in this block turn a five-character code into the six-character code
            // formed by appending "0", as "51254" becomes "512540" here and "5156a" becomes
            // "5156a0" next. This rule exists only as a pattern in the data and is never computed,
            // so each such pair must still be written out.
            map.Add("-11;-12;51254", new[] { "512540"});
            map.Add("-11;-12;5156a", new[] { "5156a0"});
            // 53403 and 53406 both yield { "53496" }, another case of two distinct sources sharing
            // one target. A reverse lookup from target to source can't be made from this table
            // alone.
            map.Add("-11;-12;53403", new[] { "53496"});
            map.Add("-11;-12;53406", new[] { "53496"});
            map.Add("-11;-12;53468", new[] { "534680"});
            map.Add("-11;-12;53473", new[] { "534730"});
            map.Add("-11;-12;53474", new[] { "534740"});
            map.Add("-11;-12;53475", new[] { "534750"});
            map.Add("-11;-12;53774", new[] { "537740"});
            map.Add("-11;-12;53777", new[] { "537770"});
            // Not every pair here follows the append-a-zero pattern: 53779 yields "537730" rather
            // than "537790", and 5377a yields "537741". Regenerating these lines from that pattern
            // would produce different values for these two, so they have to stay as written.
            map.Add("-11;-12;53779", new[] { "537730"});
            map.Add("-11;-12;5377a", new[] { "537741"});
            // From here through the 53788 codes, the same five-line shape repeats for each fifth
            // character 0 and 2 through 8. Last digits 3, 4, 6, 8 and 9 map to a, c, e, a and b.
            // Tracing the 53784 group: "537843" and "537848" both yield "53784a", "537844" yields
            // "53784c", "537846" yields "53784e" and "537849" yields "53784b". In each group,
            // source digits 3 and 8 collapse onto one target.
            map.Add("-11;-12;537803", new[] { "53780a"});
            map.Add("-11;-12;537804", new[] { "53780c"});
            map.Add("-11;-12;537806", new[] { "53780e"});
            map.Add("-11;-12;537808", new[] { "53780a"});
            map.Add("-11;-12;537809", new[] { "53780b"});
            map.Add("-11;-12;537823", new[] { "53782a"});
            map.Add("-11;-12;537824", new[] { "53782c"});
            map.Add("-11;-12;537826", new[] { "53782e"});
            map.Add("-11;-12;537828", new[] { "53782a"});
            map.Add("-11;-12;537829", new[] { "53782b"});
            map.Add("-11;-12;537833", new[] { "53783a"});
            map.Add("-11;-12;537834", new[] { "53783c"});
            map.Add("-11;-12;537836", new[] { "53783e"});
            map.Add("-11;-12;537838", new[] { "53783a"});
            map.Add("-11;-12;537839", new[] { "53783b"});
            map.Add("-11;-12;537843", new[] { "53784a"});
            map.Add("-11;-12;537844", new[] { "53784c"});
            map.Add("-11;-12;537846", new[] { "53784e"});
            map.Add("-11;-12;537848", new[] { "53784a"});
            map.Add("-11;-12;537849", new[] { "53784b"});
            map.Add("-11;-12;537853", new[] { "53785a"});
            map.Add("-11;-12;537854", new[] { "53785c"});
            map.Add("-11;-12;537856", new[] { "53785e"});
            map.Add("-11;-12;537858", new[] { "53785a"});
            map.Add("-11;-12;537859", new[] { "53785b"});
            map.Add("-11;-12;537863", new[] { "53786a"});
            map.Add("-11;-12;537864", new[] { "53786c"});
            map.Add("-11;-12;537866", new[] { "53786e"});
            map.Add("-11;-12;537868", new[] { "53786a"});
            map.Add("-11;-12;537869", new[] { "53786b"});
            map.Add("-11;-12;537873", new[] { "53787a"});
            map.Add("-11;-12;537874", new[] { "53787c"});
            map.Add("-11;-12;537876", new[] { "53787e"});
            map.Add("-11;-12;537878", new[] { "53787a"});
            map.Add("-11;-12;537879", new[] { "53787b"});
            map.Add("-11;-12;537883", new[] { "53788a"});
            map.Add("-11;-12;537884", new[] { "53788c"});
            map.Add("-11;-12;537886", new[] { "53788e"});
            map.Add("-11;-12;537888", new[] { "53788a"});
            map.Add("-11;-12;537889", new[] { "53788b"});
            // The 53789 run breaks the shape above: its targets move to "5378b" plus a suffix and
            // don't follow source order. Tracing: 537892 yields "5378b3", 537894 yields "5378b6"
            // and 537896 yields "5378b5", so sorting either side doesn't sort the other. 53789c
            // and 53789d jump to "5378c0" and "5378c1".
            map.Add("-11;-12;537890", new[] { "5378b0"});
            map.Add("-11;-12;537891", new[] { "5378b1"});
            map.Add("-11;-12;537892", new[] { "5378b3"});
            map.Add("-11;-12;537893", new[] { "5378b4"});
            map.Add("-11;-12;537894", new[] { "5378b6"});
            map.Add("-11;-12;537895", new[] { "5378b7"});
            map.Add("-11;-12;537896", new[] { "5378b5"});
            map.Add("-11;-12;537897", new[] { "5378b8"});
            map.Add("-11;-12;53789a", new[] { "5378ba"});
            map.Add("-11;-12;53789b", new[] { "5378bb"});
            map.Add("-11;-12;53789c", new[] { "5378c0"});
            map.Add("-11;-12;53789d", new[] { "5378c1"});
            // A source ending in "x" maps to a target that also ends in "x", here "53789x" to
            // "5378bx". Init matches the letter like any other character and gives it no special
            // treatment.
            map.Add("-11;-12;53789x", new[] { "5378bx"});
            // This is another run of append-a-zero pairs, from 54012 to "540120" through 54070 to
            // "540700". The 541120 entry after it steps off the pattern, yielding "541126" rather
            // than an appended digit.
            map.Add("-11;-12;54012", new[] { "540120"});
            map.Add("-11;-12;54013", new[] { "540130"});
            map.Add("-11;-12;54014", new[] { "540140"});
            map.Add("-11;-12;54017", new[] { "540170"});
            map.Add("-11;-12;54018", new[] { "540180"});
            map.Add("-11;-12;54019", new[] { "540190"});
            map.Add("-11;-12;5401a", new[] { "5401a0"});
            map.Add("-11;-12;54021", new[] { "540210"});
            map.Add("-11;-12;54040", new[] { "540400"});
            map.Add("-11;-12;54061", new[] { "540610"});
            map.Add("-11;-12;54070", new[] { "540700"});
            map.Add("-11;-12;541120", new[] { "541126"});
            map.Add("-11;-12;56017", new[] { "560170"});
            // These are the first entries with more than one target. Each 5745 source yields two
            // strings, always "5740y" first and then a second that differs per source. A consumer
            // that reads only element zero would get "5740y" for all four keys and lose the
            // distinction, so every element must be read. The array literal fixes the element
            // order.
            map.Add("-11;-12;57450", new[] { "5740y", "5757"});
            map.Add("-11;-12;57451", new[] { "5740y", "5663y"});
            map.Add("-11;-12;5745x", new[] { "5740y", "5759x"});
            map.Add("-11;-12;5745y", new[] { "5740y", "5759y"});
            map.Add("-11;-12;58287", new[] { "582870"});
            // The 5833, 5834 and 5835 sources all land in the "583b" family, and several collide:
            // 58340 and 58350 both yield "583b00", and 58342, 58346 and 58353 all yield "583b30".
            // 5833x and 5834x both map to "583bx0", while 5833y and 5834y map to "583by", which is
            // one character shorter.
            map.Add("-11;-12;58330", new[] { "583b80"});
            map.Add("-11;-12;5833x", new[] { "583bx0"});
            map.Add("-11;-12;5833y", new[] { "583by"});
            map.Add("-11;-12;58340", new[] { "583b00"});
            map.Add("-11;-12;58341", new[] { "583b20"});
            map.Add("-11;-12;58342", new[] { "583b30"});
            map.Add("-11;-12;58343", new[] { "583b40"});
            map.Add("-11;-12;58344", new[] { "583b50"});
            map.Add("-11;-12;58345", new[] { "583b60"});
            map.Add("-11;-12;58346", new[] { "583b30"});
            map.Add("-11;-12;5834x", new[] { "583bx0"});
            map.Add("-11;-12;5834y", new[] { "583by"});
            map.Add("-11;-12;58350", new[] { "583b00"});
            map.Add("-11;-12;58351", new[] { "583b10"});
            map.Add("-11;-12;58352", new[] { "583b20"});
            map.Add("-11;-12;58353", new[] { "583b30"});
            map.Add("-11;-12;58354", new[] { "583b40"});
            map.Add("-11;-12;58355", new[] { "583b50"});
            map.Add("-11;-12;58356", new[] { "583b60"});
            // The 58358 sources keep their final digit: 583580 through 583583 yield "583b70"
            // through "583b73", so here the last character carries across one to one.
            map.Add("-11;-12;583580", new[] { "583b70"});
            map.Add("-11;-12;583581", new[] { "583b71"});
            map.Add("-11;-12;583582", new[] { "583b72"});
            map.Add("-11;-12;583583", new[] { "583b73"});
            // 5835f breaks the pattern of its neighbours, yielding "583w0" instead of "5835f0".
            // The same code 5835f also appears in the "-11;-10;" block with the target "5835x".
            // The two entries don't clash because the prefix is part of the key.
            map.Add("-11;-12;5835c", new[] { "5835c0"});
            map.Add("-11;-12;5835d", new[] { "5835d0"});
            map.Add("-11;-12;5835e", new[] { "5835e0"});
            map.Add("-11;-12;5835f", new[] { "583w0"});
            // The 5870 sources don't follow target order. 58700 and 58701 yield "587090" and
            // "587091", 58702 keeps "587020", and 58703 to 58705 go to "5870a0" through "5870a2".
            // 58706 yields "587060", and 58708 yields "5870a5", which the 58713 entry below also
            // uses as its first target.
            map.Add("-11;-12;58700", new[] { "587090"});
            map.Add("-11;-12;58701", new[] { "587091"});
            map.Add("-11;-12;58702", new[] { "587020"});
            map.Add("-11;-12;58703", new[] { "5870a0"});
            map.Add("-11;-12;58704", new[] { "5870a1"});
            map.Add("-11;-12;58705", new[] { "5870a2"});
            map.Add("-11;-12;58706", new[] { "587060"});
            map.Add("-11;-12;58708", new[] { "5870a5"});
            // Each 5871 source yields its 5870 counterpart plus the fixed second target "540110".
            // Tracing: 58710 gives { "5870a0", "540110" }, whose first element matches what 58703
            // yields on its own. 5871x and 5871y give "5870x" and "5870y" with the same second
            // element.
            map.Add("-11;-12;58710", new[] { "5870a0", "540110"});
            map.Add("-11;-12;58711", new[] { "5870a1", "540110"});
            map.Add("-11;-12;58712", new[] { "5870a2", "540110"});
            map.Add("-11;-12;58713", new[] { "5870a5", "540110"});
            map.Add("-11;-12;5871x", new[] { "5870x", "540110"});
            map.Add("-11;-12;5871y", new[] { "5870y", "540110"});
            // Here the first target depends on the fifth character and the second on the sixth.
            // For 587300 to 587302 the first target is "58720" and the second steps through
            // "540611", "540612" and "540613"; 587310 to 587312 repeat the steps with "58721". The
            // "x" variants pair with "54061x". 5873x and 5873y take the "5872" form with the
            // suffix kept, paired with "540610".
            map.Add("-11;-12;587300", new[] { "58720", "540611"});
            map.Add("-11;-12;587301", new[] { "58720", "540612"});
            map.Add("-11;-12;587302", new[] { "58720", "540613"});
            map.Add("-11;-12;58730x", new[] { "58720", "54061x"});
            map.Add("-11;-12;587310", new[] { "58721", "540611"});
            map.Add("-11;-12;587311", new[] { "58721", "540612"});
            map.Add("-11;-12;587312", new[] { "58721", "540613"});
            map.Add("-11;-12;58731x", new[] { "58721", "54061x"});
            map.Add("-11;-12;5873x", new[] { "5872x", "540610"});
            map.Add("-11;-12;5873y", new[] { "5872y", "540610"});
            // In each 5874 group, the source ending in 1 yields a single target. Sources ending 2
            // to 4 add a second target that steps by one, and the "x" source gives the "x" form.
            // Tracing the 58741 group: 587411 gives { "58741" }, 587413 gives { "58741", "540612"
            // } and 58741x gives { "58741", "54061x" }. Array length varies within a group, so
            // callers must not assume it.
            map.Add("-11;-12;587401", new[] { "58740"});
            map.Add("-11;-12;587402", new[] { "58740", "540611"});
            map.Add("-11;-12;587403", new[] { "58740", "540612"});
            map.Add("-11;-12;587404", new[] { "58740", "540613"});
            map.Add("-11;-12;58740x", new[] { "58740", "54061x"});
            map.Add("-11;-12;587411", new[] { "58741"});
            map.Add("-11;-12;587412", new[] { "58741", "540611"});
            map.Add("-11;-12;587413", new[] { "58741", "540612"});
            map.Add("-11;-12;587414", new[] { "58741", "540613"});
            map.Add("-11;-12;58741x", new[] { "58741", "54061x"});
            map.Add("-11;-12;587421", new[] { "58742"});
            map.Add("-11;-12;587422", new[] { "58742", "540611"});
            map.Add("-11;-12;587423", new[] { "58742", "540612"});
            map.Add("-11;-12;587424", new[] { "58742", "540613"});
            map.Add("-11;-12;58742x", new[] { "58742", "54061x"});
            // The 58743 group has the same shape, but its first target is "58747", not "58743",
            // and its second targets come from the "54060" range rather than "54061". The 5874x
            // group below likewise draws its second targets from "54070".
            map.Add("-11;-12;587431", new[] { "58747"});
            map.Add("-11;-12;587432", new[] { "58747", "540601"});
            map.Add("-11;-12;587433", new[] { "58747", "540602"});
            map.Add("-11;-12;587434", new[] { "58747", "540603"});
            map.Add("-11;-12;58743x", new[] { "58747", "54060x"});
            map.Add("-11;-12;5874x1", new[] { "5874x"});
            map.Add("-11;-12;5874x2", new[] { "5874x", "540701"});
            map.Add("-11;-12;5874x3", new[] { "5874x", "540702"});
            map.Add("-11;-12;5874x4", new[] { "5874x", "540703"});
            map.Add("-11;-12;5874xx", new[] { "5874x", "54070x"});
            // 58750 and 58751 share the identical pair { "58740", "540700" }. 58752 adds "54071"
            // as a third element, the only three-element array in this table.
            map.Add("-11;-12;58750", new[] { "58740", "540700"});
            map.Add("-11;-12;58751", new[] { "58740", "540700"});
            map.Add("-11;-12;58752", new[] { "58740", "540700", "54071"});
            map.Add("-11;-12;5875x", new[] { "5874x"});
            map.Add("-11;-12;5875y", new[] { "5874y"});
            // 58760 yields one target, and 58761 to 58763 add a second: "588680", "588660" and
            // "588670". Those are the same three values that 58833 to 58835 yield on their own
            // further down. So one target string can come back either as a sole result or as a
            // second element.
            map.Add("-11;-12;58760", new[] { "58770"});
            map.Add("-11;-12;58761", new[] { "58770", "588680"});
            map.Add("-11;-12;58762", new[] { "58770", "588660"});
            map.Add("-11;-12;58763", new[] { "58770", "588670"});
            map.Add("-11;-12;5876x", new[] { "5877x"});
            map.Add("-11;-12;5876y", new[] { "5877y"});
            // 58830 to 58832 follow the append-a-zero pattern, but 58833 to 58835 don't: they
            // yield "588680", "588660" and "588670" in that order, which isn't rising.
            map.Add("-11;-12;58830", new[] { "588300"});
            map.Add("-11;-12;58831", new[] { "588310"});
            map.Add("-11;-12;58832", new[] { "588320"});
            map.Add("-11;-12;58833", new[] { "588680"});
            map.Add("-11;-12;58834", new[] { "588660"});
            map.Add("-11;-12;58835", new[] { "588670"});
            // Here 588610 and 588611 yield the distinct targets "588630" and "588631", while under
            // the "-11;-10;" prefix the same two codes both yield "58861". Which result a lookup
            // gets depends only on the prefix the caller puts in front.
            map.Add("-11;-12;588610", new[] { "588630"});
            map.Add("-11;-12;588611", new[] { "588631"});
            map.Add("-11;-12;58862", new[] { "588620"});
            map.Add("-11;-12;58892", new[] { "588920"});
            map.Add("-11;-12;58893", new[] { "588930"});
            map.Add("-11;-12;58894", new[] { "588940"});
            map.Add("-11;-12;58895", new[] { "588950"});
            // An empty array is stored here rather than leaving the key out. ContainsKey and
            // TryGetValue report the key as present, and the result has Length 0. Callers must
            // handle "known code with no target" separately from "key not found"; a loop over the
            // result simply does nothing. Nineteen 6001 codes and 6002h0 are stored this way.
            map.Add("-11;-12;600114", new string[] { });
            map.Add("-11;-12;600115", new string[] { });
            map.Add("-11;-12;600116", new string[] { });
            map.Add("-11;-12;600120", new string[] { });
            map.Add("-11;-12;600121", new string[] { });
            map.Add("-11;-12;600122", new string[] { });
            map.Add("-11;-12;600123", new string[] { });
            map.Add("-11;-12;600124", new string[] { });
            map.Add("-11;-12;600125", new string[] { });
            map.Add("-11;-12;600126", new string[] { });
            map.Add("-11;-12;600127", new string[] { });
            map.Add("-11;-12;600128", new string[] { });
            map.Add("-11;-12;600129", new string[] { });
            map.Add("-11;-12;600132", new string[] { });
            map.Add("-11;-12;600133", new string[] { });
            map.Add("-11;-12;600134", new string[] { });
            map.Add("-11;-12;600135", new string[] { });
            map.Add("-11;-12;600136", new string[] { });
            map.Add("-11;-12;600137", new string[] { });
            map.Add("-11;-12;6002h0", new string[] { });
            // 60043 and 60045, between the empty runs, do have targets: "600433" and "600451". The
            // appended digits differ, so no single rule turns these sources into their targets.
            map.Add("-11;-12;60043", new[] { "600433"});
            map.Add("-11;-12;60045", new[] { "600451"});
            // The fourteen 60048 codes, 600480 to 600489 and 60048a to 60048d, are stored empty
            // under this prefix. The "-11;-10;" block maps every one of them to "60048". A lookup
            // with the wrong prefix therefore returns an empty array rather than throwing.
            map.Add("-11;-12;600480", new string[] { });
            map.Add("-11;-12;600481", new string[] { });
            map.Add("-11;-12;600482", new string[] { });
            map.Add("-11;-12;600483", new string[] { });
            map.Add("-11;-12;600484", new string[] { });
            map.Add("-11;-12;600485", new string[] { });
            map.Add("-11;-12;600486", new string[] { });
            map.Add("-11;-12;600487", new string[] { });
            map.Add("-11;-12;600488", new string[] { });
            map.Add("-11;-12;600489", new string[] { });
            map.Add("-11;-12;60048a", new string[] { });
            map.Add("-11;-12;60048b", new string[] { });
            map.Add("-11;-12;60048c", new string[] { });
            map.Add("-11;-12;60048d", new string[] { });
            // 60051 and 60053 yield "600510" and "600532". 85234 then resumes the append-a-zero
            // pattern with "852340".
            map.Add("-11;-12;60051", new[] { "600510"});
            map.Add("-11;-12;60053", new[] { "600532"});
            map.Add("-11;-12;85234", new[] { "852340"});
            // The 85304 codes map into the "8530a" and "8530c" range out of order: 853046 yields
            // "8530a7", 853048 yields "8530a6", and 853047 goes to "8530c0". No key here ends in
            // 4, so "-11;-12;853044" gets no entry from Init.
            map.Add("-11;-12;853040", new[] { "8530a0"});
            map.Add("-11;-12;853041", new[] { "8530a2"});
            map.Add("-11;-12;853042", new[] { "8530a3"});
            map.Add("-11;-12;853043", new[] { "8530a4"});
            map.Add("-11;-12;853045", new[] { "8530a5"});
            map.Add("-11;-12;853046", new[] { "8530a7"});
            map.Add("-11;-12;853047", new[] { "8530c0"});
            map.Add("-11;-12;853048", new[] { "8530a6"});
            map.Add("-11;-12;85304x", new[] { "8530ax"});
            // 86300 yields { "86302" } and 86301 yields { "86302", "86303" }, so the second source
            // gets the first source's target plus one more.
            map.Add("-11;-12;86300", new[] { "86302"});
            map.Add("-11;-12;86301", new[] { "86302", "86303"});
            // 880520 yields "880526". In the 883c4 codes that follow, the fifth character changes
            // from 4 to 7 and the last digit is kept, from 883c40 to "883c70" through 883c42 to
            // "883c72".
            map.Add("-11;-12;880520", new[] { "880526"});
            map.Add("-11;-12;883bf0", new[] { "883bf1" });
            map.Add("-11;-12;883c40", new[] { "883c70" });
            map.Add("-11;-12;883c41", new[] { "883c71" });
            map.Add("-11;-12;883c42", new[] { "883c72" });
            // Each 884b1 source yields the same string with its fifth character changed from 1 to
            // 2 and its final character kept: 884b13 gives "884b23" and 884b1x gives "884b2x".
            // Under the "-11;-10;" prefix, the same 884b1 codes yield "88401" forms instead. There
            // is no 884b11 entry, and the final letters run from a to h, then j, k, m, n, p and x.
            map.Add("-11;-12;884b10", new[] { "884b20" });
            map.Add("-11;-12;884b12", new[] { "884b22" });
            map.Add("-11;-12;884b13", new[] { "884b23" });
            map.Add("-11;-12;884b14", new[] { "884b24" });
            map.Add("-11;-12;884b15", new[] { "884b25" });
            map.Add("-11;-12;884b16", new[] { "884b26" });
            map.Add("-11;-12;884b17", new[] { "884b27" });
            map.Add("-11;-12;884b18", new[] { "884b28" });
            map.Add("-11;-12;884b19", new[] { "884b29" });
            map.Add("-11;-12;884b1a", new[] { "884b2a" });
            map.Add("-11;-12;884b1b", new[] { "884b2b" });
            map.Add("-11;-12;884b1c", new[] { "884b2c" });
            map.Add("-11;-12;884b1d", new[] { "884b2d" });
            map.Add("-11;-12;884b1e", new[] { "884b2e" });
            map.Add("-11;-12;884b1f", new[] { "884b2f" });
            map.Add("-11;-12;884b1g", new[] { "884b2g" });
            map.Add("-11;-12;884b1h", new[] { "884b2h" });
            map.Add("-11;-12;884b1j", new[] { "884b2j" });
            map.Add("-11;-12;884b1k", new[] { "884b2k" });
            map.Add("-11;-12;884b1m", new[] { "884b2m" });
            map.Add("-11;-12;884b1n", new[] { "884b2n" });
            map.Add("-11;-12;884b1p", new[] { "884b2p" });
            map.Add("-11;-12;884b1x", new[] { "884b2x" });
            // 885202 and 885232 each map to the code one higher in the last digit: "885203" and
            // "885233".
            map.Add("-11;-12;885202", new[] { "885203" });
            map.Add("-11;-12;885232", new[] { "885233" });
            // Within each of the 9200, 9201 and 9202 groups, the last digit rises by three: 92002
            // gives "92005", 92014 gives "92017" and 92024 gives "92027". Only sources ending 2, 3
            // or 4 have entries here.
            map.Add("-11;-12;92002", new[] { "92005" });
            map.Add("-11;-12;92003", new[] { "92006" });
            map.Add("-11;-12;92004", new[] { "92007" });
            map.Add("-11;-12;92012", new[] { "92015" });
            map.Add("-11;-12;92013", new[] { "92016" });
            map.Add("-11;-12;92014", new[] { "92017" });
            map.Add("-11;-12;92022", new[] { "92025" });
            map.Add("-11;-12;92023", new[] { "92026" });
            map.Add("-11;-12;92024", new[] { "92027" });
            // 9641 and 9690 are four-character codes that map to five-character targets with a
            // trailing "0". Matching uses the whole string, so looking up "96410" as a source
            // finds no entry from this block.
            map.Add("-11;-12;9641", new[] { "96410" });
            // In the 9670 codes, the fifth character changes from 0 to 3 or from 1 to 4 while the
            // last digit is kept: 967004 gives "967034" and 967014 gives "967044". The last digits
            // run from 0 to 6 in both groups.
            map.Add("-11;-12;967000", new[] { "967030" });
            map.Add("-11;-12;967001", new[] { "967031" });
            map.Add("-11;-12;967002", new[] { "967032" });
            map.Add("-11;-12;967003", new[] { "967033" });
            map.Add("-11;-12;967004", new[] { "967034" });
            map.Add("-11;-12;967005", new[] { "967035" });
            map.Add("-11;-12;967006", new[] { "967036" });
            map.Add("-11;-12;967010", new[] { "967040" });
            map.Add("-11;-12;967011", new[] { "967041" });
            map.Add("-11;-12;967012", new[] { "967042" });
            map.Add("-11;-12;967013", new[] { "967043" });
            map.Add("-11;-12;967014", new[] { "967044" });
            map.Add("-11;-12;967015", new[] { "967045" });
            map.Add("-11;-12;967016", new[] { "967046" });
            map.Add("-11;-12;9690", new[] { "96900" });

            // Every key in the second block starts with "-11;-10;". Its codes often overlap the
            // first block's, so the prefix must be part of each lookup. Tracing: "-11;-10;19920"
            // and "-11;-10;19921" both yield { "1992" }. This drops the last character, a
            // shortening that is common in this block and the reverse of the first block's
            // appended zeros.
            map.Add("-11;-10;19920", new[] { "1992"});
            map.Add("-11;-10;19921", new[] { "1992"});
            // 1993, 3032, 30330 and 3034 are stored with empty arrays, so a lookup finds the key
            // but returns nothing to map to.
            map.Add("-11;-10;1993", new string[] { });
            map.Add("-11;-10;3032", new string[] { });
            map.Add("-11;-10;30330", new string[] { });
            map.Add("-11;-10;3034", new string[] { });
            // 375400 and 37540x both yield "37520", and 375410 and 37541x both yield "37521", so
            // an "x" source can share a target with a digit source. 3754x keeps its suffix as
            // "3752x".
            map.Add("-11;-10;375400", new[] { "37520"});
            map.Add("-11;-10;37540x", new[] { "37520"});
            map.Add("-11;-10;375410", new[] { "37521"});
            map.Add("-11;-10;37541x", new[] { "37521"});
            map.Add("-11;-10;3754x", new[] { "3752x"});
            // Five 50291 codes, 502910 to 502913 and 50291x, all reduce to the five-character
            // "50291".
            map.Add("-11;-10;502910", new[] { "50291"});
            map.Add("-11;-10;502911", new[] { "50291"});
            map.Add("-11;-10;502912", new[] { "50291"});
            map.Add("-11;-10;502913", new[] { "50291"});
            map.Add("-11;-10;50291x", new[] { "50291"});
            // The 5059 codes map within their own family to a lower last character: 505985 to
            // "505982", 5059c4 and 5059c5 to "5059c3", and 5059c6 to "5059c0". 5059e goes to
            // "5059x", so a letter in the source can become "x" in the target.
            map.Add("-11;-10;505985", new[] { "505982"});
            map.Add("-11;-10;505993", new[] { "505990"});
            map.Add("-11;-10;5059a3", new[] { "5059a0"});
            map.Add("-11;-10;5059c4", new[] { "5059c3"});
            map.Add("-11;-10;5059c5", new[] { "5059c3"});
            map.Add("-11;-10;5059c6", new[] { "5059c0"});
            map.Add("-11;-10;5059d4", new[] { "5059d3"});
            map.Add("-11;-10;5059d5", new[] { "5059d3"});
            map.Add("-11;-10;5059d6", new[] { "5059d0"});
            map.Add("-11;-10;5059e", new[] { "5059x"});
            // 50733 yields "5073xx", which is longer than its source, and 51338 yields "5133x".
            // Target length doesn't follow source length.
            map.Add("-11;-10;50733", new[] { "5073xx"});
            map.Add("-11;-10;51338", new[] { "5133x"});
            // 520930 and 520931 shorten to "52093", and the four 53441 codes and four 53444 codes
            // shorten to their five-character stems. These are more examples of this block's
            // many-to-one shortening.
            map.Add("-11;-10;520930", new[] { "52093"});
            map.Add("-11;-10;520931", new[] { "52093"});
            map.Add("-11;-10;5209d", new[] { "5209x"});
            map.Add("-11;-10;534410", new[] { "53441"});
            map.Add("-11;-10;534411", new[] { "53441"});
            map.Add("-11;-10;534412", new[] { "53441"});
            map.Add("-11;-10;534413", new[] { "53441"});
            map.Add("-11;-10;534440", new[] { "53444"});
            map.Add("-11;-10;534441", new[] { "53444"});
            map.Add("-11;-10;534442", new[] { "53444"});
            map.Add("-11;-10;534443", new[] { "53444"});
            // 5346a6, 53495, 535105 and 535206 each map to a single target within their own
            // family. In the 535a codes, a final 0 keeps the stem, so 535a30 yields "535a3", while
            // a final 1, and 535a5, go to "535ax".
            map.Add("-11;-10;5346a6", new[] { "5346a0"});
            map.Add("-11;-10;53495", new[] { "5349x"});
            map.Add("-11;-10;535105", new[] { "535102"});
            map.Add("-11;-10;535206", new[] { "535201"});
            map.Add("-11;-10;535a30", new[] { "535a3"});
            map.Add("-11;-10;535a31", new[] { "535ax"});
            map.Add("-11;-10;535a40", new[] { "535a4"});
            map.Add("-11;-10;535a41", new[] { "535ax"});
            map.Add("-11;-10;535a5", new[] { "535ax"});
            // Eight 5364 codes are stored with empty arrays: 536400 to 536402 and 536410 to
            // 536414.
            map.Add("-11;-10;536400", new string[] { });
            map.Add("-11;-10;536401", new string[] { });
            map.Add("-11;-10;536402", new string[] { });
            map.Add("-11;-10;536410", new string[] { });
            map.Add("-11;-10;536411", new string[] { });
            map.Add("-11;-10;536412", new string[] { });
            map.Add("-11;-10;536413", new string[] { });
            map.Add("-11;-10;536414", new string[] { });
            // 537750 and 537751 shorten to "53775", and the three 5377g codes go to "5377x". The
            // first block's nearby 5377 codes map to six-character targets instead.
            map.Add("-11;-10;537750", new[] { "53775"});
            map.Add("-11;-10;537751", new[] { "53775"});
            map.Add("-11;-10;5377g0", new[] { "5377x"});
            map.Add("-11;-10;5377g1", new[] { "5377x"});
            map.Add("-11;-10;5377g2", new[] { "5377x"});
            // 53848 and 5384b0 both yield "538490", so a five-character source and a six-character
            // source share a target. 5384b1 and 5384b2 follow with "538491" and "538492", and the
            // 5384c codes map to "5384a" with the last digit kept. 538g is stored empty.
            map.Add("-11;-10;53848", new[] { "538490"});
            map.Add("-11;-10;5384b0", new[] { "538490"});
            map.Add("-11;-10;5384b1", new[] { "538491"});
            map.Add("-11;-10;5384b2", new[] { "538492"});
            map.Add("-11;-10;5384c0", new[] { "5384a0"});
            map.Add("-11;-10;5384c1", new[] { "5384a1"});
            map.Add("-11;-10;5384c2", new[] { "5384a2"});
            map.Add("-11;-10;538g", new string[] { });
            // 539556, 539573 and 539587 each replace their last digit with "x", and 5399b2 yields
            // "5399b0". 5401f0 and 5401fx both go to "5401x", and all three 54086 codes go to
            // "5408x".
            map.Add("-11;-10;539556", new[] { "53955x"});
            map.Add("-11;-10;539573", new[] { "53957x"});
            map.Add("-11;-10;539587", new[] { "53958x"});
            map.Add("-11;-10;5399b2", new[] { "5399b0"});
            map.Add("-11;-10;5401f0", new[] { "5401x"});
            map.Add("-11;-10;5401fx", new[] { "5401x"});
            map.Add("-11;-10;540860", new[] { "5408x"});
            map.Add("-11;-10;540861", new[] { "5408x"});
            map.Add("-11;-10;54086x", new[] { "5408x"});
            // 5449r yields "5449x3". The 54701 and 54711 codes shorten to "54701" and "54711"
            // regardless of their final character, and 548427 yields "54842x".
            map.Add("-11;-10;5449r", new[] { "5449x3"});
            map.Add("-11;-10;547010", new[] { "54701"});
            map.Add("-11;-10;547011", new[] { "54701"});
            map.Add("-11;-10;54701x", new[] { "54701"});
            map.Add("-11;-10;547110", new[] { "54711"});
            map.Add("-11;-10;547111", new[] { "54711"});
            map.Add("-11;-10;54711x", new[] { "54711"});
            map.Add("-11;-10;548427", new[] { "54842x"});
            // Both 5513m and 5513n sources map to "5513j" with the last digit kept, so 5513m1 and
            // 5513n1 give the same "5513j1".
            map.Add("-11;-10;5513m0", new[] { "5513j0"});
            map.Add("-11;-10;5513m1", new[] { "5513j1"});
            map.Add("-11;-10;5513m2", new[] { "5513j2"});
            map.Add("-11;-10;5513n0", new[] { "5513j0"});
            map.Add("-11;-10;5513n1", new[] { "5513j1"});
            map.Add("-11;-10;5513n2", new[] { "5513j2"});
            // The 5517 codes run in eight groups whose fifth character picks the target letter in
            // a cycle of four: 0 and 4 give "5514m", 1 and 5 give "5514n", 2 and 6 give "5514p",
            // and 3 and 7 give "5514q". The last character is kept. Tracing: 551712 and 551752
            // both give "5514n2", so each target is reached from two sources.
            map.Add("-11;-10;551700", new[] { "5514m0"});
            map.Add("-11;-10;551701", new[] { "5514m1"});
            map.Add("-11;-10;551702", new[] { "5514m2"});
            map.Add("-11;-10;551703", new[] { "5514m3"});
            map.Add("-11;-10;55170x", new[] { "5514mx"});
            map.Add("-11;-10;551710", new[] { "5514n0"});
            map.Add("-11;-10;551711", new[] { "5514n1"});
            map.Add("-11;-10;551712", new[] { "5514n2"});
            map.Add("-11;-10;551713", new[] { "5514n3"});
            map.Add("-11;-10;55171x", new[] { "5514nx"});
            map.Add("-11;-10;551720", new[] { "5514p0"});
            map.Add("-11;-10;551721", new[] { "5514p1"});
            map.Add("-11;-10;551722", new[] { "5514p2"});
            map.Add("-11;-10;551723", new[] { "5514p3"});
            map.Add("-11;-10;55172x", new[] { "5514px"});
            map.Add("-11;-10;551730", new[] { "5514q0"});
            map.Add("-11;-10;551731", new[] { "5514q1"});
            map.Add("-11;-10;551732", new[] { "5514q2"});
            map.Add("-11;-10;551733", new[] { "5514q3"});
            map.Add("-11;-10;55173x", new[] { "5514qx"});
            map.Add("-11;-10;551740", new[] { "5514m0"});
            map.Add("-11;-10;551741", new[] { "5514m1"});
            map.Add("-11;-10;551742", new[] { "5514m2"});
            map.Add("-11;-10;551743", new[] { "5514m3"});
            map.Add("-11;-10;55174x", new[] { "5514mx"});
            map.Add("-11;-10;551750", new[] { "5514n0"});
            map.Add("-11;-10;551751", new[] { "5514n1"});
            map.Add("-11;-10;551752", new[] { "5514n2"});
            map.Add("-11;-10;551753", new[] { "5514n3"});
            map.Add("-11;-10;55175x", new[] { "5514nx"});
            map.Add("-11;-10;551760", new[] { "5514p0"});
            map.Add("-11;-10;551761", new[] { "5514p1"});
            map.Add("-11;-10;551762", new[] { "5514p2"});
            map.Add("-11;-10;551763", new[] { "5514p3"});
            map.Add("-11;-10;55176x", new[] { "5514px"});
            map.Add("-11;-10;551770", new[] { "5514q0"});
            map.Add("-11;-10;551771", new[] { "5514q1"});
            map.Add("-11;-10;551772", new[] { "5514q2"});
            map.Add("-11;-10;551773", new[] { "5514q3"});
            map.Add("-11;-10;55177x", new[] { "5514qx"});
            // The 5517x codes keep their "x" in the same position, so "5517x2" yields "5514x2",
            // and 5517y yields "5514y".
            map.Add("-11;-10;5517x0", new[] { "5514x0"});
            map.Add("-11;-10;5517x1", new[] { "5514x1"});
            map.Add("-11;-10;5517x2", new[] { "5514x2"});
            map.Add("-11;-10;5517x3", new[] { "5514x3"});
            map.Add("-11;-10;5517xx", new[] { "5514xx"});
            map.Add("-11;-10;5517y", new[] { "5514y"});
            // 554342 yields "554340". All eight 5599 codes, whatever their final characters, yield
            // "5599".
            map.Add("-11;-10;554342", new[] { "554340"});
            map.Add("-11;-10;559900", new[] { "5599"});
            map.Add("-11;-10;559901", new[] { "5599"});
            map.Add("-11;-10;559902", new[] { "5599"});
            map.Add("-11;-10;559903", new[] { "5599"});
            map.Add("-11;-10;559904", new[] { "5599"});
            map.Add("-11;-10;55990x", new[] { "5599"});
            map.Add("-11;-10;5599x", new[] { "5599"});
            map.Add("-11;-10;5599y", new[] { "5599"});
            // 560310 and 560311 split: the first shortens to "56031", but the second goes to
            // "5605". 575900 and 575901 both yield "57590".
            map.Add("-11;-10;560310", new[] { "56031"});
            map.Add("-11;-10;560311", new[] { "5605"});
            map.Add("-11;-10;575900", new[] { "57590"});
            map.Add("-11;-10;575901", new[] { "57590"});
            // In the 57880 codes, sources ending 6 and 7 yield { "578802" }, those ending 8 and 9
            // add "578804" as a second element, and those ending a to f go to "578805". The number
            // of elements can differ between neighbouring sources, so callers that index the array
            // must check Length first.
            map.Add("-11;-10;578806", new[] { "578802"});
            map.Add("-11;-10;578807", new[] { "578802"});
            map.Add("-11;-10;578808", new[] { "578802", "578804"});
            map.Add("-11;-10;578809", new[] { "578802", "578804"});
            map.Add("-11;-10;57880a", new[] { "578805"});
            map.Add("-11;-10;57880b", new[] { "578805"});
            map.Add("-11;-10;57880c", new[] { "578805"});
            map.Add("-11;-10;57880d", new[] { "578805", "578805"});
            map.Add("-11;-10;57880e", new[] { "578805", "578805"});
            map.Add("-11;-10;57880f", new[] { "578805", "578805"});
            // 578842 to 578844 all yield "578841". In the 57885 group, 578850 yields "578820" and
            // 578851 yields the pair { "578830", "578831" }. These are the only targets in that
            // group outside the "57882" range.
            map.Add("-11;-10;578842", new[] { "578841"});
            map.Add("-11;-10;578843", new[] { "578841"});
            map.Add("-11;-10;578844", new[] { "578841"});
            map.Add("-11;-10;578850", new[] { "578820"});
            map.Add("-11;-10;578851", new[] { "578830", "578831"});
            map.Add("-11;-10;578852", new[] { "578822"});
            map.Add("-11;-10;578853", new[] { "578822"});
            map.Add("-11;-10;578854", new[] { "578822", "578823"});
            map.Add("-11;-10;578855", new[] { "578822", "578823"});
            map.Add("-11;-10;578856", new[] { "578824"});
            map.Add("-11;-10;578857", new[] { "578825"});
            map.Add("-11;-10;578858", new[] { "578825"});
            map.Add("-11;-10;578859", new[] { "578825", "578825"});
            map.Add("-11;-10;57885a", new[] { "578825", "578825"});
            map.Add("-11;-10;57885b", new[] { "578825", "578825"});
            map.Add("-11;-10;57885x", new[] { "57882x"});
            // The 57886 group maps into "57881". 578860 yields "578810", 578861 and 578862 yield
            // "578812", 578863 and 578864 add "578813", 578865 yields "578816", and the later
            // sources yield "578818". 57886x yields "57881x".
            map.Add("-11;-10;578860", new[] { "578810"});
            map.Add("-11;-10;578861", new[] { "578812"});
            map.Add("-11;-10;578862", new[] { "578812"});
            map.Add("-11;-10;578863", new[] { "578812", "578813"});
            map.Add("-11;-10;578864", new[] { "578812", "578813"});
            map.Add("-11;-10;578865", new[] { "578816"});
            map.Add("-11;-10;578866", new[] { "578818"});
            map.Add("-11;-10;578867", new[] { "578818", "578818"});
            map.Add("-11;-10;578868", new[] { "578818", "578818"});
            map.Add("-11;-10;578869", new[] { "578818", "578818"});
            map.Add("-11;-10;57886a", new[] { "578818", "578818"});
            map.Add("-11;-10;57886x", new[] { "57881x"});
            // The 58114 codes replace their fifth character, 4, with "x" and keep the last one:
            // 581143 gives "5811x3" and 58114q gives "5811xq". The 5812k codes do the same with k,
            // so 5812k7 gives "5812x7". Both runs cover the digits and the letters e to h, j, k,
            // m, n, p, q, r and x.
            map.Add("-11;-10;581140", new[] { "5811x0"});
            map.Add("-11;-10;581141", new[] { "5811x1"});
            map.Add("-11;-10;581142", new[] { "5811x2"});
            map.Add("-11;-10;581143", new[] { "5811x3"});
            map.Add("-11;-10;581144", new[] { "5811x4"});
            map.Add("-11;-10;581145", new[] { "5811x5"});
            map.Add("-11;-10;581146", new[] { "5811x6"});
            map.Add("-11;-10;581147", new[] { "5811x7"});
            map.Add("-11;-10;581148", new[] { "5811x8"});
            map.Add("-11;-10;581149", new[] { "5811x9"});
            map.Add("-11;-10;58114e", new[] { "5811xe"});
            map.Add("-11;-10;58114f", new[] { "5811xf"});
            map.Add("-11;-10;58114g", new[] { "5811xg"});
            map.Add("-11;-10;58114h", new[] { "5811xh"});
            map.Add("-11;-10;58114j", new[] { "5811xj"});
            map.Add("-11;-10;58114k", new[] { "5811xk"});
            map.Add("-11;-10;58114m", new[] { "5811xm"});
            map.Add("-11;-10;58114n", new[] { "5811xn"});
            map.Add("-11;-10;58114p", new[] { "5811xp"});
            map.Add("-11;-10;58114q", new[] { "5811xq"});
            map.Add("-11;-10;58114r", new[] { "5811xr"});
            map.Add("-11;-10;58114x", new[] { "5811xx"});
            map.Add("-11;-10;5812k0", new[] { "5812x0"});
            map.Add("-11;-10;5812k1", new[] { "5812x1"});
            map.Add("-11;-10;5812k2", new[] { "5812x2"});
            map.Add("-11;-10;5812k3", new[] { "5812x3"});
            map.Add("-11;-10;5812k4", new[] { "5812x4"});
            map.Add("-11;-10;5812k5", new[] { "5812x5"});
            map.Add("-11;-10;5812k6", new[] { "5812x6"});
            map.Add("-11;-10;5812k7", new[] { "5812x7"});
            map.Add("-11;-10;5812k8", new[] { "5812x8"});
            map.Add("-11;-10;5812k9", new[] { "5812x9"});
            map.Add("-11;-10;5812ke", new[] { "5812xe"});
            map.Add("-11;-10;5812kf", new[] { "5812xf"});
            map.Add("-11;-10;5812kg", new[] { "5812xg"});
            map.Add("-11;-10;5812kh", new[] { "5812xh"});
            map.Add("-11;-10;5812kj", new[] { "5812xj"});
            map.Add("-11;-10;5812kk", new[] { "5812xk"});
            map.Add("-11;-10;5812km", new[] { "5812xm"});
            map.Add("-11;-10;5812kn", new[] { "5812xn"});
            map.Add("-11;-10;5812kp", new[] { "5812xp"});
            map.Add("-11;-10;5812kq", new[] { "5812xq"});
            map.Add("-11;-10;5812kr", new[] { "5812xr"});
            map.Add("-11;-10;5812kx", new[] { "5812xx"});
            // 5813g, 5813h and the 58147 to 5814b codes go to their "x" stems. 58150, 58151 and
            // 5815x yield "5819xh", which 58191h and 58192h also yield, so one target can gather
            // sources from several families.
            map.Add("-11;-10;5813g", new[] { "5813x"});
            map.Add("-11;-10;5813h", new[] { "5813x"});
            map.Add("-11;-10;58147", new[] { "5814x"});
            map.Add("-11;-10;58148", new[] { "5814x"});
            map.Add("-11;-10;58149", new[] { "5814x"});
            map.Add("-11;-10;5814a", new[] { "5814x"});
            map.Add("-11;-10;5814b", new[] { "5814x"});
            map.Add("-11;-10;58150", new[] { "5819xh"});
            map.Add("-11;-10;58151", new[] { "5819xh"});
            // The 58152 and 58153 codes spread over the 5813 range: 581520 to 581522 yield "58133"
            // to "58135", and 581530 to 581532 yield "58136" to "58138". Sources ending in 3 or x
            // yield "5813x", and 5815y yields "5819y".
            map.Add("-11;-10;581520", new[] { "58133"});
            map.Add("-11;-10;581521", new[] { "58134"});
            map.Add("-11;-10;581522", new[] { "58135"});
            map.Add("-11;-10;581523", new[] { "5813x"});
            map.Add("-11;-10;58152x", new[] { "5813x"});
            map.Add("-11;-10;581530", new[] { "58136"});
            map.Add("-11;-10;581531", new[] { "58137"});
            map.Add("-11;-10;581532", new[] { "58138"});
            map.Add("-11;-10;581533", new[] { "5813x"});
            map.Add("-11;-10;58153x", new[] { "5813x"});
            map.Add("-11;-10;5815x", new[] { "5819xh"});
            map.Add("-11;-10;5815y", new[] { "5819y"});
            // The 58191 and 58192 codes replace their fifth character with "x": 581914 gives
            // "5819x4" and 581920 gives "5819x0". Both 581910 and 581920 land on "5819x0".
            map.Add("-11;-10;581910", new[] { "5819x0"});
            map.Add("-11;-10;581914", new[] { "5819x4"});
            map.Add("-11;-10;581915", new[] { "5819x5"});
            map.Add("-11;-10;58191h", new[] { "5819xh"});
            map.Add("-11;-10;58191k", new[] { "5819xk"});
            map.Add("-11;-10;58191x", new[] { "5819xx"});
            map.Add("-11;-10;581920", new[] { "5819x0"});
            map.Add("-11;-10;58192h", new[] { "5819xh"});
            map.Add("-11;-10;58192x", new[] { "5819xx"});
            // 582286 and 582287 yield "5822x0" and "5822x1", the same targets as 5822f0 and
            // 5822f1, so two different sources reach each. 582319 becomes "58231x", and 582354,
            // 582355, the 5823h codes and 5823j all become "5823x".
            map.Add("-11;-10;582286", new[] { "5822x0"});
            map.Add("-11;-10;582287", new[] { "5822x1"});
            map.Add("-11;-10;5822f0", new[] { "5822x0"});
            map.Add("-11;-10;5822f1", new[] { "5822x1"});
            map.Add("-11;-10;5822f2", new[] { "5822x2"});
            map.Add("-11;-10;582319", new[] { "58231x"});
            map.Add("-11;-10;582354", new[] { "5823x"});
            map.Add("-11;-10;582355", new[] { "5823x"});
            map.Add("-11;-10;5823h0", new[] { "5823x"});
            map.Add("-11;-10;5823h1", new[] { "5823x"});
            map.Add("-11;-10;5823j", new[] { "5823x"});
            // All five 58250 codes shorten to "58250". 5835f yields "5835x" here, which differs
            // from its first-block entry.
            map.Add("-11;-10;582500", new[] { "58250"});
            map.Add("-11;-10;582501", new[] { "58250"});
            map.Add("-11;-10;582502", new[] { "58250"});
            map.Add("-11;-10;582503", new[] { "58250"});
            map.Add("-11;-10;582504", new[] { "58250"});
            map.Add("-11;-10;5835f", new[] { "5835x"});
            // In the 5839 groups, sources ending 2 and 3 fall back to the code ending 1: 5839b2
            // and 5839b3 both yield "5839b1", and likewise for c and d.
            map.Add("-11;-10;5839b2", new[] { "5839b1"});
            map.Add("-11;-10;5839b3", new[] { "5839b1"});
            map.Add("-11;-10;5839c2", new[] { "5839c1"});
            map.Add("-11;-10;5839c3", new[] { "5839c1"});
            map.Add("-11;-10;5839d2", new[] { "5839d1"});
            map.Add("-11;-10;5839d3", new[] { "5839d1"});
            // Under this prefix 58708 yields "5870x", whereas the first block gives "5870a5".
            // 588610 and 588611 both shorten to "58861" here.
            map.Add("-11;-10;58708", new[] { "5870x"});
            map.Add("-11;-10;588610", new[] { "58861"});
            map.Add("-11;-10;588611", new[] { "58861"});
            // The 5896 codes map to 5893, with the fourth character changed from 6 to 3 and the
            // rest kept: 589614 gives "589314" and 58962g gives "58932g". The 8192 codes further
            // down reach the identical target list. No group here has a source ending 1, 2 or 3,
            // so keys such as "-11;-10;589601" get no entry from Init.
            map.Add("-11;-10;589600", new[] { "589300"});
            map.Add("-11;-10;589604", new[] { "589304"});
            map.Add("-11;-10;589605", new[] { "589305"});
            map.Add("-11;-10;589606", new[] { "589306"});
            map.Add("-11;-10;589607", new[] { "589307"});
            map.Add("-11;-10;589608", new[] { "589308"});
            map.Add("-11;-10;589609", new[] { "589309"});
            map.Add("-11;-10;58960a", new[] { "58930a"});
            map.Add("-11;-10;58960b", new[] { "58930b"});
            map.Add("-11;-10;58960c", new[] { "58930c"});
            map.Add("-11;-10;58960d", new[] { "58930d"});
            map.Add("-11;-10;58960e", new[] { "58930e"});
            map.Add("-11;-10;58960f", new[] { "58930f"});
            map.Add("-11;-10;58960g", new[] { "58930g"});
            map.Add("-11;-10;58960x", new[] { "58930x"});
            map.Add("-11;-10;589610", new[] { "589310"});
            map.Add("-11;-10;589614", new[] { "589314"});
            map.Add("-11;-10;589615", new[] { "589315"});
            map.Add("-11;-10;589616", new[] { "589316"});
            map.Add("-11;-10;589617", new[] { "589317"});
            map.Add("-11;-10;589618", new[] { "589318"});
            map.Add("-11;-10;589619", new[] { "589319"});
            map.Add("-11;-10;58961a", new[] { "58931a"});
            map.Add("-11;-10;58961b", new[] { "58931b"});
            map.Add("-11;-10;58961c", new[] { "58931c"});
            map.Add("-11;-10;58961d", new[] { "58931d"});
            map.Add("-11;-10;58961e", new[] { "58931e"});
            map.Add("-11;-10;58961f", new[] { "58931f"});
            map.Add("-11;-10;58961g", new[] { "58931g"});
            map.Add("-11;-10;58961x", new[] { "58931x"});
            map.Add("-11;-10;589620", new[] { "589320"});
            map.Add("-11;-10;589624", new[] { "589324"});
            map.Add("-11;-10;589625", new[] { "589325"});
            map.Add("-11;-10;589626", new[] { "589326"});
            map.Add("-11;-10;589627", new[] { "589327"});
            map.Add("-11;-10;589628", new[] { "589328"});
            map.Add("-11;-10;589629", new[] { "589329"});
            map.Add("-11;-10;58962a", new[] { "58932a"});
            map.Add("-11;-10;58962b", new[] { "58932b"});
            map.Add("-11;-10;58962c", new[] { "58932c"});
            map.Add("-11;-10;58962d", new[] { "58932d"});
            map.Add("-11;-10;58962e", new[] { "58932e"});
            map.Add("-11;-10;58962f", new[] { "58932f"});
            map.Add("-11;-10;58962g", new[] { "58932g"});
            map.Add("-11;-10;58962x", new[] { "58932x"});
            // The 5896x and 5896y codes keep their letters in place: "5896x7" yields "5893x7" and
            // "5896y" yields "5893y".
            map.Add("-11;-10;5896x0", new[] { "5893x0"});
            map.Add("-11;-10;5896x4", new[] { "5893x4"});
            map.Add("-11;-10;5896x5", new[] { "5893x5"});
            map.Add("-11;-10;5896x6", new[] { "5893x6"});
            map.Add("-11;-10;5896x7", new[] { "5893x7"});
            map.Add("-11;-10;5896x8", new[] { "5893x8"});
            map.Add("-11;-10;5896x9", new[] { "5893x9"});
            map.Add("-11;-10;5896xa", new[] { "5893xa"});
            map.Add("-11;-10;5896xb", new[] { "5893xb"});
            map.Add("-11;-10;5896xc", new[] { "5893xc"});
            map.Add("-11;-10;5896xd", new[] { "5893xd"});
            map.Add("-11;-10;5896xe", new[] { "5893xe"});
            map.Add("-11;-10;5896xf", new[] { "5893xf"});
            map.Add("-11;-10;5896xg", new[] { "5893xg"});
            map.Add("-11;-10;5896xx", new[] { "5893xx"});
            map.Add("-11;-10;5896y", new[] { "5893y"});
            // The 5902d and 5902e codes both map into "59028" with the last character kept, so
            // 5902d5 and 5902e5 both yield "590285". As with 5896, neither group has a source
            // ending 1, 2 or 3.
            map.Add("-11;-10;5902d0", new[] { "590280"});
            map.Add("-11;-10;5902d4", new[] { "590284"});
            map.Add("-11;-10;5902d5", new[] { "590285"});
            map.Add("-11;-10;5902d6", new[] { "590286"});
            map.Add("-11;-10;5902d7", new[] { "590287"});
            map.Add("-11;-10;5902d8", new[] { "590288"});
            map.Add("-11;-10;5902d9", new[] { "590289"});
            map.Add("-11;-10;5902da", new[] { "59028a"});
            map.Add("-11;-10;5902db", new[] { "59028b"});
            map.Add("-11;-10;5902dc", new[] { "59028c"});
            map.Add("-11;-10;5902dd", new[] { "59028d"});
            map.Add("-11;-10;5902de", new[] { "59028e"});
            map.Add("-11;-10;5902df", new[] { "59028f"});
            map.Add("-11;-10;5902dg", new[] { "59028g"});
            map.Add("-11;-10;5902dx", new[] { "59028x"});
            map.Add("-11;-10;5902e0", new[] { "590280"});
            map.Add("-11;-10;5902e4", new[] { "590284"});
            map.Add("-11;-10;5902e5", new[] { "590285"});
            map.Add("-11;-10;5902e6", new[] { "590286"});
            map.Add("-11;-10;5902e7", new[] { "590287"});
            map.Add("-11;-10;5902e8", new[] { "590288"});
            map.Add("-11;-10;5902e9", new[] { "590289"});
            map.Add("-11;-10;5902ea", new[] { "59028a"});
            map.Add("-11;-10;5902eb", new[] { "59028b"});
            map.Add("-11;-10;5902ec", new[] { "59028c"});
            map.Add("-11;-10;5902ed", new[] { "59028d"});
            map.Add("-11;-10;5902ee", new[] { "59028e"});
            map.Add("-11;-10;5902ef", new[] { "59028f"});
            map.Add("-11;-10;5902eg", new[] { "59028g"});
            map.Add("-11;-10;5902ex", new[] { "59028x"});
            // The 5925d and 5925e codes likewise merge into "59258", so 5925d3 and 5925e3 both
            // yield "592583". Unlike the 5902 codes, these groups include endings 1 to 3, and
            // their letters run through to m.
            map.Add("-11;-10;5925d0", new[] { "592580"});
            map.Add("-11;-10;5925d1", new[] { "592581"});
            map.Add("-11;-10;5925d2", new[] { "592582"});
            map.Add("-11;-10;5925d3", new[] { "592583"});
            map.Add("-11;-10;5925d4", new[] { "592584"});
            map.Add("-11;-10;5925d5", new[] { "592585"});
            map.Add("-11;-10;5925d6", new[] { "592586"});
            map.Add("-11;-10;5925d7", new[] { "592587"});
            map.Add("-11;-10;5925d8", new[] { "592588"});
            map.Add("-11;-10;5925d9", new[] { "592589"});
            map.Add("-11;-10;5925da", new[] { "59258a"});
            map.Add("-11;-10;5925db", new[] { "59258b"});
            map.Add("-11;-10;5925dc", new[] { "59258c"});
            map.Add("-11;-10;5925dd", new[] { "59258d"});
            map.Add("-11;-10;5925de", new[] { "59258e"});
            map.Add("-11;-10;5925df", new[] { "59258f"});
            map.Add("-11;-10;5925dg", new[] { "59258g"});
            map.Add("-11;-10;5925dh", new[] { "59258h"});
            map.Add("-11;-10;5925dj", new[] { "59258j"});
            map.Add("-11;-10;5925dk", new[] { "59258k"});
            map.Add("-11;-10;5925dm", new[] { "59258m"});
            map.Add("-11;-10;5925dx", new[] { "59258x"});
            map.Add("-11;-10;5925e0", new[] { "592580"});
            map.Add("-11;-10;5925e1", new[] { "592581"});
            map.Add("-11;-10;5925e2", new[] { "592582"});
            map.Add("-11;-10;5925e3", new[] { "592583"});
            map.Add("-11;-10;5925e4", new[] { "592584"});
            map.Add("-11;-10;5925e5", new[] { "592585"});
            map.Add("-11;-10;5925e6", new[] { "592586"});
            map.Add("-11;-10;5925e7", new[] { "592587"});
            map.Add("-11;-10;5925e8", new[] { "592588"});
            map.Add("-11;-10;5925e9", new[] { "592589"});
            map.Add("-11;-10;5925ea", new[] { "59258a"});
            map.Add("-11;-10;5925eb", new[] { "59258b"});
            map.Add("-11;-10;5925ec", new[] { "59258c"});
            map.Add("-11;-10;5925ed", new[] { "59258d"});
            map.Add("-11;-10;5925ee", new[] { "59258e"});
            map.Add("-11;-10;5925ef", new[] { "59258f"});
            map.Add("-11;-10;5925eg", new[] { "59258g"});
            map.Add("-11;-10;5925eh", new[] { "59258h"});
            map.Add("-11;-10;5925ej", new[] { "59258j"});
            map.Add("-11;-10;5925ek", new[] { "59258k"});
            map.Add("-11;-10;5925em", new[] { "59258m"});
            map.Add("-11;-10;5925ex", new[] { "59258x"});
            // Nine 5986 codes of various lengths all yield "5986".
            map.Add("-11;-10;598600", new[] { "5986"});
            map.Add("-11;-10;598601", new[] { "5986"});
            map.Add("-11;-10;598602", new[] { "5986"});
            map.Add("-11;-10;598603", new[] { "5986"});
            map.Add("-11;-10;598604", new[] { "5986"});
            map.Add("-11;-10;59860x", new[] { "5986"});
            map.Add("-11;-10;59861", new[] { "5986"});
            map.Add("-11;-10;5986x", new[] { "5986"});
            map.Add("-11;-10;5986y", new[] { "5986"});
            // Among the 598c codes only 598c3 has a target, "5379a"; the other five are stored
            // empty.
            map.Add("-11;-10;598c0", new string[] { });
            map.Add("-11;-10;598c1", new string[] { });
            map.Add("-11;-10;598c2", new string[] { });
            map.Add("-11;-10;598c3", new[] { "5379a"});
            map.Add("-11;-10;598cx", new string[] { });
            map.Add("-11;-10;598cy", new string[] { });
            // The seventeen 60042 codes, 600420 to 600429 and 60042a to 60042g, all shorten to
            // "60042". The 60048 codes that follow also shorten, to "60048", while the first block
            // stores empty arrays for them.
            map.Add("-11;-10;600420", new[] { "60042"});
            map.Add("-11;-10;600421", new[] { "60042"});
            map.Add("-11;-10;600422", new[] { "60042"});
            map.Add("-11;-10;600423", new[] { "60042"});
            map.Add("-11;-10;600424", new[] { "60042"});
            map.Add("-11;-10;600425", new[] { "60042"});
            map.Add("-11;-10;600426", new[] { "60042"});
            map.Add("-11;-10;600427", new[] { "60042"});
            map.Add("-11;-10;600428", new[] { "60042"});
            map.Add("-11;-10;600429", new[] { "60042"});
            map.Add("-11;-10;60042a", new[] { "60042"});
            map.Add("-11;-10;60042b", new[] { "60042"});
            map.Add("-11;-10;60042c", new[] { "60042"});
            map.Add("-11;-10;60042d", new[] { "60042"});
            map.Add("-11;-10;60042e", new[] { "60042"});
            map.Add("-11;-10;60042f", new[] { "60042"});
            map.Add("-11;-10;60042g", new[] { "60042"});
            map.Add("-11;-10;600480", new[] { "60048"});
            map.Add("-11;-10;600481", new[] { "60048"});
            map.Add("-11;-10;600482", new[] { "60048"});
            map.Add("-11;-10;600483", new[] { "60048"});
            map.Add("-11;-10;600484", new[] { "60048"});
            map.Add("-11;-10;600485", new[] { "60048"});
            map.Add("-11;-10;600486", new[] { "60048"});
            map.Add("-11;-10;600487", new[] { "60048"});
            map.Add("-11;-10;600488", new[] { "60048"});
            map.Add("-11;-10;600489", new[] { "60048"});
            map.Add("-11;-10;60048a", new[] { "60048"});
            map.Add("-11;-10;60048b", new[] { "60048"});
            map.Add("-11;-10;60048c", new[] { "60048"});
            map.Add("-11;-10;60048d", new[] { "60048"});
            // The 6004e codes keep their last character and change the fifth from e to 9: 6004e5
            // gives "600495" and 6004ec gives "60049c".
            map.Add("-11;-10;6004e0", new[] { "600490"});
            map.Add("-11;-10;6004e1", new[] { "600491"});
            map.Add("-11;-10;6004e2", new[] { "600492"});
            map.Add("-11;-10;6004e3", new[] { "600493"});
            map.Add("-11;-10;6004e4", new[] { "600494"});
            map.Add("-11;-10;6004e5", new[] { "600495"});
            map.Add("-11;-10;6004e6", new[] { "600496"});
            map.Add("-11;-10;6004e7", new[] { "600497"});
            map.Add("-11;-10;6004e8", new[] { "600498"});
            map.Add("-11;-10;6004e9", new[] { "600499"});
            map.Add("-11;-10;6004ea", new[] { "60049a"});
            map.Add("-11;-10;6004eb", new[] { "60049b"});
            map.Add("-11;-10;6004ec", new[] { "60049c"});
            // Fifteen 60050 codes, 600500 to 600509 and 60050a to 60050e, all yield "60050". The
            // twelve codes after them, 60058 to 6005k, are stored empty.
            map.Add("-11;-10;600500", new[] { "60050"});
            map.Add("-11;-10;600501", new[] { "60050"});
            map.Add("-11;-10;600502", new[] { "60050"});
            map.Add("-11;-10;600503", new[] { "60050"});
            map.Add("-11;-10;600504", new[] { "60050"});
            map.Add("-11;-10;600505", new[] { "60050"});
            map.Add("-11;-10;600506", new[] { "60050"});
            map.Add("-11;-10;600507", new[] { "60050"});
            map.Add("-11;-10;600508", new[] { "60050"});
            map.Add("-11;-10;600509", new[] { "60050"});
            map.Add("-11;-10;60050a", new[] { "60050"});
            map.Add("-11;-10;60050b", new[] { "60050"});
            map.Add("-11;-10;60050c", new[] { "60050"});
            map.Add("-11;-10;60050d", new[] { "60050"});
            map.Add("-11;-10;60050e", new[] { "60050"});
            map.Add("-11;-10;60058", new string[] { });
            map.Add("-11;-10;60059", new string[] { });
            map.Add("-11;-10;6005a", new string[] { });
            map.Add("-11;-10;6005b", new string[] { });
            map.Add("-11;-10;6005c", new string[] { });
            map.Add("-11;-10;6005d", new string[] { });
            map.Add("-11;-10;6005e", new string[] { });
            map.Add("-11;-10;6005f", new string[] { });
            map.Add("-11;-10;6005g", new string[] { });
            map.Add("-11;-10;6005h", new string[] { });
            map.Add("-11;-10;6005j", new string[] { });
            map.Add("-11;-10;6005k", new string[] { });
            // The 8192 codes yield exactly the targets that the 5896 codes yield, with 8192 in
            // place of 5896: 819214 gives "589314", the same as 589614. The 81923 group adds
            // targets in "58933", which no 5896 key reaches.
            map.Add("-11;-10;819200", new[] { "589300"});
            map.Add("-11;-10;819204", new[] { "589304"});
            map.Add("-11;-10;819205", new[] { "589305"});
            map.Add("-11;-10;819206", new[] { "589306"});
            map.Add("-11;-10;819207", new[] { "589307"});
            map.Add("-11;-10;819208", new[] { "589308"});
            map.Add("-11;-10;819209", new[] { "589309"});
            map.Add("-11;-10;81920a", new[] { "58930a"});
            map.Add("-11;-10;81920b", new[] { "58930b"});
            map.Add("-11;-10;81920c", new[] { "58930c"});
            map.Add("-11;-10;81920d", new[] { "58930d"});
            map.Add("-11;-10;81920e", new[] { "58930e"});
            map.Add("-11;-10;81920f", new[] { "58930f"});
            map.Add("-11;-10;81920g", new[] { "58930g"});
            map.Add("-11;-10;81920x", new[] { "58930x"});
            map.Add("-11;-10;819210", new[] { "589310"});
            map.Add("-11;-10;819214", new[] { "589314"});
            map.Add("-11;-10;819215", new[] { "589315"});
            map.Add("-11;-10;819216", new[] { "589316"});
            map.Add("-11;-10;819217", new[] { "589317"});
            map.Add("-11;-10;819218", new[] { "589318"});
            map.Add("-11;-10;819219", new[] { "589319"});
            map.Add("-11;-10;81921a", new[] { "58931a"});
            map.Add("-11;-10;81921b", new[] { "58931b"});
            map.Add("-11;-10;81921c", new[] { "58931c"});
            map.Add("-11;-10;81921d", new[] { "58931d"});
            map.Add("-11;-10;81921e", new[] { "58931e"});
            map.Add("-11;-10;81921f", new[] { "58931f"});
            map.Add("-11;-10;81921g", new[] { "58931g"});
            map.Add("-11;-10;81921x", new[] { "58931x"});
            map.Add("-11;-10;819220", new[] { "589320"});
            map.Add("-11;-10;819224", new[] { "589324"});
            map.Add("-11;-10;819225", new[] { "589325"});
            map.Add("-11;-10;819226", new[] { "589326"});
            map.Add("-11;-10;819227", new[] { "589327"});
            map.Add("-11;-10;819228", new[] { "589328"});
            map.Add("-11;-10;819229", new[] { "589329"});
            map.Add("-11;-10;81922a", new[] { "58932a"});
            map.Add("-11;-10;81922b", new[] { "58932b"});
            map.Add("-11;-10;81922c", new[] { "58932c"});
            map.Add("-11;-10;81922d", new[] { "58932d"});
            map.Add("-11;-10;81922e", new[] { "58932e"});
            map.Add("-11;-10;81922f", new[] { "58932f"});
            map.Add("-11;-10;81922g", new[] { "58932g"});
            map.Add("-11;-10;81922x", new[] { "58932x"});
            map.Add("-11;-10;819230", new[] { "589330"});
            map.Add("-11;-10;819234", new[] { "589334"});
            map.Add("-11;-10;819235", new[] { "589335"});
            map.Add("-11;-10;819236", new[] { "589336"});
            map.Add("-11;-10;819237", new[] { "589337"});
            map.Add("-11;-10;819238", new[] { "589338"});
            map.Add("-11;-10;819239", new[] { "589339"});
            map.Add("-11;-10;81923a", new[] { "58933a"});
            map.Add("-11;-10;81923b", new[] { "58933b"});
            map.Add("-11;-10;81923c", new[] { "58933c"});
            map.Add("-11;-10;81923d", new[] { "58933d"});
            map.Add("-11;-10;81923e", new[] { "58933e"});
            map.Add("-11;-10;81923f", new[] { "58933f"});
            map.Add("-11;-10;81923g", new[] { "58933g"});
            map.Add("-11;-10;81923x", new[] { "58933x"});
            map.Add("-11;-10;8192x0", new[] { "5893x0"});
            map.Add("-11;-10;8192x4", new[] { "5893x4"});
            map.Add("-11;-10;8192x5", new[] { "5893x5"});
            map.Add("-11;-10;8192x6", new[] { "5893x6"});
            map.Add("-11;-10;8192x7", new[] { "5893x7"});
            map.Add("-11;-10;8192x8", new[] { "5893x8"});
            map.Add("-11;-10;8192x9", new[] { "5893x9"});
            map.Add("-11;-10;8192xa", new[] { "5893xa"});
            map.Add("-11;-10;8192xb", new[] { "5893xb"});
            map.Add("-11;-10;8192xc", new[] { "5893xc"});
            map.Add("-11;-10;8192xd", new[] { "5893xd"});
            map.Add("-11;-10;8192xe", new[] { "5893xe"});
            map.Add("-11;-10;8192xf", new[] { "5893xf"});
            map.Add("-11;-10;8192xg", new[] { "5893xg"});
            map.Add("-11;-10;8192xx", new[] { "5893xx"});
            map.Add("-11;-10;8192y", new[] { "5893y"});
            // 86072 is stored empty, 87114 yields "8711x", and 87190 is stored empty.
            map.Add("-11;-10;86072", new string[] { });
            map.Add("-11;-10;87114", new[] { "8711x"});
            map.Add("-11;-10;87190", new string[] { });
            // From 3 onward, the 88125 codes map to "8810f" with the last character one step
            // further along: 881253 gives "8810f4", 881259 gives "8810fa" and 88125e gives
            // "8810ff". The first three, 881250 to 881252, are stored empty.
            map.Add("-11;-10;881250", new string[] { });
            map.Add("-11;-10;881251", new string[] { });
            map.Add("-11;-10;881252", new string[] { });
            map.Add("-11;-10;881253", new[] { "8810f4"});
            map.Add("-11;-10;881254", new[] { "8810f5"});
            map.Add("-11;-10;881255", new[] { "8810f6"});
            map.Add("-11;-10;881256", new[] { "8810f7"});
            map.Add("-11;-10;881257", new[] { "8810f8"});
            map.Add("-11;-10;881258", new[] { "8810f9"});
            map.Add("-11;-10;881259", new[] { "8810fa"});
            map.Add("-11;-10;88125a", new[] { "8810fb"});
            map.Add("-11;-10;88125b", new[] { "8810fc"});
            map.Add("-11;-10;88125c", new[] { "8810fd"});
            map.Add("-11;-10;88125d", new[] { "8810fe"});
            map.Add("-11;-10;88125e", new[] { "8810ff"});
            // Five 8835b codes shorten to "8835x". The 8838k and 8838m codes keep their last
            // character and map to "8838e" and "8838g": 8838k3 gives "8838e3" and 8838mx gives
            // "8838gx".
            map.Add("-11;-10;8835b0", new[] { "8835x"});
            map.Add("-11;-10;8835b1", new[] { "8835x"});
            map.Add("-11;-10;8835b2", new[] { "8835x"});
            map.Add("-11;-10;8835b3", new[] { "8835x"});
            map.Add("-11;-10;8835b4", new[] { "8835x"});
            map.Add("-11;-10;8838k0", new[] { "8838e0"});
            map.Add("-11;-10;8838k1", new[] { "8838e1"});
            map.Add("-11;-10;8838k2", new[] { "8838e2"});
            map.Add("-11;-10;8838k3", new[] { "8838e3"});
            map.Add("-11;-10;8838k4", new[] { "8838e4"});
            map.Add("-11;-10;8838k5", new[] { "8838e5"});
            map.Add("-11;-10;8838kx", new[] { "8838ex"});
            map.Add("-11;-10;8838m0", new[] { "8838g0"});
            map.Add("-11;-10;8838m1", new[] { "8838g1"});
            map.Add("-11;-10;8838m2", new[] { "8838g2"});
            map.Add("-11;-10;8838m3", new[] { "8838g3"});
            map.Add("-11;-10;8838m4", new[] { "8838g4"});
            map.Add("-11;-10;8838m5", new[] { "8838g5"});
            map.Add("-11;-10;8838mx", new[] { "8838gx"});
            // 883bb2 to 883bb5 all yield "883bb0", 883bg is stored empty, and 883c5 yields
            // "8836xa".
            map.Add("-11;-10;883bb2", new[] { "883bb0"});
            map.Add("-11;-10;883bb3", new[] { "883bb0"});
            map.Add("-11;-10;883bb4", new[] { "883bb0"});
            map.Add("-11;-10;883bb5", new[] { "883bb0"});
            map.Add("-11;-10;883bg", new string[] { });
            map.Add("-11;-10;883c5", new[] { "8836xa"});
            // The 884b0 and 884b1 codes replace their fourth character, b, with 0: 884b07 gives
            // "884007" and 884b1k gives "88401k". Under the first prefix, the 884b1 codes map to
            // "884b2" instead, so the two blocks disagree on every 884b1 key they share.
            map.Add("-11;-10;884b00", new[] { "884000"});
            map.Add("-11;-10;884b02", new[] { "884002"});
            map.Add("-11;-10;884b03", new[] { "884003"});
            map.Add("-11;-10;884b04", new[] { "884004"});
            map.Add("-11;-10;884b05", new[] { "884005"});
            map.Add("-11;-10;884b06", new[] { "884006"});
            map.Add("-11;-10;884b07", new[] { "884007"});
            map.Add("-11;-10;884b08", new[] { "884008"});
            map.Add("-11;-10;884b09", new[] { "884009"});
            map.Add("-11;-10;884b0a", new[] { "88400a"});
            map.Add("-11;-10;884b0b", new[] { "88400b"});
            map.Add("-11;-10;884b0c", new[] { "88400c"});
            map.Add("-11;-10;884b0d", new[] { "88400d"});
            map.Add("-11;-10;884b0e", new[] { "88400e"});
            map.Add("-11;-10;884b0f", new[] { "88400f"});
            map.Add("-11;-10;884b0g", new[] { "88400g"});
            map.Add("-11;-10;884b0h", new[] { "88400h"});
            map.Add("-11;-10;884b0j", new[] { "88400j"});
            map.Add("-11;-10;884b0k", new[] { "88400k"});
            map.Add("-11;-10;884b0m", new[] { "88400m"});
            map.Add("-11;-10;884b0n", new[] { "88400n"});
            map.Add("-11;-10;884b0p", new[] { "88400p"});
            map.Add("-11;-10;884b0x", new[] { "88400x"});
            map.Add("-11;-10;884b10", new[] { "884010"});
            map.Add("-11;-10;884b12", new[] { "884012"});
            map.Add("-11;-10;884b13", new[] { "884013"});
            map.Add("-11;-10;884b14", new[] { "884014"});
            map.Add("-11;-10;884b15", new[] { "884015"});
            map.Add("-11;-10;884b16", new[] { "884016"});
            map.Add("-11;-10;884b17", new[] { "884017"});
            map.Add("-11;-10;884b18", new[] { "884018"});
            map.Add("-11;-10;884b19", new[] { "884019"});
            map.Add("-11;-10;884b1a", new[] { "88401a"});
            map.Add("-11;-10;884b1b", new[] { "88401b"});
            map.Add("-11;-10;884b1c", new[] { "88401c"});
            map.Add("-11;-10;884b1d", new[] { "88401d"});
            map.Add("-11;-10;884b1e", new[] { "88401e"});
            map.Add("-11;-10;884b1f", new[] { "88401f"});
            map.Add("-11;-10;884b1g", new[] { "88401g"});
            map.Add("-11;-10;884b1h", new[] { "88401h"});
            map.Add("-11;-10;884b1j", new[] { "88401j"});
            map.Add("-11;-10;884b1k", new[] { "88401k"});
            map.Add("-11;-10;884b1m", new[] { "88401m"});
            map.Add("-11;-10;884b1n", new[] { "88401n"});
            map.Add("-11;-10;884b1p", new[] { "88401p"});
            map.Add("-11;-10;884b1x", new[] { "88401x"});
            // 8933 is stored empty, the 898b0 and 898b1 codes shorten to "898b0" and "898b1", and
            // 9604 is stored empty.
            map.Add("-11;-10;8933", new string[] { });
            map.Add("-11;-10;898b00", new[] { "898b0"});
            map.Add("-11;-10;898b01", new[] { "898b0"});
            map.Add("-11;-10;898b10", new[] { "898b1"});
            map.Add("-11;-10;898b11", new[] { "898b1"});
            map.Add("-11;-10;9604", new string[] { });
            // Each 9605 source yields a pair whose elements advance in turn: stepping the source
            // by one moves the first element on odd steps and the second on even ones. Tracing:
            // 96050 gives { "96000", "96010" }, 96051 gives { "96001", "96010" }, 96052 gives {
            // "96001", "96011" } and 96053 gives { "96002", "96011" }. The first element always
            // comes from "9600" and the second from "9601", so position tells them apart.
            map.Add("-11;-10;96050", new[] { "96000", "96010"});
            map.Add("-11;-10;96051", new[] { "96001", "96010"});
            map.Add("-11;-10;96052", new[] { "96001", "96011"});
            map.Add("-11;-10;96053", new[] { "96002", "96011"});
            map.Add("-11;-10;96054", new[] { "96002", "96012"});
            map.Add("-11;-10;96055", new[] { "96003", "96012"});
            map.Add("-11;-10;96056", new[] { "96003", "96013"});
            map.Add("-11;-10;96057", new[] { "96004", "96013"});
            map.Add("-11;-10;96058", new[] { "96004", "96014"});
            map.Add("-11;-10;96059", new[] { "96005", "96014"});
            map.Add("-11;-10;9605a", new[] { "96005", "96015"});
            // The 9606 run repeats the alternating pattern with the "9602" and "9603" ranges, but
            // it advances the second element first: 96060 gives { "96020", "96030" } and 96061
            // gives { "96020", "96031" }. Its letters run through to r, ending at { "9602c",
            // "9603c" }.
            map.Add("-11;-10;96060", new[] { "96020", "96030"});
            map.Add("-11;-10;96061", new[] { "96020", "96031"});
            map.Add("-11;-10;96062", new[] { "96021", "96031"});
            map.Add("-11;-10;96063", new[] { "96021", "96032"});
            map.Add("-11;-10;96064", new[] { "96022", "96032"});
            map.Add("-11;-10;96065", new[] { "96022", "96033"});
            map.Add("-11;-10;96066", new[] { "96023", "96033"});
            map.Add("-11;-10;96067", new[] { "96023", "96034"});
            map.Add("-11;-10;96068", new[] { "96024", "96034"});
            map.Add("-11;-10;96069", new[] { "96024", "96035"});
            map.Add("-11;-10;9606a", new[] { "96025", "96035"});
            map.Add("-11;-10;9606b", new[] { "96025", "96036"});
            map.Add("-11;-10;9606c", new[] { "96026", "96036"});
            map.Add("-11;-10;9606d", new[] { "96026", "96037"});
            map.Add("-11;-10;9606e", new[] { "96027", "96037"});
            map.Add("-11;-10;9606f", new[] { "96027", "96038"});
            map.Add("-11;-10;9606g", new[] { "96028", "96038"});
            map.Add("-11;-10;9606h", new[] { "96028", "96039"});
            map.Add("-11;-10;9606j", new[] { "96029", "96039"});
            map.Add("-11;-10;9606k", new[] { "96029", "9603a"});
            map.Add("-11;-10;9606m", new[] { "9602a", "9603a"});
            map.Add("-11;-10;9606n", new[] { "9602a", "9603b"});
            map.Add("-11;-10;9606p", new[] { "9602b", "9603b"});
            map.Add("-11;-10;9606q", new[] { "9602b", "9603c"});
            map.Add("-11;-10;9606r", new[] { "9602c", "9603c"});
            // 96140 is stored empty, as are 96150 and 96160 below, while the six-character codes
            // in each of these families get pairs.
            map.Add("-11;-10;96140", new string[] { });
            // The 96141 run mirrors 9605 with "9610" and "9611" targets: 961410 gives { "96100",
            // "96110" } and 961412 gives { "96101", "96111" }. The 96142 run mirrors 9606 with
            // "9612" and "9613" targets.
            map.Add("-11;-10;961410", new[] { "96100", "96110"});
            map.Add("-11;-10;961411", new[] { "96101", "96110"});
            map.Add("-11;-10;961412", new[] { "96101", "96111"});
            map.Add("-11;-10;961413", new[] { "96102", "96111"});
            map.Add("-11;-10;961414", new[] { "96102", "96112"});
            map.Add("-11;-10;961415", new[] { "96103", "96112"});
            map.Add("-11;-10;961416", new[] { "96103", "96113"});
            map.Add("-11;-10;961417", new[] { "96104", "96113"});
            map.Add("-11;-10;961418", new[] { "96104", "96114"});
            map.Add("-11;-10;961419", new[] { "96105", "96114"});
            map.Add("-11;-10;96141a", new[] { "96105", "96115"});
            map.Add("-11;-10;961420", new[] { "96120", "96130"});
            map.Add("-11;-10;961421", new[] { "96120", "96131"});
            map.Add("-11;-10;961422", new[] { "96121", "96131"});
            map.Add("-11;-10;961423", new[] { "96121", "96132"});
            map.Add("-11;-10;961424", new[] { "96122", "96132"});
            map.Add("-11;-10;961425", new[] { "96122", "96133"});
            map.Add("-11;-10;961426", new[] { "96123", "96133"});
            map.Add("-11;-10;961427", new[] { "96123", "96134"});
            map.Add("-11;-10;961428", new[] { "96124", "96134"});
            map.Add("-11;-10;961429", new[] { "96124", "96135"});
            map.Add("-11;-10;96142a", new[] { "96125", "96135"});
            map.Add("-11;-10;96142b", new[] { "96125", "96136"});
            map.Add("-11;-10;96142c", new[] { "96126", "96136"});
            map.Add("-11;-10;96142d", new[] { "96126", "96137"});
            map.Add("-11;-10;96142e", new[] { "96127", "96137"});
            map.Add("-11;-10;96142f", new[] { "96127", "96138"});
            map.Add("-11;-10;96142g", new[] { "96128", "96138"});
            map.Add("-11;-10;96142h", new[] { "96128", "96139"});
            map.Add("-11;-10;96142j", new[] { "96129", "96139"});
            map.Add("-11;-10;96142k", new[] { "96129", "9613a"});
            map.Add("-11;-10;96142m", new[] { "9612a", "9613a"});
            map.Add("-11;-10;96142n", new[] { "9612a", "9613b"});
            map.Add("-11;-10;96142p", new[] { "9612b", "9613b"});
            map.Add("-11;-10;96142q", new[] { "9612b", "9613c"});
            map.Add("-11;-10;96142r", new[] { "9612c", "9613c"});
            map.Add("-11;-10;96150", new string[] { });
            // The 9615 and 9616 runs repeat the 9614 targets exactly: 961513 and 961613 both yield
            // { "96102", "96111" }, just as 961413 does, so three sources reach each pair.
            map.Add("-11;-10;961510", new[] { "96100", "96110"});
            map.Add("-11;-10;961511", new[] { "96101", "96110"});
            map.Add("-11;-10;961512", new[] { "96101", "96111"});
            map.Add("-11;-10;961513", new[] { "96102", "96111"});
            map.Add("-11;-10;961514", new[] { "96102", "96112"});
            map.Add("-11;-10;961515", new[] { "96103", "96112"});
            map.Add("-11;-10;961516", new[] { "96103", "96113"});
            map.Add("-11;-10;961517", new[] { "96104", "96113"});
            map.Add("-11;-10;961518", new[] { "96104", "96114"});
            map.Add("-11;-10;961519", new[] { "96105", "96114"});
            map.Add("-11;-10;96151a", new[] { "96105", "96115"});
            map.Add("-11;-10;961520", new[] { "96120", "96130"});
            map.Add("-11;-10;961521", new[] { "96120", "96131"});
            map.Add("-11;-10;961522", new[] { "96121", "96131"});
            map.Add("-11;-10;961523", new[] { "96121", "96132"});
            map.Add("-11;-10;961524", new[] { "96122", "96132"});
            map.Add("-11;-10;961525", new[] { "96122", "96133"});
            map.Add("-11;-10;961526", new[] { "96123", "96133"});
            map.Add("-11;-10;961527", new[] { "96123", "96134"});
            map.Add("-11;-10;961528", new[] { "96124", "96134"});
            map.Add("-11;-10;961529", new[] { "96124", "96135"});
            map.Add("-11;-10;96152a", new[] { "96125", "96135"});
            map.Add("-11;-10;96152b", new[] { "96125", "96136"});
            map.Add("-11;-10;96152c", new[] { "96126", "96136"});
            map.Add("-11;-10;96152d", new[] { "96126", "96137"});
            map.Add("-11;-10;96152e", new[] { "96127", "96137"});
            map.Add("-11;-10;96152f", new[] { "96127", "96138"});
            map.Add("-11;-10;96152g", new[] { "96128", "96138"});
            map.Add("-11;-10;96152h", new[] { "96128", "96139"});
            map.Add("-11;-10;96152j", new[] { "96129", "96139"});
            map.Add("-11;-10;96152k", new[] { "96129", "9613a"});
            map.Add("-11;-10;96152m", new[] { "9612a", "9613a"});
            map.Add("-11;-10;96152n", new[] { "9612a", "9613b"});
            map.Add("-11;-10;96152p", new[] { "9612b", "9613b"});
            map.Add("-11;-10;96152q", new[] { "9612b", "9613c"});
            map.Add("-11;-10;96152r", new[] { "9612c", "9613c"});
            map.Add("-11;-10;96160", new string[] { });
            map.Add("-11;-10;961610", new[] { "96100", "96110"});
            map.Add("-11;-10;961611", new[] { "96101", "96110"});
            map.Add("-11;-10;961612", new[] { "96101", "96111"});
            map.Add("-11;-10;961613", new[] { "96102", "96111"});
            map.Add("-11;-10;961614", new[] { "96102", "96112"});
            map.Add("-11;-10;961615", new[] { "96103", "96112"});
            map.Add("-11;-10;961616", new[] { "96103", "96113"});
            map.Add("-11;-10;961617", new[] { "96104", "96113"});
            map.Add("-11;-10;961618", new[] { "96104", "96114"});
            map.Add("-11;-10;961619", new[] { "96105", "96114"});
            map.Add("-11;-10;96161a", new[] { "96105", "96115"});
            map.Add("-11;-10;961620", new[] { "96120", "96130"});
            map.Add("-11;-10;961621", new[] { "96120", "96131"});
            map.Add("-11;-10;961622", new[] { "96121", "96131"});
            map.Add("-11;-10;961623", new[] { "96121", "96132"});
            map.Add("-11;-10;961624", new[] { "96122", "96132"});
            map.Add("-11;-10;961625", new[] { "96122", "96133"});
            map.Add("-11;-10;961626", new[] { "96123", "96133"});
            map.Add("-11;-10;961627", new[] { "96123", "96134"});
            map.Add("-11;-10;961628", new[] { "96124", "96134"});
            map.Add("-11;-10;961629", new[] { "96124", "96135"});
            map.Add("-11;-10;96162a", new[] { "96125", "96135"});
            map.Add("-11;-10;96162b", new[] { "96125", "96136"});
            map.Add("-11;-10;96162c", new[] { "96126", "96136"});
            map.Add("-11;-10;96162d", new[] { "96126", "96137"});
            map.Add("-11;-10;96162e", new[] { "96127", "96137"});
            map.Add("-11;-10;96162f", new[] { "96127", "96138"});
            map.Add("-11;-10;96162g", new[] { "96128", "96138"});
            map.Add("-11;-10;96162h", new[] { "96128", "96139"});
            map.Add("-11;-10;96162j", new[] { "96129", "96139"});
            map.Add("-11;-10;96162k", new[] { "96129", "9613a"});
            map.Add("-11;-10;96162m", new[] { "9612a", "9613a"});
            map.Add("-11;-10;96162n", new[] { "9612a", "9613b"});
            map.Add("-11;-10;96162p", new[] { "9612b", "9613b"});
            map.Add("-11;-10;96162q", new[] { "9612b", "9613c"});
            map.Add("-11;-10;96162r", new[] { "9612c", "9613c"});
            // The 9624 run advances differently at its start: 96240 gives { "96200", "96210" } and
            // 96241 gives { "96201", "96211" }, with both elements moving. After that the first
            // element again advances on odd steps, so 96242 gives { "96202", "96211" }. The 9624
            // pairs therefore don't copy the 9605 scheme.
            map.Add("-11;-10;96240", new[] { "96200", "96210"});
            map.Add("-11;-10;96241", new[] { "96201", "96211"});
            map.Add("-11;-10;96242", new[] { "96202", "96211"});
            map.Add("-11;-10;96243", new[] { "96202", "96212"});
            map.Add("-11;-10;96244", new[] { "96203", "96212"});
            map.Add("-11;-10;96245", new[] { "96203", "96213"});
            map.Add("-11;-10;96246", new[] { "96204", "96213"});
            map.Add("-11;-10;96247", new[] { "96204", "96214"});
            map.Add("-11;-10;96248", new[] { "96205", "96214"});
            map.Add("-11;-10;96249", new[] { "96205", "96215"});
            map.Add("-11;-10;9624a", new[] { "96206", "96215"});
            map.Add("-11;-10;9624b", new[] { "96206", "96216"});
            map.Add("-11;-10;9624c", new[] { "96207", "96216"});
            map.Add("-11;-10;9624d", new[] { "96207", "96217"});
            map.Add("-11;-10;9624e", new[] { "96208", "96217"});
            map.Add("-11;-10;9624f", new[] { "96208", "96218"});
            // The 9625 run follows the 9606 scheme with "9622" and "9623" targets, with letters
            // running through to r.
            map.Add("-11;-10;96250", new[] { "96220", "96230"});
            map.Add("-11;-10;96251", new[] { "96220", "96231"});
            map.Add("-11;-10;96252", new[] { "96221", "96231"});
            map.Add("-11;-10;96253", new[] { "96221", "96232"});
            map.Add("-11;-10;96254", new[] { "96222", "96232"});
            map.Add("-11;-10;96255", new[] { "96222", "96233"});
            map.Add("-11;-10;96256", new[] { "96223", "96233"});
            map.Add("-11;-10;96257", new[] { "96223", "96234"});
            map.Add("-11;-10;96258", new[] { "96224", "96234"});
            map.Add("-11;-10;96259", new[] { "96224", "96235"});
            map.Add("-11;-10;9625a", new[] { "96225", "96235"});
            map.Add("-11;-10;9625b", new[] { "96225", "96236"});
            map.Add("-11;-10;9625c", new[] { "96226", "96236"});
            map.Add("-11;-10;9625d", new[] { "96226", "96237"});
            map.Add("-11;-10;9625e", new[] { "96227", "96237"});
            map.Add("-11;-10;9625f", new[] { "96227", "96238"});
            map.Add("-11;-10;9625g", new[] { "96228", "96238"});
            map.Add("-11;-10;9625h", new[] { "96228", "96239"});
            map.Add("-11;-10;9625j", new[] { "96229", "96239"});
            map.Add("-11;-10;9625k", new[] { "96229", "9623a"});
            map.Add("-11;-10;9625m", new[] { "9622a", "9623a"});
            map.Add("-11;-10;9625n", new[] { "9622a", "9623b"});
            map.Add("-11;-10;9625p", new[] { "9622b", "9623b"});
            map.Add("-11;-10;9625q", new[] { "9622b", "9623c"});
            map.Add("-11;-10;9625r", new[] { "9622c", "9623c"});
            // The eight 9643 codes, 96430 to 96437, are stored empty.
            map.Add("-11;-10;96430", new string[] { });
            map.Add("-11;-10;96431", new string[] { });
            map.Add("-11;-10;96432", new string[] { });
            map.Add("-11;-10;96433", new string[] { });
            map.Add("-11;-10;96434", new string[] { });
            map.Add("-11;-10;96435", new string[] { });
            map.Add("-11;-10;96436", new string[] { });
            map.Add("-11;-10;96437", new string[] { });
            // The 9654 run uses the 9605 scheme with "9650" and "9651" targets, ending at 9654g
            // with { "96508", "96518" }. The 9655 run follows the 9606 scheme with "9652" and
            // "9653" and continues further, through s to w, ending at { "9652e", "9653f" }.
            map.Add("-11;-10;96540", new[] { "96500", "96510"});
            map.Add("-11;-10;96541", new[] { "96501", "96510"});
            map.Add("-11;-10;96542", new[] { "96501", "96511"});
            map.Add("-11;-10;96543", new[] { "96502", "96511"});
            map.Add("-11;-10;96544", new[] { "96502", "96512"});
            map.Add("-11;-10;96545", new[] { "96503", "96512"});
            map.Add("-11;-10;96546", new[] { "96503", "96513"});
            map.Add("-11;-10;96547", new[] { "96504", "96513"});
            map.Add("-11;-10;96548", new[] { "96504", "96514"});
            map.Add("-11;-10;96549", new[] { "96505", "96514"});
            map.Add("-11;-10;9654a", new[] { "96505", "96515"});
            map.Add("-11;-10;9654b", new[] { "96506", "96515"});
            map.Add("-11;-10;9654c", new[] { "96506", "96516"});
            map.Add("-11;-10;9654d", new[] { "96507", "96516"});
            map.Add("-11;-10;9654e", new[] { "96507", "96517"});
            map.Add("-11;-10;9654f", new[] { "96508", "96517"});
            map.Add("-11;-10;9654g", new[] { "96508", "96518"});
            map.Add("-11;-10;96550", new[] { "96520", "96530"});
            map.Add("-11;-10;96551", new[] { "96520", "96531"});
            map.Add("-11;-10;96552", new[] { "96521", "96531"});
            map.Add("-11;-10;96553", new[] { "96521", "96532"});
            map.Add("-11;-10;96554", new[] { "96522", "96532"});
            map.Add("-11;-10;96555", new[] { "96522", "96533"});
            map.Add("-11;-10;96556", new[] { "96523", "96533"});
            map.Add("-11;-10;96557", new[] { "96523", "96534"});
            map.Add("-11;-10;96558", new[] { "96524", "96534"});
            map.Add("-11;-10;96559", new[] { "96524", "96535"});
            map.Add("-11;-10;9655a", new[] { "96525", "96535"});
            map.Add("-11;-10;9655b", new[] { "96525", "96536"});
            map.Add("-11;-10;9655c", new[] { "96526", "96536"});
            map.Add("-11;-10;9655d", new[] { "96526", "96537"});
            map.Add("-11;-10;9655e", new[] { "96527", "96537"});
            map.Add("-11;-10;9655f", new[] { "96527", "96538"});
            map.Add("-11;-10;9655g", new[] { "96528", "96538"});
            map.Add("-11;-10;9655h", new[] { "96528", "96539"});
            map.Add("-11;-10;9655j", new[] { "96529", "96539"});
            map.Add("-11;-10;9655k", new[] { "96529", "9653a"});
            map.Add("-11;-10;9655m", new[] { "9652a", "9653a"});
            map.Add("-11;-10;9655n", new[] { "9652a", "9653b"});
            map.Add("-11;-10;9655p", new[] { "9652b", "9653b"});
            map.Add("-11;-10;9655q", new[] { "9652b", "9653c"});
            map.Add("-11;-10;9655r", new[] { "9652c", "9653c"});
            map.Add("-11;-10;9655s", new[] { "9652c", "9653d"});
            map.Add("-11;-10;9655t", new[] { "9652d", "9653d"});
            map.Add("-11;-10;9655u", new[] { "9652d", "9653e"});
            map.Add("-11;-10;9655v", new[] { "9652e", "9653e"});
            map.Add("-11;-10;9655w", new[] { "9652e", "9653f"});
            // The 9664 and 9665 runs repeat the 9654 and 9655 shapes with targets from "9660" to
            // "9663": 96643 gives { "96602", "96611" } and 9665w gives { "9662e", "9663f" }.
            map.Add("-11;-10;96640", new[] { "96600", "96610"});
            map.Add("-11;-10;96641", new[] { "96601", "96610"});
            map.Add("-11;-10;96642", new[] { "96601", "96611"});
            map.Add("-11;-10;96643", new[] { "96602", "96611"});
            map.Add("-11;-10;96644", new[] { "96602", "96612"});
            map.Add("-11;-10;96645", new[] { "96603", "96612"});
            map.Add("-11;-10;96646", new[] { "96603", "96613"});
            map.Add("-11;-10;96647", new[] { "96604", "96613"});
            map.Add("-11;-10;96648", new[] { "96604", "96614"});
            map.Add("-11;-10;96649", new[] { "96605", "96614"});
            map.Add("-11;-10;9664a", new[] { "96605", "96615"});
            map.Add("-11;-10;9664b", new[] { "96606", "96615"});
            map.Add("-11;-10;9664c", new[] { "96606", "96616"});
            map.Add("-11;-10;9664d", new[] { "96607", "96616"});
            map.Add("-11;-10;9664e", new[] { "96607", "96617"});
            map.Add("-11;-10;9664f", new[] { "96608", "96617"});
            map.Add("-11;-10;9664g", new[] { "96608", "96618"});
            map.Add("-11;-10;96650", new[] { "96620", "96630"});
            map.Add("-11;-10;96651", new[] { "96620", "96631"});
            map.Add("-11;-10;96652", new[] { "96621", "96631"});
            map.Add("-11;-10;96653", new[] { "96621", "96632"});
            map.Add("-11;-10;96654", new[] { "96622", "96632"});
            map.Add("-11;-10;96655", new[] { "96622", "96633"});
            map.Add("-11;-10;96656", new[] { "96623", "96633"});
            map.Add("-11;-10;96657", new[] { "96623", "96634"});
            map.Add("-11;-10;96658", new[] { "96624", "96634"});
            map.Add("-11;-10;96659", new[] { "96624", "96635"});
            map.Add("-11;-10;9665a", new[] { "96625", "96635"});
            map.Add("-11;-10;9665b", new[] { "96625", "96636"});
            map.Add("-11;-10;9665c", new[] { "96626", "96636"});
            map.Add("-11;-10;9665d", new[] { "96626", "96637"});
            map.Add("-11;-10;9665e", new[] { "96627", "96637"});
            map.Add("-11;-10;9665f", new[] { "96627", "96638"});
            map.Add("-11;-10;9665g", new[] { "96628", "96638"});
            map.Add("-11;-10;9665h", new[] { "96628", "96639"});
            map.Add("-11;-10;9665j", new[] { "96629", "96639"});
            map.Add("-11;-10;9665k", new[] { "96629", "9663a"});
            map.Add("-11;-10;9665m", new[] { "9662a", "9663a"});
            map.Add("-11;-10;9665n", new[] { "9662a", "9663b"});
            map.Add("-11;-10;9665p", new[] { "9662b", "9663b"});
            map.Add("-11;-10;9665q", new[] { "9662b", "9663c"});
            map.Add("-11;-10;9665r", new[] { "9662c", "9663c"});
            map.Add("-11;-10;9665s", new[] { "9662c", "9663d"});
            map.Add("-11;-10;9665t", new[] { "9662d", "9663d"});
            map.Add("-11;-10;9665u", new[] { "9662d", "9663e"});
            map.Add("-11;-10;9665v", new[] { "9662e", "9663e"});
            map.Add("-11;-10;9665w", new[] { "9662e", "9663f"});
            // The 9684 and 9685 runs repeat the same shapes with targets from "9680" to "9683";
            // for example, 96847 gives { "96804", "96813" }.
            map.Add("-11;-10;96840", new[] { "96800", "96810"});
            map.Add("-11;-10;96841", new[] { "96801", "96810"});
            map.Add("-11;-10;96842", new[] { "96801", "96811"});
            map.Add("-11;-10;96843", new[] { "96802", "96811"});
            map.Add("-11;-10;96844", new[] { "96802", "96812"});
            map.Add("-11;-10;96845", new[] { "96803", "96812"});
            map.Add("-11;-10;96846", new[] { "96803", "96813"});
            map.Add("-11;-10;96847", new[] { "96804", "96813"});
            map.Add("-11;-10;96848", new[] { "96804", "96814"});
            map.Add("-11;-10;96849", new[] { "96805", "96814"});
            map.Add("-11;-10;9684a", new[] { "96805", "96815"});
            map.Add("-11;-10;9684b", new[] { "96806", "96815"});
            map.Add("-11;-10;9684c", new[] { "96806", "96816"});
            map.Add("-11;-10;9684d", new[] { "96807", "96816"});
            map.Add("-11;-10;9684e", new[] { "96807", "96817"});
            map.Add("-11;-10;9684f", new[] { "96808", "96817"});
            map.Add("-11;-10;9684g", new[] { "96808", "96818"});
            map.Add("-11;-10;96850", new[] { "96820", "96830"});
            map.Add("-11;-10;96851", new[] { "96820", "96831"});
            map.Add("-11;-10;96852", new[] { "96821", "96831"});
            map.Add("-11;-10;96853", new[] { "96821", "96832"});
            map.Add("-11;-10;96854", new[] { "96822", "96832"});
            map.Add("-11;-10;96855", new[] { "96822", "96833"});
            map.Add("-11;-10;96856", new[] { "96823", "96833"});
            map.Add("-11;-10;96857", new[] { "96823", "96834"});
            map.Add("-11;-10;96858", new[] { "96824", "96834"});
            map.Add("-11;-10;96859", new[] { "96824", "96835"});
            map.Add("-11;-10;9685a", new[] { "96825", "96835"});
            map.Add("-11;-10;9685b", new[] { "96825", "96836"});
            map.Add("-11;-10;9685c", new[] { "96826", "96836"});
            map.Add("-11;-10;9685d", new[] { "96826", "96837"});
            map.Add("-11;-10;9685e", new[] { "96827", "96837"});
            map.Add("-11;-10;9685f", new[] { "96827", "96838"});
            map.Add("-11;-10;9685g", new[] { "96828", "96838"});
            map.Add("-11;-10;9685h", new[] { "96828", "96839"});
            map.Add("-11;-10;9685j", new[] { "96829", "96839"});
            map.Add("-11;-10;9685k", new[] { "96829", "9683a"});
            map.Add("-11;-10;9685m", new[] { "9682a", "9683a"});
            map.Add("-11;-10;9685n", new[] { "9682a", "9683b"});
            map.Add("-11;-10;9685p", new[] { "9682b", "9683b"});
            map.Add("-11;-10;9685q", new[] { "9682b", "9683c"});
            map.Add("-11;-10;9685r", new[] { "9682c", "9683c"});
            map.Add("-11;-10;9685s", new[] { "9682c", "9683d"});
            map.Add("-11;-10;9685t", new[] { "9682d", "9683d"});
            map.Add("-11;-10;9685u", new[] { "9682d", "9683e"});
            map.Add("-11;-10;9685v", new[] { "9682e", "9683e"});
            // In this last entry, 9685w yields { "9682e", "9683f" }. After it the dictionary holds
            // every key added above, and Init returns nothing, so callers read the results only
            // through map.
            map.Add("-11;-10;9685w", new[] { "9682e", "9683f"});
        }
    }
}

#pragma warning restore 0162
