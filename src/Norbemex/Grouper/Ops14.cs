/*
 * Loads a fixed lookup table into a dictionary supplied by the caller, mapping a composite string
 * key to an array of zero, one or two result codes. Each key is one of two prefixes, "-14;-15;" or
 * "-14;-13;", followed by a code, and the entries are grouped by prefix, so the same code can
 * carry a different result in each group. Nothing is computed at run time: Init only calls
 * Dictionary.Add once per entry, in the order written, and keeps no state of its own. The caller
 * owns the dictionary and performs every lookup, and because Add rejects an existing key, Init can
 * fill a given dictionary only once and only while it holds none of these keys.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper {
    /// <summary>
    /// Has no fields, constructors or instance members, and its only method is static, so no
    /// instance of Ops14 is needed to load the table. The class is public but Init is internal, so
    /// the table can be loaded only from this assembly or one it names with InternalsVisibleTo.
    /// </summary>
    public class Ops14 {
        /// <summary>
        /// Adds every entry below to map and returns nothing; the filled dictionary is the whole
        /// result. Passing null makes the first Add throw NullReferenceException. If any key is
        /// already present, Add throws ArgumentException at that entry: the entries added before it
        /// stay in map and the rest are never added, leaving a partly filled table. Nothing here
        /// locks, and Dictionary supports no writes concurrent with other reads or writes, so no
        /// other thread should touch map until Init returns.
        /// </summary>
        static internal void Init(Dictionary<string, string[]> map) {
            #region -14;-15
            // Entries in this first group all begin "-14;-15;". Lookups must pass the whole
            // composite string: the default string comparer of Dictionary is ordinal and case
            // sensitive unless map was built with another, so "1631" alone, "-14;-15;1631Y" or a
            // key with extra spaces finds nothing. Here three four-character codes each gain a
            // trailing letter, "1631" giving "1631y".
            map.Add("-14;-15;1631", new[] { "1631y" });
            map.Add("-14;-15;1632", new[] { "1632y" });
            map.Add("-14;-15;1635", new[] { "1635y" });
            // Several five-character codes gain a sixth character, but not by one rule: "32243"
            // only appends "0" to give "322430", while "50733" gives "507340", changing its last
            // digit from 3 to 4 before appending 0, and "54312" gives "543210". Each result has to
            // be read from its own entry rather than built from the key.
            map.Add("-14;-15;32243", new[] { "322430" });
            map.Add("-14;-15;50595", new[] { "505950" });
            // Same-length replacements: "5059c3" becomes "5059c8" and "5059d3" becomes "5059d8",
            // changing only the last character. The -14;-13 group has its own 5059 keys, such as
            // "5059c7" giving "5059x", and none of them repeats these two codes.
            map.Add("-14;-15;5059c3", new[] { "5059c8" });
            map.Add("-14;-15;5059d3", new[] { "5059d8" });
            map.Add("-14;-15;50733", new[] { "507340" });
            map.Add("-14;-15;51250", new[] { "512501" });
            map.Add("-14;-15;51338", new[] { "513380" });
            // Two different keys share each result here. "520990" and "5209a0" both give "5209e3",
            // while "520991" and "5209a1" both give "5209e0", so a key ending in 0 leads to e3 and
            // one ending in 1 to e0. Each entry still holds its own array instance, so changing
            // one array would not change the other.
            map.Add("-14;-15;520990", new[] { "5209e3" });
            map.Add("-14;-15;520991", new[] { "5209e0" });
            map.Add("-14;-15;5209a0", new[] { "5209e3" });
            map.Add("-14;-15;5209a1", new[] { "5209e0" });
            map.Add("-14;-15;54241", new[] { "542410" });
            map.Add("-14;-15;54312", new[] { "543210" });
            // Seven keys, from "5433x0" to "5433xx", all collapse to the shorter "5433x", so a
            // value can be shorter than the code in its key. The -14;-13 group reuses "5433x5" as
            // a key code but gives "5433xx" there, which is why the prefix must be part of every
            // lookup.
            map.Add("-14;-15;5433x0", new[] { "5433x" });
            map.Add("-14;-15;5433x1", new[] { "5433x" });
            map.Add("-14;-15;5433x2", new[] { "5433x" });
            map.Add("-14;-15;5433x3", new[] { "5433x" });
            map.Add("-14;-15;5433x4", new[] { "5433x" });
            map.Add("-14;-15;5433x5", new[] { "5433x" });
            map.Add("-14;-15;5433xx", new[] { "5433x" });
            // "55302" and "55306" both give "5530x", while "553050" and "553051" give "55305"; a
            // five-character key can keep its length and a six-character key can shorten. Neither
            // key length nor result length is fixed anywhere in this table.
            map.Add("-14;-15;55302", new[] { "5530x" });
            map.Add("-14;-15;553050", new[] { "55305" });
            map.Add("-14;-15;553051", new[] { "55305" });
            map.Add("-14;-15;55306", new[] { "5530x" });
            map.Add("-14;-15;55312", new[] { "5531x" });
            map.Add("-14;-15;55316", new[] { "5531x" });
            // From "55342" to "55392" the five-character keys ending in 2 give their first four
            // characters plus "x", as "55372" giving "5537x", and the six-character keys ending in
            // 2 give their first five characters plus "x", as "553842" giving "55384x".
            map.Add("-14;-15;55342", new[] { "5534x" });
            map.Add("-14;-15;553432", new[] { "55343x" });
            map.Add("-14;-15;55352", new[] { "5535x" });
            map.Add("-14;-15;553532", new[] { "55353x" });
            // Adjacent codes need not follow one pattern: "55361" gives "553610", "55362" gives
            // "5536x", "55363" gives "553644" and "553643" gives "553645". Keeping such neighbours
            // apart rests entirely on exact key matching.
            map.Add("-14;-15;55361", new[] { "553610" });
            map.Add("-14;-15;55362", new[] { "5536x" });
            map.Add("-14;-15;55363", new[] { "553644" });
            map.Add("-14;-15;553643", new[] { "553645" });
            map.Add("-14;-15;55372", new[] { "5537x" });
            map.Add("-14;-15;55382", new[] { "5538x" });
            map.Add("-14;-15;553842", new[] { "55384x" });
            map.Add("-14;-15;55387", new[] { "5538x" });
            map.Add("-14;-15;553892", new[] { "55389x" });
            map.Add("-14;-15;55392", new[] { "5539x" });
            // "559024" gives "81481", so a result need not share any leading digits with its key.
            map.Add("-14;-15;559024", new[] { "81481" });
            // Seven keys "568120" to "568126" and "56812x" swap the fifth character 2 for 8 and
            // keep the last: "568124" gives "568184" and "56812x" gives "56818x". "5689" then
            // gains an "x", giving "5689x".
            map.Add("-14;-15;568120", new[] { "568180" });
            map.Add("-14;-15;568121", new[] { "568181" });
            map.Add("-14;-15;568122", new[] { "568182" });
            map.Add("-14;-15;568123", new[] { "568183" });
            map.Add("-14;-15;568124", new[] { "568184" });
            map.Add("-14;-15;568125", new[] { "568185" });
            map.Add("-14;-15;568126", new[] { "568186" });
            map.Add("-14;-15;56812x", new[] { "56818x" });
            map.Add("-14;-15;5689", new[] { "5689x" });
            // Six keys gain a trailing "d": "57830" gives "57830d" and "5783x" gives "5783xd", so
            // each result is one character longer than its key.
            map.Add("-14;-15;57830", new[] { "57830d" });
            map.Add("-14;-15;57832", new[] { "57832d" });
            map.Add("-14;-15;57834", new[] { "57834d" });
            map.Add("-14;-15;57835", new[] { "57835d" });
            map.Add("-14;-15;57836", new[] { "57836d" });
            map.Add("-14;-15;5783x", new[] { "5783xd" });
            // Thirty-two keys "5785x?" replace the fifth character x with 6 and keep the last one:
            // "5785x0" gives "578560" and "5785xk" gives "57856k". The run covers the digits and
            // the letters a to z except i, l, o and y, so a key such as "5785xi" is not in this
            // table. The -14;-13 group has a parallel run mapping "57855?" to "57853?".
            map.Add("-14;-15;5785x0", new[] { "578560" });
            map.Add("-14;-15;5785x1", new[] { "578561" });
            map.Add("-14;-15;5785x2", new[] { "578562" });
            map.Add("-14;-15;5785x3", new[] { "578563" });
            map.Add("-14;-15;5785x4", new[] { "578564" });
            map.Add("-14;-15;5785x5", new[] { "578565" });
            map.Add("-14;-15;5785x6", new[] { "578566" });
            map.Add("-14;-15;5785x7", new[] { "578567" });
            map.Add("-14;-15;5785x8", new[] { "578568" });
            map.Add("-14;-15;5785x9", new[] { "578569" });
            map.Add("-14;-15;5785xa", new[] { "57856a" });
            map.Add("-14;-15;5785xb", new[] { "57856b" });
            map.Add("-14;-15;5785xc", new[] { "57856c" });
            map.Add("-14;-15;5785xd", new[] { "57856d" });
            map.Add("-14;-15;5785xe", new[] { "57856e" });
            map.Add("-14;-15;5785xf", new[] { "57856f" });
            map.Add("-14;-15;5785xg", new[] { "57856g" });
            map.Add("-14;-15;5785xh", new[] { "57856h" });
            map.Add("-14;-15;5785xj", new[] { "57856j" });
            map.Add("-14;-15;5785xk", new[] { "57856k" });
            map.Add("-14;-15;5785xm", new[] { "57856m" });
            map.Add("-14;-15;5785xn", new[] { "57856n" });
            map.Add("-14;-15;5785xp", new[] { "57856p" });
            map.Add("-14;-15;5785xq", new[] { "57856q" });
            map.Add("-14;-15;5785xr", new[] { "57856r" });
            map.Add("-14;-15;5785xs", new[] { "57856s" });
            map.Add("-14;-15;5785xt", new[] { "57856t" });
            map.Add("-14;-15;5785xu", new[] { "57856u" });
            map.Add("-14;-15;5785xv", new[] { "57856v" });
            map.Add("-14;-15;5785xw", new[] { "57856w" });
            map.Add("-14;-15;5785xx", new[] { "57856x" });
            map.Add("-14;-15;5785xz", new[] { "57856z" });
            // "5786f" is the first entry with two results, "5786x" then "59311". The array keeps
            // them in this order, so index 0 holds "5786x" and index 1 holds "59311".
            map.Add("-14;-15;5786f", new[] { "5786x", "59311" });
            // Forty-six keys from "578740" to "57908m" map to empty arrays. Such a key is still
            // present: ContainsKey and TryGetValue report it as found, and TryGetValue yields a
            // zero-length array rather than null, so a loop over the value runs zero times. A code
            // with no entry at all behaves differently, since TryGetValue then returns false and
            // the indexer throws KeyNotFoundException.
            map.Add("-14;-15;578740", new string[0]);
            map.Add("-14;-15;57874d", new string[0]);
            map.Add("-14;-15;57874z", new string[0]);
            map.Add("-14;-15;578750", new string[0]);
            map.Add("-14;-15;578753", new string[0]);
            map.Add("-14;-15;578754", new string[0]);
            map.Add("-14;-15;578755", new string[0]);
            map.Add("-14;-15;578756", new string[0]);
            map.Add("-14;-15;578757", new string[0]);
            map.Add("-14;-15;578758", new string[0]);
            map.Add("-14;-15;578759", new string[0]);
            map.Add("-14;-15;57875a", new string[0]);
            map.Add("-14;-15;57875b", new string[0]);
            map.Add("-14;-15;57875c", new string[0]);
            map.Add("-14;-15;57875d", new string[0]);
            map.Add("-14;-15;57875j", new string[0]);
            map.Add("-14;-15;57875m", new string[0]);
            map.Add("-14;-15;57875n", new string[0]);
            map.Add("-14;-15;57875p", new string[0]);
            map.Add("-14;-15;57875q", new string[0]);
            map.Add("-14;-15;57875r", new string[0]);
            map.Add("-14;-15;57875s", new string[0]);
            map.Add("-14;-15;57875t", new string[0]);
            map.Add("-14;-15;57875u", new string[0]);
            map.Add("-14;-15;57875v", new string[0]);
            map.Add("-14;-15;57875w", new string[0]);
            map.Add("-14;-15;57875z", new string[0]);
            map.Add("-14;-15;5787e1", new string[0]);
            map.Add("-14;-15;5787e2", new string[0]);
            map.Add("-14;-15;5787e3", new string[0]);
            map.Add("-14;-15;5787e4", new string[0]);
            map.Add("-14;-15;5787e5", new string[0]);
            map.Add("-14;-15;5787e6", new string[0]);
            map.Add("-14;-15;5787e7", new string[0]);
            map.Add("-14;-15;5787e8", new string[0]);
            map.Add("-14;-15;5787e9", new string[0]);
            map.Add("-14;-15;5787ed", new string[0]);
            map.Add("-14;-15;5787ee", new string[0]);
            map.Add("-14;-15;5787eg", new string[0]);
            map.Add("-14;-15;5787em", new string[0]);
            map.Add("-14;-15;5787eq", new string[0]);
            map.Add("-14;-15;5787gs", new string[0]);
            map.Add("-14;-15;5787gt", new string[0]);
            map.Add("-14;-15;579053", new string[0]);
            map.Add("-14;-15;579056", new string[0]);
            map.Add("-14;-15;57908m", new string[0]);
            // Seven keys "5791f?" give two results each: the fifth character f becomes k with the
            // last character kept, followed by "59311". For example "5791fm" gives {"5791km",
            // "59311"}. The same shape repeats for the 5793, 5794, 5795, 5796 and 5797 runs below.
            map.Add("-14;-15;5791f2", new[] { "5791k2", "59311" });
            map.Add("-14;-15;5791f5", new[] { "5791k5", "59311" });
            map.Add("-14;-15;5791f8", new[] { "5791k8", "59311" });
            map.Add("-14;-15;5791fg", new[] { "5791kg", "59311" });
            map.Add("-14;-15;5791fm", new[] { "5791km", "59311" });
            map.Add("-14;-15;5791fq", new[] { "5791kq", "59311" });
            map.Add("-14;-15;5791fx", new[] { "5791kx", "59311" });
            // "57930j" sits among the paired entries but maps to an empty array, so neighbouring
            // keys can differ between two results and none.
            map.Add("-14;-15;57930j", new string[0]);
            // Fifteen "5793f?" keys with suffixes 1, 3, 4, 6, 7, 9, e, f, h, j, k, n, p, r and x
            // follow the f-to-k pattern: "5793fr" gives {"5793kr", "59311"}. The "5794f?" run
            // below uses exactly the same fifteen suffixes.
            map.Add("-14;-15;5793f1", new[] { "5793k1", "59311" });
            map.Add("-14;-15;5793f3", new[] { "5793k3", "59311" });
            map.Add("-14;-15;5793f4", new[] { "5793k4", "59311" });
            map.Add("-14;-15;5793f6", new[] { "5793k6", "59311" });
            map.Add("-14;-15;5793f7", new[] { "5793k7", "59311" });
            map.Add("-14;-15;5793f9", new[] { "5793k9", "59311" });
            map.Add("-14;-15;5793fe", new[] { "5793ke", "59311" });
            map.Add("-14;-15;5793ff", new[] { "5793kf", "59311" });
            map.Add("-14;-15;5793fh", new[] { "5793kh", "59311" });
            map.Add("-14;-15;5793fj", new[] { "5793kj", "59311" });
            map.Add("-14;-15;5793fk", new[] { "5793kk", "59311" });
            map.Add("-14;-15;5793fn", new[] { "5793kn", "59311" });
            map.Add("-14;-15;5793fp", new[] { "5793kp", "59311" });
            map.Add("-14;-15;5793fr", new[] { "5793kr", "59311" });
            map.Add("-14;-15;5793fx", new[] { "5793kx", "59311" });
            // "5793mj", "579443" and "5794a6" map to empty arrays between the paired runs, so a
            // key's result cannot be guessed from the keys around it.
            map.Add("-14;-15;5793mj", new string[0]);
            map.Add("-14;-15;579443", new string[0]);
            map.Add("-14;-15;5794a6", new string[0]);
            // Same f-to-k pairing for the 5794 codes: "5794fe" gives {"5794ke", "59311"}.
            map.Add("-14;-15;5794f1", new[] { "5794k1", "59311" });
            map.Add("-14;-15;5794f3", new[] { "5794k3", "59311" });
            map.Add("-14;-15;5794f4", new[] { "5794k4", "59311" });
            map.Add("-14;-15;5794f6", new[] { "5794k6", "59311" });
            map.Add("-14;-15;5794f7", new[] { "5794k7", "59311" });
            map.Add("-14;-15;5794f9", new[] { "5794k9", "59311" });
            map.Add("-14;-15;5794fe", new[] { "5794ke", "59311" });
            map.Add("-14;-15;5794ff", new[] { "5794kf", "59311" });
            map.Add("-14;-15;5794fh", new[] { "5794kh", "59311" });
            map.Add("-14;-15;5794fj", new[] { "5794kj", "59311" });
            map.Add("-14;-15;5794fk", new[] { "5794kk", "59311" });
            map.Add("-14;-15;5794fn", new[] { "5794kn", "59311" });
            map.Add("-14;-15;5794fp", new[] { "5794kp", "59311" });
            map.Add("-14;-15;5794fr", new[] { "5794kr", "59311" });
            map.Add("-14;-15;5794fx", new[] { "5794kx", "59311" });
            // "5794mj" returns an empty array, matching "5793mj" above.
            map.Add("-14;-15;5794mj", new string[0]);
            // Nine "5795f?" keys with suffixes 0, a, b, c, u, v, w, x and z use the f-to-k
            // pairing, as "5795fu" gives {"5795ku", "59311"}; the "5796f?" run below repeats the
            // same nine suffixes.
            map.Add("-14;-15;5795f0", new[] { "5795k0", "59311" });
            map.Add("-14;-15;5795fa", new[] { "5795ka", "59311" });
            map.Add("-14;-15;5795fb", new[] { "5795kb", "59311" });
            map.Add("-14;-15;5795fc", new[] { "5795kc", "59311" });
            map.Add("-14;-15;5795fu", new[] { "5795ku", "59311" });
            map.Add("-14;-15;5795fv", new[] { "5795kv", "59311" });
            map.Add("-14;-15;5795fw", new[] { "5795kw", "59311" });
            map.Add("-14;-15;5795fx", new[] { "5795kx", "59311" });
            map.Add("-14;-15;5795fz", new[] { "5795kz", "59311" });
            map.Add("-14;-15;5796f0", new[] { "5796k0", "59311" });
            map.Add("-14;-15;5796fa", new[] { "5796ka", "59311" });
            map.Add("-14;-15;5796fb", new[] { "5796kb", "59311" });
            map.Add("-14;-15;5796fc", new[] { "5796kc", "59311" });
            map.Add("-14;-15;5796fu", new[] { "5796ku", "59311" });
            map.Add("-14;-15;5796fv", new[] { "5796kv", "59311" });
            map.Add("-14;-15;5796fw", new[] { "5796kw", "59311" });
            map.Add("-14;-15;5796fx", new[] { "5796kx", "59311" });
            map.Add("-14;-15;5796fz", new[] { "5796kz", "59311" });
            // Only "5797fs" and "5797ft" appear for 5797 in this group, each pairing its "5797k?"
            // code with "59311".
            map.Add("-14;-15;5797fs", new[] { "5797ks", "59311" });
            map.Add("-14;-15;5797ft", new[] { "5797kt", "59311" });
            // Twenty-six "579af?" keys replace the fifth character f with 0 rather than k, keep
            // the last character and add "59311": "579afq" gives {"579a0q", "59311"}. The "579bf?"
            // run below uses the same twenty-six suffixes.
            map.Add("-14;-15;579af0", new[] { "579a00", "59311" });
            map.Add("-14;-15;579af1", new[] { "579a01", "59311" });
            map.Add("-14;-15;579af2", new[] { "579a02", "59311" });
            map.Add("-14;-15;579af3", new[] { "579a03", "59311" });
            map.Add("-14;-15;579af4", new[] { "579a04", "59311" });
            map.Add("-14;-15;579af5", new[] { "579a05", "59311" });
            map.Add("-14;-15;579af6", new[] { "579a06", "59311" });
            map.Add("-14;-15;579af7", new[] { "579a07", "59311" });
            map.Add("-14;-15;579af8", new[] { "579a08", "59311" });
            map.Add("-14;-15;579af9", new[] { "579a09", "59311" });
            map.Add("-14;-15;579afa", new[] { "579a0a", "59311" });
            map.Add("-14;-15;579afb", new[] { "579a0b", "59311" });
            map.Add("-14;-15;579afc", new[] { "579a0c", "59311" });
            map.Add("-14;-15;579afd", new[] { "579a0d", "59311" });
            map.Add("-14;-15;579afe", new[] { "579a0e", "59311" });
            map.Add("-14;-15;579aff", new[] { "579a0f", "59311" });
            map.Add("-14;-15;579afg", new[] { "579a0g", "59311" });
            map.Add("-14;-15;579afh", new[] { "579a0h", "59311" });
            map.Add("-14;-15;579afj", new[] { "579a0j", "59311" });
            map.Add("-14;-15;579afk", new[] { "579a0k", "59311" });
            map.Add("-14;-15;579afm", new[] { "579a0m", "59311" });
            map.Add("-14;-15;579afn", new[] { "579a0n", "59311" });
            map.Add("-14;-15;579afp", new[] { "579a0p", "59311" });
            map.Add("-14;-15;579afq", new[] { "579a0q", "59311" });
            map.Add("-14;-15;579afr", new[] { "579a0r", "59311" });
            map.Add("-14;-15;579afx", new[] { "579a0x", "59311" });
            // "579bf?" follows the same f-to-0 rule: "579bf9" gives {"579b09", "59311"}. The
            // second element is "59311" in every one of the 5786, 5791 to 5797, 579a and 579b
            // pairs.
            map.Add("-14;-15;579bf0", new[] { "579b00", "59311" });
            map.Add("-14;-15;579bf1", new[] { "579b01", "59311" });
            map.Add("-14;-15;579bf2", new[] { "579b02", "59311" });
            map.Add("-14;-15;579bf3", new[] { "579b03", "59311" });
            map.Add("-14;-15;579bf4", new[] { "579b04", "59311" });
            map.Add("-14;-15;579bf5", new[] { "579b05", "59311" });
            map.Add("-14;-15;579bf6", new[] { "579b06", "59311" });
            map.Add("-14;-15;579bf7", new[] { "579b07", "59311" });
            map.Add("-14;-15;579bf8", new[] { "579b08", "59311" });
            map.Add("-14;-15;579bf9", new[] { "579b09", "59311" });
            map.Add("-14;-15;579bfa", new[] { "579b0a", "59311" });
            map.Add("-14;-15;579bfb", new[] { "579b0b", "59311" });
            map.Add("-14;-15;579bfc", new[] { "579b0c", "59311" });
            map.Add("-14;-15;579bfd", new[] { "579b0d", "59311" });
            map.Add("-14;-15;579bfe", new[] { "579b0e", "59311" });
            map.Add("-14;-15;579bff", new[] { "579b0f", "59311" });
            map.Add("-14;-15;579bfg", new[] { "579b0g", "59311" });
            map.Add("-14;-15;579bfh", new[] { "579b0h", "59311" });
            map.Add("-14;-15;579bfj", new[] { "579b0j", "59311" });
            map.Add("-14;-15;579bfk", new[] { "579b0k", "59311" });
            map.Add("-14;-15;579bfm", new[] { "579b0m", "59311" });
            map.Add("-14;-15;579bfn", new[] { "579b0n", "59311" });
            map.Add("-14;-15;579bfp", new[] { "579b0p", "59311" });
            map.Add("-14;-15;579bfq", new[] { "579b0q", "59311" });
            map.Add("-14;-15;579bfr", new[] { "579b0r", "59311" });
            map.Add("-14;-15;579bfx", new[] { "579b0x", "59311" });
            // "58060" and "58061" give only "5806c", while "58062" gives "5806c" followed by
            // "5806d", so the array length can differ between neighbouring keys and a reader of
            // the value cannot assume a fixed count.
            map.Add("-14;-15;58060", new[] { "5806c" });
            map.Add("-14;-15;58061", new[] { "5806c" });
            map.Add("-14;-15;58062", new[] { "5806c", "5806d" });
            // "5812j" gives "5812n0", a result one character longer than the code in its key.
            map.Add("-14;-15;5812j", new[] { "5812n0" });
            // Four keys collapse into each result in this run, chosen by the last digit: "582210",
            // "582220", "582230" and "582240" all give "5822g0", and "582231" gives "5822g1". The
            // "58226?" and "58227?" keys below feed "5822h0" to "5822h2" the same way, two keys
            // each.
            map.Add("-14;-15;582210", new[] { "5822g0" });
            map.Add("-14;-15;582211", new[] { "5822g1" });
            map.Add("-14;-15;582212", new[] { "5822g2" });
            map.Add("-14;-15;582220", new[] { "5822g0" });
            map.Add("-14;-15;582221", new[] { "5822g1" });
            map.Add("-14;-15;582222", new[] { "5822g2" });
            map.Add("-14;-15;582230", new[] { "5822g0" });
            map.Add("-14;-15;582231", new[] { "5822g1" });
            map.Add("-14;-15;582232", new[] { "5822g2" });
            map.Add("-14;-15;582240", new[] { "5822g0" });
            map.Add("-14;-15;582241", new[] { "5822g1" });
            map.Add("-14;-15;582242", new[] { "5822g2" });
            map.Add("-14;-15;582260", new[] { "5822h0" });
            map.Add("-14;-15;582261", new[] { "5822h1" });
            map.Add("-14;-15;582262", new[] { "5822h2" });
            map.Add("-14;-15;582270", new[] { "5822h0" });
            map.Add("-14;-15;582271", new[] { "5822h1" });
            map.Add("-14;-15;582272", new[] { "5822h2" });
            // "5822a?" and "5822b?" share "5822j1" and "5822j2", and "5822d?" and "5822e?" share
            // "5822k0" to "5822k2"; for example "5822e1" gives "5822k1".
            map.Add("-14;-15;5822a1", new[] { "5822j1" });
            map.Add("-14;-15;5822a2", new[] { "5822j2" });
            map.Add("-14;-15;5822b1", new[] { "5822j1" });
            map.Add("-14;-15;5822b2", new[] { "5822j2" });
            map.Add("-14;-15;5822d0", new[] { "5822k0" });
            map.Add("-14;-15;5822d1", new[] { "5822k1" });
            map.Add("-14;-15;5822d2", new[] { "5822k2" });
            map.Add("-14;-15;5822e0", new[] { "5822k0" });
            map.Add("-14;-15;5822e1", new[] { "5822k1" });
            map.Add("-14;-15;5822e2", new[] { "5822k2" });
            // Keys alternate between one result and two: "582312" gives {"58231a"} and "582313"
            // gives {"58231a", "582280"}, then "582314" gives {"58231b"} and "582315" gives
            // {"58231b", "582281"}. The second element switches between "582280" and "582281", so
            // it must be read per entry.
            map.Add("-14;-15;582312", new[] { "58231a" });
            map.Add("-14;-15;582313", new[] { "58231a", "582280" });
            map.Add("-14;-15;582314", new[] { "58231b" });
            map.Add("-14;-15;582315", new[] { "58231b", "582281" });
            // "582316" to "582318" return single codes with the last digit turned into a letter,
            // "582317" giving "58231e".
            map.Add("-14;-15;582316", new[] { "58231d" });
            map.Add("-14;-15;582317", new[] { "58231e" });
            map.Add("-14;-15;582318", new[] { "58231f" });
            // "582323" gives "58232a" and "582324" gives "58232b".
            map.Add("-14;-15;582323", new[] { "58232a" });
            map.Add("-14;-15;582324", new[] { "58232b" });
            // "58233?" keys replace the fifth character 3 with k for the digits 0 to 6 and for x:
            // "582334" gives "5823k4". "582337" breaks the pattern and gives "582350", the same
            // result as "582343" below.
            map.Add("-14;-15;582330", new[] { "5823k0" });
            map.Add("-14;-15;582331", new[] { "5823k1" });
            map.Add("-14;-15;582332", new[] { "5823k2" });
            map.Add("-14;-15;582333", new[] { "5823k3" });
            map.Add("-14;-15;582334", new[] { "5823k4" });
            map.Add("-14;-15;582335", new[] { "5823k5" });
            map.Add("-14;-15;582336", new[] { "5823k6" });
            map.Add("-14;-15;582337", new[] { "582350" });
            map.Add("-14;-15;58233x", new[] { "5823kx" });
            map.Add("-14;-15;582343", new[] { "582350" });
            // "58238" gives "5823m", both five characters long.
            map.Add("-14;-15;58238", new[] { "5823m" });
            // Another alternating run: "5823b1" gives {"5823b9"}, "5823b2" gives {"5823b9",
            // "582351"}, "5823b4" gives {"5823ba", "582350"} and "5823b6" gives {"5823bb",
            // "582351"}, so the extra code is "582351" or "582350" depending on the entry.
            map.Add("-14;-15;5823b1", new[] { "5823b9" });
            map.Add("-14;-15;5823b2", new[] { "5823b9", "582351" });
            map.Add("-14;-15;5823b3", new[] { "5823ba" });
            map.Add("-14;-15;5823b4", new[] { "5823ba", "582350" });
            map.Add("-14;-15;5823b5", new[] { "5823bb" });
            map.Add("-14;-15;5823b6", new[] { "5823bb", "582351" });
            // Ten "5823f?" keys pair up the same way, the second key of each pair adding a second
            // code: "5823f3" gives {"5823fd"} and "5823f4" gives {"5823fd", "582280"}, while
            // "5823f8" gives {"5823ff", "582281"}.
            map.Add("-14;-15;5823f3", new[] { "5823fd" });
            map.Add("-14;-15;5823f4", new[] { "5823fd", "582280" });
            map.Add("-14;-15;5823f5", new[] { "5823fe" });
            map.Add("-14;-15;5823f6", new[] { "5823fe", "582280" });
            map.Add("-14;-15;5823f7", new[] { "5823ff" });
            map.Add("-14;-15;5823f8", new[] { "5823ff", "582281" });
            map.Add("-14;-15;5823f9", new[] { "5823fg" });
            map.Add("-14;-15;5823fa", new[] { "5823fg", "582280" });
            map.Add("-14;-15;5823fb", new[] { "5823fh" });
            map.Add("-14;-15;5823fc", new[] { "5823fh", "582281" });
            // "5931" gives "59310". The code "59311", added as a second result to many entries
            // above, is not itself a key code in either group.
            map.Add("-14;-15;5931", new[] { "59310" });
            // Nineteen "60016?" keys replace the fifth character 6 with h and keep the last:
            // "60016d" gives "6001hd". The "60017?" run below does the same with k, as "60017m"
            // gives "6001km".
            map.Add("-14;-15;600160", new[] { "6001h0" });
            map.Add("-14;-15;600161", new[] { "6001h1" });
            map.Add("-14;-15;600162", new[] { "6001h2" });
            map.Add("-14;-15;600163", new[] { "6001h3" });
            map.Add("-14;-15;600164", new[] { "6001h4" });
            map.Add("-14;-15;600165", new[] { "6001h5" });
            map.Add("-14;-15;600166", new[] { "6001h6" });
            map.Add("-14;-15;600167", new[] { "6001h7" });
            map.Add("-14;-15;600168", new[] { "6001h8" });
            map.Add("-14;-15;600169", new[] { "6001h9" });
            map.Add("-14;-15;60016a", new[] { "6001ha" });
            map.Add("-14;-15;60016b", new[] { "6001hb" });
            map.Add("-14;-15;60016c", new[] { "6001hc" });
            map.Add("-14;-15;60016d", new[] { "6001hd" });
            map.Add("-14;-15;60016e", new[] { "6001he" });
            map.Add("-14;-15;60016f", new[] { "6001hf" });
            map.Add("-14;-15;60016g", new[] { "6001hg" });
            map.Add("-14;-15;60016h", new[] { "6001hh" });
            map.Add("-14;-15;60016j", new[] { "6001hj" });
            map.Add("-14;-15;600170", new[] { "6001k0" });
            map.Add("-14;-15;600171", new[] { "6001k1" });
            map.Add("-14;-15;600172", new[] { "6001k2" });
            map.Add("-14;-15;600173", new[] { "6001k3" });
            map.Add("-14;-15;600174", new[] { "6001k4" });
            map.Add("-14;-15;600175", new[] { "6001k5" });
            map.Add("-14;-15;600176", new[] { "6001k6" });
            map.Add("-14;-15;600177", new[] { "6001k7" });
            map.Add("-14;-15;600178", new[] { "6001k8" });
            map.Add("-14;-15;600179", new[] { "6001k9" });
            map.Add("-14;-15;60017a", new[] { "6001ka" });
            map.Add("-14;-15;60017b", new[] { "6001kb" });
            map.Add("-14;-15;60017c", new[] { "6001kc" });
            map.Add("-14;-15;60017d", new[] { "6001kd" });
            map.Add("-14;-15;60017e", new[] { "6001ke" });
            map.Add("-14;-15;60017f", new[] { "6001kf" });
            map.Add("-14;-15;60017h", new[] { "6001kh" });
            map.Add("-14;-15;60017j", new[] { "6001kj" });
            map.Add("-14;-15;60017k", new[] { "6001kk" });
            map.Add("-14;-15;60017m", new[] { "6001km" });
            map.Add("-14;-15;60017n", new[] { "6001kn" });
            // "60030?" keys become "60070?", keeping the last character for the digits, a to e and
            // k to q, as "600305" gives "600705". The last character is not kept for g, h and j:
            // "60030g" gives "60070f", "60030h" gives "60070g" and "60030j" gives "60070h", so
            // these three cannot be built by replacing the fourth character alone.
            map.Add("-14;-15;600300", new[] { "600700" });
            map.Add("-14;-15;600301", new[] { "600701" });
            map.Add("-14;-15;600302", new[] { "600702" });
            map.Add("-14;-15;600303", new[] { "600703" });
            map.Add("-14;-15;600304", new[] { "600704" });
            map.Add("-14;-15;600305", new[] { "600705" });
            map.Add("-14;-15;600306", new[] { "600706" });
            map.Add("-14;-15;600307", new[] { "600707" });
            map.Add("-14;-15;600308", new[] { "600708" });
            map.Add("-14;-15;600309", new[] { "600709" });
            map.Add("-14;-15;60030a", new[] { "60070a" });
            map.Add("-14;-15;60030b", new[] { "60070b" });
            map.Add("-14;-15;60030c", new[] { "60070c" });
            map.Add("-14;-15;60030d", new[] { "60070d" });
            map.Add("-14;-15;60030e", new[] { "60070e" });
            map.Add("-14;-15;60030g", new[] { "60070f" });
            map.Add("-14;-15;60030h", new[] { "60070g" });
            map.Add("-14;-15;60030j", new[] { "60070h" });
            map.Add("-14;-15;60030k", new[] { "60070k" });
            map.Add("-14;-15;60030m", new[] { "60070m" });
            map.Add("-14;-15;60030n", new[] { "60070n" });
            map.Add("-14;-15;60030p", new[] { "60070p" });
            map.Add("-14;-15;60030q", new[] { "60070q" });
            // Thirteen "6003m?" keys swap m for s and keep the last character: "6003mb" gives
            // "6003sb".
            map.Add("-14;-15;6003m0", new[] { "6003s0" });
            map.Add("-14;-15;6003m1", new[] { "6003s1" });
            map.Add("-14;-15;6003m2", new[] { "6003s2" });
            map.Add("-14;-15;6003m3", new[] { "6003s3" });
            map.Add("-14;-15;6003m4", new[] { "6003s4" });
            map.Add("-14;-15;6003m5", new[] { "6003s5" });
            map.Add("-14;-15;6003m6", new[] { "6003s6" });
            map.Add("-14;-15;6003m7", new[] { "6003s7" });
            map.Add("-14;-15;6003m8", new[] { "6003s8" });
            map.Add("-14;-15;6003m9", new[] { "6003s9" });
            map.Add("-14;-15;6003ma", new[] { "6003sa" });
            map.Add("-14;-15;6003mb", new[] { "6003sb" });
            map.Add("-14;-15;6003mc", new[] { "6003sc" });
            // "60044" gives "600440" and "6005g" gives "6005g4", each one character longer than
            // its key code.
            map.Add("-14;-15;60044", new[] { "600440" });
            map.Add("-14;-15;6005g", new[] { "6005g4" });
            // Twenty-nine "88009?" keys give "8800f" plus the next symbol in the order 0-9, a-h,
            // j, k, m, n, p-v: "880090" gives "8800f1", "880099" gives "8800fa", and the last key
            // "88009v" wraps round to "8800f0". The -14;-13 group maps "8800d?" onto these key
            // codes with the opposite shift, so "8800d5" there gives "880094", whose entry here
            // gives "8800f5".
            map.Add("-14;-15;880090", new[] { "8800f1" });
            map.Add("-14;-15;880091", new[] { "8800f2" });
            map.Add("-14;-15;880092", new[] { "8800f3" });
            map.Add("-14;-15;880093", new[] { "8800f4" });
            map.Add("-14;-15;880094", new[] { "8800f5" });
            map.Add("-14;-15;880095", new[] { "8800f6" });
            map.Add("-14;-15;880096", new[] { "8800f7" });
            map.Add("-14;-15;880097", new[] { "8800f8" });
            map.Add("-14;-15;880098", new[] { "8800f9" });
            map.Add("-14;-15;880099", new[] { "8800fa" });
            map.Add("-14;-15;88009a", new[] { "8800fb" });
            map.Add("-14;-15;88009b", new[] { "8800fc" });
            map.Add("-14;-15;88009c", new[] { "8800fd" });
            map.Add("-14;-15;88009d", new[] { "8800fe" });
            map.Add("-14;-15;88009e", new[] { "8800ff" });
            map.Add("-14;-15;88009f", new[] { "8800fg" });
            map.Add("-14;-15;88009g", new[] { "8800fh" });
            map.Add("-14;-15;88009h", new[] { "8800fj" });
            map.Add("-14;-15;88009j", new[] { "8800fk" });
            map.Add("-14;-15;88009k", new[] { "8800fm" });
            map.Add("-14;-15;88009m", new[] { "8800fn" });
            map.Add("-14;-15;88009n", new[] { "8800fp" });
            map.Add("-14;-15;88009p", new[] { "8800fq" });
            map.Add("-14;-15;88009q", new[] { "8800fr" });
            map.Add("-14;-15;88009r", new[] { "8800fs" });
            map.Add("-14;-15;88009s", new[] { "8800ft" });
            map.Add("-14;-15;88009t", new[] { "8800fu" });
            map.Add("-14;-15;88009u", new[] { "8800fv" });
            map.Add("-14;-15;88009v", new[] { "8800f0" });
            // Thirty "8800b?" keys give "8800g?", but not by a plain letter swap. From "8800b4" to
            // "8800ba" the result's last character runs one symbol ahead ("8800b4" gives
            // "8800g5"), "8800bb" and "8800bc" both give "8800gc", "8800bh" and "8800bj" both give
            // "8800gh", "8800bk" and "8800bm" give "8800gj" and "8800gk", and from "8800bn" on the
            // last character matches again.
            map.Add("-14;-15;8800b0", new[] { "8800g0" });
            map.Add("-14;-15;8800b1", new[] { "8800g1" });
            map.Add("-14;-15;8800b2", new[] { "8800g2" });
            map.Add("-14;-15;8800b3", new[] { "8800g3" });
            map.Add("-14;-15;8800b4", new[] { "8800g5" });
            map.Add("-14;-15;8800b5", new[] { "8800g6" });
            map.Add("-14;-15;8800b6", new[] { "8800g7" });
            map.Add("-14;-15;8800b7", new[] { "8800g8" });
            map.Add("-14;-15;8800b8", new[] { "8800g9" });
            map.Add("-14;-15;8800b9", new[] { "8800ga" });
            map.Add("-14;-15;8800ba", new[] { "8800gb" });
            map.Add("-14;-15;8800bb", new[] { "8800gc" });
            map.Add("-14;-15;8800bc", new[] { "8800gc" });
            map.Add("-14;-15;8800bd", new[] { "8800gd" });
            map.Add("-14;-15;8800be", new[] { "8800ge" });
            map.Add("-14;-15;8800bf", new[] { "8800gf" });
            map.Add("-14;-15;8800bg", new[] { "8800gg" });
            map.Add("-14;-15;8800bh", new[] { "8800gh" });
            map.Add("-14;-15;8800bj", new[] { "8800gh" });
            map.Add("-14;-15;8800bk", new[] { "8800gj" });
            map.Add("-14;-15;8800bm", new[] { "8800gk" });
            map.Add("-14;-15;8800bn", new[] { "8800gn" });
            map.Add("-14;-15;8800bp", new[] { "8800gp" });
            map.Add("-14;-15;8800bq", new[] { "8800gq" });
            map.Add("-14;-15;8800br", new[] { "8800gr" });
            map.Add("-14;-15;8800bs", new[] { "8800gs" });
            map.Add("-14;-15;8800bt", new[] { "8800gt" });
            map.Add("-14;-15;8800bu", new[] { "8800gu" });
            map.Add("-14;-15;8800bv", new[] { "8800gv" });
            map.Add("-14;-15;8800bw", new[] { "8800gw" });
            // The thirty "8800e?" keys follow exactly the same irregular shape into "8800h?", for
            // example "8800e4" giving "8800h5" and "8800ej" giving "8800hh". The code "8800e4" is
            // also a key in the -14;-13 group, where it gives "8800b4" instead.
            map.Add("-14;-15;8800e0", new[] { "8800h0" });
            map.Add("-14;-15;8800e1", new[] { "8800h1" });
            map.Add("-14;-15;8800e2", new[] { "8800h2" });
            map.Add("-14;-15;8800e3", new[] { "8800h3" });
            map.Add("-14;-15;8800e4", new[] { "8800h5" });
            map.Add("-14;-15;8800e5", new[] { "8800h6" });
            map.Add("-14;-15;8800e6", new[] { "8800h7" });
            map.Add("-14;-15;8800e7", new[] { "8800h8" });
            map.Add("-14;-15;8800e8", new[] { "8800h9" });
            map.Add("-14;-15;8800e9", new[] { "8800ha" });
            map.Add("-14;-15;8800ea", new[] { "8800hb" });
            map.Add("-14;-15;8800eb", new[] { "8800hc" });
            map.Add("-14;-15;8800ec", new[] { "8800hc" });
            map.Add("-14;-15;8800ed", new[] { "8800hd" });
            map.Add("-14;-15;8800ee", new[] { "8800he" });
            map.Add("-14;-15;8800ef", new[] { "8800hf" });
            map.Add("-14;-15;8800eg", new[] { "8800hg" });
            map.Add("-14;-15;8800eh", new[] { "8800hh" });
            map.Add("-14;-15;8800ej", new[] { "8800hh" });
            map.Add("-14;-15;8800ek", new[] { "8800hj" });
            map.Add("-14;-15;8800em", new[] { "8800hk" });
            map.Add("-14;-15;8800en", new[] { "8800hn" });
            map.Add("-14;-15;8800ep", new[] { "8800hp" });
            map.Add("-14;-15;8800eq", new[] { "8800hq" });
            map.Add("-14;-15;8800er", new[] { "8800hr" });
            map.Add("-14;-15;8800es", new[] { "8800hs" });
            map.Add("-14;-15;8800et", new[] { "8800ht" });
            map.Add("-14;-15;8800eu", new[] { "8800hu" });
            map.Add("-14;-15;8800ev", new[] { "8800hv" });
            map.Add("-14;-15;8800ew", new[] { "8800hw" });
            // "8837k1" gives "8837k3" and "8837k2" gives "8837k4". The -14;-13 group sends its
            // "883d1?" keys to "8837k1" and "8837k2", which are key codes here. "883a12" and
            // "883a22" just raise their last digit to 3.
            map.Add("-14;-15;8837k1", new[] { "8837k3" });
            map.Add("-14;-15;8837k2", new[] { "8837k4" });
            map.Add("-14;-15;883a12", new[] { "883a13" });
            map.Add("-14;-15;883a22", new[] { "883a23" });
            // "964500" to "964502" all give "964505" and "964510" to "964512" give "964515". The
            // -14;-13 group lists the same six codes with empty arrays, so "964501" yields one
            // code under "-14;-15;" and none under "-14;-13;".
            map.Add("-14;-15;964500", new[] { "964505" });
            map.Add("-14;-15;964501", new[] { "964505" });
            map.Add("-14;-15;964502", new[] { "964505" });
            map.Add("-14;-15;964510", new[] { "964515" });
            map.Add("-14;-15;964511", new[] { "964515" });
            map.Add("-14;-15;964512", new[] { "964515" });
            // Sixty-three keys in nine runs of seven map to two codes, a "9693??" code followed by
            // "9672". Within a run the last digit, 0 to 6, is ignored: "967020" and "967026" both
            // give {"969300", "9672"}. The run decides the last two characters of the first code:
            // "967034" gives "969301" and "967045" gives "969302".
            map.Add("-14;-15;967020", new[] { "969300", "9672" });
            map.Add("-14;-15;967021", new[] { "969300", "9672" });
            map.Add("-14;-15;967022", new[] { "969300", "9672" });
            map.Add("-14;-15;967023", new[] { "969300", "9672" });
            map.Add("-14;-15;967024", new[] { "969300", "9672" });
            map.Add("-14;-15;967025", new[] { "969300", "9672" });
            map.Add("-14;-15;967026", new[] { "969300", "9672" });
            map.Add("-14;-15;967030", new[] { "969301", "9672" });
            map.Add("-14;-15;967031", new[] { "969301", "9672" });
            map.Add("-14;-15;967032", new[] { "969301", "9672" });
            map.Add("-14;-15;967033", new[] { "969301", "9672" });
            map.Add("-14;-15;967034", new[] { "969301", "9672" });
            map.Add("-14;-15;967035", new[] { "969301", "9672" });
            map.Add("-14;-15;967036", new[] { "969301", "9672" });
            map.Add("-14;-15;967040", new[] { "969302", "9672" });
            map.Add("-14;-15;967041", new[] { "969302", "9672" });
            map.Add("-14;-15;967042", new[] { "969302", "9672" });
            map.Add("-14;-15;967043", new[] { "969302", "9672" });
            map.Add("-14;-15;967044", new[] { "969302", "9672" });
            map.Add("-14;-15;967045", new[] { "969302", "9672" });
            map.Add("-14;-15;967046", new[] { "969302", "9672" });
            // From here the fourth digit of the key is 1 and the results move to "96931?":
            // "967100" to "967106" give {"969310", "9672"} and "967152" gives {"969315", "9672"}.
            // Each of the sixty-three entries builds its own two-element array, so equal contents
            // are still separate objects.
            map.Add("-14;-15;967100", new[] { "969310", "9672" });
            map.Add("-14;-15;967101", new[] { "969310", "9672" });
            map.Add("-14;-15;967102", new[] { "969310", "9672" });
            map.Add("-14;-15;967103", new[] { "969310", "9672" });
            map.Add("-14;-15;967104", new[] { "969310", "9672" });
            map.Add("-14;-15;967105", new[] { "969310", "9672" });
            map.Add("-14;-15;967106", new[] { "969310", "9672" });
            map.Add("-14;-15;967110", new[] { "969311", "9672" });
            map.Add("-14;-15;967111", new[] { "969311", "9672" });
            map.Add("-14;-15;967112", new[] { "969311", "9672" });
            map.Add("-14;-15;967113", new[] { "969311", "9672" });
            map.Add("-14;-15;967114", new[] { "969311", "9672" });
            map.Add("-14;-15;967115", new[] { "969311", "9672" });
            map.Add("-14;-15;967116", new[] { "969311", "9672" });
            map.Add("-14;-15;967120", new[] { "969312", "9672" });
            map.Add("-14;-15;967121", new[] { "969312", "9672" });
            map.Add("-14;-15;967122", new[] { "969312", "9672" });
            map.Add("-14;-15;967123", new[] { "969312", "9672" });
            map.Add("-14;-15;967124", new[] { "969312", "9672" });
            map.Add("-14;-15;967125", new[] { "969312", "9672" });
            map.Add("-14;-15;967126", new[] { "969312", "9672" });
            map.Add("-14;-15;967130", new[] { "969313", "9672" });
            map.Add("-14;-15;967131", new[] { "969313", "9672" });
            map.Add("-14;-15;967132", new[] { "969313", "9672" });
            map.Add("-14;-15;967133", new[] { "969313", "9672" });
            map.Add("-14;-15;967134", new[] { "969313", "9672" });
            map.Add("-14;-15;967135", new[] { "969313", "9672" });
            map.Add("-14;-15;967136", new[] { "969313", "9672" });
            map.Add("-14;-15;967140", new[] { "969314", "9672" });
            map.Add("-14;-15;967141", new[] { "969314", "9672" });
            map.Add("-14;-15;967142", new[] { "969314", "9672" });
            map.Add("-14;-15;967143", new[] { "969314", "9672" });
            map.Add("-14;-15;967144", new[] { "969314", "9672" });
            map.Add("-14;-15;967145", new[] { "969314", "9672" });
            map.Add("-14;-15;967146", new[] { "969314", "9672" });
            map.Add("-14;-15;967150", new[] { "969315", "9672" });
            map.Add("-14;-15;967151", new[] { "969315", "9672" });
            map.Add("-14;-15;967152", new[] { "969315", "9672" });
            map.Add("-14;-15;967153", new[] { "969315", "9672" });
            map.Add("-14;-15;967154", new[] { "969315", "9672" });
            map.Add("-14;-15;967155", new[] { "969315", "9672" });
            map.Add("-14;-15;967156", new[] { "969315", "9672" });
            // "969200" to "969202" give "969205" and "969210" to "969212" give "969215", the same
            // shape as the 9645 entries above; the -14;-13 group again lists these six codes with
            // empty arrays.
            map.Add("-14;-15;969200", new[] { "969205" });
            map.Add("-14;-15;969201", new[] { "969205" });
            map.Add("-14;-15;969202", new[] { "969205" });
            map.Add("-14;-15;969210", new[] { "969215" });
            map.Add("-14;-15;969211", new[] { "969215" });
            map.Add("-14;-15;969212", new[] { "969215" });
            // "97000" to "97004" map onto "9647?" codes and "98000" to "98004" onto "9694?" codes,
            // with the same last characters 0, 6, e, n and u: "97003" gives "9647n" and "98003"
            // gives "9694n". In the -14;-13 group all ten of these codes give empty arrays.
            map.Add("-14;-15;97000", new[] { "96470" });
            map.Add("-14;-15;97001", new[] { "96476" });
            map.Add("-14;-15;97002", new[] { "9647e" });
            map.Add("-14;-15;97003", new[] { "9647n" });
            map.Add("-14;-15;97004", new[] { "9647u" });
            map.Add("-14;-15;98000", new[] { "96940" });
            map.Add("-14;-15;98001", new[] { "96946" });
            map.Add("-14;-15;98002", new[] { "9694e" });
            map.Add("-14;-15;98003", new[] { "9694n" });
            map.Add("-14;-15;98004", new[] { "9694u" });
            #endregion

            #region -14;-13
            // Entries in this second group all begin "-14;-13;". Since each key includes its group
            // prefix, a code listed in both groups, such as "5433x5", "8800e0", "964500",
            // "969200", "97000" or "98000", forms a distinct key in each and Add accepts both. The
            // four keys "120c0", "120c1", "120cx" and "120cy" all shorten to "120c".
            map.Add("-14;-13;120c0", new[] { "120c" });
            map.Add("-14;-13;120c1", new[] { "120c" });
            map.Add("-14;-13;120cx", new[] { "120c" });
            map.Add("-14;-13;120cy", new[] { "120c" });
            // "179a", "3035" and "3036" map to empty arrays, so their keys are present with no
            // result code.
            map.Add("-14;-13;179a", new string[0]);
            map.Add("-14;-13;3035", new string[0]);
            map.Add("-14;-13;3036", new string[0]);
            // Five keys "33010" to "3301y" shorten to "3301", and "38430" and "38431" shorten to
            // "3843", dropping the last character.
            map.Add("-14;-13;33010", new[] { "3301" });
            map.Add("-14;-13;33011", new[] { "3301" });
            map.Add("-14;-13;33012", new[] { "3301" });
            map.Add("-14;-13;3301x", new[] { "3301" });
            map.Add("-14;-13;3301y", new[] { "3301" });
            map.Add("-14;-13;38430", new[] { "3843" });
            map.Add("-14;-13;38431", new[] { "3843" });
            // Five keys "5028b0" to "5028b4" all give "5028x", replacing the last two characters
            // with a single x.
            map.Add("-14;-13;5028b0", new[] { "5028x" });
            map.Add("-14;-13;5028b1", new[] { "5028x" });
            map.Add("-14;-13;5028b2", new[] { "5028x" });
            map.Add("-14;-13;5028b3", new[] { "5028x" });
            map.Add("-14;-13;5028b4", new[] { "5028x" });
            // "5039??" keys give "5059??" codes, the third character 3 becoming 5 and the last two
            // characters varying per entry: "5039a8" gives "5059a0", "5039c6" gives "505990" and
            // "5039k1" gives "5059c1". No single rule across the run reproduces these pairs, so
            // each is listed separately.
            map.Add("-14;-13;5039a8", new[] { "5059a0" });
            map.Add("-14;-13;5039a9", new[] { "5059a1" });
            map.Add("-14;-13;5039c6", new[] { "505990" });
            map.Add("-14;-13;5039c7", new[] { "505991" });
            map.Add("-14;-13;5039j0", new[] { "505982" });
            map.Add("-14;-13;5039j1", new[] { "505983" });
            map.Add("-14;-13;5039k0", new[] { "5059c0" });
            map.Add("-14;-13;5039k1", new[] { "5059c1" });
            map.Add("-14;-13;5039m0", new[] { "5059d0" });
            map.Add("-14;-13;5039m1", new[] { "5059d1" });
            // Eight keys from "505986" to "5059fx" collapse to "5059x", a code one character
            // shorter.
            map.Add("-14;-13;505986", new[] { "5059x" });
            map.Add("-14;-13;505994", new[] { "5059x" });
            map.Add("-14;-13;5059a4", new[] { "5059x" });
            map.Add("-14;-13;5059c7", new[] { "5059x" });
            map.Add("-14;-13;5059d7", new[] { "5059x" });
            map.Add("-14;-13;5059f0", new[] { "5059x" });
            map.Add("-14;-13;5059f1", new[] { "5059x" });
            map.Add("-14;-13;5059fx", new[] { "5059x" });
            // "5324c" gives "5324a1"; the "53352?" and "53353?" pairs below shorten to five
            // characters, as "533521" gives "53352".
            map.Add("-14;-13;5324c", new[] { "5324a1" });
            map.Add("-14;-13;533520", new[] { "53352" });
            map.Add("-14;-13;533521", new[] { "53352" });
            map.Add("-14;-13;533530", new[] { "53353" });
            map.Add("-14;-13;533531", new[] { "53353" });
            // "535137" gives "53513x" and "535228" gives "53522x", replacing the last digit with
            // x, while "535a02" gives "535a01".
            map.Add("-14;-13;535137", new[] { "53513x" });
            map.Add("-14;-13;535228", new[] { "53522x" });
            map.Add("-14;-13;535a02", new[] { "535a01" });
            // Each "5361?" code has two keys, ending 7 and 8, both giving the code ending 1:
            // "536137" and "536138" both give "536131". From "536207" on only the key ending 7
            // appears.
            map.Add("-14;-13;536107", new[] { "536101" });
            map.Add("-14;-13;536108", new[] { "536101" });
            map.Add("-14;-13;536117", new[] { "536111" });
            map.Add("-14;-13;536118", new[] { "536111" });
            map.Add("-14;-13;536127", new[] { "536121" });
            map.Add("-14;-13;536128", new[] { "536121" });
            map.Add("-14;-13;536137", new[] { "536131" });
            map.Add("-14;-13;536138", new[] { "536131" });
            map.Add("-14;-13;536147", new[] { "536141" });
            map.Add("-14;-13;536148", new[] { "536141" });
            map.Add("-14;-13;536157", new[] { "536151" });
            map.Add("-14;-13;536158", new[] { "536151" });
            // Nineteen "5362?7" keys turn a last 7 into 1 and keep the fifth character: "536257"
            // gives "536251" and "5362x7" gives "5362x1".
            map.Add("-14;-13;536207", new[] { "536201" });
            map.Add("-14;-13;536217", new[] { "536211" });
            map.Add("-14;-13;536227", new[] { "536221" });
            map.Add("-14;-13;536237", new[] { "536231" });
            map.Add("-14;-13;536247", new[] { "536241" });
            map.Add("-14;-13;536257", new[] { "536251" });
            map.Add("-14;-13;536267", new[] { "536261" });
            map.Add("-14;-13;536277", new[] { "536271" });
            map.Add("-14;-13;536287", new[] { "536281" });
            map.Add("-14;-13;536297", new[] { "536291" });
            map.Add("-14;-13;5362a7", new[] { "5362a1" });
            map.Add("-14;-13;5362b7", new[] { "5362b1" });
            map.Add("-14;-13;5362c7", new[] { "5362c1" });
            map.Add("-14;-13;5362d7", new[] { "5362d1" });
            map.Add("-14;-13;5362e7", new[] { "5362e1" });
            map.Add("-14;-13;5362f7", new[] { "5362f1" });
            map.Add("-14;-13;5362g7", new[] { "5362g1" });
            map.Add("-14;-13;5362h7", new[] { "5362h1" });
            map.Add("-14;-13;5362x7", new[] { "5362x1" });
            // "53748" gives "5374x", replacing the last digit with x, and six keys "537690" to
            // "53769x" shorten to "5376x".
            map.Add("-14;-13;53748", new[] { "5374x" });
            map.Add("-14;-13;537690", new[] { "5376x" });
            map.Add("-14;-13;537691", new[] { "5376x" });
            map.Add("-14;-13;537692", new[] { "5376x" });
            map.Add("-14;-13;537693", new[] { "5376x" });
            map.Add("-14;-13;537694", new[] { "5376x" });
            map.Add("-14;-13;53769x", new[] { "5376x" });
            // "5377f4" gives "5377fx", and the "5378?g" keys give "5378?x", as "53785g" gives
            // "53785x".
            map.Add("-14;-13;5377f4", new[] { "5377fx" });
            map.Add("-14;-13;53780g", new[] { "53780x" });
            map.Add("-14;-13;53782g", new[] { "53782x" });
            map.Add("-14;-13;53783g", new[] { "53783x" });
            map.Add("-14;-13;53784g", new[] { "53784x" });
            map.Add("-14;-13;53785g", new[] { "53785x" });
            map.Add("-14;-13;53786g", new[] { "53786x" });
            map.Add("-14;-13;53787g", new[] { "53787x" });
            map.Add("-14;-13;53788g", new[] { "53788x" });
            // "5378bd" gives "5378bx", and the six keys "5378ce" to "5378ck" all give "5378cx".
            map.Add("-14;-13;5378bd", new[] { "5378bx" });
            map.Add("-14;-13;5378ce", new[] { "5378cx" });
            map.Add("-14;-13;5378cf", new[] { "5378cx" });
            map.Add("-14;-13;5378cg", new[] { "5378cx" });
            map.Add("-14;-13;5378ch", new[] { "5378cx" });
            map.Add("-14;-13;5378cj", new[] { "5378cx" });
            map.Add("-14;-13;5378ck", new[] { "5378cx" });
            // "5379c0" gives "53796", while "5379c1" to "5379c3" give empty arrays, so adjacent
            // keys can switch from one result to none.
            map.Add("-14;-13;5379c0", new[] { "53796" });
            map.Add("-14;-13;5379c1", new string[0]);
            map.Add("-14;-13;5379c2", new string[0]);
            map.Add("-14;-13;5379c3", new string[0]);
            // "5385c" gives "5385x", "539070" and "539071" give "53907", and "5399h" gives
            // "53926", whose fourth character differs from the key's.
            map.Add("-14;-13;5385c", new[] { "5385x" });
            map.Add("-14;-13;539070", new[] { "53907" });
            map.Add("-14;-13;539071", new[] { "53907" });
            map.Add("-14;-13;5399h", new[] { "53926" });
            // Eleven "5401?3" keys each give two codes, the same code ending in 1 and then in 2:
            // "540143" gives {"540141", "540142"}. These are the only two-result entries in this
            // group.
            map.Add("-14;-13;540103", new[] { "540101", "540102" });
            map.Add("-14;-13;540113", new[] { "540111", "540112" });
            map.Add("-14;-13;540123", new[] { "540121", "540122" });
            map.Add("-14;-13;540133", new[] { "540131", "540132" });
            map.Add("-14;-13;540143", new[] { "540141", "540142" });
            map.Add("-14;-13;540153", new[] { "540151", "540152" });
            map.Add("-14;-13;540173", new[] { "540171", "540172" });
            map.Add("-14;-13;540183", new[] { "540181", "540182" });
            map.Add("-14;-13;540193", new[] { "540191", "540192" });
            map.Add("-14;-13;5401a3", new[] { "5401a1", "5401a2" });
            map.Add("-14;-13;5401g3", new[] { "5401g1", "5401g2" });
            // "54116" gives "5411x", and five keys from "5429r" to "5429t" give "5429x", even
            // though their codes differ in length.
            map.Add("-14;-13;54116", new[] { "5411x" });
            map.Add("-14;-13;5429r", new[] { "5429x" });
            map.Add("-14;-13;5429s0", new[] { "5429x" });
            map.Add("-14;-13;5429s1", new[] { "5429x" });
            map.Add("-14;-13;5429s2", new[] { "5429x" });
            map.Add("-14;-13;5429t", new[] { "5429x" });
            // Three "5433?5" keys replace the last 5 with x, as "543345" gives "54334x". "5433x5"
            // follows the same shape here and gives "5433xx", unlike its "-14;-15;" entry, which
            // gives "5433x".
            map.Add("-14;-13;543335", new[] { "54333x" });
            map.Add("-14;-13;543345", new[] { "54334x" });
            map.Add("-14;-13;543355", new[] { "54335x" });
            map.Add("-14;-13;5433x5", new[] { "5433xx" });
            // "544513", "544523" and "5445x3" all give "5449x3", and "544854" gives "54485x".
            map.Add("-14;-13;544513", new[] { "5449x3" });
            map.Add("-14;-13;544523", new[] { "5449x3" });
            map.Add("-14;-13;5445x3", new[] { "5449x3" });
            map.Add("-14;-13;544854", new[] { "54485x" });
            // "5469q3" gives "5469n3" and "5469r3" gives "5469p3"; four "5482c?" keys swap c for x
            // and keep the last character, so "5482c1" gives "5482x1".
            map.Add("-14;-13;5469q3", new[] { "5469n3" });
            map.Add("-14;-13;5469r3", new[] { "5469p3" });
            map.Add("-14;-13;5482c0", new[] { "5482x0" });
            map.Add("-14;-13;5482c1", new[] { "5482x1" });
            map.Add("-14;-13;5482c2", new[] { "5482x2" });
            map.Add("-14;-13;5482cx", new[] { "5482xx" });
            // "551342" gives "55134x"; "5529n2" to "5529n4" all give "5529n1", and four "5529p?"
            // keys shorten to "5529p".
            map.Add("-14;-13;551342", new[] { "55134x" });
            map.Add("-14;-13;5529n2", new[] { "5529n1" });
            map.Add("-14;-13;5529n3", new[] { "5529n1" });
            map.Add("-14;-13;5529n4", new[] { "5529n1" });
            map.Add("-14;-13;5529p0", new[] { "5529p" });
            map.Add("-14;-13;5529p1", new[] { "5529p" });
            map.Add("-14;-13;5529p2", new[] { "5529p" });
            map.Add("-14;-13;5529px", new[] { "5529p" });
            // "55497" gives "5549x", and the pairs "55551?" and "55557?" shorten to "55551" and
            // "55557".
            map.Add("-14;-13;55497", new[] { "5549x" });
            map.Add("-14;-13;555510", new[] { "55551" });
            map.Add("-14;-13;555511", new[] { "55551" });
            map.Add("-14;-13;555570", new[] { "55557" });
            map.Add("-14;-13;555571", new[] { "55557" });
            // "559674" and "559675" give "559670", and "560990" and "560991" shorten to "5609x".
            map.Add("-14;-13;559674", new[] { "559670" });
            map.Add("-14;-13;559675", new[] { "559670" });
            map.Add("-14;-13;560990", new[] { "5609x" });
            map.Add("-14;-13;560991", new[] { "5609x" });
            // Thirty-two "57855?" keys replace the fifth character 5 with 3 and keep the last:
            // "57855m" gives "57853m". They use the same thirty-two suffixes as the "5785x?" run
            // in the -14;-15 group, which maps to "57856?" instead.
            map.Add("-14;-13;578550", new[] { "578530" });
            map.Add("-14;-13;578551", new[] { "578531" });
            map.Add("-14;-13;578552", new[] { "578532" });
            map.Add("-14;-13;578553", new[] { "578533" });
            map.Add("-14;-13;578554", new[] { "578534" });
            map.Add("-14;-13;578555", new[] { "578535" });
            map.Add("-14;-13;578556", new[] { "578536" });
            map.Add("-14;-13;578557", new[] { "578537" });
            map.Add("-14;-13;578558", new[] { "578538" });
            map.Add("-14;-13;578559", new[] { "578539" });
            map.Add("-14;-13;57855a", new[] { "57853a" });
            map.Add("-14;-13;57855b", new[] { "57853b" });
            map.Add("-14;-13;57855c", new[] { "57853c" });
            map.Add("-14;-13;57855d", new[] { "57853d" });
            map.Add("-14;-13;57855e", new[] { "57853e" });
            map.Add("-14;-13;57855f", new[] { "57853f" });
            map.Add("-14;-13;57855g", new[] { "57853g" });
            map.Add("-14;-13;57855h", new[] { "57853h" });
            map.Add("-14;-13;57855j", new[] { "57853j" });
            map.Add("-14;-13;57855k", new[] { "57853k" });
            map.Add("-14;-13;57855m", new[] { "57853m" });
            map.Add("-14;-13;57855n", new[] { "57853n" });
            map.Add("-14;-13;57855p", new[] { "57853p" });
            map.Add("-14;-13;57855q", new[] { "57853q" });
            map.Add("-14;-13;57855r", new[] { "57853r" });
            map.Add("-14;-13;57855s", new[] { "57853s" });
            map.Add("-14;-13;57855t", new[] { "57853t" });
            map.Add("-14;-13;57855u", new[] { "57853u" });
            map.Add("-14;-13;57855v", new[] { "57853v" });
            map.Add("-14;-13;57855w", new[] { "57853w" });
            map.Add("-14;-13;57855x", new[] { "57853x" });
            map.Add("-14;-13;57855z", new[] { "57853z" });
            // "579c0" is a key with an empty array.
            map.Add("-14;-13;579c0", new string[0]);
            // Twenty "5801p?" keys swap p for n and keep the last character: "5801pk" gives
            // "5801nk". The "5812m?" run below uses the same twenty suffixes, swapping m for g.
            map.Add("-14;-13;5801p0", new[] { "5801n0" });
            map.Add("-14;-13;5801p1", new[] { "5801n1" });
            map.Add("-14;-13;5801p3", new[] { "5801n3" });
            map.Add("-14;-13;5801p4", new[] { "5801n4" });
            map.Add("-14;-13;5801p5", new[] { "5801n5" });
            map.Add("-14;-13;5801p6", new[] { "5801n6" });
            map.Add("-14;-13;5801p7", new[] { "5801n7" });
            map.Add("-14;-13;5801p8", new[] { "5801n8" });
            map.Add("-14;-13;5801p9", new[] { "5801n9" });
            map.Add("-14;-13;5801pe", new[] { "5801ne" });
            map.Add("-14;-13;5801pg", new[] { "5801ng" });
            map.Add("-14;-13;5801ph", new[] { "5801nh" });
            map.Add("-14;-13;5801pj", new[] { "5801nj" });
            map.Add("-14;-13;5801pk", new[] { "5801nk" });
            map.Add("-14;-13;5801pm", new[] { "5801nm" });
            map.Add("-14;-13;5801pn", new[] { "5801nn" });
            map.Add("-14;-13;5801pp", new[] { "5801np" });
            map.Add("-14;-13;5801pq", new[] { "5801nq" });
            map.Add("-14;-13;5801pr", new[] { "5801nr" });
            map.Add("-14;-13;5801px", new[] { "5801nx" });
            // "58068", "58069", "5806a" and "5806b" all give "5807x", so these 5806 keys lead to a
            // 5807 code; the -14;-15 group maps "58060" to "58062" to 5806 codes instead.
            map.Add("-14;-13;58068", new[] { "5807x" });
            map.Add("-14;-13;58069", new[] { "5807x" });
            map.Add("-14;-13;5806a", new[] { "5807x" });
            map.Add("-14;-13;5806b", new[] { "5807x" });
            // "58093h" gives "5809xh", replacing the fifth character with x.
            map.Add("-14;-13;58093h", new[] { "5809xh" });
            // Same pattern as the 5801 run: "5812m7" gives "5812g7".
            map.Add("-14;-13;5812m0", new[] { "5812g0" });
            map.Add("-14;-13;5812m1", new[] { "5812g1" });
            map.Add("-14;-13;5812m3", new[] { "5812g3" });
            map.Add("-14;-13;5812m4", new[] { "5812g4" });
            map.Add("-14;-13;5812m5", new[] { "5812g5" });
            map.Add("-14;-13;5812m6", new[] { "5812g6" });
            map.Add("-14;-13;5812m7", new[] { "5812g7" });
            map.Add("-14;-13;5812m8", new[] { "5812g8" });
            map.Add("-14;-13;5812m9", new[] { "5812g9" });
            map.Add("-14;-13;5812me", new[] { "5812ge" });
            map.Add("-14;-13;5812mg", new[] { "5812gg" });
            map.Add("-14;-13;5812mh", new[] { "5812gh" });
            map.Add("-14;-13;5812mj", new[] { "5812gj" });
            map.Add("-14;-13;5812mk", new[] { "5812gk" });
            map.Add("-14;-13;5812mm", new[] { "5812gm" });
            map.Add("-14;-13;5812mn", new[] { "5812gn" });
            map.Add("-14;-13;5812mp", new[] { "5812gp" });
            map.Add("-14;-13;5812mq", new[] { "5812gq" });
            map.Add("-14;-13;5812mr", new[] { "5812gr" });
            map.Add("-14;-13;5812mx", new[] { "5812gx" });
            // "5814c" gives "5814x"; "5838f0" and "5838f1" give "5838x", and seven keys from
            // "5839g0" to "5839h3" all give "5839x".
            map.Add("-14;-13;5814c", new[] { "5814x" });
            map.Add("-14;-13;5838f0", new[] { "5838x" });
            map.Add("-14;-13;5838f1", new[] { "5838x" });
            map.Add("-14;-13;5839g0", new[] { "5839x" });
            map.Add("-14;-13;5839g1", new[] { "5839x" });
            map.Add("-14;-13;5839g2", new[] { "5839x" });
            map.Add("-14;-13;5839h0", new[] { "5839x" });
            map.Add("-14;-13;5839h1", new[] { "5839x" });
            map.Add("-14;-13;5839h2", new[] { "5839x" });
            map.Add("-14;-13;5839h3", new[] { "5839x" });
            // "585945" gives "5859x5", "586590" to "586592" give "5865x", and "5916a5" gives
            // "5916ax".
            map.Add("-14;-13;585945", new[] { "5859x5" });
            map.Add("-14;-13;586590", new[] { "5865x" });
            map.Add("-14;-13;586591", new[] { "5865x" });
            map.Add("-14;-13;586592", new[] { "5865x" });
            map.Add("-14;-13;5916a5", new[] { "5916ax" });
            // Twenty-two "5923a?" keys give "59232?", replacing a with 2 and keeping the last
            // character: "5923ak" gives "59232k". The "5923b?" run below uses the same suffixes
            // and replaces b with 7, so "5923bf" gives "59237f".
            map.Add("-14;-13;5923a0", new[] { "592320" });
            map.Add("-14;-13;5923a1", new[] { "592321" });
            map.Add("-14;-13;5923a2", new[] { "592322" });
            map.Add("-14;-13;5923a3", new[] { "592323" });
            map.Add("-14;-13;5923a4", new[] { "592324" });
            map.Add("-14;-13;5923a5", new[] { "592325" });
            map.Add("-14;-13;5923a6", new[] { "592326" });
            map.Add("-14;-13;5923a7", new[] { "592327" });
            map.Add("-14;-13;5923a8", new[] { "592328" });
            map.Add("-14;-13;5923a9", new[] { "592329" });
            map.Add("-14;-13;5923aa", new[] { "59232a" });
            map.Add("-14;-13;5923ab", new[] { "59232b" });
            map.Add("-14;-13;5923ac", new[] { "59232c" });
            map.Add("-14;-13;5923ad", new[] { "59232d" });
            map.Add("-14;-13;5923ae", new[] { "59232e" });
            map.Add("-14;-13;5923af", new[] { "59232f" });
            map.Add("-14;-13;5923ag", new[] { "59232g" });
            map.Add("-14;-13;5923ah", new[] { "59232h" });
            map.Add("-14;-13;5923aj", new[] { "59232j" });
            map.Add("-14;-13;5923ak", new[] { "59232k" });
            map.Add("-14;-13;5923am", new[] { "59232m" });
            map.Add("-14;-13;5923ax", new[] { "59232x" });
            map.Add("-14;-13;5923b0", new[] { "592370" });
            map.Add("-14;-13;5923b1", new[] { "592371" });
            map.Add("-14;-13;5923b2", new[] { "592372" });
            map.Add("-14;-13;5923b3", new[] { "592373" });
            map.Add("-14;-13;5923b4", new[] { "592374" });
            map.Add("-14;-13;5923b5", new[] { "592375" });
            map.Add("-14;-13;5923b6", new[] { "592376" });
            map.Add("-14;-13;5923b7", new[] { "592377" });
            map.Add("-14;-13;5923b8", new[] { "592378" });
            map.Add("-14;-13;5923b9", new[] { "592379" });
            map.Add("-14;-13;5923ba", new[] { "59237a" });
            map.Add("-14;-13;5923bb", new[] { "59237b" });
            map.Add("-14;-13;5923bc", new[] { "59237c" });
            map.Add("-14;-13;5923bd", new[] { "59237d" });
            map.Add("-14;-13;5923be", new[] { "59237e" });
            map.Add("-14;-13;5923bf", new[] { "59237f" });
            map.Add("-14;-13;5923bg", new[] { "59237g" });
            map.Add("-14;-13;5923bh", new[] { "59237h" });
            map.Add("-14;-13;5923bj", new[] { "59237j" });
            map.Add("-14;-13;5923bk", new[] { "59237k" });
            map.Add("-14;-13;5923bm", new[] { "59237m" });
            map.Add("-14;-13;5923bx", new[] { "59237x" });
            // "59340" to "59342" give "5934", while "59343", "59344" and "5934x" give empty
            // arrays.
            map.Add("-14;-13;59340", new[] { "5934" });
            map.Add("-14;-13;59341", new[] { "5934" });
            map.Add("-14;-13;59342", new[] { "5934" });
            map.Add("-14;-13;59343", new string[0]);
            map.Add("-14;-13;59344", new string[0]);
            map.Add("-14;-13;5934x", new string[0]);
            // Five keys "60024c" to "60024g" give "60024b".
            map.Add("-14;-13;60024c", new[] { "60024b" });
            map.Add("-14;-13;60024d", new[] { "60024b" });
            map.Add("-14;-13;60024e", new[] { "60024b" });
            map.Add("-14;-13;60024f", new[] { "60024b" });
            map.Add("-14;-13;60024g", new[] { "60024b" });
            // Seventeen "60064?" keys, the digits and a to g, all shorten to "60064".
            map.Add("-14;-13;600640", new[] { "60064" });
            map.Add("-14;-13;600641", new[] { "60064" });
            map.Add("-14;-13;600642", new[] { "60064" });
            map.Add("-14;-13;600643", new[] { "60064" });
            map.Add("-14;-13;600644", new[] { "60064" });
            map.Add("-14;-13;600645", new[] { "60064" });
            map.Add("-14;-13;600646", new[] { "60064" });
            map.Add("-14;-13;600647", new[] { "60064" });
            map.Add("-14;-13;600648", new[] { "60064" });
            map.Add("-14;-13;600649", new[] { "60064" });
            map.Add("-14;-13;60064a", new[] { "60064" });
            map.Add("-14;-13;60064b", new[] { "60064" });
            map.Add("-14;-13;60064c", new[] { "60064" });
            map.Add("-14;-13;60064d", new[] { "60064" });
            map.Add("-14;-13;60064e", new[] { "60064" });
            map.Add("-14;-13;60064f", new[] { "60064" });
            map.Add("-14;-13;60064g", new[] { "60064" });
            // Twenty-three keys from "6006a0" to "6006g" give empty arrays, covering both the
            // six-character "6006a?" codes and the five-character "6006b" to "6006g".
            map.Add("-14;-13;6006a0", new string[0]);
            map.Add("-14;-13;6006a1", new string[0]);
            map.Add("-14;-13;6006a2", new string[0]);
            map.Add("-14;-13;6006a3", new string[0]);
            map.Add("-14;-13;6006a4", new string[0]);
            map.Add("-14;-13;6006a5", new string[0]);
            map.Add("-14;-13;6006a6", new string[0]);
            map.Add("-14;-13;6006a7", new string[0]);
            map.Add("-14;-13;6006a8", new string[0]);
            map.Add("-14;-13;6006a9", new string[0]);
            map.Add("-14;-13;6006aa", new string[0]);
            map.Add("-14;-13;6006ab", new string[0]);
            map.Add("-14;-13;6006ac", new string[0]);
            map.Add("-14;-13;6006ad", new string[0]);
            map.Add("-14;-13;6006ae", new string[0]);
            map.Add("-14;-13;6006af", new string[0]);
            map.Add("-14;-13;6006ag", new string[0]);
            map.Add("-14;-13;6006b", new string[0]);
            map.Add("-14;-13;6006c", new string[0]);
            map.Add("-14;-13;6006d", new string[0]);
            map.Add("-14;-13;6006e", new string[0]);
            map.Add("-14;-13;6006f", new string[0]);
            map.Add("-14;-13;6006g", new string[0]);
            // "813900" gives "81390" but "813901" gives "55860", so two keys that differ only in
            // the last digit lead to results with different leading digits.
            map.Add("-14;-13;813900", new[] { "81390" });
            map.Add("-14;-13;813901", new[] { "55860" });
            // "86313" gives "8631x"; "86320", "86321" and "8632y" give empty arrays.
            map.Add("-14;-13;86313", new[] { "8631x" });
            map.Add("-14;-13;86320", new string[0]);
            map.Add("-14;-13;86321", new string[0]);
            map.Add("-14;-13;8632y", new string[0]);
            // Twenty-nine "8800d?" keys give "88009" plus the previous symbol of the order used by
            // the "88009?" keys in the -14;-15 group: "8800d1" gives "880090", "8800da" gives
            // "880099", and "8800d0" wraps to "88009v". Every result here is a key code in that
            // group.
            map.Add("-14;-13;8800d0", new[] { "88009v" });
            map.Add("-14;-13;8800d1", new[] { "880090" });
            map.Add("-14;-13;8800d2", new[] { "880091" });
            map.Add("-14;-13;8800d3", new[] { "880092" });
            map.Add("-14;-13;8800d4", new[] { "880093" });
            map.Add("-14;-13;8800d5", new[] { "880094" });
            map.Add("-14;-13;8800d6", new[] { "880095" });
            map.Add("-14;-13;8800d7", new[] { "880096" });
            map.Add("-14;-13;8800d8", new[] { "880097" });
            map.Add("-14;-13;8800d9", new[] { "880098" });
            map.Add("-14;-13;8800da", new[] { "880099" });
            map.Add("-14;-13;8800db", new[] { "88009a" });
            map.Add("-14;-13;8800dc", new[] { "88009b" });
            map.Add("-14;-13;8800dd", new[] { "88009c" });
            map.Add("-14;-13;8800de", new[] { "88009d" });
            map.Add("-14;-13;8800df", new[] { "88009e" });
            map.Add("-14;-13;8800dg", new[] { "88009f" });
            map.Add("-14;-13;8800dh", new[] { "88009g" });
            map.Add("-14;-13;8800dj", new[] { "88009h" });
            map.Add("-14;-13;8800dk", new[] { "88009j" });
            map.Add("-14;-13;8800dm", new[] { "88009k" });
            map.Add("-14;-13;8800dn", new[] { "88009m" });
            map.Add("-14;-13;8800dp", new[] { "88009n" });
            map.Add("-14;-13;8800dq", new[] { "88009p" });
            map.Add("-14;-13;8800dr", new[] { "88009q" });
            map.Add("-14;-13;8800ds", new[] { "88009r" });
            map.Add("-14;-13;8800dt", new[] { "88009s" });
            map.Add("-14;-13;8800du", new[] { "88009t" });
            map.Add("-14;-13;8800dv", new[] { "88009u" });
            // Thirty "8800e?" keys swap e for b and keep the last character: "8800eq" gives
            // "8800bq". The "8800b?" results are also key codes in the -14;-15 group, where they
            // map to "8800g?".
            map.Add("-14;-13;8800e0", new[] { "8800b0" });
            map.Add("-14;-13;8800e1", new[] { "8800b1" });
            map.Add("-14;-13;8800e2", new[] { "8800b2" });
            map.Add("-14;-13;8800e3", new[] { "8800b3" });
            map.Add("-14;-13;8800e4", new[] { "8800b4" });
            map.Add("-14;-13;8800e5", new[] { "8800b5" });
            map.Add("-14;-13;8800e6", new[] { "8800b6" });
            map.Add("-14;-13;8800e7", new[] { "8800b7" });
            map.Add("-14;-13;8800e8", new[] { "8800b8" });
            map.Add("-14;-13;8800e9", new[] { "8800b9" });
            map.Add("-14;-13;8800ea", new[] { "8800ba" });
            map.Add("-14;-13;8800eb", new[] { "8800bb" });
            map.Add("-14;-13;8800ec", new[] { "8800bc" });
            map.Add("-14;-13;8800ed", new[] { "8800bd" });
            map.Add("-14;-13;8800ee", new[] { "8800be" });
            map.Add("-14;-13;8800ef", new[] { "8800bf" });
            map.Add("-14;-13;8800eg", new[] { "8800bg" });
            map.Add("-14;-13;8800eh", new[] { "8800bh" });
            map.Add("-14;-13;8800ej", new[] { "8800bj" });
            map.Add("-14;-13;8800ek", new[] { "8800bk" });
            map.Add("-14;-13;8800em", new[] { "8800bm" });
            map.Add("-14;-13;8800en", new[] { "8800bn" });
            map.Add("-14;-13;8800ep", new[] { "8800bp" });
            map.Add("-14;-13;8800eq", new[] { "8800bq" });
            map.Add("-14;-13;8800er", new[] { "8800br" });
            map.Add("-14;-13;8800es", new[] { "8800bs" });
            map.Add("-14;-13;8800et", new[] { "8800bt" });
            map.Add("-14;-13;8800eu", new[] { "8800bu" });
            map.Add("-14;-13;8800ev", new[] { "8800bv" });
            map.Add("-14;-13;8800ew", new[] { "8800bw" });
            // "88057" gives "8805x".
            map.Add("-14;-13;88057", new[] { "8805x" });
            // The "88106?" keys fall into three bands by their last character: 3 to a give
            // "881060", b to e give "881061" and f to t give "881062". For example "88106c" gives
            // "881061" and "88106p" gives "881062". The band limits change between runs, so they
            // must be read from the entries.
            map.Add("-14;-13;881063", new[] { "881060" });
            map.Add("-14;-13;881064", new[] { "881060" });
            map.Add("-14;-13;881065", new[] { "881060" });
            map.Add("-14;-13;881066", new[] { "881060" });
            map.Add("-14;-13;881067", new[] { "881060" });
            map.Add("-14;-13;881068", new[] { "881060" });
            map.Add("-14;-13;881069", new[] { "881060" });
            map.Add("-14;-13;88106a", new[] { "881060" });
            map.Add("-14;-13;88106b", new[] { "881061" });
            map.Add("-14;-13;88106c", new[] { "881061" });
            map.Add("-14;-13;88106d", new[] { "881061" });
            map.Add("-14;-13;88106e", new[] { "881061" });
            map.Add("-14;-13;88106f", new[] { "881062" });
            map.Add("-14;-13;88106g", new[] { "881062" });
            map.Add("-14;-13;88106h", new[] { "881062" });
            map.Add("-14;-13;88106j", new[] { "881062" });
            map.Add("-14;-13;88106k", new[] { "881062" });
            map.Add("-14;-13;88106m", new[] { "881062" });
            map.Add("-14;-13;88106n", new[] { "881062" });
            map.Add("-14;-13;88106p", new[] { "881062" });
            map.Add("-14;-13;88106q", new[] { "881062" });
            map.Add("-14;-13;88106r", new[] { "881062" });
            map.Add("-14;-13;88106s", new[] { "881062" });
            map.Add("-14;-13;88106t", new[] { "881062" });
            // For "88107?" the bands are 3 to 6 giving "881070", 7 to a giving "881071" and b to m
            // giving "881072"; "881079" gives "881071".
            map.Add("-14;-13;881073", new[] { "881070" });
            map.Add("-14;-13;881074", new[] { "881070" });
            map.Add("-14;-13;881075", new[] { "881070" });
            map.Add("-14;-13;881076", new[] { "881070" });
            map.Add("-14;-13;881077", new[] { "881071" });
            map.Add("-14;-13;881078", new[] { "881071" });
            map.Add("-14;-13;881079", new[] { "881071" });
            map.Add("-14;-13;88107a", new[] { "881071" });
            map.Add("-14;-13;88107b", new[] { "881072" });
            map.Add("-14;-13;88107c", new[] { "881072" });
            map.Add("-14;-13;88107d", new[] { "881072" });
            map.Add("-14;-13;88107e", new[] { "881072" });
            map.Add("-14;-13;88107f", new[] { "881072" });
            map.Add("-14;-13;88107g", new[] { "881072" });
            map.Add("-14;-13;88107h", new[] { "881072" });
            map.Add("-14;-13;88107j", new[] { "881072" });
            map.Add("-14;-13;88107k", new[] { "881072" });
            map.Add("-14;-13;88107m", new[] { "881072" });
            // From "88108?" on the bands are 3 to 5, 6 to 8 and 9 to q, as "881087" gives
            // "881081"; the "88109?", "8810a?", "8810b?", "8810c?" and "8810d?" runs below repeat
            // these bands.
            map.Add("-14;-13;881083", new[] { "881080" });
            map.Add("-14;-13;881084", new[] { "881080" });
            map.Add("-14;-13;881085", new[] { "881080" });
            map.Add("-14;-13;881086", new[] { "881081" });
            map.Add("-14;-13;881087", new[] { "881081" });
            map.Add("-14;-13;881088", new[] { "881081" });
            map.Add("-14;-13;881089", new[] { "881082" });
            map.Add("-14;-13;88108a", new[] { "881082" });
            map.Add("-14;-13;88108b", new[] { "881082" });
            map.Add("-14;-13;88108c", new[] { "881082" });
            map.Add("-14;-13;88108d", new[] { "881082" });
            map.Add("-14;-13;88108e", new[] { "881082" });
            map.Add("-14;-13;88108f", new[] { "881082" });
            map.Add("-14;-13;88108g", new[] { "881082" });
            map.Add("-14;-13;88108h", new[] { "881082" });
            map.Add("-14;-13;88108j", new[] { "881082" });
            map.Add("-14;-13;88108k", new[] { "881082" });
            map.Add("-14;-13;88108m", new[] { "881082" });
            map.Add("-14;-13;88108n", new[] { "881082" });
            map.Add("-14;-13;88108p", new[] { "881082" });
            map.Add("-14;-13;88108q", new[] { "881082" });
            // "88109?" uses the same bands: "88109f" gives "881092".
            map.Add("-14;-13;881093", new[] { "881090" });
            map.Add("-14;-13;881094", new[] { "881090" });
            map.Add("-14;-13;881095", new[] { "881090" });
            map.Add("-14;-13;881096", new[] { "881091" });
            map.Add("-14;-13;881097", new[] { "881091" });
            map.Add("-14;-13;881098", new[] { "881091" });
            map.Add("-14;-13;881099", new[] { "881092" });
            map.Add("-14;-13;88109a", new[] { "881092" });
            map.Add("-14;-13;88109b", new[] { "881092" });
            map.Add("-14;-13;88109c", new[] { "881092" });
            map.Add("-14;-13;88109d", new[] { "881092" });
            map.Add("-14;-13;88109e", new[] { "881092" });
            map.Add("-14;-13;88109f", new[] { "881092" });
            map.Add("-14;-13;88109g", new[] { "881092" });
            map.Add("-14;-13;88109h", new[] { "881092" });
            map.Add("-14;-13;88109j", new[] { "881092" });
            map.Add("-14;-13;88109k", new[] { "881092" });
            map.Add("-14;-13;88109m", new[] { "881092" });
            map.Add("-14;-13;88109n", new[] { "881092" });
            map.Add("-14;-13;88109p", new[] { "881092" });
            map.Add("-14;-13;88109q", new[] { "881092" });
            // "8810a?" keys follow the bands too: "8810a6" gives "8810a1".
            map.Add("-14;-13;8810a3", new[] { "8810a0" });
            map.Add("-14;-13;8810a4", new[] { "8810a0" });
            map.Add("-14;-13;8810a5", new[] { "8810a0" });
            map.Add("-14;-13;8810a6", new[] { "8810a1" });
            map.Add("-14;-13;8810a7", new[] { "8810a1" });
            map.Add("-14;-13;8810a8", new[] { "8810a1" });
            map.Add("-14;-13;8810a9", new[] { "8810a2" });
            map.Add("-14;-13;8810aa", new[] { "8810a2" });
            map.Add("-14;-13;8810ab", new[] { "8810a2" });
            map.Add("-14;-13;8810ac", new[] { "8810a2" });
            map.Add("-14;-13;8810ad", new[] { "8810a2" });
            map.Add("-14;-13;8810ae", new[] { "8810a2" });
            map.Add("-14;-13;8810af", new[] { "8810a2" });
            map.Add("-14;-13;8810ag", new[] { "8810a2" });
            map.Add("-14;-13;8810ah", new[] { "8810a2" });
            map.Add("-14;-13;8810aj", new[] { "8810a2" });
            map.Add("-14;-13;8810ak", new[] { "8810a2" });
            map.Add("-14;-13;8810am", new[] { "8810a2" });
            map.Add("-14;-13;8810an", new[] { "8810a2" });
            map.Add("-14;-13;8810ap", new[] { "8810a2" });
            map.Add("-14;-13;8810aq", new[] { "8810a2" });
            // "8810bc" gives "8810b2" under the same bands.
            map.Add("-14;-13;8810b3", new[] { "8810b0" });
            map.Add("-14;-13;8810b4", new[] { "8810b0" });
            map.Add("-14;-13;8810b5", new[] { "8810b0" });
            map.Add("-14;-13;8810b6", new[] { "8810b1" });
            map.Add("-14;-13;8810b7", new[] { "8810b1" });
            map.Add("-14;-13;8810b8", new[] { "8810b1" });
            map.Add("-14;-13;8810b9", new[] { "8810b2" });
            map.Add("-14;-13;8810ba", new[] { "8810b2" });
            map.Add("-14;-13;8810bb", new[] { "8810b2" });
            map.Add("-14;-13;8810bc", new[] { "8810b2" });
            map.Add("-14;-13;8810bd", new[] { "8810b2" });
            map.Add("-14;-13;8810be", new[] { "8810b2" });
            map.Add("-14;-13;8810bf", new[] { "8810b2" });
            map.Add("-14;-13;8810bg", new[] { "8810b2" });
            map.Add("-14;-13;8810bh", new[] { "8810b2" });
            map.Add("-14;-13;8810bj", new[] { "8810b2" });
            map.Add("-14;-13;8810bk", new[] { "8810b2" });
            map.Add("-14;-13;8810bm", new[] { "8810b2" });
            map.Add("-14;-13;8810bn", new[] { "8810b2" });
            map.Add("-14;-13;8810bp", new[] { "8810b2" });
            map.Add("-14;-13;8810bq", new[] { "8810b2" });
            // "8810c4" gives "8810c0" under the same bands.
            map.Add("-14;-13;8810c3", new[] { "8810c0" });
            map.Add("-14;-13;8810c4", new[] { "8810c0" });
            map.Add("-14;-13;8810c5", new[] { "8810c0" });
            map.Add("-14;-13;8810c6", new[] { "8810c1" });
            map.Add("-14;-13;8810c7", new[] { "8810c1" });
            map.Add("-14;-13;8810c8", new[] { "8810c1" });
            map.Add("-14;-13;8810c9", new[] { "8810c2" });
            map.Add("-14;-13;8810ca", new[] { "8810c2" });
            map.Add("-14;-13;8810cb", new[] { "8810c2" });
            map.Add("-14;-13;8810cc", new[] { "8810c2" });
            map.Add("-14;-13;8810cd", new[] { "8810c2" });
            map.Add("-14;-13;8810ce", new[] { "8810c2" });
            map.Add("-14;-13;8810cf", new[] { "8810c2" });
            map.Add("-14;-13;8810cg", new[] { "8810c2" });
            map.Add("-14;-13;8810ch", new[] { "8810c2" });
            map.Add("-14;-13;8810cj", new[] { "8810c2" });
            map.Add("-14;-13;8810ck", new[] { "8810c2" });
            map.Add("-14;-13;8810cm", new[] { "8810c2" });
            map.Add("-14;-13;8810cn", new[] { "8810c2" });
            map.Add("-14;-13;8810cp", new[] { "8810c2" });
            map.Add("-14;-13;8810cq", new[] { "8810c2" });
            // "8810d8" gives "8810d1" under the same bands.
            map.Add("-14;-13;8810d3", new[] { "8810d0" });
            map.Add("-14;-13;8810d4", new[] { "8810d0" });
            map.Add("-14;-13;8810d5", new[] { "8810d0" });
            map.Add("-14;-13;8810d6", new[] { "8810d1" });
            map.Add("-14;-13;8810d7", new[] { "8810d1" });
            map.Add("-14;-13;8810d8", new[] { "8810d1" });
            map.Add("-14;-13;8810d9", new[] { "8810d2" });
            map.Add("-14;-13;8810da", new[] { "8810d2" });
            map.Add("-14;-13;8810db", new[] { "8810d2" });
            map.Add("-14;-13;8810dc", new[] { "8810d2" });
            map.Add("-14;-13;8810dd", new[] { "8810d2" });
            map.Add("-14;-13;8810de", new[] { "8810d2" });
            map.Add("-14;-13;8810df", new[] { "8810d2" });
            map.Add("-14;-13;8810dg", new[] { "8810d2" });
            map.Add("-14;-13;8810dh", new[] { "8810d2" });
            map.Add("-14;-13;8810dj", new[] { "8810d2" });
            map.Add("-14;-13;8810dk", new[] { "8810d2" });
            map.Add("-14;-13;8810dm", new[] { "8810d2" });
            map.Add("-14;-13;8810dn", new[] { "8810d2" });
            map.Add("-14;-13;8810dp", new[] { "8810d2" });
            map.Add("-14;-13;8810dq", new[] { "8810d2" });
            // "8810e?" has four bands: 5 to 8 give "8810e0", 9 to b give "8810e1", "8810ec" alone
            // gives "8810e3", and d to t give "8810e4". The keys in this run start at "8810e5".
            map.Add("-14;-13;8810e5", new[] { "8810e0" });
            map.Add("-14;-13;8810e6", new[] { "8810e0" });
            map.Add("-14;-13;8810e7", new[] { "8810e0" });
            map.Add("-14;-13;8810e8", new[] { "8810e0" });
            map.Add("-14;-13;8810e9", new[] { "8810e1" });
            map.Add("-14;-13;8810ea", new[] { "8810e1" });
            map.Add("-14;-13;8810eb", new[] { "8810e1" });
            map.Add("-14;-13;8810ec", new[] { "8810e3" });
            map.Add("-14;-13;8810ed", new[] { "8810e4" });
            map.Add("-14;-13;8810ee", new[] { "8810e4" });
            map.Add("-14;-13;8810ef", new[] { "8810e4" });
            map.Add("-14;-13;8810eg", new[] { "8810e4" });
            map.Add("-14;-13;8810eh", new[] { "8810e4" });
            map.Add("-14;-13;8810ej", new[] { "8810e4" });
            map.Add("-14;-13;8810ek", new[] { "8810e4" });
            map.Add("-14;-13;8810em", new[] { "8810e4" });
            map.Add("-14;-13;8810en", new[] { "8810e4" });
            map.Add("-14;-13;8810ep", new[] { "8810e4" });
            map.Add("-14;-13;8810eq", new[] { "8810e4" });
            map.Add("-14;-13;8810er", new[] { "8810e4" });
            map.Add("-14;-13;8810es", new[] { "8810e4" });
            map.Add("-14;-13;8810et", new[] { "8810e4" });
            // "8810j?" keys split into 3 to 5, 6 to c and d to u, so "8810jc" gives "8810j1" and
            // "8810jd" gives "8810j2".
            map.Add("-14;-13;8810j3", new[] { "8810j0" });
            map.Add("-14;-13;8810j4", new[] { "8810j0" });
            map.Add("-14;-13;8810j5", new[] { "8810j0" });
            map.Add("-14;-13;8810j6", new[] { "8810j1" });
            map.Add("-14;-13;8810j7", new[] { "8810j1" });
            map.Add("-14;-13;8810j8", new[] { "8810j1" });
            map.Add("-14;-13;8810j9", new[] { "8810j1" });
            map.Add("-14;-13;8810ja", new[] { "8810j1" });
            map.Add("-14;-13;8810jb", new[] { "8810j1" });
            map.Add("-14;-13;8810jc", new[] { "8810j1" });
            map.Add("-14;-13;8810jd", new[] { "8810j2" });
            map.Add("-14;-13;8810je", new[] { "8810j2" });
            map.Add("-14;-13;8810jf", new[] { "8810j2" });
            map.Add("-14;-13;8810jg", new[] { "8810j2" });
            map.Add("-14;-13;8810jh", new[] { "8810j2" });
            map.Add("-14;-13;8810jj", new[] { "8810j2" });
            map.Add("-14;-13;8810jk", new[] { "8810j2" });
            map.Add("-14;-13;8810jm", new[] { "8810j2" });
            map.Add("-14;-13;8810jn", new[] { "8810j2" });
            map.Add("-14;-13;8810jp", new[] { "8810j2" });
            map.Add("-14;-13;8810jq", new[] { "8810j2" });
            map.Add("-14;-13;8810jr", new[] { "8810j2" });
            map.Add("-14;-13;8810js", new[] { "8810j2" });
            map.Add("-14;-13;8810jt", new[] { "8810j2" });
            map.Add("-14;-13;8810ju", new[] { "8810j2" });
            // Ten "88129?" keys, the digits 0 to 9, all shorten to "88129".
            map.Add("-14;-13;881290", new[] { "88129" });
            map.Add("-14;-13;881291", new[] { "88129" });
            map.Add("-14;-13;881292", new[] { "88129" });
            map.Add("-14;-13;881293", new[] { "88129" });
            map.Add("-14;-13;881294", new[] { "88129" });
            map.Add("-14;-13;881295", new[] { "88129" });
            map.Add("-14;-13;881296", new[] { "88129" });
            map.Add("-14;-13;881297", new[] { "88129" });
            map.Add("-14;-13;881298", new[] { "88129" });
            map.Add("-14;-13;881299", new[] { "88129" });
            // Eight keys "8836np" to "8836nw" all give "8836nn".
            map.Add("-14;-13;8836np", new[] { "8836nn" });
            map.Add("-14;-13;8836nq", new[] { "8836nn" });
            map.Add("-14;-13;8836nr", new[] { "8836nn" });
            map.Add("-14;-13;8836ns", new[] { "8836nn" });
            map.Add("-14;-13;8836nt", new[] { "8836nn" });
            map.Add("-14;-13;8836nu", new[] { "8836nn" });
            map.Add("-14;-13;8836nv", new[] { "8836nn" });
            map.Add("-14;-13;8836nw", new[] { "8836nn" });
            // "883b0b" and "883b0c" give "883b02", "883bj" gives "883bx", and "883c52" and
            // "883c53" give "883c50".
            map.Add("-14;-13;883b0b", new[] { "883b02" });
            map.Add("-14;-13;883b0c", new[] { "883b02" });
            map.Add("-14;-13;883bj", new[] { "883bx" });
            map.Add("-14;-13;883c52", new[] { "883c50" });
            map.Add("-14;-13;883c53", new[] { "883c50" });
            // "883d10" gives "8837k0", then the keys alternate: those ending 1, 3, 5, 7 and 9 give
            // "8837k1" and those ending 2, 4, 6, 8 and a give "8837k2". The -14;-15 group has
            // "8837k1" and "8837k2" as key codes, mapping them to "8837k3" and "8837k4".
            map.Add("-14;-13;883d10", new[] { "8837k0" });
            map.Add("-14;-13;883d11", new[] { "8837k1" });
            map.Add("-14;-13;883d12", new[] { "8837k2" });
            map.Add("-14;-13;883d13", new[] { "8837k1" });
            map.Add("-14;-13;883d14", new[] { "8837k2" });
            map.Add("-14;-13;883d15", new[] { "8837k1" });
            map.Add("-14;-13;883d16", new[] { "8837k2" });
            map.Add("-14;-13;883d17", new[] { "8837k1" });
            map.Add("-14;-13;883d18", new[] { "8837k2" });
            map.Add("-14;-13;883d19", new[] { "8837k1" });
            map.Add("-14;-13;883d1a", new[] { "8837k2" });
            // Eleven "883d2?" keys give "8837m?" with the last character kept: "883d27" gives
            // "8837m7".
            map.Add("-14;-13;883d20", new[] { "8837m0" });
            map.Add("-14;-13;883d21", new[] { "8837m1" });
            map.Add("-14;-13;883d22", new[] { "8837m2" });
            map.Add("-14;-13;883d23", new[] { "8837m3" });
            map.Add("-14;-13;883d24", new[] { "8837m4" });
            map.Add("-14;-13;883d25", new[] { "8837m5" });
            map.Add("-14;-13;883d26", new[] { "8837m6" });
            map.Add("-14;-13;883d27", new[] { "8837m7" });
            map.Add("-14;-13;883d28", new[] { "8837m8" });
            map.Add("-14;-13;883d29", new[] { "8837m9" });
            map.Add("-14;-13;883d2a", new[] { "8837ma" });
            // "884c" gives "884400", a four-character key code with a six-character result.
            map.Add("-14;-13;884c", new[] { "884400" });
            // "920200" gives an empty array while "920201" and "920202" give "92020".
            map.Add("-14;-13;920200", new string[0]);
            map.Add("-14;-13;920201", new[] { "92020" });
            map.Add("-14;-13;920202", new[] { "92020" });
            // Seven keys "95100" to "95106" give empty arrays.
            map.Add("-14;-13;95100", new string[0]);
            map.Add("-14;-13;95101", new string[0]);
            map.Add("-14;-13;95102", new string[0]);
            map.Add("-14;-13;95103", new string[0]);
            map.Add("-14;-13;95104", new string[0]);
            map.Add("-14;-13;95105", new string[0]);
            map.Add("-14;-13;95106", new string[0]);
            // Five "96410?" keys give "96410" and five "96411?" keys give "96411", dropping the
            // last digit.
            map.Add("-14;-13;964100", new[] { "96410" });
            map.Add("-14;-13;964101", new[] { "96410" });
            map.Add("-14;-13;964102", new[] { "96410" });
            map.Add("-14;-13;964103", new[] { "96410" });
            map.Add("-14;-13;964104", new[] { "96410" });
            map.Add("-14;-13;964110", new[] { "96411" });
            map.Add("-14;-13;964111", new[] { "96411" });
            map.Add("-14;-13;964112", new[] { "96411" });
            map.Add("-14;-13;964113", new[] { "96411" });
            map.Add("-14;-13;964114", new[] { "96411" });
            // The "9644?", "9645??" and "9646?" keys all give empty arrays; the codes "964500" to
            // "964512" here give "964505" or "964515" in the -14;-15 group.
            map.Add("-14;-13;96440", new string[0]);
            map.Add("-14;-13;96441", new string[0]);
            map.Add("-14;-13;96442", new string[0]);
            map.Add("-14;-13;964500", new string[0]);
            map.Add("-14;-13;964501", new string[0]);
            map.Add("-14;-13;964502", new string[0]);
            map.Add("-14;-13;964510", new string[0]);
            map.Add("-14;-13;964511", new string[0]);
            map.Add("-14;-13;964512", new string[0]);
            map.Add("-14;-13;96460", new string[0]);
            map.Add("-14;-13;96461", new string[0]);
            map.Add("-14;-13;96462", new string[0]);
            map.Add("-14;-13;96463", new string[0]);
            // "96900?" keys give "96900" and "96901?" keys give "96901", again dropping the last
            // digit.
            map.Add("-14;-13;969000", new[] { "96900" });
            map.Add("-14;-13;969001", new[] { "96900" });
            map.Add("-14;-13;969002", new[] { "96900" });
            map.Add("-14;-13;969003", new[] { "96900" });
            map.Add("-14;-13;969004", new[] { "96900" });
            map.Add("-14;-13;969010", new[] { "96901" });
            map.Add("-14;-13;969011", new[] { "96901" });
            map.Add("-14;-13;969012", new[] { "96901" });
            map.Add("-14;-13;969013", new[] { "96901" });
            map.Add("-14;-13;969014", new[] { "96901" });
            // "96910" to "96912" and the six "9692??" keys give empty arrays; the "9692??" codes
            // give "969205" or "969215" in the -14;-15 group.
            map.Add("-14;-13;96910", new string[0]);
            map.Add("-14;-13;96911", new string[0]);
            map.Add("-14;-13;96912", new string[0]);
            map.Add("-14;-13;969200", new string[0]);
            map.Add("-14;-13;969201", new string[0]);
            map.Add("-14;-13;969202", new string[0]);
            map.Add("-14;-13;969210", new string[0]);
            map.Add("-14;-13;969211", new string[0]);
            map.Add("-14;-13;969212", new string[0]);
            // The ten keys "97000" to "98004" give empty arrays here, though each has a single
            // result in the -14;-15 group, such as "97001" giving "96476" there.
            map.Add("-14;-13;97000", new string[0]);
            map.Add("-14;-13;97001", new string[0]);
            map.Add("-14;-13;97002", new string[0]);
            map.Add("-14;-13;97003", new string[0]);
            map.Add("-14;-13;97004", new string[0]);
            map.Add("-14;-13;98000", new string[0]);
            map.Add("-14;-13;98001", new string[0]);
            map.Add("-14;-13;98002", new string[0]);
            map.Add("-14;-13;98003", new string[0]);
            map.Add("-14;-13;98004", new string[0]);
            // The last five keys, "99840" to "99844", give empty arrays; after this Add, Init
            // returns with both groups loaded into map.
            map.Add("-14;-13;99840", new string[0]);
            map.Add("-14;-13;99841", new string[0]);
            map.Add("-14;-13;99842", new string[0]);
            map.Add("-14;-13;99843", new string[0]);
            map.Add("-14;-13;99844", new string[0]);
            #endregion
        }
    }
}
