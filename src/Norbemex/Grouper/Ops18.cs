/*
 * Fills a dictionary supplied by the caller with a fixed lookup table and keeps no state of its
 * own. Each key is three semicolon-separated fields: "-18" in every key, then "-19" or "-17", then
 * a short code of digits and lower-case letters. Each value is a new string array holding no code,
 * one code, or, for two keys, two codes. Init must run before anything reads those keys, and only
 * once per dictionary, because every entry goes in through Dictionary.Add and a key that is
 * already present throws ArgumentException.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Holds no fields or instances. Its only member is the static Init, so the class just groups
    /// the table.
    /// </summary>
    public class Ops18
    {
        /// <summary>
        /// Writes 902 entries into map, 223 under "-18;-19;" and then 679 under "-18;-17;", in the
        /// order shown. The method never reads, clears or replaces what is already there. A null
        /// map throws NullReferenceException on the first Add. If map already holds one of these
        /// keys, Add throws at that line: the entries added before it stay in the map and the ones
        /// after it are never added. Dictionary enumeration order is not defined, so callers should
        /// not rely on the order of these calls.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Most of the first "-18;-19;" entries map a code to one code with a "0" appended.
            // Here "14423" becomes "144230", and the next lines do the same for "19440" through
            // "19443" ("194400" and so on) and for "3055" ("30550").
            map.Add("-18;-19;14423", new string[] { "144230" });
            map.Add("-18;-19;19440", new string[] { "194400" });
            map.Add("-18;-19;19441", new string[] { "194410" });
            map.Add("-18;-19;19442", new string[] { "194420" });
            map.Add("-18;-19;19443", new string[] { "194430" });
            map.Add("-18;-19;3055", new string[] { "30550" });
            // Each entry gets its own newly allocated array, even where two arrays hold equal
            // contents. If a caller changes an element of the array it gets back, only the value
            // stored under that one key changes.
            map.Add("-18;-19;50134", new string[] { "501340" });
            map.Add("-18;-19;50135", new string[] { "501350" });
            map.Add("-18;-19;50141", new string[] { "501410" });
            map.Add("-18;-19;50142", new string[] { "501420" });
            // The target does not have to follow the append rule. A six-character code can map to
            // a six-character code that differs in its last character ("513160" to "513163"). The
            // next line maps a five-character code to a six-character one ("51339" to "513161").
            map.Add("-18;-19;513160", new string[] { "513163" });
            map.Add("-18;-19;51339", new string[] { "513161" });
            // This target changes an inner character as well as the length: "53465" becomes
            // "5346c0", so the fifth character goes from "5" to "c" and a "0" is appended.
            map.Add("-18;-19;53465", new string[] { "5346c0" });
            map.Add("-18;-19;53476", new string[] { "534762" });
            // The same code "538a45" is also a key under the "-18;-17;" prefix, where it maps to
            // "538a40" instead of "538a46". The two don't clash because the whole prefixed string
            // is the key, so Add sees two different keys.
            map.Add("-18;-19;538a45", new string[] { "538a46" });
            map.Add("-18;-19;53927", new string[] { "539270" });
            map.Add("-18;-19;54087", new string[] { "540870" });
            map.Add("-18;-19;54320", new string[] { "543200" });
            // The target "5448f3" is itself a key under the "-18;-17;" prefix, where it maps to
            // "5448xx". The table stores both entries and does not link them, so one lookup
            // returns only "5448f3".
            map.Add("-18;-19;5449r", new string[] { "5448f3" });
            // Here the target keeps the key's length and changes only the last character: "56833"
            // becomes "56835", and not "568330" as the append rule above would give.
            map.Add("-18;-19;56833", new string[] { "56835" });
            map.Add("-18;-19;6003hk", new string[] { "6003hm" });
            map.Add("-18;-19;6004aj", new string[] { "6004ak" });
            // The target changes the fourth character and also appends "0": "6006e" becomes
            // "6005e0".
            map.Add("-18;-19;6006e", new string[] { "6005e0" });
            // The keys "600710" to "60071g" step through 0–9 and then a–g. Their targets "6007p3"
            // to "6007pk" step through a sequence that has no "i", so the key ending in "g" maps
            // to the target ending in "k".
            map.Add("-18;-19;600710", new string[] { "6007p3" });
            map.Add("-18;-19;600711", new string[] { "6007p4" });
            map.Add("-18;-19;600712", new string[] { "6007p5" });
            map.Add("-18;-19;600713", new string[] { "6007p6" });
            map.Add("-18;-19;600714", new string[] { "6007p7" });
            map.Add("-18;-19;600715", new string[] { "6007p8" });
            map.Add("-18;-19;600716", new string[] { "6007p9" });
            map.Add("-18;-19;600717", new string[] { "6007pa" });
            map.Add("-18;-19;600718", new string[] { "6007pb" });
            map.Add("-18;-19;600719", new string[] { "6007pc" });
            map.Add("-18;-19;60071a", new string[] { "6007pd" });
            map.Add("-18;-19;60071b", new string[] { "6007pe" });
            map.Add("-18;-19;60071c", new string[] { "6007pf" });
            map.Add("-18;-19;60071d", new string[] { "6007pg" });
            map.Add("-18;-19;60071e", new string[] { "6007ph" });
            map.Add("-18;-19;60071f", new string[] { "6007pj" });
            map.Add("-18;-19;60071g", new string[] { "6007pk" });
            // This key continues the run above with suffix "h", but its target "6007ks" does not
            // continue the "6007p…" series. It has to be read as its own entry.
            map.Add("-18;-19;60071h", new string[] { "6007ks" });
            map.Add("-18;-19;60079", new string[] { "600790" });
            map.Add("-18;-19;6007h", new string[] { "6007h2" });
            map.Add("-18;-19;6007k", new string[] { "6007k1" });
            map.Add("-18;-19;60080", new string[] { "600802" });
            map.Add("-18;-19;60087", new string[] { "600871" });
            map.Add("-18;-19;60089", new string[] { "600890" });
            map.Add("-18;-19;6008m", new string[] { "6008m1" });
            map.Add("-18;-19;60093", new string[] { "600933" });
            // The target appends "x" rather than "0": "8539" becomes "8539x". So the appended
            // character in this section is not always "0".
            map.Add("-18;-19;8539", new string[] { "8539x" });
            map.Add("-18;-19;87111", new string[] { "871110" });
            map.Add("-18;-19;87112", new string[] { "871120" });
            map.Add("-18;-19;87113", new string[] { "871130" });
            map.Add("-18;-19;87114", new string[] { "871140" });
            // The target keeps the length and changes only the last character: "8837b0" becomes
            // "8837b2".
            map.Add("-18;-19;8837b0", new string[] { "8837b2" });
            // The target shares no leading characters with the key: "883d3" maps to "5377k", and
            // the next key "883d4" maps to "53782h". Targets here are therefore not always
            // variants of their keys.
            map.Add("-18;-19;883d3", new string[] { "5377k" });
            map.Add("-18;-19;883d4", new string[] { "53782h" });
            map.Add("-18;-19;8923", new string[] { "89230" });
            // From here to the end of the "-18;-19;" block, every key gets an empty array, 165
            // keys in all. The key is present and its value has length 0, so TryGetValue returns
            // true and ContainsKey is true. A code with no entry at all makes TryGetValue return
            // false, so callers can tell "mapped to nothing" apart from "not listed".
            map.Add("-18;-19;964960", new string[] { });
            // The suffix after "96496" runs 0–9, a–h, j, k, m, n, p, q, r, which is 25 keys with
            // no "i", "l" or "o". The blocks for "96497" and "96498" below use the same 25
            // suffixes.
            map.Add("-18;-19;964961", new string[] { });
            map.Add("-18;-19;964962", new string[] { });
            map.Add("-18;-19;964963", new string[] { });
            map.Add("-18;-19;964964", new string[] { });
            map.Add("-18;-19;964965", new string[] { });
            map.Add("-18;-19;964966", new string[] { });
            map.Add("-18;-19;964967", new string[] { });
            map.Add("-18;-19;964968", new string[] { });
            map.Add("-18;-19;964969", new string[] { });
            map.Add("-18;-19;96496a", new string[] { });
            map.Add("-18;-19;96496b", new string[] { });
            map.Add("-18;-19;96496c", new string[] { });
            map.Add("-18;-19;96496d", new string[] { });
            map.Add("-18;-19;96496e", new string[] { });
            map.Add("-18;-19;96496f", new string[] { });
            map.Add("-18;-19;96496g", new string[] { });
            map.Add("-18;-19;96496h", new string[] { });
            map.Add("-18;-19;96496j", new string[] { });
            map.Add("-18;-19;96496k", new string[] { });
            map.Add("-18;-19;96496m", new string[] { });
            map.Add("-18;-19;96496n", new string[] { });
            map.Add("-18;-19;96496p", new string[] { });
            map.Add("-18;-19;96496q", new string[] { });
            map.Add("-18;-19;96496r", new string[] { });
            // Second run of 25 empty entries, for prefix "96497", with the same suffix sequence as
            // the run before it.
            map.Add("-18;-19;964970", new string[] { });
            map.Add("-18;-19;964971", new string[] { });
            map.Add("-18;-19;964972", new string[] { });
            map.Add("-18;-19;964973", new string[] { });
            map.Add("-18;-19;964974", new string[] { });
            map.Add("-18;-19;964975", new string[] { });
            map.Add("-18;-19;964976", new string[] { });
            map.Add("-18;-19;964977", new string[] { });
            map.Add("-18;-19;964978", new string[] { });
            map.Add("-18;-19;964979", new string[] { });
            map.Add("-18;-19;96497a", new string[] { });
            map.Add("-18;-19;96497b", new string[] { });
            map.Add("-18;-19;96497c", new string[] { });
            map.Add("-18;-19;96497d", new string[] { });
            map.Add("-18;-19;96497e", new string[] { });
            map.Add("-18;-19;96497f", new string[] { });
            map.Add("-18;-19;96497g", new string[] { });
            map.Add("-18;-19;96497h", new string[] { });
            map.Add("-18;-19;96497j", new string[] { });
            map.Add("-18;-19;96497k", new string[] { });
            map.Add("-18;-19;96497m", new string[] { });
            map.Add("-18;-19;96497n", new string[] { });
            map.Add("-18;-19;96497p", new string[] { });
            map.Add("-18;-19;96497q", new string[] { });
            map.Add("-18;-19;96497r", new string[] { });
            // Third run of 25 empty entries, for prefix "96498". It ends the "9649…" group, 75
            // keys in all.
            map.Add("-18;-19;964980", new string[] { });
            map.Add("-18;-19;964981", new string[] { });
            map.Add("-18;-19;964982", new string[] { });
            map.Add("-18;-19;964983", new string[] { });
            map.Add("-18;-19;964984", new string[] { });
            map.Add("-18;-19;964985", new string[] { });
            map.Add("-18;-19;964986", new string[] { });
            map.Add("-18;-19;964987", new string[] { });
            map.Add("-18;-19;964988", new string[] { });
            map.Add("-18;-19;964989", new string[] { });
            map.Add("-18;-19;96498a", new string[] { });
            map.Add("-18;-19;96498b", new string[] { });
            map.Add("-18;-19;96498c", new string[] { });
            map.Add("-18;-19;96498d", new string[] { });
            map.Add("-18;-19;96498e", new string[] { });
            map.Add("-18;-19;96498f", new string[] { });
            map.Add("-18;-19;96498g", new string[] { });
            map.Add("-18;-19;96498h", new string[] { });
            map.Add("-18;-19;96498j", new string[] { });
            map.Add("-18;-19;96498k", new string[] { });
            map.Add("-18;-19;96498m", new string[] { });
            map.Add("-18;-19;96498n", new string[] { });
            map.Add("-18;-19;96498p", new string[] { });
            map.Add("-18;-19;96498q", new string[] { });
            map.Add("-18;-19;96498r", new string[] { });
            // The "96966" run goes further than the "9649…" runs. After "r" it continues with s,
            // t, u, v and w, so it has 30 keys (10 digits, 8 letters a–h, 12 more letters), all
            // with empty arrays.
            map.Add("-18;-19;969660", new string[] { });
            map.Add("-18;-19;969661", new string[] { });
            map.Add("-18;-19;969662", new string[] { });
            map.Add("-18;-19;969663", new string[] { });
            map.Add("-18;-19;969664", new string[] { });
            map.Add("-18;-19;969665", new string[] { });
            map.Add("-18;-19;969666", new string[] { });
            map.Add("-18;-19;969667", new string[] { });
            map.Add("-18;-19;969668", new string[] { });
            map.Add("-18;-19;969669", new string[] { });
            map.Add("-18;-19;96966a", new string[] { });
            map.Add("-18;-19;96966b", new string[] { });
            map.Add("-18;-19;96966c", new string[] { });
            map.Add("-18;-19;96966d", new string[] { });
            map.Add("-18;-19;96966e", new string[] { });
            map.Add("-18;-19;96966f", new string[] { });
            map.Add("-18;-19;96966g", new string[] { });
            map.Add("-18;-19;96966h", new string[] { });
            map.Add("-18;-19;96966j", new string[] { });
            map.Add("-18;-19;96966k", new string[] { });
            map.Add("-18;-19;96966m", new string[] { });
            map.Add("-18;-19;96966n", new string[] { });
            map.Add("-18;-19;96966p", new string[] { });
            map.Add("-18;-19;96966q", new string[] { });
            map.Add("-18;-19;96966r", new string[] { });
            map.Add("-18;-19;96966s", new string[] { });
            map.Add("-18;-19;96966t", new string[] { });
            map.Add("-18;-19;96966u", new string[] { });
            map.Add("-18;-19;96966v", new string[] { });
            map.Add("-18;-19;96966w", new string[] { });
            // Run of 30 empty entries for prefix "96967", with the same suffixes, 0 through w, as
            // the "96966" run.
            map.Add("-18;-19;969670", new string[] { });
            map.Add("-18;-19;969671", new string[] { });
            map.Add("-18;-19;969672", new string[] { });
            map.Add("-18;-19;969673", new string[] { });
            map.Add("-18;-19;969674", new string[] { });
            map.Add("-18;-19;969675", new string[] { });
            map.Add("-18;-19;969676", new string[] { });
            map.Add("-18;-19;969677", new string[] { });
            map.Add("-18;-19;969678", new string[] { });
            map.Add("-18;-19;969679", new string[] { });
            map.Add("-18;-19;96967a", new string[] { });
            map.Add("-18;-19;96967b", new string[] { });
            map.Add("-18;-19;96967c", new string[] { });
            map.Add("-18;-19;96967d", new string[] { });
            map.Add("-18;-19;96967e", new string[] { });
            map.Add("-18;-19;96967f", new string[] { });
            map.Add("-18;-19;96967g", new string[] { });
            map.Add("-18;-19;96967h", new string[] { });
            map.Add("-18;-19;96967j", new string[] { });
            map.Add("-18;-19;96967k", new string[] { });
            map.Add("-18;-19;96967m", new string[] { });
            map.Add("-18;-19;96967n", new string[] { });
            map.Add("-18;-19;96967p", new string[] { });
            map.Add("-18;-19;96967q", new string[] { });
            map.Add("-18;-19;96967r", new string[] { });
            map.Add("-18;-19;96967s", new string[] { });
            map.Add("-18;-19;96967t", new string[] { });
            map.Add("-18;-19;96967u", new string[] { });
            map.Add("-18;-19;96967v", new string[] { });
            map.Add("-18;-19;96967w", new string[] { });
            // Last run of 30 empty entries, for prefix "96968". Its last key, "96968w", closes the
            // "-18;-19;" section.
            map.Add("-18;-19;969680", new string[] { });
            map.Add("-18;-19;969681", new string[] { });
            map.Add("-18;-19;969682", new string[] { });
            map.Add("-18;-19;969683", new string[] { });
            map.Add("-18;-19;969684", new string[] { });
            map.Add("-18;-19;969685", new string[] { });
            map.Add("-18;-19;969686", new string[] { });
            map.Add("-18;-19;969687", new string[] { });
            map.Add("-18;-19;969688", new string[] { });
            map.Add("-18;-19;969689", new string[] { });
            map.Add("-18;-19;96968a", new string[] { });
            map.Add("-18;-19;96968b", new string[] { });
            map.Add("-18;-19;96968c", new string[] { });
            map.Add("-18;-19;96968d", new string[] { });
            map.Add("-18;-19;96968e", new string[] { });
            map.Add("-18;-19;96968f", new string[] { });
            map.Add("-18;-19;96968g", new string[] { });
            map.Add("-18;-19;96968h", new string[] { });
            map.Add("-18;-19;96968j", new string[] { });
            map.Add("-18;-19;96968k", new string[] { });
            map.Add("-18;-19;96968m", new string[] { });
            map.Add("-18;-19;96968n", new string[] { });
            map.Add("-18;-19;96968p", new string[] { });
            map.Add("-18;-19;96968q", new string[] { });
            map.Add("-18;-19;96968r", new string[] { });
            map.Add("-18;-19;96968s", new string[] { });
            map.Add("-18;-19;96968t", new string[] { });
            map.Add("-18;-19;96968u", new string[] { });
            map.Add("-18;-19;96968v", new string[] { });
            map.Add("-18;-19;96968w", new string[] { });
            // The "-18;-17;" section starts here. Many of its entries shorten or generalise the
            // code rather than lengthen it. Here "16432" maps to "16430" and the next key "16433"
            // maps to "16431", so the last digit drops by 2. Then "1644" gets "0" appended, as in
            // the section above.
            map.Add("-18;-17;16432", new string[] { "16430" });
            map.Add("-18;-17;16433", new string[] { "16431" });
            map.Add("-18;-17;1644", new string[] { "16440" });
            // Several keys can share one target. Both "169543" and "169544" map to "169541", so a
            // reverse lookup from a target to a key would not be unique.
            map.Add("-18;-17;169543", new string[] { "169541" });
            map.Add("-18;-17;169544", new string[] { "169541" });
            // The target is the key without its last character: "199920" becomes "19992". The next
            // key, "19992x", collapses to the same "19992", so a key ending in "0" and a key
            // ending in "x" share a target.
            map.Add("-18;-17;199920", new string[] { "19992" });
            map.Add("-18;-17;19992x", new string[] { "19992" });
            // Nine keys, "305e0" to "305e7" and "305ex", all map to "305e", the key with its last
            // character dropped. Adding a tenth key of this kind means adding another line,
            // because nothing here derives these entries.
            map.Add("-18;-17;305e0", new string[] { "305e" });
            map.Add("-18;-17;305e1", new string[] { "305e" });
            map.Add("-18;-17;305e2", new string[] { "305e" });
            map.Add("-18;-17;305e3", new string[] { "305e" });
            map.Add("-18;-17;305e4", new string[] { "305e" });
            map.Add("-18;-17;305e5", new string[] { "305e" });
            map.Add("-18;-17;305e6", new string[] { "305e" });
            map.Add("-18;-17;305e7", new string[] { "305e" });
            map.Add("-18;-17;305ex", new string[] { "305e" });
            // The last character of the key is replaced by "x": "33003" becomes "3300x". The same
            // pattern comes back below, for example "52106" to "5210x".
            map.Add("-18;-17;33003", new string[] { "3300x" });
            // Keys ending in "b" and "c" map to "502069", and keys ending in "d" and "e" (the next
            // two lines) map to "50206a". So pairs of neighbouring suffixes fold into one target.
            map.Add("-18;-17;50206b", new string[] { "502069" });
            map.Add("-18;-17;50206c", new string[] { "502069" });
            map.Add("-18;-17;50206d", new string[] { "50206a" });
            map.Add("-18;-17;50206e", new string[] { "50206a" });
            map.Add("-18;-17;502074", new string[] { "502073" });
            map.Add("-18;-17;502075", new string[] { "502073" });
            map.Add("-18;-17;503939", new string[] { "503934" });
            // Only the fifth character changes, from "q" to "m", and the last character is kept:
            // "5039q0" becomes "5039m0" and "5039q1" becomes "5039m1".
            map.Add("-18;-17;5039q0", new string[] { "5039m0" });
            map.Add("-18;-17;5039q1", new string[] { "5039m1" });
            map.Add("-18;-17;505988", new string[] { "505982" });
            map.Add("-18;-17;5059cc", new string[] { "5059c2" });
            map.Add("-18;-17;5059cd", new string[] { "5059c2" });
            map.Add("-18;-17;5059dc", new string[] { "5059d2" });
            map.Add("-18;-17;5059dd", new string[] { "5059d2" });
            map.Add("-18;-17;5059g3", new string[] { "5059g2" });
            map.Add("-18;-17;5059g4", new string[] { "5059g2" });
            map.Add("-18;-17;52106", new string[] { "5210x" });
            // Within each "5262N" group, suffixes 2 and 3 map to "5262N0", suffixes 4 and 5 map to
            // "5262N1", and "5262Nx" maps to "5262x". For example, "526203" becomes "526200" and
            // "526205" becomes "526201". The "52622" group below has no "x" key.
            map.Add("-18;-17;526202", new string[] { "526200" });
            map.Add("-18;-17;526203", new string[] { "526200" });
            map.Add("-18;-17;526204", new string[] { "526201" });
            map.Add("-18;-17;526205", new string[] { "526201" });
            map.Add("-18;-17;52620x", new string[] { "5262x" });
            map.Add("-18;-17;526212", new string[] { "526210" });
            map.Add("-18;-17;526213", new string[] { "526210" });
            map.Add("-18;-17;526214", new string[] { "526211" });
            map.Add("-18;-17;526215", new string[] { "526211" });
            map.Add("-18;-17;52621x", new string[] { "5262x" });
            map.Add("-18;-17;526222", new string[] { "526220" });
            map.Add("-18;-17;526223", new string[] { "526220" });
            map.Add("-18;-17;526224", new string[] { "526221" });
            map.Add("-18;-17;526225", new string[] { "526221" });
            map.Add("-18;-17;526940", new string[] { "5269x" });
            map.Add("-18;-17;526941", new string[] { "5269x" });
            // The fifth character drops from "3" to "1" and the last character is kept: "531430"
            // becomes "531411"... in full, "531430" becomes "531411", "531431" becomes "531412",
            // "531432" becomes "531413" and "53143x" becomes "53141x".
            map.Add("-18;-17;531430", new string[] { "531411" });
            map.Add("-18;-17;531431", new string[] { "531412" });
            map.Add("-18;-17;531432", new string[] { "531413" });
            map.Add("-18;-17;53143x", new string[] { "53141x" });
            map.Add("-18;-17;5319c", new string[] { "5319x" });
            // A final "0" becomes "2" and a final "1" becomes "4": "533520" becomes "533522" and
            // "533521" becomes "533524". The "53353" pair below follows the same rule.
            map.Add("-18;-17;533520", new string[] { "533522" });
            map.Add("-18;-17;533521", new string[] { "533524" });
            map.Add("-18;-17;533530", new string[] { "533532" });
            map.Add("-18;-17;533531", new string[] { "533534" });
            // As with the earlier jump, the target is not a variant of the key: "533906" maps to
            // "531661".
            map.Add("-18;-17;533906", new string[] { "531661" });
            map.Add("-18;-17;53536", new string[] { "5353x" });
            map.Add("-18;-17;53537", new string[] { "5353x" });
            map.Add("-18;-17;535a03", new string[] { "535a00" });
            map.Add("-18;-17;535a04", new string[] { "535a00" });
            // In this group of four keys, suffix "3" and the catch-all "x" both map to "535a2x",
            // while "4" and "5" map to "535a21" and "535a20". So the order of the targets runs the
            // opposite way to the keys.
            map.Add("-18;-17;535a43", new string[] { "535a2x" });
            map.Add("-18;-17;535a44", new string[] { "535a21" });
            map.Add("-18;-17;535a45", new string[] { "535a20" });
            map.Add("-18;-17;535a4x", new string[] { "535a2x" });
            map.Add("-18;-17;53750", new string[] { "537500" });
            map.Add("-18;-17;53751", new string[] { "537510" });
            map.Add("-18;-17;53753", new string[] { "537530" });
            map.Add("-18;-17;537623", new string[] { "537620" });
            map.Add("-18;-17;537624", new string[] { "537621" });
            map.Add("-18;-17;537982", new string[] { "537980" });
            map.Add("-18;-17;537983", new string[] { "537981" });
            map.Add("-18;-17;537a1", new string[] { "537ax" });
            // Three keys, "538a43", "538a44" and "538a45", all collapse to "538a40". The last of
            // these codes is also a key under "-18;-19;" with a different target.
            map.Add("-18;-17;538a43", new string[] { "538a40" });
            map.Add("-18;-17;538a44", new string[] { "538a40" });
            map.Add("-18;-17;538a45", new string[] { "538a40" });
            // First empty array in the "-18;-17;" section. "53928" is listed and maps to no codes,
            // which is not the same as having no entry at all.
            map.Add("-18;-17;53928", new string[] { });
            map.Add("-18;-17;543130", new string[] { "5431x" });
            map.Add("-18;-17;543131", new string[] { "5431x" });
            map.Add("-18;-17;54313x", new string[] { "5431x" });
            // The "f" in the fifth position becomes "x" and the last character is renumbered: "f0"
            // becomes "x0", "f1" becomes "x2", "f2" becomes "x3", and both "f3" and "fx" become
            // "xx". The key "5448f3" here is also the target of "5449r" under "-18;-19;".
            map.Add("-18;-17;5448f0", new string[] { "5448x0" });
            map.Add("-18;-17;5448f1", new string[] { "5448x2" });
            map.Add("-18;-17;5448f2", new string[] { "5448x3" });
            map.Add("-18;-17;5448f3", new string[] { "5448xx" });
            map.Add("-18;-17;5448fx", new string[] { "5448xx" });
            map.Add("-18;-17;551330", new string[] { "55133" });
            map.Add("-18;-17;551331", new string[] { "55133" });
            map.Add("-18;-17;551332", new string[] { "55133" });
            map.Add("-18;-17;5513q0", new string[] { });
            map.Add("-18;-17;5513q1", new string[] { });
            map.Add("-18;-17;5514u0", new string[] { });
            map.Add("-18;-17;5514u1", new string[] { });
            map.Add("-18;-17;552140", new string[] { "5521x" });
            map.Add("-18;-17;552141", new string[] { "5521x" });
            map.Add("-18;-17;55214x", new string[] { "5521x" });
            map.Add("-18;-17;5526j", new string[] { });
            map.Add("-18;-17;553090", new string[] { "5530x" });
            map.Add("-18;-17;553091", new string[] { "5530x" });
            map.Add("-18;-17;55309x", new string[] { "5530x" });
            map.Add("-18;-17;5549a", new string[] { });
            // As in the "-18;-19;" section, these two keys get "0" appended: "55551" becomes
            // "555510" and "55557" becomes "555570".
            map.Add("-18;-17;55551", new string[] { "555510" });
            map.Add("-18;-17;55557", new string[] { "555570" });
            // Six keys, suffixes 0 to 4 and "x", all collapse to "56013" by dropping the last
            // character.
            map.Add("-18;-17;560130", new string[] { "56013" });
            map.Add("-18;-17;560131", new string[] { "56013" });
            map.Add("-18;-17;560132", new string[] { "56013" });
            map.Add("-18;-17;560133", new string[] { "56013" });
            map.Add("-18;-17;560134", new string[] { "56013" });
            map.Add("-18;-17;56013x", new string[] { "56013" });
            // Here the collapse keeps the length and writes "x" as the last character: "560172"
            // and "560173" both become "56017x".
            map.Add("-18;-17;560172", new string[] { "56017x" });
            map.Add("-18;-17;560173", new string[] { "56017x" });
            map.Add("-18;-17;5601a", new string[] { "5601x" });
            map.Add("-18;-17;568167", new string[] { "568166" });
            map.Add("-18;-17;568168", new string[] { "568166" });
            // The fifth character becomes "x" and the last character is kept. For example,
            // "568343" becomes "5683x3" and "56834x" becomes "5683xx".
            map.Add("-18;-17;568340", new string[] { "5683x0" });
            map.Add("-18;-17;568341", new string[] { "5683x1" });
            map.Add("-18;-17;568342", new string[] { "5683x2" });
            map.Add("-18;-17;568343", new string[] { "5683x3" });
            map.Add("-18;-17;568344", new string[] { "5683x4" });
            map.Add("-18;-17;568345", new string[] { "5683x5" });
            map.Add("-18;-17;56834x", new string[] { "5683xx" });
            map.Add("-18;-17;56990", new string[] { "5699" });
            map.Add("-18;-17;5699x", new string[] { "5699" });
            // The "5784c" run has 32 keys. The suffixes are 0–9, a–h, j, k, m, n, p–x and z, so
            // there is no "i", "l", "o" or "y". The targets are not a simple shift of the keys:
            // some become a "57840" code with the same last character ("5784c2" to "578402"), and
            // the others go to a code starting "58124".
            map.Add("-18;-17;5784c0", new string[] { "581243" });
            map.Add("-18;-17;5784c1", new string[] { "581240" });
            map.Add("-18;-17;5784c2", new string[] { "578402" });
            // Two "c" keys, suffixes 3 and 4, share the target "58124s". Further on, "ch", "ck"
            // and "cp" all map to "58124h", and "cs" and "ct" both map to "58124n".
            map.Add("-18;-17;5784c3", new string[] { "58124s" });
            map.Add("-18;-17;5784c4", new string[] { "58124s" });
            map.Add("-18;-17;5784c5", new string[] { "578405" });
            map.Add("-18;-17;5784c6", new string[] { "581248" });
            map.Add("-18;-17;5784c7", new string[] { "581244" });
            map.Add("-18;-17;5784c8", new string[] { "578408" });
            map.Add("-18;-17;5784c9", new string[] { "581249" });
            map.Add("-18;-17;5784ca", new string[] { "581247" });
            map.Add("-18;-17;5784cb", new string[] { "57840b" });
            map.Add("-18;-17;5784cc", new string[] { "57840c" });
            map.Add("-18;-17;5784cd", new string[] { "58124e" });
            map.Add("-18;-17;5784ce", new string[] { "57840e" });
            map.Add("-18;-17;5784cf", new string[] { "58124g" });
            map.Add("-18;-17;5784cg", new string[] { "57840g" });
            map.Add("-18;-17;5784ch", new string[] { "58124h" });
            map.Add("-18;-17;5784cj", new string[] { "57840j" });
            map.Add("-18;-17;5784ck", new string[] { "58124h" });
            map.Add("-18;-17;5784cm", new string[] { "57840m" });
            map.Add("-18;-17;5784cn", new string[] { "58124k" });
            map.Add("-18;-17;5784cp", new string[] { "58124h" });
            map.Add("-18;-17;5784cq", new string[] { "57840q" });
            map.Add("-18;-17;5784cr", new string[] { "58124k" });
            map.Add("-18;-17;5784cs", new string[] { "58124n" });
            map.Add("-18;-17;5784ct", new string[] { "58124n" });
            map.Add("-18;-17;5784cu", new string[] { "58124p" });
            map.Add("-18;-17;5784cv", new string[] { "58124q" });
            map.Add("-18;-17;5784cw", new string[] { "58124r" });
            map.Add("-18;-17;5784cx", new string[] { "58124x" });
            map.Add("-18;-17;5784cz", new string[] { "581241" });
            // The "5784d" run uses the same 32 suffixes. Every key maps to "57841" followed by the
            // same last character: "5784d0" becomes "578410" and "5784dz" becomes "57841z".
            map.Add("-18;-17;5784d0", new string[] { "578410" });
            map.Add("-18;-17;5784d1", new string[] { "578411" });
            map.Add("-18;-17;5784d2", new string[] { "578412" });
            map.Add("-18;-17;5784d3", new string[] { "578413" });
            map.Add("-18;-17;5784d4", new string[] { "578414" });
            map.Add("-18;-17;5784d5", new string[] { "578415" });
            map.Add("-18;-17;5784d6", new string[] { "578416" });
            map.Add("-18;-17;5784d7", new string[] { "578417" });
            map.Add("-18;-17;5784d8", new string[] { "578418" });
            map.Add("-18;-17;5784d9", new string[] { "578419" });
            map.Add("-18;-17;5784da", new string[] { "57841a" });
            map.Add("-18;-17;5784db", new string[] { "57841b" });
            map.Add("-18;-17;5784dc", new string[] { "57841c" });
            map.Add("-18;-17;5784dd", new string[] { "57841d" });
            map.Add("-18;-17;5784de", new string[] { "57841e" });
            map.Add("-18;-17;5784df", new string[] { "57841f" });
            map.Add("-18;-17;5784dg", new string[] { "57841g" });
            map.Add("-18;-17;5784dh", new string[] { "57841h" });
            map.Add("-18;-17;5784dj", new string[] { "57841j" });
            map.Add("-18;-17;5784dk", new string[] { "57841k" });
            map.Add("-18;-17;5784dm", new string[] { "57841m" });
            map.Add("-18;-17;5784dn", new string[] { "57841n" });
            map.Add("-18;-17;5784dp", new string[] { "57841p" });
            map.Add("-18;-17;5784dq", new string[] { "57841q" });
            map.Add("-18;-17;5784dr", new string[] { "57841r" });
            map.Add("-18;-17;5784ds", new string[] { "57841s" });
            map.Add("-18;-17;5784dt", new string[] { "57841t" });
            map.Add("-18;-17;5784du", new string[] { "57841u" });
            map.Add("-18;-17;5784dv", new string[] { "57841v" });
            map.Add("-18;-17;5784dw", new string[] { "57841w" });
            map.Add("-18;-17;5784dx", new string[] { "57841x" });
            map.Add("-18;-17;5784dz", new string[] { "57841z" });
            // The "5784e" run matches the "5784c" run position by position. Where a "c" key maps
            // to a code starting "58124", the matching "e" key has the same target ("5784e0" and
            // "5784c0" both map to "581243"). Where a "c" key maps to a code starting "57840", the
            // "e" key maps to the code starting "57847" with the same last character ("5784e2" to
            // "578472").
            map.Add("-18;-17;5784e0", new string[] { "581243" });
            map.Add("-18;-17;5784e1", new string[] { "581240" });
            map.Add("-18;-17;5784e2", new string[] { "578472" });
            map.Add("-18;-17;5784e3", new string[] { "58124s" });
            map.Add("-18;-17;5784e4", new string[] { "58124s" });
            map.Add("-18;-17;5784e5", new string[] { "578475" });
            map.Add("-18;-17;5784e6", new string[] { "581248" });
            map.Add("-18;-17;5784e7", new string[] { "581244" });
            map.Add("-18;-17;5784e8", new string[] { "578478" });
            map.Add("-18;-17;5784e9", new string[] { "581249" });
            map.Add("-18;-17;5784ea", new string[] { "581247" });
            map.Add("-18;-17;5784eb", new string[] { "57847b" });
            map.Add("-18;-17;5784ec", new string[] { "57847c" });
            map.Add("-18;-17;5784ed", new string[] { "58124e" });
            map.Add("-18;-17;5784ee", new string[] { "57847e" });
            map.Add("-18;-17;5784ef", new string[] { "58124g" });
            map.Add("-18;-17;5784eg", new string[] { "57847g" });
            map.Add("-18;-17;5784eh", new string[] { "58124h" });
            map.Add("-18;-17;5784ej", new string[] { "57847j" });
            map.Add("-18;-17;5784ek", new string[] { "58124h" });
            map.Add("-18;-17;5784em", new string[] { "57847m" });
            map.Add("-18;-17;5784en", new string[] { "58124k" });
            map.Add("-18;-17;5784ep", new string[] { "58124h" });
            map.Add("-18;-17;5784eq", new string[] { "57847q" });
            map.Add("-18;-17;5784er", new string[] { "58124k" });
            map.Add("-18;-17;5784es", new string[] { "58124n" });
            map.Add("-18;-17;5784et", new string[] { "58124n" });
            map.Add("-18;-17;5784eu", new string[] { "58124p" });
            map.Add("-18;-17;5784ev", new string[] { "58124q" });
            map.Add("-18;-17;5784ew", new string[] { "58124r" });
            map.Add("-18;-17;5784ex", new string[] { "58124x" });
            map.Add("-18;-17;5784ez", new string[] { "581241" });
            // The "5784f" run follows the same rule as the "d" run, with "57848" as the new start:
            // "5784f0" becomes "578480" and "5784fz" becomes "57848z".
            map.Add("-18;-17;5784f0", new string[] { "578480" });
            map.Add("-18;-17;5784f1", new string[] { "578481" });
            map.Add("-18;-17;5784f2", new string[] { "578482" });
            map.Add("-18;-17;5784f3", new string[] { "578483" });
            map.Add("-18;-17;5784f4", new string[] { "578484" });
            map.Add("-18;-17;5784f5", new string[] { "578485" });
            map.Add("-18;-17;5784f6", new string[] { "578486" });
            map.Add("-18;-17;5784f7", new string[] { "578487" });
            map.Add("-18;-17;5784f8", new string[] { "578488" });
            map.Add("-18;-17;5784f9", new string[] { "578489" });
            map.Add("-18;-17;5784fa", new string[] { "57848a" });
            map.Add("-18;-17;5784fb", new string[] { "57848b" });
            map.Add("-18;-17;5784fc", new string[] { "57848c" });
            map.Add("-18;-17;5784fd", new string[] { "57848d" });
            map.Add("-18;-17;5784fe", new string[] { "57848e" });
            map.Add("-18;-17;5784ff", new string[] { "57848f" });
            map.Add("-18;-17;5784fg", new string[] { "57848g" });
            map.Add("-18;-17;5784fh", new string[] { "57848h" });
            map.Add("-18;-17;5784fj", new string[] { "57848j" });
            map.Add("-18;-17;5784fk", new string[] { "57848k" });
            map.Add("-18;-17;5784fm", new string[] { "57848m" });
            map.Add("-18;-17;5784fn", new string[] { "57848n" });
            map.Add("-18;-17;5784fp", new string[] { "57848p" });
            map.Add("-18;-17;5784fq", new string[] { "57848q" });
            map.Add("-18;-17;5784fr", new string[] { "57848r" });
            map.Add("-18;-17;5784fs", new string[] { "57848s" });
            map.Add("-18;-17;5784ft", new string[] { "57848t" });
            map.Add("-18;-17;5784fu", new string[] { "57848u" });
            map.Add("-18;-17;5784fv", new string[] { "57848v" });
            map.Add("-18;-17;5784fw", new string[] { "57848w" });
            map.Add("-18;-17;5784fx", new string[] { "57848x" });
            map.Add("-18;-17;5784fz", new string[] { "57848z" });
            // Each of these four keys has its own target. Three only change the last letter ("f"
            // to "c", "g" to "d", "j" to "e"), while "57885h" maps to "578851".
            map.Add("-18;-17;57885f", new string[] { "57885c" });
            map.Add("-18;-17;57885g", new string[] { "57885d" });
            map.Add("-18;-17;57885h", new string[] { "578851" });
            map.Add("-18;-17;57885j", new string[] { "57885e" });
            map.Add("-18;-17;5805b", new string[] { "5805x" });
            // Each target sits five steps earlier in the suffix sequence 0–9, a–…: "5808a9"
            // becomes "5808a4" and "5808ad" becomes "5808a8".
            map.Add("-18;-17;5808a9", new string[] { "5808a4" });
            map.Add("-18;-17;5808aa", new string[] { "5808a5" });
            map.Add("-18;-17;5808ab", new string[] { "5808a6" });
            map.Add("-18;-17;5808ac", new string[] { "5808a7" });
            map.Add("-18;-17;5808ad", new string[] { "5808a8" });
            // Only two entries in the table hold two codes. Here "5808ae" maps to "5808a4" and
            // also to "57841v", and the next line does the same with "5808a5". Code that reads
            // only the first element of a value would see just the first code. "57841v" is also
            // the single target of "5784dv".
            map.Add("-18;-17;5808ae", new string[] { "5808a4", "57841v" });
            map.Add("-18;-17;5808af", new string[] { "5808a5", "57841v" });
            // Two keys, "5808b7" and "5808b8", share the target "5808b0".
            map.Add("-18;-17;5808b7", new string[] { "5808b0" });
            map.Add("-18;-17;5808b8", new string[] { "5808b0" });
            // This run maps "58094" plus a suffix to "58092" plus the same suffix: "580940"
            // becomes "580920" and "58094x" becomes "58092x". "580941" has an empty array, and the
            // letter suffixes start at "e", with no a–d.
            map.Add("-18;-17;580940", new string[] { "580920" });
            map.Add("-18;-17;580941", new string[] { });
            map.Add("-18;-17;580942", new string[] { "580922" });
            map.Add("-18;-17;580943", new string[] { "580923" });
            map.Add("-18;-17;580944", new string[] { "580924" });
            map.Add("-18;-17;580945", new string[] { "580925" });
            map.Add("-18;-17;580946", new string[] { "580926" });
            map.Add("-18;-17;580947", new string[] { "580927" });
            map.Add("-18;-17;580948", new string[] { "580928" });
            map.Add("-18;-17;580949", new string[] { "580929" });
            map.Add("-18;-17;58094e", new string[] { "58092e" });
            map.Add("-18;-17;58094f", new string[] { "58092f" });
            map.Add("-18;-17;58094g", new string[] { "58092g" });
            map.Add("-18;-17;58094h", new string[] { "58092h" });
            map.Add("-18;-17;58094j", new string[] { "58092j" });
            map.Add("-18;-17;58094k", new string[] { "58092k" });
            map.Add("-18;-17;58094m", new string[] { "58092m" });
            map.Add("-18;-17;58094n", new string[] { "58092n" });
            map.Add("-18;-17;58094p", new string[] { "58092p" });
            map.Add("-18;-17;58094q", new string[] { "58092q" });
            map.Add("-18;-17;58094r", new string[] { "58092r" });
            map.Add("-18;-17;58094s", new string[] { "58092s" });
            map.Add("-18;-17;58094t", new string[] { "58092t" });
            map.Add("-18;-17;58094x", new string[] { "58092x" });
            map.Add("-18;-17;5813j", new string[] { "5813x" });
            map.Add("-18;-17;5813k", new string[] { "5813x" });
            map.Add("-18;-17;5814e", new string[] { "5814x" });
            // Five keys, "5829k0" to "5829k4", collapse to "5829k". The next line maps "5829r" to
            // "5829x".
            map.Add("-18;-17;5829k0", new string[] { "5829k" });
            map.Add("-18;-17;5829k1", new string[] { "5829k" });
            map.Add("-18;-17;5829k2", new string[] { "5829k" });
            map.Add("-18;-17;5829k3", new string[] { "5829k" });
            map.Add("-18;-17;5829k4", new string[] { "5829k" });
            map.Add("-18;-17;5829r", new string[] { "5829x" });
            // Ten keys per group, suffixes 0–9, collapse by dropping the last digit. "593210"
            // through "593219" become "59321", and the "59322" and "59323" groups follow the same
            // way.
            map.Add("-18;-17;593210", new string[] { "59321" });
            map.Add("-18;-17;593211", new string[] { "59321" });
            map.Add("-18;-17;593212", new string[] { "59321" });
            map.Add("-18;-17;593213", new string[] { "59321" });
            map.Add("-18;-17;593214", new string[] { "59321" });
            map.Add("-18;-17;593215", new string[] { "59321" });
            map.Add("-18;-17;593216", new string[] { "59321" });
            map.Add("-18;-17;593217", new string[] { "59321" });
            map.Add("-18;-17;593218", new string[] { "59321" });
            map.Add("-18;-17;593219", new string[] { "59321" });
            map.Add("-18;-17;593220", new string[] { "59322" });
            map.Add("-18;-17;593221", new string[] { "59322" });
            map.Add("-18;-17;593222", new string[] { "59322" });
            map.Add("-18;-17;593223", new string[] { "59322" });
            map.Add("-18;-17;593224", new string[] { "59322" });
            map.Add("-18;-17;593225", new string[] { "59322" });
            map.Add("-18;-17;593226", new string[] { "59322" });
            map.Add("-18;-17;593227", new string[] { "59322" });
            map.Add("-18;-17;593228", new string[] { "59322" });
            map.Add("-18;-17;593229", new string[] { "59322" });
            map.Add("-18;-17;593230", new string[] { "59323" });
            map.Add("-18;-17;593231", new string[] { "59323" });
            map.Add("-18;-17;593232", new string[] { "59323" });
            map.Add("-18;-17;593233", new string[] { "59323" });
            map.Add("-18;-17;593234", new string[] { "59323" });
            map.Add("-18;-17;593235", new string[] { "59323" });
            map.Add("-18;-17;593236", new string[] { "59323" });
            map.Add("-18;-17;593237", new string[] { "59323" });
            map.Add("-18;-17;593238", new string[] { "59323" });
            map.Add("-18;-17;593239", new string[] { "59323" });
            // For prefixes "59324" to "59327" the targets are not shortened. Each group of ten
            // maps to one six-character code: "59324N" to "593200", "59325N" to "593201", "59326N"
            // to "593202" and "59327N" to "59320x".
            map.Add("-18;-17;593240", new string[] { "593200" });
            map.Add("-18;-17;593241", new string[] { "593200" });
            map.Add("-18;-17;593242", new string[] { "593200" });
            map.Add("-18;-17;593243", new string[] { "593200" });
            map.Add("-18;-17;593244", new string[] { "593200" });
            map.Add("-18;-17;593245", new string[] { "593200" });
            map.Add("-18;-17;593246", new string[] { "593200" });
            map.Add("-18;-17;593247", new string[] { "593200" });
            map.Add("-18;-17;593248", new string[] { "593200" });
            map.Add("-18;-17;593249", new string[] { "593200" });
            map.Add("-18;-17;593250", new string[] { "593201" });
            map.Add("-18;-17;593251", new string[] { "593201" });
            map.Add("-18;-17;593252", new string[] { "593201" });
            map.Add("-18;-17;593253", new string[] { "593201" });
            map.Add("-18;-17;593254", new string[] { "593201" });
            map.Add("-18;-17;593255", new string[] { "593201" });
            map.Add("-18;-17;593256", new string[] { "593201" });
            map.Add("-18;-17;593257", new string[] { "593201" });
            map.Add("-18;-17;593258", new string[] { "593201" });
            map.Add("-18;-17;593259", new string[] { "593201" });
            map.Add("-18;-17;593260", new string[] { "593202" });
            map.Add("-18;-17;593261", new string[] { "593202" });
            map.Add("-18;-17;593262", new string[] { "593202" });
            map.Add("-18;-17;593263", new string[] { "593202" });
            map.Add("-18;-17;593264", new string[] { "593202" });
            map.Add("-18;-17;593265", new string[] { "593202" });
            map.Add("-18;-17;593266", new string[] { "593202" });
            map.Add("-18;-17;593267", new string[] { "593202" });
            map.Add("-18;-17;593268", new string[] { "593202" });
            map.Add("-18;-17;593269", new string[] { "593202" });
            // The last group of ten, "593270" to "593279", all map to "59320x", the code with "x"
            // as its last character.
            map.Add("-18;-17;593270", new string[] { "59320x" });
            map.Add("-18;-17;593271", new string[] { "59320x" });
            map.Add("-18;-17;593272", new string[] { "59320x" });
            map.Add("-18;-17;593273", new string[] { "59320x" });
            map.Add("-18;-17;593274", new string[] { "59320x" });
            map.Add("-18;-17;593275", new string[] { "59320x" });
            map.Add("-18;-17;593276", new string[] { "59320x" });
            map.Add("-18;-17;593277", new string[] { "59320x" });
            map.Add("-18;-17;593278", new string[] { "59320x" });
            map.Add("-18;-17;593279", new string[] { "59320x" });
            // Both keys drop their last digit: "59330" and "59331" become "5933".
            map.Add("-18;-17;59330", new string[] { "5933" });
            map.Add("-18;-17;59331", new string[] { "5933" });
            // Six listed keys with empty arrays: "59380", "5938x" and "59390" to "59392" plus
            // "5939x".
            map.Add("-18;-17;59380", new string[] { });
            map.Add("-18;-17;5938x", new string[] { });
            map.Add("-18;-17;59390", new string[] { });
            map.Add("-18;-17;59391", new string[] { });
            map.Add("-18;-17;59392", new string[] { });
            map.Add("-18;-17;5939x", new string[] { });
            map.Add("-18;-17;59858", new string[] { "5985x" });
            map.Add("-18;-17;59859", new string[] { "5985x" });
            map.Add("-18;-17;59871", new string[] { "5987x" });
            // Keys ending 0 to 3 and "x" all map to "5988", so here the "x" key collapses to the
            // same code as its digit siblings.
            map.Add("-18;-17;59880", new string[] { "5988" });
            map.Add("-18;-17;59881", new string[] { "5988" });
            map.Add("-18;-17;59882", new string[] { "5988" });
            map.Add("-18;-17;59883", new string[] { "5988" });
            map.Add("-18;-17;5988x", new string[] { "5988" });
            map.Add("-18;-17;598b0", new string[] { "598b" });
            map.Add("-18;-17;598bx", new string[] { "598b" });
            // Another listed key with no targets. A caller sees an empty array for "598c5", not a
            // missing key.
            map.Add("-18;-17;598c5", new string[] { });
            // The six-character "60060…" keys use suffixes 0–9, a–h, j, k, m, n, p, q, which is 24
            // keys. Every one drops its last character to become "60060". The "6006b", "60073",
            // "60076", "6007e", "6007j" and "6007m" runs below work the same way but stop at
            // different suffixes.
            map.Add("-18;-17;600600", new string[] { "60060" });
            map.Add("-18;-17;600601", new string[] { "60060" });
            map.Add("-18;-17;600602", new string[] { "60060" });
            map.Add("-18;-17;600603", new string[] { "60060" });
            map.Add("-18;-17;600604", new string[] { "60060" });
            map.Add("-18;-17;600605", new string[] { "60060" });
            map.Add("-18;-17;600606", new string[] { "60060" });
            map.Add("-18;-17;600607", new string[] { "60060" });
            map.Add("-18;-17;600608", new string[] { "60060" });
            map.Add("-18;-17;600609", new string[] { "60060" });
            map.Add("-18;-17;60060a", new string[] { "60060" });
            map.Add("-18;-17;60060b", new string[] { "60060" });
            map.Add("-18;-17;60060c", new string[] { "60060" });
            map.Add("-18;-17;60060d", new string[] { "60060" });
            map.Add("-18;-17;60060e", new string[] { "60060" });
            map.Add("-18;-17;60060f", new string[] { "60060" });
            map.Add("-18;-17;60060g", new string[] { "60060" });
            map.Add("-18;-17;60060h", new string[] { "60060" });
            map.Add("-18;-17;60060j", new string[] { "60060" });
            map.Add("-18;-17;60060k", new string[] { "60060" });
            map.Add("-18;-17;60060m", new string[] { "60060" });
            map.Add("-18;-17;60060n", new string[] { "60060" });
            map.Add("-18;-17;60060p", new string[] { "60060" });
            map.Add("-18;-17;60060q", new string[] { "60060" });
            // 19 keys, "6006b0" to "6006bj", all map to "6006b".
            map.Add("-18;-17;6006b0", new string[] { "6006b" });
            map.Add("-18;-17;6006b1", new string[] { "6006b" });
            map.Add("-18;-17;6006b2", new string[] { "6006b" });
            map.Add("-18;-17;6006b3", new string[] { "6006b" });
            map.Add("-18;-17;6006b4", new string[] { "6006b" });
            map.Add("-18;-17;6006b5", new string[] { "6006b" });
            map.Add("-18;-17;6006b6", new string[] { "6006b" });
            map.Add("-18;-17;6006b7", new string[] { "6006b" });
            map.Add("-18;-17;6006b8", new string[] { "6006b" });
            map.Add("-18;-17;6006b9", new string[] { "6006b" });
            map.Add("-18;-17;6006ba", new string[] { "6006b" });
            map.Add("-18;-17;6006bb", new string[] { "6006b" });
            map.Add("-18;-17;6006bc", new string[] { "6006b" });
            map.Add("-18;-17;6006bd", new string[] { "6006b" });
            map.Add("-18;-17;6006be", new string[] { "6006b" });
            map.Add("-18;-17;6006bf", new string[] { "6006b" });
            map.Add("-18;-17;6006bg", new string[] { "6006b" });
            map.Add("-18;-17;6006bh", new string[] { "6006b" });
            map.Add("-18;-17;6006bj", new string[] { "6006b" });
            // 21 keys, "600730" to "60073m", all map to "60073".
            map.Add("-18;-17;600730", new string[] { "60073" });
            map.Add("-18;-17;600731", new string[] { "60073" });
            map.Add("-18;-17;600732", new string[] { "60073" });
            map.Add("-18;-17;600733", new string[] { "60073" });
            map.Add("-18;-17;600734", new string[] { "60073" });
            map.Add("-18;-17;600735", new string[] { "60073" });
            map.Add("-18;-17;600736", new string[] { "60073" });
            map.Add("-18;-17;600737", new string[] { "60073" });
            map.Add("-18;-17;600738", new string[] { "60073" });
            map.Add("-18;-17;600739", new string[] { "60073" });
            map.Add("-18;-17;60073a", new string[] { "60073" });
            map.Add("-18;-17;60073b", new string[] { "60073" });
            map.Add("-18;-17;60073c", new string[] { "60073" });
            map.Add("-18;-17;60073d", new string[] { "60073" });
            map.Add("-18;-17;60073e", new string[] { "60073" });
            map.Add("-18;-17;60073f", new string[] { "60073" });
            map.Add("-18;-17;60073g", new string[] { "60073" });
            map.Add("-18;-17;60073h", new string[] { "60073" });
            map.Add("-18;-17;60073j", new string[] { "60073" });
            map.Add("-18;-17;60073k", new string[] { "60073" });
            map.Add("-18;-17;60073m", new string[] { "60073" });
            // 17 keys, "600760" to "60076g", all map to "60076".
            map.Add("-18;-17;600760", new string[] { "60076" });
            map.Add("-18;-17;600761", new string[] { "60076" });
            map.Add("-18;-17;600762", new string[] { "60076" });
            map.Add("-18;-17;600763", new string[] { "60076" });
            map.Add("-18;-17;600764", new string[] { "60076" });
            map.Add("-18;-17;600765", new string[] { "60076" });
            map.Add("-18;-17;600766", new string[] { "60076" });
            map.Add("-18;-17;600767", new string[] { "60076" });
            map.Add("-18;-17;600768", new string[] { "60076" });
            map.Add("-18;-17;600769", new string[] { "60076" });
            map.Add("-18;-17;60076a", new string[] { "60076" });
            map.Add("-18;-17;60076b", new string[] { "60076" });
            map.Add("-18;-17;60076c", new string[] { "60076" });
            map.Add("-18;-17;60076d", new string[] { "60076" });
            map.Add("-18;-17;60076e", new string[] { "60076" });
            map.Add("-18;-17;60076f", new string[] { "60076" });
            map.Add("-18;-17;60076g", new string[] { "60076" });
            // 18 keys, "6007e0" to "6007eh", all map to "6007e".
            map.Add("-18;-17;6007e0", new string[] { "6007e" });
            map.Add("-18;-17;6007e1", new string[] { "6007e" });
            map.Add("-18;-17;6007e2", new string[] { "6007e" });
            map.Add("-18;-17;6007e3", new string[] { "6007e" });
            map.Add("-18;-17;6007e4", new string[] { "6007e" });
            map.Add("-18;-17;6007e5", new string[] { "6007e" });
            map.Add("-18;-17;6007e6", new string[] { "6007e" });
            map.Add("-18;-17;6007e7", new string[] { "6007e" });
            map.Add("-18;-17;6007e8", new string[] { "6007e" });
            map.Add("-18;-17;6007e9", new string[] { "6007e" });
            map.Add("-18;-17;6007ea", new string[] { "6007e" });
            map.Add("-18;-17;6007eb", new string[] { "6007e" });
            map.Add("-18;-17;6007ec", new string[] { "6007e" });
            map.Add("-18;-17;6007ed", new string[] { "6007e" });
            map.Add("-18;-17;6007ee", new string[] { "6007e" });
            map.Add("-18;-17;6007ef", new string[] { "6007e" });
            map.Add("-18;-17;6007eg", new string[] { "6007e" });
            map.Add("-18;-17;6007eh", new string[] { "6007e" });
            // Ten keys, digits only, from "6007j0" to "6007j9", all map to "6007j".
            map.Add("-18;-17;6007j0", new string[] { "6007j" });
            map.Add("-18;-17;6007j1", new string[] { "6007j" });
            map.Add("-18;-17;6007j2", new string[] { "6007j" });
            map.Add("-18;-17;6007j3", new string[] { "6007j" });
            map.Add("-18;-17;6007j4", new string[] { "6007j" });
            map.Add("-18;-17;6007j5", new string[] { "6007j" });
            map.Add("-18;-17;6007j6", new string[] { "6007j" });
            map.Add("-18;-17;6007j7", new string[] { "6007j" });
            map.Add("-18;-17;6007j8", new string[] { "6007j" });
            map.Add("-18;-17;6007j9", new string[] { "6007j" });
            // 22 keys, "6007m0" to "6007mn", all map to "6007m".
            map.Add("-18;-17;6007m0", new string[] { "6007m" });
            map.Add("-18;-17;6007m1", new string[] { "6007m" });
            map.Add("-18;-17;6007m2", new string[] { "6007m" });
            map.Add("-18;-17;6007m3", new string[] { "6007m" });
            map.Add("-18;-17;6007m4", new string[] { "6007m" });
            map.Add("-18;-17;6007m5", new string[] { "6007m" });
            map.Add("-18;-17;6007m6", new string[] { "6007m" });
            map.Add("-18;-17;6007m7", new string[] { "6007m" });
            map.Add("-18;-17;6007m8", new string[] { "6007m" });
            map.Add("-18;-17;6007m9", new string[] { "6007m" });
            map.Add("-18;-17;6007ma", new string[] { "6007m" });
            map.Add("-18;-17;6007mb", new string[] { "6007m" });
            map.Add("-18;-17;6007mc", new string[] { "6007m" });
            map.Add("-18;-17;6007md", new string[] { "6007m" });
            map.Add("-18;-17;6007me", new string[] { "6007m" });
            map.Add("-18;-17;6007mf", new string[] { "6007m" });
            map.Add("-18;-17;6007mg", new string[] { "6007m" });
            map.Add("-18;-17;6007mh", new string[] { "6007m" });
            map.Add("-18;-17;6007mj", new string[] { "6007m" });
            map.Add("-18;-17;6007mk", new string[] { "6007m" });
            map.Add("-18;-17;6007mm", new string[] { "6007m" });
            map.Add("-18;-17;6007mn", new string[] { "6007m" });
            // Thirteen five-character keys, "60099" and "6009a" to "6009n" (no "i" or "l"), all
            // with empty arrays.
            map.Add("-18;-17;60099", new string[] { });
            map.Add("-18;-17;6009a", new string[] { });
            map.Add("-18;-17;6009b", new string[] { });
            map.Add("-18;-17;6009c", new string[] { });
            map.Add("-18;-17;6009d", new string[] { });
            map.Add("-18;-17;6009e", new string[] { });
            map.Add("-18;-17;6009f", new string[] { });
            map.Add("-18;-17;6009g", new string[] { });
            map.Add("-18;-17;6009h", new string[] { });
            map.Add("-18;-17;6009j", new string[] { });
            map.Add("-18;-17;6009k", new string[] { });
            map.Add("-18;-17;6009m", new string[] { });
            map.Add("-18;-17;6009n", new string[] { });
            // Ten keys, "819170" to "819179", all map to "8191x". The target is shorter than the
            // key and ends in "x".
            map.Add("-18;-17;819170", new string[] { "8191x" });
            map.Add("-18;-17;819171", new string[] { "8191x" });
            map.Add("-18;-17;819172", new string[] { "8191x" });
            map.Add("-18;-17;819173", new string[] { "8191x" });
            map.Add("-18;-17;819174", new string[] { "8191x" });
            map.Add("-18;-17;819175", new string[] { "8191x" });
            map.Add("-18;-17;819176", new string[] { "8191x" });
            map.Add("-18;-17;819177", new string[] { "8191x" });
            map.Add("-18;-17;819178", new string[] { "8191x" });
            map.Add("-18;-17;819179", new string[] { "8191x" });
            map.Add("-18;-17;854900", new string[] { "85490" });
            map.Add("-18;-17;854901", new string[] { "85490" });
            map.Add("-18;-17;86315", new string[] { "8631x" });
            // "88358" and "8835j" both map to "883580", "8835g" maps to "8835g0", and "8835h"
            // between them has an empty array. So neighbouring suffixes here do not follow one
            // shared rule.
            map.Add("-18;-17;88358", new string[] { "883580" });
            map.Add("-18;-17;8835g", new string[] { "8835g0" });
            map.Add("-18;-17;8835h", new string[] { });
            map.Add("-18;-17;8835j", new string[] { "883580" });
            map.Add("-18;-17;883910", new string[] { "88391" });
            map.Add("-18;-17;883911", new string[] { "88391" });
            map.Add("-18;-17;883993", new string[] { "883992" });
            // In each of these four keys the last character is replaced: "f" becomes "x", "4"
            // becomes "0", "4" becomes "x" and "b" becomes "x". For example, "883b0f" becomes
            // "883b0x".
            map.Add("-18;-17;883b0f", new string[] { "883b0x" });
            map.Add("-18;-17;883b14", new string[] { "883b10" });
            map.Add("-18;-17;883b24", new string[] { "883b2x" });
            map.Add("-18;-17;883b3b", new string[] { "883b3x" });
            // Twelve keys from two sub-families, "883bm…" and "883bn…", all collapse to the
            // shorter code "883bx".
            map.Add("-18;-17;883bm0", new string[] { "883bx" });
            map.Add("-18;-17;883bm1", new string[] { "883bx" });
            map.Add("-18;-17;883bmx", new string[] { "883bx" });
            map.Add("-18;-17;883bn0", new string[] { "883bx" });
            map.Add("-18;-17;883bn1", new string[] { "883bx" });
            map.Add("-18;-17;883bn2", new string[] { "883bx" });
            map.Add("-18;-17;883bn3", new string[] { "883bx" });
            map.Add("-18;-17;883bn4", new string[] { "883bx" });
            map.Add("-18;-17;883bn5", new string[] { "883bx" });
            map.Add("-18;-17;883bn6", new string[] { "883bx" });
            map.Add("-18;-17;883bn7", new string[] { "883bx" });
            map.Add("-18;-17;883bn8", new string[] { "883bx" });
            // The fifth character "d" or "e" becomes "c" and the last character is kept: "883cd2"
            // becomes "883cc2", and "883ceb" and "883cdb" both become "883ccb".
            map.Add("-18;-17;883cd2", new string[] { "883cc2" });
            map.Add("-18;-17;883cd3", new string[] { "883cc3" });
            map.Add("-18;-17;883cdb", new string[] { "883ccb" });
            map.Add("-18;-17;883cdc", new string[] { "883ccc" });
            map.Add("-18;-17;883cdx", new string[] { "883ccx" });
            map.Add("-18;-17;883ceb", new string[] { "883ccb" });
            map.Add("-18;-17;883cex", new string[] { "883ccx" });
            // 42 keys, "884dNX" with N from 0 to 5 and X one of 2, 8, c, e, q, s, x. The fourth
            // character "d" becomes "0": "884d02" becomes "884002" and "884d5x" becomes "88405x".
            map.Add("-18;-17;884d02", new string[] { "884002" });
            map.Add("-18;-17;884d08", new string[] { "884008" });
            map.Add("-18;-17;884d0c", new string[] { "88400c" });
            map.Add("-18;-17;884d0e", new string[] { "88400e" });
            map.Add("-18;-17;884d0q", new string[] { "88400q" });
            map.Add("-18;-17;884d0s", new string[] { "88400s" });
            map.Add("-18;-17;884d0x", new string[] { "88400x" });
            map.Add("-18;-17;884d12", new string[] { "884012" });
            map.Add("-18;-17;884d18", new string[] { "884018" });
            map.Add("-18;-17;884d1c", new string[] { "88401c" });
            map.Add("-18;-17;884d1e", new string[] { "88401e" });
            map.Add("-18;-17;884d1q", new string[] { "88401q" });
            map.Add("-18;-17;884d1s", new string[] { "88401s" });
            map.Add("-18;-17;884d1x", new string[] { "88401x" });
            map.Add("-18;-17;884d22", new string[] { "884022" });
            map.Add("-18;-17;884d28", new string[] { "884028" });
            map.Add("-18;-17;884d2c", new string[] { "88402c" });
            map.Add("-18;-17;884d2e", new string[] { "88402e" });
            map.Add("-18;-17;884d2q", new string[] { "88402q" });
            map.Add("-18;-17;884d2s", new string[] { "88402s" });
            map.Add("-18;-17;884d2x", new string[] { "88402x" });
            map.Add("-18;-17;884d32", new string[] { "884032" });
            map.Add("-18;-17;884d38", new string[] { "884038" });
            map.Add("-18;-17;884d3c", new string[] { "88403c" });
            map.Add("-18;-17;884d3e", new string[] { "88403e" });
            map.Add("-18;-17;884d3q", new string[] { "88403q" });
            map.Add("-18;-17;884d3s", new string[] { "88403s" });
            map.Add("-18;-17;884d3x", new string[] { "88403x" });
            map.Add("-18;-17;884d42", new string[] { "884042" });
            map.Add("-18;-17;884d48", new string[] { "884048" });
            map.Add("-18;-17;884d4c", new string[] { "88404c" });
            map.Add("-18;-17;884d4e", new string[] { "88404e" });
            map.Add("-18;-17;884d4q", new string[] { "88404q" });
            map.Add("-18;-17;884d4s", new string[] { "88404s" });
            map.Add("-18;-17;884d4x", new string[] { "88404x" });
            map.Add("-18;-17;884d52", new string[] { "884052" });
            map.Add("-18;-17;884d58", new string[] { "884058" });
            map.Add("-18;-17;884d5c", new string[] { "88405c" });
            map.Add("-18;-17;884d5e", new string[] { "88405e" });
            map.Add("-18;-17;884d5q", new string[] { "88405q" });
            map.Add("-18;-17;884d5s", new string[] { "88405s" });
            map.Add("-18;-17;884d5x", new string[] { "88405x" });
            // Five listed keys, "95020" to "95024", with empty arrays.
            map.Add("-18;-17;95020", new string[] { });
            map.Add("-18;-17;95021", new string[] { });
            map.Add("-18;-17;95022", new string[] { });
            map.Add("-18;-17;95023", new string[] { });
            map.Add("-18;-17;95024", new string[] { });
            // 28 empty entries: "97010", "97011", "97012" and "97013", each followed by digits 0
            // to 6.
            map.Add("-18;-17;970100", new string[] { });
            map.Add("-18;-17;970101", new string[] { });
            map.Add("-18;-17;970102", new string[] { });
            map.Add("-18;-17;970103", new string[] { });
            map.Add("-18;-17;970104", new string[] { });
            map.Add("-18;-17;970105", new string[] { });
            map.Add("-18;-17;970106", new string[] { });
            map.Add("-18;-17;970110", new string[] { });
            map.Add("-18;-17;970111", new string[] { });
            map.Add("-18;-17;970112", new string[] { });
            map.Add("-18;-17;970113", new string[] { });
            map.Add("-18;-17;970114", new string[] { });
            map.Add("-18;-17;970115", new string[] { });
            map.Add("-18;-17;970116", new string[] { });
            map.Add("-18;-17;970120", new string[] { });
            map.Add("-18;-17;970121", new string[] { });
            map.Add("-18;-17;970122", new string[] { });
            map.Add("-18;-17;970123", new string[] { });
            map.Add("-18;-17;970124", new string[] { });
            map.Add("-18;-17;970125", new string[] { });
            map.Add("-18;-17;970126", new string[] { });
            map.Add("-18;-17;970130", new string[] { });
            map.Add("-18;-17;970131", new string[] { });
            map.Add("-18;-17;970132", new string[] { });
            map.Add("-18;-17;970133", new string[] { });
            map.Add("-18;-17;970134", new string[] { });
            map.Add("-18;-17;970135", new string[] { });
            map.Add("-18;-17;970136", new string[] { });
            // 28 empty entries with the same layout as the "9701" block, with "9801" as the start.
            // "980136" is the last key in the table.
            map.Add("-18;-17;980100", new string[] { });
            map.Add("-18;-17;980101", new string[] { });
            map.Add("-18;-17;980102", new string[] { });
            map.Add("-18;-17;980103", new string[] { });
            map.Add("-18;-17;980104", new string[] { });
            map.Add("-18;-17;980105", new string[] { });
            map.Add("-18;-17;980106", new string[] { });
            map.Add("-18;-17;980110", new string[] { });
            map.Add("-18;-17;980111", new string[] { });
            map.Add("-18;-17;980112", new string[] { });
            map.Add("-18;-17;980113", new string[] { });
            map.Add("-18;-17;980114", new string[] { });
            map.Add("-18;-17;980115", new string[] { });
            map.Add("-18;-17;980116", new string[] { });
            map.Add("-18;-17;980120", new string[] { });
            map.Add("-18;-17;980121", new string[] { });
            map.Add("-18;-17;980122", new string[] { });
            map.Add("-18;-17;980123", new string[] { });
            map.Add("-18;-17;980124", new string[] { });
            map.Add("-18;-17;980125", new string[] { });
            map.Add("-18;-17;980126", new string[] { });
            map.Add("-18;-17;980130", new string[] { });
            map.Add("-18;-17;980131", new string[] { });
            map.Add("-18;-17;980132", new string[] { });
            map.Add("-18;-17;980133", new string[] { });
            map.Add("-18;-17;980134", new string[] { });
            map.Add("-18;-17;980135", new string[] { });
            // The last Add. Once it returns, map holds all 902 entries. If map had other keys
            // beforehand, it holds those too.
            map.Add("-18;-17;980136", new string[] { });
        }
    }
}
