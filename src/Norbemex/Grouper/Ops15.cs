/*
 * Fills a dictionary supplied by the caller with fixed entries. Each entry maps a key made of
 * three semicolon-separated parts to an array of zero, one or two strings. The single static Init
 * method makes one Dictionary.Add call per entry and keeps no state of its own, so the caller owns
 * the dictionary and every array in it afterwards. Every key starts with "-15". The middle part is
 * "-16" for the first block of entries and "-14" for the second, so the same trailing code can
 * appear twice with different results. Add rejects duplicate keys, so Init can run only once
 * against a given dictionary, and only if none of these keys is already present.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Holds the table loader and declares no fields or instance members. The class is public but
	/// Init is internal, so code outside this assembly can see the type yet cannot call the loader.
	/// </summary>
	public class Ops15
	{
		/// <summary>
		/// Adds every entry below to map in one straight pass, with no branching and no return
		/// value. A later lookup needs the exact full key, including both leading parts:
		/// map["-15;-16;9604"] gives an array holding "9607" at index 0 and "96490" at index 1. A
		/// null map fails at the first Add with NullReferenceException. If the map already holds
		/// any of these keys, Add throws ArgumentException at that key; the entries added before it
		/// stay in the map and those after it are never added.
		/// </summary>
		internal static void Init(Dictionary<string, string[]> map)
		{
			// An entry whose array is empty still counts as present. TryGetValue on "-15;-16;1903"
			// returns true with a zero-length array, while a missing key makes it return false, so
			// code reading the map has to tell the empty case from the absent case.
			map.Add("-15;-16;1903", new string[] { });
			map.Add("-15;-16;1904", new string[] { });
			// Each of these keys maps to one string that differs from the key in its last
			// character: 533520 gives 533522 and 533521 gives 533524. The values are literal text
			// and are not computed from the key, so a new sibling key needs its own entry.
			map.Add("-15;-16;533520", new string[] { "533522" });
			map.Add("-15;-16;533521", new string[] { "533524" });
			map.Add("-15;-16;533530", new string[] { "533532" });
			map.Add("-15;-16;533531", new string[] { "533534" });
			// The key's fifth character becomes "f" in the value and the final character carries
			// over. So 538421 gives 5384f1, 538422 gives 5384f2, and the x-ended key 53842x gives
			// 5384fx.
			map.Add("-15;-16;538421", new string[] { "5384f1" });
			map.Add("-15;-16;538422", new string[] { "5384f2" });
			map.Add("-15;-16;53842x", new string[] { "5384fx" });
			// Some keys are shorter than their values: the five-character 53923 gives the
			// six-character 539230, and 54954 gives 549540. No length rule links a key to its
			// result.
			map.Add("-15;-16;53923", new string[] { "539230" });
			map.Add("-15;-16;54954", new string[] { "549540" });
			// Five keys in a row, from 54955 through the x-ended 54966x, map to empty arrays.
			map.Add("-15;-16;54955", new string[] { });
			map.Add("-15;-16;549660", new string[] { });
			map.Add("-15;-16;549661", new string[] { });
			map.Add("-15;-16;549662", new string[] { });
			map.Add("-15;-16;54966x", new string[] { });
			// The four-character key 5509 maps to the five-character 5509x. Key lengths after the
			// second semicolon vary, and Init does no prefix or pattern matching, so only the
			// exact full string finds an entry.
			map.Add("-15;-16;5509", new string[] { "5509x" });
			// Six keys ending in 0 each map to the same six characters ending in 3: 553030 gives
			// 553033 and 553530 gives 553533.
			map.Add("-15;-16;553030", new string[] { "553033" });
			map.Add("-15;-16;553070", new string[] { "553073" });
			map.Add("-15;-16;553130", new string[] { "553133" });
			map.Add("-15;-16;553170", new string[] { "553173" });
			map.Add("-15;-16;553430", new string[] { "553433" });
			map.Add("-15;-16;553530", new string[] { "553533" });
			// These results do not follow the key order. 55525 gives 555252, 55528 gives 555250
			// and 55529 gives 555251, while 55524 and 55527 keep their own digits and add a
			// trailing 0. There is no key 55526, so looking up "-15;-16;55526" finds nothing.
			map.Add("-15;-16;55524", new string[] { "555240" });
			map.Add("-15;-16;55525", new string[] { "555252" });
			map.Add("-15;-16;55527", new string[] { "555270" });
			map.Add("-15;-16;55528", new string[] { "555250" });
			map.Add("-15;-16;55529", new string[] { "555251" });
			// Six keys, 559060 through 559064 plus 55906x, all give the single string 54072. Each
			// entry has its own array instance, so changing the array returned for one key leaves
			// the other five untouched.
			map.Add("-15;-16;559060", new string[] { "54072" });
			map.Add("-15;-16;559061", new string[] { "54072" });
			map.Add("-15;-16;559062", new string[] { "54072" });
			map.Add("-15;-16;559063", new string[] { "54072" });
			map.Add("-15;-16;559064", new string[] { "54072" });
			map.Add("-15;-16;55906x", new string[] { "54072" });
			// The next six keys repeat the shape above with 55907 as the stem, and all of them
			// give 54073 instead of 54072.
			map.Add("-15;-16;559070", new string[] { "54073" });
			map.Add("-15;-16;559071", new string[] { "54073" });
			map.Add("-15;-16;559072", new string[] { "54073" });
			map.Add("-15;-16;559073", new string[] { "54073" });
			map.Add("-15;-16;559074", new string[] { "54073" });
			map.Add("-15;-16;55907x", new string[] { "54073" });
			// Three entries append a 0 to the key: 55951 gives 559510, 55952 gives 559520 and
			// 56030 gives 560300.
			map.Add("-15;-16;55951", new string[] { "559510" });
			map.Add("-15;-16;55952", new string[] { "559520" });
			map.Add("-15;-16;56030", new string[] { "560300" });
			// The inserted letter differs between siblings: 564970 gives 5649a0 but 564971 gives
			// 5649b1. The x-ended 56497x follows the second, giving 5649bx.
			map.Add("-15;-16;564970", new string[] { "5649a0" });
			map.Add("-15;-16;564971", new string[] { "5649b1" });
			map.Add("-15;-16;56497x", new string[] { "5649bx" });
			// The key's last digit, 0 through 5, picks the value's final character: 6, 8, a, e, h
			// and j in that order, so 570443 gives 57044e. The twelve entries apply this to the
			// stems 57044 and 57045.
			map.Add("-15;-16;570440", new string[] { "570446" });
			map.Add("-15;-16;570441", new string[] { "570448" });
			map.Add("-15;-16;570442", new string[] { "57044a" });
			map.Add("-15;-16;570443", new string[] { "57044e" });
			map.Add("-15;-16;570444", new string[] { "57044h" });
			map.Add("-15;-16;570445", new string[] { "57044j" });
			map.Add("-15;-16;570450", new string[] { "570456" });
			map.Add("-15;-16;570451", new string[] { "570458" });
			map.Add("-15;-16;570452", new string[] { "57045a" });
			map.Add("-15;-16;570453", new string[] { "57045e" });
			map.Add("-15;-16;570454", new string[] { "57045h" });
			map.Add("-15;-16;570455", new string[] { "57045j" });
			// Twenty-nine keys with stem 57820 give 5782a followed by the key's last character, so
			// 57820k gives 5782ak. The listed suffixes skip several letters, so an unlisted key
			// such as 57820j has no entry.
			map.Add("-15;-16;578200", new string[] { "5782a0" });
			map.Add("-15;-16;578201", new string[] { "5782a1" });
			map.Add("-15;-16;578202", new string[] { "5782a2" });
			map.Add("-15;-16;578203", new string[] { "5782a3" });
			map.Add("-15;-16;578204", new string[] { "5782a4" });
			map.Add("-15;-16;578205", new string[] { "5782a5" });
			map.Add("-15;-16;578206", new string[] { "5782a6" });
			map.Add("-15;-16;578207", new string[] { "5782a7" });
			map.Add("-15;-16;578208", new string[] { "5782a8" });
			map.Add("-15;-16;578209", new string[] { "5782a9" });
			map.Add("-15;-16;57820a", new string[] { "5782aa" });
			map.Add("-15;-16;57820b", new string[] { "5782ab" });
			map.Add("-15;-16;57820c", new string[] { "5782ac" });
			map.Add("-15;-16;57820d", new string[] { "5782ad" });
			map.Add("-15;-16;57820e", new string[] { "5782ae" });
			map.Add("-15;-16;57820f", new string[] { "5782af" });
			map.Add("-15;-16;57820g", new string[] { "5782ag" });
			map.Add("-15;-16;57820h", new string[] { "5782ah" });
			map.Add("-15;-16;57820k", new string[] { "5782ak" });
			map.Add("-15;-16;57820m", new string[] { "5782am" });
			map.Add("-15;-16;57820n", new string[] { "5782an" });
			map.Add("-15;-16;57820p", new string[] { "5782ap" });
			map.Add("-15;-16;57820q", new string[] { "5782aq" });
			map.Add("-15;-16;57820r", new string[] { "5782ar" });
			map.Add("-15;-16;57820s", new string[] { "5782as" });
			map.Add("-15;-16;57820t", new string[] { "5782at" });
			map.Add("-15;-16;57820u", new string[] { "5782au" });
			map.Add("-15;-16;57820x", new string[] { "5782ax" });
			map.Add("-15;-16;57820z", new string[] { "5782az" });
			// A standalone entry: 578850 gives 57885c.
			map.Add("-15;-16;578850", new string[] { "57885c" });
			// 5808a1 gives 5808a2, stepping only the last character.
			map.Add("-15;-16;5808a1", new string[] { "5808a2" });
			// A result need not share the key's leading characters: 5814a gives 5782b0.
			map.Add("-15;-16;5814a", new string[] { "5782b0" });
			// The trailing code 58193 appears again under the "-14" middle part, where it gives
			// 5812xg; here it gives 58160. The middle part of the key decides which result is
			// returned.
			map.Add("-15;-16;58193", new string[] { "58160" });
			// Ten keys in two runs of five give results on the 586a stem: 586940 gives 586a00,
			// 586944 gives 586a04, and 586950 gives 586a10.
			map.Add("-15;-16;586940", new string[] { "586a00" });
			map.Add("-15;-16;586941", new string[] { "586a01" });
			map.Add("-15;-16;586942", new string[] { "586a02" });
			map.Add("-15;-16;586943", new string[] { "586a03" });
			map.Add("-15;-16;586944", new string[] { "586a04" });
			map.Add("-15;-16;586950", new string[] { "586a10" });
			map.Add("-15;-16;586951", new string[] { "586a11" });
			map.Add("-15;-16;586952", new string[] { "586a12" });
			map.Add("-15;-16;586953", new string[] { "586a13" });
			map.Add("-15;-16;586954", new string[] { "586a14" });
			// Another short key with a longer result: 5987 gives 59870.
			map.Add("-15;-16;5987", new string[] { "59870" });
			// Fourteen keys, 600530 through 600539 and 60053a through 60053d, give 6005m followed
			// by the key's final character, so 60053c gives 6005mc.
			map.Add("-15;-16;600530", new string[] { "6005m0" });
			map.Add("-15;-16;600531", new string[] { "6005m1" });
			map.Add("-15;-16;600532", new string[] { "6005m2" });
			map.Add("-15;-16;600533", new string[] { "6005m3" });
			map.Add("-15;-16;600534", new string[] { "6005m4" });
			map.Add("-15;-16;600535", new string[] { "6005m5" });
			map.Add("-15;-16;600536", new string[] { "6005m6" });
			map.Add("-15;-16;600537", new string[] { "6005m7" });
			map.Add("-15;-16;600538", new string[] { "6005m8" });
			map.Add("-15;-16;600539", new string[] { "6005m9" });
			map.Add("-15;-16;60053a", new string[] { "6005ma" });
			map.Add("-15;-16;60053b", new string[] { "6005mb" });
			map.Add("-15;-16;60053c", new string[] { "6005mc" });
			map.Add("-15;-16;60053d", new string[] { "6005md" });
			// Four standalone entries: 6005d gives 6005d2, 60061 gives 600613, 60062 gives 600620,
			// and 60063 gives 600334, which shares fewer leading characters with its key than its
			// neighbours do.
			map.Add("-15;-16;6005d", new string[] { "6005d2" });
			map.Add("-15;-16;60061", new string[] { "600613" });
			map.Add("-15;-16;60062", new string[] { "600620" });
			map.Add("-15;-16;60063", new string[] { "600334" });
			// 88022 and 88023 each append a 0, and 880241 steps its last digit to give 880242.
			map.Add("-15;-16;88022", new string[] { "880220" });
			map.Add("-15;-16;88023", new string[] { "880230" });
			map.Add("-15;-16;880241", new string[] { "880242" });
			// Each of these twelve keys gives the key with its final character moved one step on
			// in the order 0-9 then a-z: 88108q gives 88108r, 88125e gives 88125f and 881299 gives
			// 88129a. The step is written out in each entry, not computed.
			map.Add("-15;-16;88106t", new string[] { "88106u" });
			map.Add("-15;-16;88107m", new string[] { "88107n" });
			map.Add("-15;-16;88108q", new string[] { "88108r" });
			map.Add("-15;-16;88109q", new string[] { "88109r" });
			map.Add("-15;-16;8810aq", new string[] { "8810ar" });
			map.Add("-15;-16;8810bq", new string[] { "8810br" });
			map.Add("-15;-16;8810cq", new string[] { "8810cr" });
			map.Add("-15;-16;8810dq", new string[] { "8810dr" });
			map.Add("-15;-16;8810et", new string[] { "8810eu" });
			map.Add("-15;-16;8810ju", new string[] { "8810jv" });
			map.Add("-15;-16;88125e", new string[] { "88125f" });
			map.Add("-15;-16;881299", new string[] { "88129a" });
			// 8837s appends a 0, giving 8837s0.
			map.Add("-15;-16;8837s", new string[] { "8837s0" });
			// 883b04 gives 883b06.
			map.Add("-15;-16;883b04", new string[] { "883b06" });
			// From here the arrays hold two strings, and their order matters to any caller that
			// reads by index. For 9604, element 0 is 9607 and element 1 is 96490.
			map.Add("-15;-16;9604", new string[] { "9607", "96490" });
			// Keys 96050 through 96057 share the first element 9607. Their second element steps by
			// two in the order 0-9 then a-z: 964910, 964912, 964914 and so on, up to 96491e for
			// 96057.
			map.Add("-15;-16;96050", new string[] { "9607", "964910" });
			map.Add("-15;-16;96051", new string[] { "9607", "964912" });
			map.Add("-15;-16;96052", new string[] { "9607", "964914" });
			map.Add("-15;-16;96053", new string[] { "9607", "964916" });
			map.Add("-15;-16;96054", new string[] { "9607", "964918" });
			map.Add("-15;-16;96055", new string[] { "9607", "96491a" });
			map.Add("-15;-16;96056", new string[] { "9607", "96491c" });
			map.Add("-15;-16;96057", new string[] { "9607", "96491e" });
			// Three keys, 96058, 96059 and 9605a, collapse onto the same pair: 9607 and 96491g.
			map.Add("-15;-16;96058", new string[] { "9607", "96491g" });
			map.Add("-15;-16;96059", new string[] { "9607", "96491g" });
			map.Add("-15;-16;9605a", new string[] { "9607", "96491g" });
			// The 9606 run gives second elements from 964950 upward in steps of two, through
			// 96495g for 96068. Then 96069, 9606a and 9606b give 96495j, 96495m and 96495p.
			map.Add("-15;-16;96060", new string[] { "9607", "964950" });
			map.Add("-15;-16;96061", new string[] { "9607", "964952" });
			map.Add("-15;-16;96062", new string[] { "9607", "964954" });
			map.Add("-15;-16;96063", new string[] { "9607", "964956" });
			map.Add("-15;-16;96064", new string[] { "9607", "964958" });
			map.Add("-15;-16;96065", new string[] { "9607", "96495a" });
			map.Add("-15;-16;96066", new string[] { "9607", "96495c" });
			map.Add("-15;-16;96067", new string[] { "9607", "96495e" });
			map.Add("-15;-16;96068", new string[] { "9607", "96495g" });
			map.Add("-15;-16;96069", new string[] { "9607", "96495j" });
			map.Add("-15;-16;9606a", new string[] { "9607", "96495m" });
			map.Add("-15;-16;9606b", new string[] { "9607", "96495p" });
			// Thirteen keys, from 9606c to 9606r, all give 96495r as the second element.
			map.Add("-15;-16;9606c", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606d", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606e", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606f", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606g", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606h", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606j", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606k", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606m", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606n", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606p", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606q", new string[] { "9607", "96495r" });
			map.Add("-15;-16;9606r", new string[] { "9607", "96495r" });
			// The 9614 block has the same second elements as the 9604 and 9605 keys but uses 9617
			// as the first element. 96140 gives 9617 and 96490, and 961410 through 96141a match
			// 96050 through 9605a element for element.
			map.Add("-15;-16;96140", new string[] { "9617", "96490" });
			map.Add("-15;-16;961410", new string[] { "9617", "964910" });
			map.Add("-15;-16;961411", new string[] { "9617", "964912" });
			map.Add("-15;-16;961412", new string[] { "9617", "964914" });
			map.Add("-15;-16;961413", new string[] { "9617", "964916" });
			map.Add("-15;-16;961414", new string[] { "9617", "964918" });
			map.Add("-15;-16;961415", new string[] { "9617", "96491a" });
			map.Add("-15;-16;961416", new string[] { "9617", "96491c" });
			map.Add("-15;-16;961417", new string[] { "9617", "96491e" });
			map.Add("-15;-16;961418", new string[] { "9617", "96491g" });
			map.Add("-15;-16;961419", new string[] { "9617", "96491g" });
			map.Add("-15;-16;96141a", new string[] { "9617", "96491g" });
			map.Add("-15;-16;961420", new string[] { "9617", "964950" });
			map.Add("-15;-16;961421", new string[] { "9617", "964952" });
			map.Add("-15;-16;961422", new string[] { "9617", "964954" });
			map.Add("-15;-16;961423", new string[] { "9617", "964956" });
			map.Add("-15;-16;961424", new string[] { "9617", "964958" });
			map.Add("-15;-16;961425", new string[] { "9617", "96495a" });
			map.Add("-15;-16;961426", new string[] { "9617", "96495c" });
			map.Add("-15;-16;961427", new string[] { "9617", "96495e" });
			map.Add("-15;-16;961428", new string[] { "9617", "96495g" });
			// The tail here differs from the 9606 run. 961429 gives 96495h, 96142a gives 96495k,
			// 96142b gives 96495n and 96142c gives 96495p, where 96069, 9606a and 9606b give
			// 96495j, 96495m and 96495p. One block cannot be produced from another just by
			// renaming the stem.
			map.Add("-15;-16;961429", new string[] { "9617", "96495h" });
			map.Add("-15;-16;96142a", new string[] { "9617", "96495k" });
			map.Add("-15;-16;96142b", new string[] { "9617", "96495n" });
			map.Add("-15;-16;96142c", new string[] { "9617", "96495p" });
			// Twelve keys, 96142d through 96142r, all give 96495r.
			map.Add("-15;-16;96142d", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142e", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142f", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142g", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142h", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142j", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142k", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142m", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142n", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142p", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142q", new string[] { "9617", "96495r" });
			map.Add("-15;-16;96142r", new string[] { "9617", "96495r" });
			// The 9615 block uses 9619 as the first element and otherwise follows the 9604 to 9606
			// pattern exactly: 961529 gives 96495j, and 96152c onward gives 96495r.
			map.Add("-15;-16;96150", new string[] { "9619", "96490" });
			map.Add("-15;-16;961510", new string[] { "9619", "964910" });
			map.Add("-15;-16;961511", new string[] { "9619", "964912" });
			map.Add("-15;-16;961512", new string[] { "9619", "964914" });
			map.Add("-15;-16;961513", new string[] { "9619", "964916" });
			map.Add("-15;-16;961514", new string[] { "9619", "964918" });
			map.Add("-15;-16;961515", new string[] { "9619", "96491a" });
			map.Add("-15;-16;961516", new string[] { "9619", "96491c" });
			map.Add("-15;-16;961517", new string[] { "9619", "96491e" });
			map.Add("-15;-16;961518", new string[] { "9619", "96491g" });
			map.Add("-15;-16;961519", new string[] { "9619", "96491g" });
			map.Add("-15;-16;96151a", new string[] { "9619", "96491g" });
			map.Add("-15;-16;961520", new string[] { "9619", "964950" });
			map.Add("-15;-16;961521", new string[] { "9619", "964952" });
			map.Add("-15;-16;961522", new string[] { "9619", "964954" });
			map.Add("-15;-16;961523", new string[] { "9619", "964956" });
			map.Add("-15;-16;961524", new string[] { "9619", "964958" });
			map.Add("-15;-16;961525", new string[] { "9619", "96495a" });
			map.Add("-15;-16;961526", new string[] { "9619", "96495c" });
			map.Add("-15;-16;961527", new string[] { "9619", "96495e" });
			map.Add("-15;-16;961528", new string[] { "9619", "96495g" });
			map.Add("-15;-16;961529", new string[] { "9619", "96495j" });
			map.Add("-15;-16;96152a", new string[] { "9619", "96495m" });
			map.Add("-15;-16;96152b", new string[] { "9619", "96495p" });
			map.Add("-15;-16;96152c", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152d", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152e", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152f", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152g", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152h", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152j", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152k", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152m", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152n", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152p", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152q", new string[] { "9619", "96495r" });
			map.Add("-15;-16;96152r", new string[] { "9619", "96495r" });
			// The 9616 block uses 961b first and has a third variant of the tail. 961629 gives
			// 96495j, 96162a gives 96495k, 96162b gives 96495m and 96162c gives 96495p, and 96162d
			// onward gives 96495r.
			map.Add("-15;-16;96160", new string[] { "961b", "96490" });
			map.Add("-15;-16;961610", new string[] { "961b", "964910" });
			map.Add("-15;-16;961611", new string[] { "961b", "964912" });
			map.Add("-15;-16;961612", new string[] { "961b", "964914" });
			map.Add("-15;-16;961613", new string[] { "961b", "964916" });
			map.Add("-15;-16;961614", new string[] { "961b", "964918" });
			map.Add("-15;-16;961615", new string[] { "961b", "96491a" });
			map.Add("-15;-16;961616", new string[] { "961b", "96491c" });
			map.Add("-15;-16;961617", new string[] { "961b", "96491e" });
			map.Add("-15;-16;961618", new string[] { "961b", "96491g" });
			map.Add("-15;-16;961619", new string[] { "961b", "96491g" });
			map.Add("-15;-16;96161a", new string[] { "961b", "96491g" });
			map.Add("-15;-16;961620", new string[] { "961b", "964950" });
			map.Add("-15;-16;961621", new string[] { "961b", "964952" });
			map.Add("-15;-16;961622", new string[] { "961b", "964954" });
			map.Add("-15;-16;961623", new string[] { "961b", "964956" });
			map.Add("-15;-16;961624", new string[] { "961b", "964958" });
			map.Add("-15;-16;961625", new string[] { "961b", "96495a" });
			map.Add("-15;-16;961626", new string[] { "961b", "96495c" });
			map.Add("-15;-16;961627", new string[] { "961b", "96495e" });
			map.Add("-15;-16;961628", new string[] { "961b", "96495g" });
			map.Add("-15;-16;961629", new string[] { "961b", "96495j" });
			map.Add("-15;-16;96162a", new string[] { "961b", "96495k" });
			map.Add("-15;-16;96162b", new string[] { "961b", "96495m" });
			map.Add("-15;-16;96162c", new string[] { "961b", "96495p" });
			map.Add("-15;-16;96162d", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162e", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162f", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162g", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162h", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162j", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162k", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162m", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162n", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162p", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162q", new string[] { "961b", "96495r" });
			map.Add("-15;-16;96162r", new string[] { "961b", "96495r" });
			// The 9624 block has no short lead key. Its second elements start at 964910 and then
			// jump to 964914 for 96241, so each later key gets the value its 9605 counterpart one
			// place further on gets. Nine keys, from 96247 to 9624f, share 96491g.
			map.Add("-15;-16;96240", new string[] { "9626", "964910" });
			map.Add("-15;-16;96241", new string[] { "9626", "964914" });
			map.Add("-15;-16;96242", new string[] { "9626", "964916" });
			map.Add("-15;-16;96243", new string[] { "9626", "964918" });
			map.Add("-15;-16;96244", new string[] { "9626", "96491a" });
			map.Add("-15;-16;96245", new string[] { "9626", "96491c" });
			map.Add("-15;-16;96246", new string[] { "9626", "96491e" });
			map.Add("-15;-16;96247", new string[] { "9626", "96491g" });
			map.Add("-15;-16;96248", new string[] { "9626", "96491g" });
			map.Add("-15;-16;96249", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624a", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624b", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624c", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624d", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624e", new string[] { "9626", "96491g" });
			map.Add("-15;-16;9624f", new string[] { "9626", "96491g" });
			// 96250 through 9625r repeat the 9606 tail, with 9626 as the first element.
			map.Add("-15;-16;96250", new string[] { "9626", "964950" });
			map.Add("-15;-16;96251", new string[] { "9626", "964952" });
			map.Add("-15;-16;96252", new string[] { "9626", "964954" });
			map.Add("-15;-16;96253", new string[] { "9626", "964956" });
			map.Add("-15;-16;96254", new string[] { "9626", "964958" });
			map.Add("-15;-16;96255", new string[] { "9626", "96495a" });
			map.Add("-15;-16;96256", new string[] { "9626", "96495c" });
			map.Add("-15;-16;96257", new string[] { "9626", "96495e" });
			map.Add("-15;-16;96258", new string[] { "9626", "96495g" });
			map.Add("-15;-16;96259", new string[] { "9626", "96495j" });
			map.Add("-15;-16;9625a", new string[] { "9626", "96495m" });
			map.Add("-15;-16;9625b", new string[] { "9626", "96495p" });
			map.Add("-15;-16;9625c", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625d", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625e", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625f", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625g", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625h", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625j", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625k", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625m", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625n", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625p", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625q", new string[] { "9626", "96495r" });
			map.Add("-15;-16;9625r", new string[] { "9626", "96495r" });
			// The 9630 to 9633 keys all pair with 9634 and cover four second-element ranges:
			// 96491, 96493, 96495 and 96497, each entered from a key ending in 0. 96308 stops at
			// the g value, with no collapsed keys after it.
			map.Add("-15;-16;96300", new string[] { "9634", "964910" });
			map.Add("-15;-16;96301", new string[] { "9634", "964912" });
			map.Add("-15;-16;96302", new string[] { "9634", "964914" });
			map.Add("-15;-16;96303", new string[] { "9634", "964916" });
			map.Add("-15;-16;96304", new string[] { "9634", "964918" });
			map.Add("-15;-16;96305", new string[] { "9634", "96491a" });
			map.Add("-15;-16;96306", new string[] { "9634", "96491c" });
			map.Add("-15;-16;96307", new string[] { "9634", "96491e" });
			map.Add("-15;-16;96308", new string[] { "9634", "96491g" });
			// 96310 through 96318 mirror 96300 through 96308 but move the second element into the
			// 96493 range, ending at 96493g.
			map.Add("-15;-16;96310", new string[] { "9634", "964930" });
			map.Add("-15;-16;96311", new string[] { "9634", "964932" });
			map.Add("-15;-16;96312", new string[] { "9634", "964934" });
			map.Add("-15;-16;96313", new string[] { "9634", "964936" });
			map.Add("-15;-16;96314", new string[] { "9634", "964938" });
			map.Add("-15;-16;96315", new string[] { "9634", "96493a" });
			map.Add("-15;-16;96316", new string[] { "9634", "96493c" });
			map.Add("-15;-16;96317", new string[] { "9634", "96493e" });
			map.Add("-15;-16;96318", new string[] { "9634", "96493g" });
			// 96320 through 9632c follow the 9606 steps as far as 96495r, each key giving a
			// distinct value.
			map.Add("-15;-16;96320", new string[] { "9634", "964950" });
			map.Add("-15;-16;96321", new string[] { "9634", "964952" });
			map.Add("-15;-16;96322", new string[] { "9634", "964954" });
			map.Add("-15;-16;96323", new string[] { "9634", "964956" });
			map.Add("-15;-16;96324", new string[] { "9634", "964958" });
			map.Add("-15;-16;96325", new string[] { "9634", "96495a" });
			map.Add("-15;-16;96326", new string[] { "9634", "96495c" });
			map.Add("-15;-16;96327", new string[] { "9634", "96495e" });
			map.Add("-15;-16;96328", new string[] { "9634", "96495g" });
			map.Add("-15;-16;96329", new string[] { "9634", "96495j" });
			map.Add("-15;-16;9632a", new string[] { "9634", "96495m" });
			map.Add("-15;-16;9632b", new string[] { "9634", "96495p" });
			map.Add("-15;-16;9632c", new string[] { "9634", "96495r" });
			// 96330 through 9633c mirror the 9632 run in the 96497 range, ending at 96497r for
			// 9633c.
			map.Add("-15;-16;96330", new string[] { "9634", "964970" });
			map.Add("-15;-16;96331", new string[] { "9634", "964972" });
			map.Add("-15;-16;96332", new string[] { "9634", "964974" });
			map.Add("-15;-16;96333", new string[] { "9634", "964976" });
			map.Add("-15;-16;96334", new string[] { "9634", "964978" });
			map.Add("-15;-16;96335", new string[] { "9634", "96497a" });
			map.Add("-15;-16;96336", new string[] { "9634", "96497c" });
			map.Add("-15;-16;96337", new string[] { "9634", "96497e" });
			map.Add("-15;-16;96338", new string[] { "9634", "96497g" });
			map.Add("-15;-16;96339", new string[] { "9634", "96497j" });
			map.Add("-15;-16;9633a", new string[] { "9634", "96497m" });
			map.Add("-15;-16;9633b", new string[] { "9634", "96497p" });
			map.Add("-15;-16;9633c", new string[] { "9634", "96497r" });
			// Back to single-element arrays. 964000 to 964003 give 964004, 964006, 964007 and
			// 964008, and 964010 to 964012 give 964114, 964116 and 964117, so the results skip
			// 964005 and 964115.
			map.Add("-15;-16;964000", new string[] { "964004" });
			map.Add("-15;-16;964001", new string[] { "964006" });
			map.Add("-15;-16;964002", new string[] { "964007" });
			map.Add("-15;-16;964003", new string[] { "964008" });
			map.Add("-15;-16;964010", new string[] { "964114" });
			map.Add("-15;-16;964011", new string[] { "964116" });
			map.Add("-15;-16;964012", new string[] { "964117" });
			// The 9654 block pairs 9656 with second elements in the 96961 range, stepping by two
			// from 969610 to 96961e. Nine keys, 96548 through 9654g, share 96961g.
			map.Add("-15;-16;96540", new string[] { "9656", "969610" });
			map.Add("-15;-16;96541", new string[] { "9656", "969612" });
			map.Add("-15;-16;96542", new string[] { "9656", "969614" });
			map.Add("-15;-16;96543", new string[] { "9656", "969616" });
			map.Add("-15;-16;96544", new string[] { "9656", "969618" });
			map.Add("-15;-16;96545", new string[] { "9656", "96961a" });
			map.Add("-15;-16;96546", new string[] { "9656", "96961c" });
			map.Add("-15;-16;96547", new string[] { "9656", "96961e" });
			map.Add("-15;-16;96548", new string[] { "9656", "96961g" });
			map.Add("-15;-16;96549", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654a", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654b", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654c", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654d", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654e", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654f", new string[] { "9656", "96961g" });
			map.Add("-15;-16;9654g", new string[] { "9656", "96961g" });
			// The 9655 run covers the 96965 range and extends past r: 9655d gives 96965t and 9655e
			// gives 96965v.
			map.Add("-15;-16;96550", new string[] { "9656", "969650" });
			map.Add("-15;-16;96551", new string[] { "9656", "969652" });
			map.Add("-15;-16;96552", new string[] { "9656", "969654" });
			map.Add("-15;-16;96553", new string[] { "9656", "969656" });
			map.Add("-15;-16;96554", new string[] { "9656", "969658" });
			map.Add("-15;-16;96555", new string[] { "9656", "96965a" });
			map.Add("-15;-16;96556", new string[] { "9656", "96965c" });
			map.Add("-15;-16;96557", new string[] { "9656", "96965e" });
			map.Add("-15;-16;96558", new string[] { "9656", "96965g" });
			map.Add("-15;-16;96559", new string[] { "9656", "96965j" });
			map.Add("-15;-16;9655a", new string[] { "9656", "96965m" });
			map.Add("-15;-16;9655b", new string[] { "9656", "96965p" });
			map.Add("-15;-16;9655c", new string[] { "9656", "96965r" });
			map.Add("-15;-16;9655d", new string[] { "9656", "96965t" });
			map.Add("-15;-16;9655e", new string[] { "9656", "96965v" });
			// Fifteen keys, from 9655f to 9655w, give 96965w.
			map.Add("-15;-16;9655f", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655g", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655h", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655j", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655k", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655m", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655n", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655p", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655q", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655r", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655s", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655t", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655u", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655v", new string[] { "9656", "96965w" });
			map.Add("-15;-16;9655w", new string[] { "9656", "96965w" });
			// The 9664 block repeats the 9654 and 9655 results exactly, except that the first
			// element is 9666.
			map.Add("-15;-16;96640", new string[] { "9666", "969610" });
			map.Add("-15;-16;96641", new string[] { "9666", "969612" });
			map.Add("-15;-16;96642", new string[] { "9666", "969614" });
			map.Add("-15;-16;96643", new string[] { "9666", "969616" });
			map.Add("-15;-16;96644", new string[] { "9666", "969618" });
			map.Add("-15;-16;96645", new string[] { "9666", "96961a" });
			map.Add("-15;-16;96646", new string[] { "9666", "96961c" });
			map.Add("-15;-16;96647", new string[] { "9666", "96961e" });
			map.Add("-15;-16;96648", new string[] { "9666", "96961g" });
			map.Add("-15;-16;96649", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664a", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664b", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664c", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664d", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664e", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664f", new string[] { "9666", "96961g" });
			map.Add("-15;-16;9664g", new string[] { "9666", "96961g" });
			map.Add("-15;-16;96650", new string[] { "9666", "969650" });
			map.Add("-15;-16;96651", new string[] { "9666", "969652" });
			map.Add("-15;-16;96652", new string[] { "9666", "969654" });
			map.Add("-15;-16;96653", new string[] { "9666", "969656" });
			map.Add("-15;-16;96654", new string[] { "9666", "969658" });
			map.Add("-15;-16;96655", new string[] { "9666", "96965a" });
			map.Add("-15;-16;96656", new string[] { "9666", "96965c" });
			map.Add("-15;-16;96657", new string[] { "9666", "96965e" });
			map.Add("-15;-16;96658", new string[] { "9666", "96965g" });
			map.Add("-15;-16;96659", new string[] { "9666", "96965j" });
			map.Add("-15;-16;9665a", new string[] { "9666", "96965m" });
			map.Add("-15;-16;9665b", new string[] { "9666", "96965p" });
			map.Add("-15;-16;9665c", new string[] { "9666", "96965r" });
			map.Add("-15;-16;9665d", new string[] { "9666", "96965t" });
			map.Add("-15;-16;9665e", new string[] { "9666", "96965v" });
			// As in the 9655 run, 9665f through 9665w collapse onto 96965w.
			map.Add("-15;-16;9665f", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665g", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665h", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665j", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665k", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665m", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665n", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665p", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665q", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665r", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665s", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665t", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665u", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665v", new string[] { "9666", "96965w" });
			map.Add("-15;-16;9665w", new string[] { "9666", "96965w" });
			// The 9684 block repeats the same shape once more with 9686 as the first element. It
			// ends the entries whose middle part is -16.
			map.Add("-15;-16;96840", new string[] { "9686", "969610" });
			map.Add("-15;-16;96841", new string[] { "9686", "969612" });
			map.Add("-15;-16;96842", new string[] { "9686", "969614" });
			map.Add("-15;-16;96843", new string[] { "9686", "969616" });
			map.Add("-15;-16;96844", new string[] { "9686", "969618" });
			map.Add("-15;-16;96845", new string[] { "9686", "96961a" });
			map.Add("-15;-16;96846", new string[] { "9686", "96961c" });
			map.Add("-15;-16;96847", new string[] { "9686", "96961e" });
			map.Add("-15;-16;96848", new string[] { "9686", "96961g" });
			map.Add("-15;-16;96849", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684a", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684b", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684c", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684d", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684e", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684f", new string[] { "9686", "96961g" });
			map.Add("-15;-16;9684g", new string[] { "9686", "96961g" });
			map.Add("-15;-16;96850", new string[] { "9686", "969650" });
			map.Add("-15;-16;96851", new string[] { "9686", "969652" });
			map.Add("-15;-16;96852", new string[] { "9686", "969654" });
			map.Add("-15;-16;96853", new string[] { "9686", "969656" });
			map.Add("-15;-16;96854", new string[] { "9686", "969658" });
			map.Add("-15;-16;96855", new string[] { "9686", "96965a" });
			map.Add("-15;-16;96856", new string[] { "9686", "96965c" });
			map.Add("-15;-16;96857", new string[] { "9686", "96965e" });
			map.Add("-15;-16;96858", new string[] { "9686", "96965g" });
			map.Add("-15;-16;96859", new string[] { "9686", "96965j" });
			map.Add("-15;-16;9685a", new string[] { "9686", "96965m" });
			map.Add("-15;-16;9685b", new string[] { "9686", "96965p" });
			map.Add("-15;-16;9685c", new string[] { "9686", "96965r" });
			map.Add("-15;-16;9685d", new string[] { "9686", "96965t" });
			map.Add("-15;-16;9685e", new string[] { "9686", "96965v" });
			// 9685f through 9685w collapse onto 96965w, as in the matching 9655 and 9665 runs.
			map.Add("-15;-16;9685f", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685g", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685h", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685j", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685k", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685m", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685n", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685p", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685q", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685r", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685s", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685t", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685u", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685v", new string[] { "9686", "96965w" });
			map.Add("-15;-16;9685w", new string[] { "9686", "96965w" });
			// Keys from here use the middle part -14. A trailing code that appears under -16
			// above, such as 55529 or 58193, is a separate key here with its own result, so the
			// middle part must be right to get the intended array.
			map.Add("-15;-14;14320x", new string[] { "1432x" });
			// Sibling keys need not agree: 14480 and 1448x both give 1440x and 1448y gives 1440y,
			// but 14481 gives 1445.
			map.Add("-15;-14;14480", new string[] { "1440x" });
			map.Add("-15;-14;14481", new string[] { "1445" });
			map.Add("-15;-14;1448x", new string[] { "1440x" });
			map.Add("-15;-14;1448y", new string[] { "1440y" });
			// 14933x gives 1493x and 14943x gives 1494x, each dropping one digit before the x.
			map.Add("-15;-14;14933x", new string[] { "1493x" });
			map.Add("-15;-14;14943x", new string[] { "1494x" });
			// Twelve keys in three groups of four, with endings 0, 1, x and y, collapse onto the
			// bare stems 1631, 1632 and 1635.
			map.Add("-15;-14;16310", new string[] { "1631" });
			map.Add("-15;-14;16311", new string[] { "1631" });
			map.Add("-15;-14;1631x", new string[] { "1631" });
			map.Add("-15;-14;1631y", new string[] { "1631" });
			map.Add("-15;-14;16320", new string[] { "1632" });
			map.Add("-15;-14;16321", new string[] { "1632" });
			map.Add("-15;-14;1632x", new string[] { "1632" });
			map.Add("-15;-14;1632y", new string[] { "1632" });
			map.Add("-15;-14;16350", new string[] { "1635" });
			map.Add("-15;-14;16351", new string[] { "1635" });
			map.Add("-15;-14;1635x", new string[] { "1635" });
			map.Add("-15;-14;1635y", new string[] { "1635" });
			// 17750 and 17751 give empty arrays, as do 313c3 and 50208 below.
			map.Add("-15;-14;17750", new string[] { });
			map.Add("-15;-14;17751", new string[] { });
			// 18591 gives 1859x.
			map.Add("-15;-14;18591", new string[] { "1859x" });
			map.Add("-15;-14;313c3", new string[] { });
			// Keys ending in 0 and 1 share the five-character result 32243.
			map.Add("-15;-14;322430", new string[] { "32243" });
			map.Add("-15;-14;322431", new string[] { "32243" });
			map.Add("-15;-14;50208", new string[] { });
			// 505950 and 50595x both give 50595.
			map.Add("-15;-14;505950", new string[] { "50595" });
			map.Add("-15;-14;50595x", new string[] { "50595" });
			// Each stem has three keys, ending 8, 9 and a, that give the stem plus 3: 5059ca gives
			// 5059c3 and 5059d9 gives 5059d3.
			map.Add("-15;-14;5059c8", new string[] { "5059c3" });
			map.Add("-15;-14;5059c9", new string[] { "5059c3" });
			map.Add("-15;-14;5059ca", new string[] { "5059c3" });
			map.Add("-15;-14;5059d8", new string[] { "5059d3" });
			map.Add("-15;-14;5059d9", new string[] { "5059d3" });
			map.Add("-15;-14;5059da", new string[] { "5059d3" });
			// The 50734 keys split: 507340 gives 50733, while 507341, 507342 and 50734x give
			// 5073xx.
			map.Add("-15;-14;507340", new string[] { "50733" });
			map.Add("-15;-14;507341", new string[] { "5073xx" });
			map.Add("-15;-14;507342", new string[] { "5073xx" });
			map.Add("-15;-14;50734x", new string[] { "5073xx" });
			// 512500 and 512501 give 51250.
			map.Add("-15;-14;512500", new string[] { "51250" });
			map.Add("-15;-14;512501", new string[] { "51250" });
			// 513380 gives 51338, but 513381 and 51338x give 5133x.
			map.Add("-15;-14;513380", new string[] { "51338" });
			map.Add("-15;-14;513381", new string[] { "5133x" });
			map.Add("-15;-14;51338x", new string[] { "5133x" });
			// Results in the 5209e run are not in key order. e0, e1 and e2 give 520991, e3 and e4
			// give 520990, and the x-ended 5209ex returns to 520991.
			map.Add("-15;-14;5209e0", new string[] { "520991" });
			map.Add("-15;-14;5209e1", new string[] { "520991" });
			map.Add("-15;-14;5209e2", new string[] { "520991" });
			map.Add("-15;-14;5209e3", new string[] { "520990" });
			map.Add("-15;-14;5209e4", new string[] { "520990" });
			map.Add("-15;-14;5209ex", new string[] { "520991" });
			// The five-character keys 5209f, 5209g and 5209h all give 5209x.
			map.Add("-15;-14;5209f", new string[] { "5209x" });
			map.Add("-15;-14;5209g", new string[] { "5209x" });
			map.Add("-15;-14;5209h", new string[] { "5209x" });
			// Standalone entries: 533922 gives 53392x, 535a32 gives 535a31 and 53927 gives 5392x.
			map.Add("-15;-14;533922", new string[] { "53392x" });
			map.Add("-15;-14;535a32", new string[] { "535a31" });
			map.Add("-15;-14;53927", new string[] { "5392x" });
			// Four keys, 541170, 541171, 541172 and 54117x, give empty arrays.
			map.Add("-15;-14;541170", new string[] { });
			map.Add("-15;-14;541171", new string[] { });
			map.Add("-15;-14;541172", new string[] { });
			map.Add("-15;-14;54117x", new string[] { });
			// 542256 and 542257 give 54225x, and the four 54241 keys that follow give the bare
			// stem 54241.
			map.Add("-15;-14;542256", new string[] { "54225x" });
			map.Add("-15;-14;542257", new string[] { "54225x" });
			map.Add("-15;-14;542410", new string[] { "54241" });
			map.Add("-15;-14;542411", new string[] { "54241" });
			map.Add("-15;-14;542412", new string[] { "54241" });
			map.Add("-15;-14;54241x", new string[] { "54241" });
			// 5429u gives 5429d, and 5489j further down also gives a result ending in d.
			map.Add("-15;-14;5429u", new string[] { "5429d" });
			// 543120, 543121 and 54312x give 54312.
			map.Add("-15;-14;543120", new string[] { "54312" });
			map.Add("-15;-14;543121", new string[] { "54312" });
			map.Add("-15;-14;54312x", new string[] { "54312" });
			// For three stems in turn, 54333, 54334 and 54335, the keys ending 6 and 7 give the
			// stem plus x.
			map.Add("-15;-14;543336", new string[] { "54333x" });
			map.Add("-15;-14;543337", new string[] { "54333x" });
			map.Add("-15;-14;543346", new string[] { "54334x" });
			map.Add("-15;-14;543347", new string[] { "54334x" });
			map.Add("-15;-14;543356", new string[] { "54335x" });
			map.Add("-15;-14;543357", new string[] { "54335x" });
			// 5433x is a key of its own and gives 5433x0. Init only adds entries and never links
			// one result to another key, so the pairs above stay at 54333x and the like.
			map.Add("-15;-14;5433x", new string[] { "5433x0" });
			// 5449s3 gives 5449d3 and 5469s3 gives 5469d3, swapping the fifth character.
			map.Add("-15;-14;5449s3", new string[] { "5449d3" });
			map.Add("-15;-14;5469s3", new string[] { "5469d3" });
			// Keys with d or e in the fifth place give the same results, with x in that place:
			// 5482d1 and 5482e1 both give 5482x1.
			map.Add("-15;-14;5482d0", new string[] { "5482x0" });
			map.Add("-15;-14;5482d1", new string[] { "5482x1" });
			map.Add("-15;-14;5482d2", new string[] { "5482x2" });
			map.Add("-15;-14;5482dx", new string[] { "5482xx" });
			map.Add("-15;-14;5482e0", new string[] { "5482x0" });
			map.Add("-15;-14;5482e1", new string[] { "5482x1" });
			map.Add("-15;-14;5482e2", new string[] { "5482x2" });
			map.Add("-15;-14;5482ex", new string[] { "5482xx" });
			// 5489j gives 5489d.
			map.Add("-15;-14;5489j", new string[] { "5489d" });
			// 54914 gives a two-element array, 549111 then 54913, unlike the single-element
			// entries around it.
			map.Add("-15;-14;54914", new string[] { "549111", "54913" });
			// 550170 to 550173 and 55017x give 5501x followed by the key's last character.
			map.Add("-15;-14;550170", new string[] { "5501x0" });
			map.Add("-15;-14;550171", new string[] { "5501x1" });
			map.Add("-15;-14;550172", new string[] { "5501x2" });
			map.Add("-15;-14;550173", new string[] { "5501x3" });
			map.Add("-15;-14;55017x", new string[] { "5501xx" });
			// 55026 gives 5502x, and 551343 and 551344 both give 55134x.
			map.Add("-15;-14;55026", new string[] { "5502x" });
			map.Add("-15;-14;551343", new string[] { "55134x" });
			map.Add("-15;-14;551344", new string[] { "55134x" });
			// 5514m3 and 5514n3 both give 5514x3. Then 55213 gives 5521x and 55305 gives 553050.
			map.Add("-15;-14;5514m3", new string[] { "5514x3" });
			map.Add("-15;-14;5514n3", new string[] { "5514x3" });
			map.Add("-15;-14;55213", new string[] { "5521x" });
			map.Add("-15;-14;55305", new string[] { "553050" });
			// 553610, 553611 and 55361x give 55361.
			map.Add("-15;-14;553610", new string[] { "55361" });
			map.Add("-15;-14;553611", new string[] { "55361" });
			map.Add("-15;-14;55361x", new string[] { "55361" });
			// 553645 to 553647 give 553643, but 553648 gives the five-character 55363.
			map.Add("-15;-14;553645", new string[] { "553643" });
			map.Add("-15;-14;553646", new string[] { "553643" });
			map.Add("-15;-14;553647", new string[] { "553643" });
			map.Add("-15;-14;553648", new string[] { "55363" });
			// Four keys of two lengths, 554980, 554981, 55498x and 55499, all give 5549x.
			map.Add("-15;-14;554980", new string[] { "5549x" });
			map.Add("-15;-14;554981", new string[] { "5549x" });
			map.Add("-15;-14;55498x", new string[] { "5549x" });
			map.Add("-15;-14;55499", new string[] { "5549x" });
			// Under -14, 55529 gives 55525; under -16, the same trailing code gives 555251.
			map.Add("-15;-14;55529", new string[] { "55525" });
			// Standalone entries that end their result with x: 559601 gives 55960x, 559733 gives
			// 55973x, 56018 gives 5601x and 568166 gives 56816x.
			map.Add("-15;-14;559601", new string[] { "55960x" });
			map.Add("-15;-14;559733", new string[] { "55973x" });
			map.Add("-15;-14;56018", new string[] { "5601x" });
			map.Add("-15;-14;568166", new string[] { "56816x" });
			// Two runs of eight keys, stems 56818 and 56819, give the same results: the last
			// character is kept on the stem 56812. So 568183 and 568193 both give 568123, and both
			// x-ended keys give 56812x.
			map.Add("-15;-14;568180", new string[] { "568120" });
			map.Add("-15;-14;568181", new string[] { "568121" });
			map.Add("-15;-14;568182", new string[] { "568122" });
			map.Add("-15;-14;568183", new string[] { "568123" });
			map.Add("-15;-14;568184", new string[] { "568124" });
			map.Add("-15;-14;568185", new string[] { "568125" });
			map.Add("-15;-14;568186", new string[] { "568126" });
			map.Add("-15;-14;56818x", new string[] { "56812x" });
			map.Add("-15;-14;568190", new string[] { "568120" });
			map.Add("-15;-14;568191", new string[] { "568121" });
			map.Add("-15;-14;568192", new string[] { "568122" });
			map.Add("-15;-14;568193", new string[] { "568123" });
			map.Add("-15;-14;568194", new string[] { "568124" });
			map.Add("-15;-14;568195", new string[] { "568125" });
			map.Add("-15;-14;568196", new string[] { "568126" });
			map.Add("-15;-14;56819x", new string[] { "56812x" });
			// Nine keys from 568900 to 5689y, of five and six characters, collapse to 5689.
			map.Add("-15;-14;568900", new string[] { "5689" });
			map.Add("-15;-14;568901", new string[] { "5689" });
			map.Add("-15;-14;568902", new string[] { "5689" });
			map.Add("-15;-14;568903", new string[] { "5689" });
			map.Add("-15;-14;568904", new string[] { "5689" });
			map.Add("-15;-14;568905", new string[] { "5689" });
			map.Add("-15;-14;56890x", new string[] { "5689" });
			map.Add("-15;-14;5689x", new string[] { "5689" });
			map.Add("-15;-14;5689y", new string[] { "5689" });
			// 57748 gives 5774x, 57759 gives 5775x and 57798 gives 5779x.
			map.Add("-15;-14;57748", new string[] { "5774x" });
			map.Add("-15;-14;57759", new string[] { "5775x" });
			map.Add("-15;-14;57798", new string[] { "5779x" });
			// Thirty-two keys with stem 57830 and one more character give the bare stem 57830.
			// Suffixes such as i, l, o and y are not listed, so those keys have no entry.
			map.Add("-15;-14;578300", new string[] { "57830" });
			map.Add("-15;-14;578301", new string[] { "57830" });
			map.Add("-15;-14;578302", new string[] { "57830" });
			map.Add("-15;-14;578303", new string[] { "57830" });
			map.Add("-15;-14;578304", new string[] { "57830" });
			map.Add("-15;-14;578305", new string[] { "57830" });
			map.Add("-15;-14;578306", new string[] { "57830" });
			map.Add("-15;-14;578307", new string[] { "57830" });
			map.Add("-15;-14;578308", new string[] { "57830" });
			map.Add("-15;-14;578309", new string[] { "57830" });
			map.Add("-15;-14;57830a", new string[] { "57830" });
			map.Add("-15;-14;57830b", new string[] { "57830" });
			map.Add("-15;-14;57830c", new string[] { "57830" });
			map.Add("-15;-14;57830d", new string[] { "57830" });
			map.Add("-15;-14;57830e", new string[] { "57830" });
			map.Add("-15;-14;57830f", new string[] { "57830" });
			map.Add("-15;-14;57830g", new string[] { "57830" });
			map.Add("-15;-14;57830h", new string[] { "57830" });
			map.Add("-15;-14;57830j", new string[] { "57830" });
			map.Add("-15;-14;57830k", new string[] { "57830" });
			map.Add("-15;-14;57830m", new string[] { "57830" });
			map.Add("-15;-14;57830n", new string[] { "57830" });
			map.Add("-15;-14;57830p", new string[] { "57830" });
			map.Add("-15;-14;57830q", new string[] { "57830" });
			map.Add("-15;-14;57830r", new string[] { "57830" });
			map.Add("-15;-14;57830s", new string[] { "57830" });
			map.Add("-15;-14;57830t", new string[] { "57830" });
			map.Add("-15;-14;57830u", new string[] { "57830" });
			map.Add("-15;-14;57830v", new string[] { "57830" });
			map.Add("-15;-14;57830w", new string[] { "57830" });
			map.Add("-15;-14;57830x", new string[] { "57830" });
			map.Add("-15;-14;57830z", new string[] { "57830" });
			// The 57832 keys are sparse: seventeen suffixes from 1 to z, with gaps such as 0, 2, 4
			// and 5, and each gives 57832.
			map.Add("-15;-14;578321", new string[] { "57832" });
			map.Add("-15;-14;578323", new string[] { "57832" });
			map.Add("-15;-14;578326", new string[] { "57832" });
			map.Add("-15;-14;578327", new string[] { "57832" });
			map.Add("-15;-14;578328", new string[] { "57832" });
			map.Add("-15;-14;578329", new string[] { "57832" });
			map.Add("-15;-14;57832d", new string[] { "57832" });
			map.Add("-15;-14;57832h", new string[] { "57832" });
			map.Add("-15;-14;57832k", new string[] { "57832" });
			map.Add("-15;-14;57832n", new string[] { "57832" });
			map.Add("-15;-14;57832p", new string[] { "57832" });
			map.Add("-15;-14;57832q", new string[] { "57832" });
			map.Add("-15;-14;57832r", new string[] { "57832" });
			map.Add("-15;-14;57832t", new string[] { "57832" });
			map.Add("-15;-14;57832v", new string[] { "57832" });
			map.Add("-15;-14;57832x", new string[] { "57832" });
			map.Add("-15;-14;57832z", new string[] { "57832" });
			// Thirty keys with stem 57834 give 57834. Unlike the 57830 run, they have no j or z
			// suffix.
			map.Add("-15;-14;578340", new string[] { "57834" });
			map.Add("-15;-14;578341", new string[] { "57834" });
			map.Add("-15;-14;578342", new string[] { "57834" });
			map.Add("-15;-14;578343", new string[] { "57834" });
			map.Add("-15;-14;578344", new string[] { "57834" });
			map.Add("-15;-14;578345", new string[] { "57834" });
			map.Add("-15;-14;578346", new string[] { "57834" });
			map.Add("-15;-14;578347", new string[] { "57834" });
			map.Add("-15;-14;578348", new string[] { "57834" });
			map.Add("-15;-14;578349", new string[] { "57834" });
			map.Add("-15;-14;57834a", new string[] { "57834" });
			map.Add("-15;-14;57834b", new string[] { "57834" });
			map.Add("-15;-14;57834c", new string[] { "57834" });
			map.Add("-15;-14;57834d", new string[] { "57834" });
			map.Add("-15;-14;57834e", new string[] { "57834" });
			map.Add("-15;-14;57834f", new string[] { "57834" });
			map.Add("-15;-14;57834g", new string[] { "57834" });
			map.Add("-15;-14;57834h", new string[] { "57834" });
			map.Add("-15;-14;57834k", new string[] { "57834" });
			map.Add("-15;-14;57834m", new string[] { "57834" });
			map.Add("-15;-14;57834n", new string[] { "57834" });
			map.Add("-15;-14;57834p", new string[] { "57834" });
			map.Add("-15;-14;57834q", new string[] { "57834" });
			map.Add("-15;-14;57834r", new string[] { "57834" });
			map.Add("-15;-14;57834s", new string[] { "57834" });
			map.Add("-15;-14;57834t", new string[] { "57834" });
			map.Add("-15;-14;57834u", new string[] { "57834" });
			map.Add("-15;-14;57834v", new string[] { "57834" });
			map.Add("-15;-14;57834w", new string[] { "57834" });
			map.Add("-15;-14;57834x", new string[] { "57834" });
			// The 57835 run uses the same thirty suffixes as the 57834 run and gives 57835.
			map.Add("-15;-14;578350", new string[] { "57835" });
			map.Add("-15;-14;578351", new string[] { "57835" });
			map.Add("-15;-14;578352", new string[] { "57835" });
			map.Add("-15;-14;578353", new string[] { "57835" });
			map.Add("-15;-14;578354", new string[] { "57835" });
			map.Add("-15;-14;578355", new string[] { "57835" });
			map.Add("-15;-14;578356", new string[] { "57835" });
			map.Add("-15;-14;578357", new string[] { "57835" });
			map.Add("-15;-14;578358", new string[] { "57835" });
			map.Add("-15;-14;578359", new string[] { "57835" });
			map.Add("-15;-14;57835a", new string[] { "57835" });
			map.Add("-15;-14;57835b", new string[] { "57835" });
			map.Add("-15;-14;57835c", new string[] { "57835" });
			map.Add("-15;-14;57835d", new string[] { "57835" });
			map.Add("-15;-14;57835e", new string[] { "57835" });
			map.Add("-15;-14;57835f", new string[] { "57835" });
			map.Add("-15;-14;57835g", new string[] { "57835" });
			map.Add("-15;-14;57835h", new string[] { "57835" });
			map.Add("-15;-14;57835k", new string[] { "57835" });
			map.Add("-15;-14;57835m", new string[] { "57835" });
			map.Add("-15;-14;57835n", new string[] { "57835" });
			map.Add("-15;-14;57835p", new string[] { "57835" });
			map.Add("-15;-14;57835q", new string[] { "57835" });
			map.Add("-15;-14;57835r", new string[] { "57835" });
			map.Add("-15;-14;57835s", new string[] { "57835" });
			map.Add("-15;-14;57835t", new string[] { "57835" });
			map.Add("-15;-14;57835u", new string[] { "57835" });
			map.Add("-15;-14;57835v", new string[] { "57835" });
			map.Add("-15;-14;57835w", new string[] { "57835" });
			map.Add("-15;-14;57835x", new string[] { "57835" });
			// The 57836 run is sparse like the 57832 run: nineteen suffixes, each giving 57836.
			map.Add("-15;-14;578361", new string[] { "57836" });
			map.Add("-15;-14;578363", new string[] { "57836" });
			map.Add("-15;-14;578364", new string[] { "57836" });
			map.Add("-15;-14;578366", new string[] { "57836" });
			map.Add("-15;-14;578369", new string[] { "57836" });
			map.Add("-15;-14;57836a", new string[] { "57836" });
			map.Add("-15;-14;57836b", new string[] { "57836" });
			map.Add("-15;-14;57836f", new string[] { "57836" });
			map.Add("-15;-14;57836h", new string[] { "57836" });
			map.Add("-15;-14;57836j", new string[] { "57836" });
			map.Add("-15;-14;57836k", new string[] { "57836" });
			map.Add("-15;-14;57836n", new string[] { "57836" });
			map.Add("-15;-14;57836p", new string[] { "57836" });
			map.Add("-15;-14;57836r", new string[] { "57836" });
			map.Add("-15;-14;57836s", new string[] { "57836" });
			map.Add("-15;-14;57836t", new string[] { "57836" });
			map.Add("-15;-14;57836u", new string[] { "57836" });
			map.Add("-15;-14;57836v", new string[] { "57836" });
			map.Add("-15;-14;57836x", new string[] { "57836" });
			// The thirty 57837 keys give 5783x, not a result built on their own stem.
			map.Add("-15;-14;578370", new string[] { "5783x" });
			map.Add("-15;-14;578371", new string[] { "5783x" });
			map.Add("-15;-14;578372", new string[] { "5783x" });
			map.Add("-15;-14;578373", new string[] { "5783x" });
			map.Add("-15;-14;578374", new string[] { "5783x" });
			map.Add("-15;-14;578375", new string[] { "5783x" });
			map.Add("-15;-14;578376", new string[] { "5783x" });
			map.Add("-15;-14;578377", new string[] { "5783x" });
			map.Add("-15;-14;578378", new string[] { "5783x" });
			map.Add("-15;-14;578379", new string[] { "5783x" });
			map.Add("-15;-14;57837a", new string[] { "5783x" });
			map.Add("-15;-14;57837b", new string[] { "5783x" });
			map.Add("-15;-14;57837c", new string[] { "5783x" });
			map.Add("-15;-14;57837d", new string[] { "5783x" });
			map.Add("-15;-14;57837e", new string[] { "5783x" });
			map.Add("-15;-14;57837f", new string[] { "5783x" });
			map.Add("-15;-14;57837g", new string[] { "5783x" });
			map.Add("-15;-14;57837h", new string[] { "5783x" });
			map.Add("-15;-14;57837k", new string[] { "5783x" });
			map.Add("-15;-14;57837m", new string[] { "5783x" });
			map.Add("-15;-14;57837n", new string[] { "5783x" });
			map.Add("-15;-14;57837p", new string[] { "5783x" });
			map.Add("-15;-14;57837q", new string[] { "5783x" });
			map.Add("-15;-14;57837r", new string[] { "5783x" });
			map.Add("-15;-14;57837s", new string[] { "5783x" });
			map.Add("-15;-14;57837t", new string[] { "5783x" });
			map.Add("-15;-14;57837u", new string[] { "5783x" });
			map.Add("-15;-14;57837v", new string[] { "5783x" });
			map.Add("-15;-14;57837w", new string[] { "5783x" });
			map.Add("-15;-14;57837x", new string[] { "5783x" });
			// Keys made of 5783x plus one more character also give 5783x. There is no key
			// "-15;-14;5783x", so looking up that result as a key finds nothing.
			map.Add("-15;-14;5783x0", new string[] { "5783x" });
			map.Add("-15;-14;5783x1", new string[] { "5783x" });
			map.Add("-15;-14;5783x2", new string[] { "5783x" });
			map.Add("-15;-14;5783x3", new string[] { "5783x" });
			map.Add("-15;-14;5783x4", new string[] { "5783x" });
			map.Add("-15;-14;5783x5", new string[] { "5783x" });
			map.Add("-15;-14;5783x6", new string[] { "5783x" });
			map.Add("-15;-14;5783x7", new string[] { "5783x" });
			map.Add("-15;-14;5783x8", new string[] { "5783x" });
			map.Add("-15;-14;5783x9", new string[] { "5783x" });
			map.Add("-15;-14;5783xa", new string[] { "5783x" });
			map.Add("-15;-14;5783xb", new string[] { "5783x" });
			map.Add("-15;-14;5783xc", new string[] { "5783x" });
			map.Add("-15;-14;5783xd", new string[] { "5783x" });
			map.Add("-15;-14;5783xe", new string[] { "5783x" });
			map.Add("-15;-14;5783xf", new string[] { "5783x" });
			map.Add("-15;-14;5783xg", new string[] { "5783x" });
			map.Add("-15;-14;5783xh", new string[] { "5783x" });
			map.Add("-15;-14;5783xj", new string[] { "5783x" });
			map.Add("-15;-14;5783xk", new string[] { "5783x" });
			map.Add("-15;-14;5783xm", new string[] { "5783x" });
			map.Add("-15;-14;5783xn", new string[] { "5783x" });
			map.Add("-15;-14;5783xp", new string[] { "5783x" });
			map.Add("-15;-14;5783xq", new string[] { "5783x" });
			map.Add("-15;-14;5783xr", new string[] { "5783x" });
			map.Add("-15;-14;5783xs", new string[] { "5783x" });
			map.Add("-15;-14;5783xt", new string[] { "5783x" });
			map.Add("-15;-14;5783xu", new string[] { "5783x" });
			map.Add("-15;-14;5783xv", new string[] { "5783x" });
			map.Add("-15;-14;5783xw", new string[] { "5783x" });
			map.Add("-15;-14;5783xx", new string[] { "5783x" });
			map.Add("-15;-14;5783xz", new string[] { "5783x" });
			// Each 57856 key gives 5785x followed by the key's last character, so 57856k gives
			// 5785xk. The 57857 run below gives the same results, so 57856k and 57857k share an
			// answer.
			map.Add("-15;-14;578560", new string[] { "5785x0" });
			map.Add("-15;-14;578561", new string[] { "5785x1" });
			map.Add("-15;-14;578562", new string[] { "5785x2" });
			map.Add("-15;-14;578563", new string[] { "5785x3" });
			map.Add("-15;-14;578564", new string[] { "5785x4" });
			map.Add("-15;-14;578565", new string[] { "5785x5" });
			map.Add("-15;-14;578566", new string[] { "5785x6" });
			map.Add("-15;-14;578567", new string[] { "5785x7" });
			map.Add("-15;-14;578568", new string[] { "5785x8" });
			map.Add("-15;-14;578569", new string[] { "5785x9" });
			map.Add("-15;-14;57856a", new string[] { "5785xa" });
			map.Add("-15;-14;57856b", new string[] { "5785xb" });
			map.Add("-15;-14;57856c", new string[] { "5785xc" });
			map.Add("-15;-14;57856d", new string[] { "5785xd" });
			map.Add("-15;-14;57856e", new string[] { "5785xe" });
			map.Add("-15;-14;57856f", new string[] { "5785xf" });
			map.Add("-15;-14;57856g", new string[] { "5785xg" });
			map.Add("-15;-14;57856h", new string[] { "5785xh" });
			map.Add("-15;-14;57856j", new string[] { "5785xj" });
			map.Add("-15;-14;57856k", new string[] { "5785xk" });
			map.Add("-15;-14;57856m", new string[] { "5785xm" });
			map.Add("-15;-14;57856n", new string[] { "5785xn" });
			map.Add("-15;-14;57856p", new string[] { "5785xp" });
			map.Add("-15;-14;57856q", new string[] { "5785xq" });
			map.Add("-15;-14;57856r", new string[] { "5785xr" });
			map.Add("-15;-14;57856s", new string[] { "5785xs" });
			map.Add("-15;-14;57856t", new string[] { "5785xt" });
			map.Add("-15;-14;57856u", new string[] { "5785xu" });
			map.Add("-15;-14;57856v", new string[] { "5785xv" });
			map.Add("-15;-14;57856w", new string[] { "5785xw" });
			map.Add("-15;-14;57856x", new string[] { "5785xx" });
			map.Add("-15;-14;57856z", new string[] { "5785xz" });
			// The 57857 keys repeat the 57856 results character for character.
			map.Add("-15;-14;578570", new string[] { "5785x0" });
			map.Add("-15;-14;578571", new string[] { "5785x1" });
			map.Add("-15;-14;578572", new string[] { "5785x2" });
			map.Add("-15;-14;578573", new string[] { "5785x3" });
			map.Add("-15;-14;578574", new string[] { "5785x4" });
			map.Add("-15;-14;578575", new string[] { "5785x5" });
			map.Add("-15;-14;578576", new string[] { "5785x6" });
			map.Add("-15;-14;578577", new string[] { "5785x7" });
			map.Add("-15;-14;578578", new string[] { "5785x8" });
			map.Add("-15;-14;578579", new string[] { "5785x9" });
			map.Add("-15;-14;57857a", new string[] { "5785xa" });
			map.Add("-15;-14;57857b", new string[] { "5785xb" });
			map.Add("-15;-14;57857c", new string[] { "5785xc" });
			map.Add("-15;-14;57857d", new string[] { "5785xd" });
			map.Add("-15;-14;57857e", new string[] { "5785xe" });
			map.Add("-15;-14;57857f", new string[] { "5785xf" });
			map.Add("-15;-14;57857g", new string[] { "5785xg" });
			map.Add("-15;-14;57857h", new string[] { "5785xh" });
			map.Add("-15;-14;57857j", new string[] { "5785xj" });
			map.Add("-15;-14;57857k", new string[] { "5785xk" });
			map.Add("-15;-14;57857m", new string[] { "5785xm" });
			map.Add("-15;-14;57857n", new string[] { "5785xn" });
			map.Add("-15;-14;57857p", new string[] { "5785xp" });
			map.Add("-15;-14;57857q", new string[] { "5785xq" });
			map.Add("-15;-14;57857r", new string[] { "5785xr" });
			map.Add("-15;-14;57857s", new string[] { "5785xs" });
			map.Add("-15;-14;57857t", new string[] { "5785xt" });
			map.Add("-15;-14;57857u", new string[] { "5785xu" });
			map.Add("-15;-14;57857v", new string[] { "5785xv" });
			map.Add("-15;-14;57857w", new string[] { "5785xw" });
			map.Add("-15;-14;57857x", new string[] { "5785xx" });
			map.Add("-15;-14;57857z", new string[] { "5785xz" });
			// 578742 gives 57874x, and the twelve 57877 keys that follow give 57877x.
			map.Add("-15;-14;578742", new string[] { "57874x" });
			map.Add("-15;-14;578773", new string[] { "57877x" });
			map.Add("-15;-14;578774", new string[] { "57877x" });
			map.Add("-15;-14;578775", new string[] { "57877x" });
			map.Add("-15;-14;578777", new string[] { "57877x" });
			map.Add("-15;-14;578778", new string[] { "57877x" });
			map.Add("-15;-14;578779", new string[] { "57877x" });
			map.Add("-15;-14;57877k", new string[] { "57877x" });
			map.Add("-15;-14;57877m", new string[] { "57877x" });
			map.Add("-15;-14;57877n", new string[] { "57877x" });
			map.Add("-15;-14;57877p", new string[] { "57877x" });
			map.Add("-15;-14;57877q", new string[] { "57877x" });
			map.Add("-15;-14;57877r", new string[] { "57877x" });
			// Two-letter endings give the stem with x in the last place. 5787ca and 5787cb give
			// 5787cx, and 5787ga and 5787gu give 5787gx, while 5787me gives 5787xx with both
			// places replaced.
			map.Add("-15;-14;5787ca", new string[] { "5787cx" });
			map.Add("-15;-14;5787cb", new string[] { "5787cx" });
			map.Add("-15;-14;5787ga", new string[] { "5787gx" });
			map.Add("-15;-14;5787gu", new string[] { "5787gx" });
			map.Add("-15;-14;5787me", new string[] { "5787xx" });
			// 57898 and 57899 both give 57896. Then 5790ca and 5790cb give 5790cx.
			map.Add("-15;-14;57898", new string[] { "57896" });
			map.Add("-15;-14;57899", new string[] { "57896" });
			map.Add("-15;-14;5790ca", new string[] { "5790cx" });
			map.Add("-15;-14;5790cb", new string[] { "5790cx" });
			// 579155, 579158 and 57915q give 57915x, and the same three endings under 57925 give
			// 57925x below.
			map.Add("-15;-14;579155", new string[] { "57915x" });
			map.Add("-15;-14;579158", new string[] { "57915x" });
			map.Add("-15;-14;57915q", new string[] { "57915x" });
			// 5791c2, 5791c5, 5791c8 and 5791cq give 5791cx.
			map.Add("-15;-14;5791c2", new string[] { "5791cx" });
			map.Add("-15;-14;5791c5", new string[] { "5791cx" });
            map.Add("-15;-14;5791c8", new string[] { "5791cx" });
            map.Add("-15;-14;5791cq", new string[] { "5791cx" });
			map.Add("-15;-14;579255", new string[] { "57925x" });
			map.Add("-15;-14;579258", new string[] { "57925x" });
			map.Add("-15;-14;57925q", new string[] { "57925x" });
			// 57934n gives 57934x.
			map.Add("-15;-14;57934n", new string[] { "57934x" });
			// Nine 5793a keys with mixed endings give 5793ax. The 5794a keys below use six of
			// these endings and give 5794ax.
			map.Add("-15;-14;5793a3", new string[] { "5793ax" });
			map.Add("-15;-14;5793a4", new string[] { "5793ax" });
			map.Add("-15;-14;5793a7", new string[] { "5793ax" });
			map.Add("-15;-14;5793a9", new string[] { "5793ax" });
			map.Add("-15;-14;5793ah", new string[] { "5793ax" });
			map.Add("-15;-14;5793ak", new string[] { "5793ax" });
			map.Add("-15;-14;5793an", new string[] { "5793ax" });
			map.Add("-15;-14;5793ap", new string[] { "5793ax" });
			map.Add("-15;-14;5793ar", new string[] { "5793ax" });
			// Eight 5793c keys give 5793cx. The 5794c keys below have the same eight endings and
			// give 5794cx.
			map.Add("-15;-14;5793c1", new string[] { "5793cx" });
			map.Add("-15;-14;5793c3", new string[] { "5793cx" });
			map.Add("-15;-14;5793c4", new string[] { "5793cx" });
			map.Add("-15;-14;5793c6", new string[] { "5793cx" });
			map.Add("-15;-14;5793c7", new string[] { "5793cx" });
			map.Add("-15;-14;5793c9", new string[] { "5793cx" });
			map.Add("-15;-14;5793cp", new string[] { "5793cx" });
			map.Add("-15;-14;5793cr", new string[] { "5793cx" });
			// 5793ef gives 5793ex and 57943n gives 57943x.
			map.Add("-15;-14;5793ef", new string[] { "5793ex" });
			map.Add("-15;-14;57943n", new string[] { "57943x" });
			map.Add("-15;-14;5794a4", new string[] { "5794ax" });
			map.Add("-15;-14;5794a7", new string[] { "5794ax" });
			map.Add("-15;-14;5794a9", new string[] { "5794ax" });
			map.Add("-15;-14;5794an", new string[] { "5794ax" });
			map.Add("-15;-14;5794ap", new string[] { "5794ax" });
			map.Add("-15;-14;5794ar", new string[] { "5794ax" });
			map.Add("-15;-14;5794c1", new string[] { "5794cx" });
			map.Add("-15;-14;5794c3", new string[] { "5794cx" });
			map.Add("-15;-14;5794c4", new string[] { "5794cx" });
			map.Add("-15;-14;5794c6", new string[] { "5794cx" });
			map.Add("-15;-14;5794c7", new string[] { "5794cx" });
			map.Add("-15;-14;5794c9", new string[] { "5794cx" });
			map.Add("-15;-14;5794cp", new string[] { "5794cx" });
			map.Add("-15;-14;5794cr", new string[] { "5794cx" });
			map.Add("-15;-14;5794ef", new string[] { "5794ex" });
			// The 5795e and 5796e stems each take the endings a, b, c and w and give the stem plus
			// ex.
			map.Add("-15;-14;5795ea", new string[] { "5795ex" });
			map.Add("-15;-14;5795eb", new string[] { "5795ex" });
			map.Add("-15;-14;5795ec", new string[] { "5795ex" });
			map.Add("-15;-14;5795ew", new string[] { "5795ex" });
			map.Add("-15;-14;5796ea", new string[] { "5796ex" });
			map.Add("-15;-14;5796eb", new string[] { "5796ex" });
			map.Add("-15;-14;5796ec", new string[] { "5796ex" });
            map.Add("-15;-14;5796ew", new string[] { "5796ex" });
			// 58047 and 58048 give 5804x. 5806c gives 58060 and 5806d gives 58062.
			map.Add("-15;-14;58047", new string[] { "5804x" });
			map.Add("-15;-14;58048", new string[] { "5804x" });
			map.Add("-15;-14;5806c", new string[] { "58060" });
			map.Add("-15;-14;5806d", new string[] { "58062" });
			// The 5812n run splits: 5812n0 gives the five-character 5812j, while n1, n2 and nx
			// give 5812x9.
			map.Add("-15;-14;5812n0", new string[] { "5812j" });
			map.Add("-15;-14;5812n1", new string[] { "5812x9" });
			map.Add("-15;-14;5812n2", new string[] { "5812x9" });
            map.Add("-15;-14;5812nx", new string[] { "5812x9" });
			// 5814d gives 5814x.
			map.Add("-15;-14;5814d", new string[] { "5814x" });
			// Under -14, 58193 gives 5812xg; the -16 entry with the same trailing code gives
			// 58160.
			map.Add("-15;-14;58193", new string[] { "5812xg" });
			// In the 5822 keys, the fifth character picks a replacement in the result: g gives 1,
			// h gives 6, j gives a and k gives d, and the final digit is kept. So 5822h2 gives
			// 582262. There is no 5822j0 key.
			map.Add("-15;-14;5822g0", new string[] { "582210" });
			map.Add("-15;-14;5822g1", new string[] { "582211" });
            map.Add("-15;-14;5822g2", new string[] { "582212" });
			map.Add("-15;-14;5822h0", new string[] { "582260" });
			map.Add("-15;-14;5822h1", new string[] { "582261" });
			map.Add("-15;-14;5822h2", new string[] { "582262" });
			map.Add("-15;-14;5822j1", new string[] { "5822a1" });
			map.Add("-15;-14;5822j2", new string[] { "5822a2" });
			map.Add("-15;-14;5822k0", new string[] { "5822d0" });
			map.Add("-15;-14;5822k1", new string[] { "5822d1" });
			map.Add("-15;-14;5822k2", new string[] { "5822d2" });
			// Letter endings give digit endings without a one-to-one match: 58231b and 58231c both
			// give 582314, and no key in this run gives 582313 or 582315.
			map.Add("-15;-14;58231a", new string[] { "582312" });
			map.Add("-15;-14;58231b", new string[] { "582314" });
			map.Add("-15;-14;58231c", new string[] { "582314" });
			map.Add("-15;-14;58231d", new string[] { "582316" });
			map.Add("-15;-14;58231e", new string[] { "582317" });
			map.Add("-15;-14;58231f", new string[] { "582318" });
			map.Add("-15;-14;58232a", new string[] { "582323" });
			map.Add("-15;-14;58232b", new string[] { "582324" });
			// 5823b9, 5823ba and 5823bb give 5823b1, 5823b3 and 5823b5, stepping by two. 5823fd to
			// 5823fh give 5823f3 to 5823fb in the same way.
			map.Add("-15;-14;5823b9", new string[] { "5823b1" });
			map.Add("-15;-14;5823ba", new string[] { "5823b3" });
			map.Add("-15;-14;5823bb", new string[] { "5823b5" });
			map.Add("-15;-14;5823fd", new string[] { "5823f3" });
			map.Add("-15;-14;5823fe", new string[] { "5823f5" });
			map.Add("-15;-14;5823ff", new string[] { "5823f7" });
			map.Add("-15;-14;5823fg", new string[] { "5823f9" });
			map.Add("-15;-14;5823fh", new string[] { "5823fb" });
			// 5823k0 to 5823k6 give 582330 to 582336, and 5823kx gives 58233x.
			map.Add("-15;-14;5823k0", new string[] { "582330" });
			map.Add("-15;-14;5823k1", new string[] { "582331" });
			map.Add("-15;-14;5823k2", new string[] { "582332" });
			map.Add("-15;-14;5823k3", new string[] { "582333" });
			map.Add("-15;-14;5823k4", new string[] { "582334" });
			map.Add("-15;-14;5823k5", new string[] { "582335" });
			map.Add("-15;-14;5823k6", new string[] { "582336" });
			map.Add("-15;-14;5823kx", new string[] { "58233x" });
			// 5823m gives 58238, 58288 gives 58280 and 58307 gives 5830x.
			map.Add("-15;-14;5823m", new string[] { "58238" });
			map.Add("-15;-14;58288", new string[] { "58280" });
			map.Add("-15;-14;58307", new string[] { "5830x" });
			// Six keys, 5839j0 to 5839j2 and 5839k0 to 5839k2, give 5839x.
			map.Add("-15;-14;5839j0", new string[] { "5839x" });
			map.Add("-15;-14;5839j1", new string[] { "5839x" });
			map.Add("-15;-14;5839j2", new string[] { "5839x" });
			map.Add("-15;-14;5839k0", new string[] { "5839x" });
			map.Add("-15;-14;5839k1", new string[] { "5839x" });
			map.Add("-15;-14;5839k2", new string[] { "5839x" });
			// 583w20 and 583w21 give empty arrays.
			map.Add("-15;-14;583w20", new string[] { });
			map.Add("-15;-14;583w21", new string[] { });
			// 5916a6 gives 5916ax and 59310 gives 5931, but its sibling 59311 gives the unrelated
			// 5786f.
			map.Add("-15;-14;5916a6", new string[] { "5916ax" });
			map.Add("-15;-14;59310", new string[] { "5931" });
			map.Add("-15;-14;59311", new string[] { "5786f" });
			// The 6001h keys give 60016 followed by the key's last character: nineteen entries
			// from h0 to hj.
			map.Add("-15;-14;6001h0", new string[] { "600160" });
			map.Add("-15;-14;6001h1", new string[] { "600161" });
			map.Add("-15;-14;6001h2", new string[] { "600162" });
			map.Add("-15;-14;6001h3", new string[] { "600163" });
			map.Add("-15;-14;6001h4", new string[] { "600164" });
			map.Add("-15;-14;6001h5", new string[] { "600165" });
			map.Add("-15;-14;6001h6", new string[] { "600166" });
			map.Add("-15;-14;6001h7", new string[] { "600167" });
			map.Add("-15;-14;6001h8", new string[] { "600168" });
			map.Add("-15;-14;6001h9", new string[] { "600169" });
			map.Add("-15;-14;6001ha", new string[] { "60016a" });
			map.Add("-15;-14;6001hb", new string[] { "60016b" });
			map.Add("-15;-14;6001hc", new string[] { "60016c" });
			map.Add("-15;-14;6001hd", new string[] { "60016d" });
			map.Add("-15;-14;6001he", new string[] { "60016e" });
			map.Add("-15;-14;6001hf", new string[] { "60016f" });
			map.Add("-15;-14;6001hg", new string[] { "60016g" });
			map.Add("-15;-14;6001hh", new string[] { "60016h" });
			map.Add("-15;-14;6001hj", new string[] { "60016j" });
			// The 6001j keys reuse results from the h run instead of having their own. j0 gives
			// 60016b, j1 gives 60016g, and j2 to j5 all give 60016j.
			map.Add("-15;-14;6001j0", new string[] { "60016b" });
			map.Add("-15;-14;6001j1", new string[] { "60016g" });
			map.Add("-15;-14;6001j2", new string[] { "60016j" });
			map.Add("-15;-14;6001j3", new string[] { "60016j" });
			map.Add("-15;-14;6001j4", new string[] { "60016j" });
			map.Add("-15;-14;6001j5", new string[] { "60016j" });
			// 6001k0 to 6001kf keep their last character on the stem 60017, but from kg on the
			// result moves one step ahead. kg gives 60017h, kh gives 60017j, kj gives 60017k, kk
			// gives 60017m and km gives 60017n.
			map.Add("-15;-14;6001k0", new string[] { "600170" });
			map.Add("-15;-14;6001k1", new string[] { "600171" });
			map.Add("-15;-14;6001k2", new string[] { "600172" });
			map.Add("-15;-14;6001k3", new string[] { "600173" });
			map.Add("-15;-14;6001k4", new string[] { "600174" });
			map.Add("-15;-14;6001k5", new string[] { "600175" });
			map.Add("-15;-14;6001k6", new string[] { "600176" });
			map.Add("-15;-14;6001k7", new string[] { "600177" });
			map.Add("-15;-14;6001k8", new string[] { "600178" });
			map.Add("-15;-14;6001k9", new string[] { "600179" });
			map.Add("-15;-14;6001ka", new string[] { "60017a" });
			map.Add("-15;-14;6001kb", new string[] { "60017b" });
			map.Add("-15;-14;6001kc", new string[] { "60017c" });
			map.Add("-15;-14;6001kd", new string[] { "60017d" });
			map.Add("-15;-14;6001ke", new string[] { "60017e" });
			map.Add("-15;-14;6001kf", new string[] { "60017f" });
			map.Add("-15;-14;6001kg", new string[] { "60017h" });
			map.Add("-15;-14;6001kh", new string[] { "60017j" });
			map.Add("-15;-14;6001kj", new string[] { "60017k" });
			map.Add("-15;-14;6001kk", new string[] { "60017m" });
			map.Add("-15;-14;6001km", new string[] { "60017n" });
			// The 6001m keys land on results of the k run: m0 gives 600179, m1 gives 60017e, m2
			// gives 60017h, and m3 to m5 give 60017n.
			map.Add("-15;-14;6001m0", new string[] { "600179" });
			map.Add("-15;-14;6001m1", new string[] { "60017e" });
			map.Add("-15;-14;6001m2", new string[] { "60017h" });
			map.Add("-15;-14;6001m3", new string[] { "60017n" });
			map.Add("-15;-14;6001m4", new string[] { "60017n" });
			map.Add("-15;-14;6001m5", new string[] { "60017n" });
			// The 6003s keys, from s0 to sc, give 6003m followed by the same last character.
			map.Add("-15;-14;6003s0", new string[] { "6003m0" });
			map.Add("-15;-14;6003s1", new string[] { "6003m1" });
			map.Add("-15;-14;6003s2", new string[] { "6003m2" });
			map.Add("-15;-14;6003s3", new string[] { "6003m3" });
			map.Add("-15;-14;6003s4", new string[] { "6003m4" });
			map.Add("-15;-14;6003s5", new string[] { "6003m5" });
			map.Add("-15;-14;6003s6", new string[] { "6003m6" });
			map.Add("-15;-14;6003s7", new string[] { "6003m7" });
			map.Add("-15;-14;6003s8", new string[] { "6003m8" });
			map.Add("-15;-14;6003s9", new string[] { "6003m9" });
            map.Add("-15;-14;6003sa", new string[] { "6003ma" });
			map.Add("-15;-14;6003sb", new string[] { "6003mb" });
			map.Add("-15;-14;6003sc", new string[] { "6003mc" });
			// The 6003t keys pair up onto one result each: t0 and t1 give 6003m1, t2 and t3 give
			// 6003m2, and so on up to t8 and t9, which give 6003m5. ta alone gives 6003m6.
			map.Add("-15;-14;6003t0", new string[] { "6003m1" });
			map.Add("-15;-14;6003t1", new string[] { "6003m1" });
			map.Add("-15;-14;6003t2", new string[] { "6003m2" });
			map.Add("-15;-14;6003t3", new string[] { "6003m2" });
			map.Add("-15;-14;6003t4", new string[] { "6003m3" });
			map.Add("-15;-14;6003t5", new string[] { "6003m3" });
			map.Add("-15;-14;6003t6", new string[] { "6003m4" });
			map.Add("-15;-14;6003t7", new string[] { "6003m4" });
			map.Add("-15;-14;6003t8", new string[] { "6003m5" });
			map.Add("-15;-14;6003t9", new string[] { "6003m5" });
            map.Add("-15;-14;6003ta", new string[] { "6003m6" });
			// Seventeen keys, 600440 to 60044g, give 60044.
			map.Add("-15;-14;600440", new string[] { "60044" });
			map.Add("-15;-14;600441", new string[] { "60044" });
			map.Add("-15;-14;600442", new string[] { "60044" });
			map.Add("-15;-14;600443", new string[] { "60044" });
			map.Add("-15;-14;600444", new string[] { "60044" });
			map.Add("-15;-14;600445", new string[] { "60044" });
			map.Add("-15;-14;600446", new string[] { "60044" });
			map.Add("-15;-14;600447", new string[] { "60044" });
			map.Add("-15;-14;600448", new string[] { "60044" });
			map.Add("-15;-14;600449", new string[] { "60044" });
			map.Add("-15;-14;60044a", new string[] { "60044" });
			map.Add("-15;-14;60044b", new string[] { "60044" });
			map.Add("-15;-14;60044c", new string[] { "60044" });
			map.Add("-15;-14;60044d", new string[] { "60044" });
			map.Add("-15;-14;60044e", new string[] { "60044" });
			map.Add("-15;-14;60044f", new string[] { "60044" });
			map.Add("-15;-14;60044g", new string[] { "60044" });
			// Nineteen keys, 6005g0 to 6005gj, give 6005g.
			map.Add("-15;-14;6005g0", new string[] { "6005g" });
			map.Add("-15;-14;6005g1", new string[] { "6005g" });
			map.Add("-15;-14;6005g2", new string[] { "6005g" });
			map.Add("-15;-14;6005g3", new string[] { "6005g" });
			map.Add("-15;-14;6005g4", new string[] { "6005g" });
			map.Add("-15;-14;6005g5", new string[] { "6005g" });
			map.Add("-15;-14;6005g6", new string[] { "6005g" });
			map.Add("-15;-14;6005g7", new string[] { "6005g" });
			map.Add("-15;-14;6005g8", new string[] { "6005g" });
			map.Add("-15;-14;6005g9", new string[] { "6005g" });
			map.Add("-15;-14;6005ga", new string[] { "6005g" });
			map.Add("-15;-14;6005gb", new string[] { "6005g" });
			map.Add("-15;-14;6005gc", new string[] { "6005g" });
			map.Add("-15;-14;6005gd", new string[] { "6005g" });
			map.Add("-15;-14;6005ge", new string[] { "6005g" });
			map.Add("-15;-14;6005gf", new string[] { "6005g" });
			map.Add("-15;-14;6005gg", new string[] { "6005g" });
			map.Add("-15;-14;6005gh", new string[] { "6005g" });
			map.Add("-15;-14;6005gj", new string[] { "6005g" });
			// 600700 to 60070e give 60030 followed by the same last character. From 60070f the
			// result moves one step ahead: f gives 60030g, and so on up to 60070p, which gives
			// 60030q.
			map.Add("-15;-14;600700", new string[] { "600300" });
			map.Add("-15;-14;600701", new string[] { "600301" });
			map.Add("-15;-14;600702", new string[] { "600302" });
			map.Add("-15;-14;600703", new string[] { "600303" });
			map.Add("-15;-14;600704", new string[] { "600304" });
			map.Add("-15;-14;600705", new string[] { "600305" });
			map.Add("-15;-14;600706", new string[] { "600306" });
            map.Add("-15;-14;600707", new string[] { "600307" });
			map.Add("-15;-14;600708", new string[] { "600308" });
			map.Add("-15;-14;600709", new string[] { "600309" });
			map.Add("-15;-14;60070a", new string[] { "60030a" });
			map.Add("-15;-14;60070b", new string[] { "60030b" });
            map.Add("-15;-14;60070c", new string[] { "60030c" });
			map.Add("-15;-14;60070d", new string[] { "60030d" });
			map.Add("-15;-14;60070e", new string[] { "60030e" });
			map.Add("-15;-14;60070f", new string[] { "60030g" });
			map.Add("-15;-14;60070g", new string[] { "60030h" });
            map.Add("-15;-14;60070h", new string[] { "60030j" });
			map.Add("-15;-14;60070j", new string[] { "60030k" });
			map.Add("-15;-14;60070k", new string[] { "60030m" });
			map.Add("-15;-14;60070m", new string[] { "60030n" });
			map.Add("-15;-14;60070n", new string[] { "60030p" });
			map.Add("-15;-14;60070p", new string[] { "60030q" });
			// The 60071 run maps onto the same 60030 results with repeats. 600711 and 600712 both
			// give 600301, 600713 and 600714 give 600302, and 600719 and 60071a give 600307.
			// 60071h gives 60030e.
			map.Add("-15;-14;600710", new string[] { "600300" });
			map.Add("-15;-14;600711", new string[] { "600301" });
			map.Add("-15;-14;600712", new string[] { "600301" });
			map.Add("-15;-14;600713", new string[] { "600302" });
			map.Add("-15;-14;600714", new string[] { "600302" });
			map.Add("-15;-14;600715", new string[] { "600303" });
			map.Add("-15;-14;600716", new string[] { "600304" });
			map.Add("-15;-14;600717", new string[] { "600305" });
			map.Add("-15;-14;600718", new string[] { "600306" });
			map.Add("-15;-14;600719", new string[] { "600307" });
			map.Add("-15;-14;60071a", new string[] { "600307" });
			map.Add("-15;-14;60071b", new string[] { "600308" });
			map.Add("-15;-14;60071c", new string[] { "600309" });
			map.Add("-15;-14;60071d", new string[] { "60030a" });
			map.Add("-15;-14;60071e", new string[] { "60030b" });
			map.Add("-15;-14;60071f", new string[] { "60030c" });
			map.Add("-15;-14;60071g", new string[] { "60030d" });
			map.Add("-15;-14;60071h", new string[] { "60030e" });
			// Twelve keys, 60072 to 6007d, give empty arrays.
			map.Add("-15;-14;60072", new string[] { });
			map.Add("-15;-14;60073", new string[] { });
			map.Add("-15;-14;60074", new string[] { });
			map.Add("-15;-14;60075", new string[] { });
			map.Add("-15;-14;60076", new string[] { });
			map.Add("-15;-14;60077", new string[] { });
			map.Add("-15;-14;60078", new string[] { });
			map.Add("-15;-14;60079", new string[] { });
			map.Add("-15;-14;6007a", new string[] { });
			map.Add("-15;-14;6007b", new string[] { });
			map.Add("-15;-14;6007c", new string[] { });
			map.Add("-15;-14;6007d", new string[] { });
			// 81290, 8129x, 85530 to 85536 and 8633 all give empty arrays.
			map.Add("-15;-14;81290", new string[] { });
			map.Add("-15;-14;8129x", new string[] { });
			map.Add("-15;-14;85530", new string[] { });
			map.Add("-15;-14;85531", new string[] { });
			map.Add("-15;-14;85532", new string[] { });
			map.Add("-15;-14;85533", new string[] { });
			map.Add("-15;-14;85534", new string[] { });
			map.Add("-15;-14;85535", new string[] { });
			map.Add("-15;-14;85536", new string[] { });
			map.Add("-15;-14;8633", new string[] { });
			// 8800dw gives 8800dv.
			map.Add("-15;-14;8800dw", new string[] { "8800dv" });
			// The 8800f run lags one step behind its keys. f0 gives 88009v, then f1 gives 880090,
			// f2 gives 880091 and so on, until fv gives 88009u and fw also gives 88009u.
			map.Add("-15;-14;8800f0", new string[] { "88009v" });
			map.Add("-15;-14;8800f1", new string[] { "880090" });
			map.Add("-15;-14;8800f2", new string[] { "880091" });
			map.Add("-15;-14;8800f3", new string[] { "880092" });
			map.Add("-15;-14;8800f4", new string[] { "880093" });
			map.Add("-15;-14;8800f5", new string[] { "880094" });
			map.Add("-15;-14;8800f6", new string[] { "880095" });
			map.Add("-15;-14;8800f7", new string[] { "880096" });
			map.Add("-15;-14;8800f8", new string[] { "880097" });
			map.Add("-15;-14;8800f9", new string[] { "880098" });
			map.Add("-15;-14;8800fa", new string[] { "880099" });
			map.Add("-15;-14;8800fb", new string[] { "88009a" });
			map.Add("-15;-14;8800fc", new string[] { "88009b" });
			map.Add("-15;-14;8800fd", new string[] { "88009c" });
			map.Add("-15;-14;8800fe", new string[] { "88009d" });
			map.Add("-15;-14;8800ff", new string[] { "88009e" });
			map.Add("-15;-14;8800fg", new string[] { "88009f" });
			map.Add("-15;-14;8800fh", new string[] { "88009g" });
			map.Add("-15;-14;8800fj", new string[] { "88009h" });
			map.Add("-15;-14;8800fk", new string[] { "88009j" });
			map.Add("-15;-14;8800fm", new string[] { "88009k" });
			map.Add("-15;-14;8800fn", new string[] { "88009m" });
			map.Add("-15;-14;8800fp", new string[] { "88009n" });
			map.Add("-15;-14;8800fq", new string[] { "88009p" });
			map.Add("-15;-14;8800fr", new string[] { "88009q" });
			map.Add("-15;-14;8800fs", new string[] { "88009r" });
			map.Add("-15;-14;8800ft", new string[] { "88009s" });
			map.Add("-15;-14;8800fu", new string[] { "88009t" });
			map.Add("-15;-14;8800fv", new string[] { "88009u" });
			map.Add("-15;-14;8800fw", new string[] { "88009u" });
            // The 8800g run keeps the last character through g3. Then g3 and g4 both give 8800b3,
            // and the results lag one step until gc gives 8800bb. gd gives 8800bd, skipping
            // 8800bc, and from there the characters match again up to gw, which gives 8800bw.
            map.Add("-15;-14;8800g0", new string[] { "8800b0" });
			map.Add("-15;-14;8800g1", new string[] { "8800b1" });
			map.Add("-15;-14;8800g2", new string[] { "8800b2" });
			map.Add("-15;-14;8800g3", new string[] { "8800b3" });
			map.Add("-15;-14;8800g4", new string[] { "8800b3" });
			map.Add("-15;-14;8800g5", new string[] { "8800b4" });
			map.Add("-15;-14;8800g6", new string[] { "8800b5" });
			map.Add("-15;-14;8800g7", new string[] { "8800b6" });
			map.Add("-15;-14;8800g8", new string[] { "8800b7" });
			map.Add("-15;-14;8800g9", new string[] { "8800b8" });
			map.Add("-15;-14;8800ga", new string[] { "8800b9" });
			map.Add("-15;-14;8800gb", new string[] { "8800ba" });
			map.Add("-15;-14;8800gc", new string[] { "8800bb" });
			map.Add("-15;-14;8800gd", new string[] { "8800bd" });
			map.Add("-15;-14;8800ge", new string[] { "8800be" });
			map.Add("-15;-14;8800gf", new string[] { "8800bf" });
			map.Add("-15;-14;8800gg", new string[] { "8800bg" });
			map.Add("-15;-14;8800gh", new string[] { "8800bh" });
			map.Add("-15;-14;8800gj", new string[] { "8800bj" });
			map.Add("-15;-14;8800gk", new string[] { "8800bk" });
			map.Add("-15;-14;8800gm", new string[] { "8800bm" });
			map.Add("-15;-14;8800gn", new string[] { "8800bn" });
			map.Add("-15;-14;8800gp", new string[] { "8800bp" });
			map.Add("-15;-14;8800gq", new string[] { "8800bq" });
			map.Add("-15;-14;8800gr", new string[] { "8800br" });
			map.Add("-15;-14;8800gs", new string[] { "8800bs" });
			map.Add("-15;-14;8800gt", new string[] { "8800bt" });
			map.Add("-15;-14;8800gu", new string[] { "8800bu" });
			map.Add("-15;-14;8800gv", new string[] { "8800bv" });
			map.Add("-15;-14;8800gw", new string[] { "8800bw" });
            // The 8800h run repeats the 8800g shape with results on 8800e: h3 and h4 give 8800e3,
            // hc gives 8800eb and hd gives 8800ed.
            map.Add("-15;-14;8800h0", new string[] { "8800e0" });
			map.Add("-15;-14;8800h1", new string[] { "8800e1" });
			map.Add("-15;-14;8800h2", new string[] { "8800e2" });
			map.Add("-15;-14;8800h3", new string[] { "8800e3" });
			map.Add("-15;-14;8800h4", new string[] { "8800e3" });
			map.Add("-15;-14;8800h5", new string[] { "8800e4" });
			map.Add("-15;-14;8800h6", new string[] { "8800e5" });
			map.Add("-15;-14;8800h7", new string[] { "8800e6" });
			map.Add("-15;-14;8800h8", new string[] { "8800e7" });
			map.Add("-15;-14;8800h9", new string[] { "8800e8" });
			map.Add("-15;-14;8800ha", new string[] { "8800e9" });
			map.Add("-15;-14;8800hb", new string[] { "8800ea" });
			map.Add("-15;-14;8800hc", new string[] { "8800eb" });
			map.Add("-15;-14;8800hd", new string[] { "8800ed" });
			map.Add("-15;-14;8800he", new string[] { "8800ee" });
			map.Add("-15;-14;8800hf", new string[] { "8800ef" });
			map.Add("-15;-14;8800hg", new string[] { "8800eg" });
			map.Add("-15;-14;8800hh", new string[] { "8800eh" });
			map.Add("-15;-14;8800hj", new string[] { "8800ej" });
			map.Add("-15;-14;8800hk", new string[] { "8800ek" });
			map.Add("-15;-14;8800hm", new string[] { "8800em" });
			map.Add("-15;-14;8800hn", new string[] { "8800en" });
			map.Add("-15;-14;8800hp", new string[] { "8800ep" });
			map.Add("-15;-14;8800hq", new string[] { "8800eq" });
			map.Add("-15;-14;8800hr", new string[] { "8800er" });
			map.Add("-15;-14;8800hs", new string[] { "8800es" });
			map.Add("-15;-14;8800ht", new string[] { "8800et" });
			map.Add("-15;-14;8800hu", new string[] { "8800eu" });
			map.Add("-15;-14;8800hv", new string[] { "8800ev" });
			map.Add("-15;-14;8800hw", new string[] { "8800ew" });
			// Twenty-one 8812a keys all give 8810x.
			map.Add("-15;-14;8812a0", new string[] { "8810x" });
			map.Add("-15;-14;8812a1", new string[] { "8810x" });
			map.Add("-15;-14;8812a2", new string[] { "8810x" });
			map.Add("-15;-14;8812a3", new string[] { "8810x" });
			map.Add("-15;-14;8812a4", new string[] { "8810x" });
			map.Add("-15;-14;8812a5", new string[] { "8810x" });
			map.Add("-15;-14;8812a6", new string[] { "8810x" });
			map.Add("-15;-14;8812a7", new string[] { "8810x" });
			map.Add("-15;-14;8812a8", new string[] { "8810x" });
			map.Add("-15;-14;8812a9", new string[] { "8810x" });
			map.Add("-15;-14;8812aa", new string[] { "8810x" });
			map.Add("-15;-14;8812ab", new string[] { "8810x" });
			map.Add("-15;-14;8812ac", new string[] { "8810x" });
			map.Add("-15;-14;8812ad", new string[] { "8810x" });
			map.Add("-15;-14;8812ae", new string[] { "8810x" });
			map.Add("-15;-14;8812af", new string[] { "8810x" });
			map.Add("-15;-14;8812ag", new string[] { "8810x" });
			map.Add("-15;-14;8812ah", new string[] { "8810x" });
			map.Add("-15;-14;8812aj", new string[] { "8810x" });
			map.Add("-15;-14;8812ak", new string[] { "8810x" });
			map.Add("-15;-14;8812am", new string[] { "8810x" });
			// The 8837k keys alternate between two results: k3, k5, k7, k9 and kb give 8837k1, and
			// k4, k6, k8, ka and kc give 8837k2.
			map.Add("-15;-14;8837k3", new string[] { "8837k1" });
			map.Add("-15;-14;8837k4", new string[] { "8837k2" });
			map.Add("-15;-14;8837k5", new string[] { "8837k1" });
			map.Add("-15;-14;8837k6", new string[] { "8837k2" });
			map.Add("-15;-14;8837k7", new string[] { "8837k1" });
			map.Add("-15;-14;8837k8", new string[] { "8837k2" });
			map.Add("-15;-14;8837k9", new string[] { "8837k1" });
			map.Add("-15;-14;8837ka", new string[] { "8837k2" });
			map.Add("-15;-14;8837kb", new string[] { "8837k1" });
			map.Add("-15;-14;8837kc", new string[] { "8837k2" });
			// 8839a0 to 8839a5 give 8839x.
			map.Add("-15;-14;8839a0", new string[] { "8839x" });
			map.Add("-15;-14;8839a1", new string[] { "8839x" });
			map.Add("-15;-14;8839a2", new string[] { "8839x" });
			map.Add("-15;-14;8839a3", new string[] { "8839x" });
			map.Add("-15;-14;8839a4", new string[] { "8839x" });
			map.Add("-15;-14;8839a5", new string[] { "8839x" });
			// 883a13 to 883a1a give 883a12, and 883a23 to 883a2a give 883a22.
			map.Add("-15;-14;883a13", new string[] { "883a12" });
			map.Add("-15;-14;883a14", new string[] { "883a12" });
			map.Add("-15;-14;883a15", new string[] { "883a12" });
			map.Add("-15;-14;883a16", new string[] { "883a12" });
			map.Add("-15;-14;883a17", new string[] { "883a12" });
			map.Add("-15;-14;883a18", new string[] { "883a12" });
			map.Add("-15;-14;883a19", new string[] { "883a12" });
			map.Add("-15;-14;883a1a", new string[] { "883a12" });
			map.Add("-15;-14;883a23", new string[] { "883a22" });
			map.Add("-15;-14;883a24", new string[] { "883a22" });
			map.Add("-15;-14;883a25", new string[] { "883a22" });
			map.Add("-15;-14;883a26", new string[] { "883a22" });
			map.Add("-15;-14;883a27", new string[] { "883a22" });
			map.Add("-15;-14;883a28", new string[] { "883a22" });
			map.Add("-15;-14;883a29", new string[] { "883a22" });
			map.Add("-15;-14;883a2a", new string[] { "883a22" });
			// No single rule links the 883b keys to their results. 883b0d and 883b0e give 883b0x,
			// and 883b38 gives 883b34 while 883b39 gives 883b3x. 883b52 and 883b53 give 883b50 and
			// 883b51, and 883be2 gives 883be0.
			map.Add("-15;-14;883b0d", new string[] { "883b0x" });
			map.Add("-15;-14;883b0e", new string[] { "883b0x" });
			map.Add("-15;-14;883b23", new string[] { "883b2x" });
			map.Add("-15;-14;883b38", new string[] { "883b34" });
			map.Add("-15;-14;883b39", new string[] { "883b3x" });
			map.Add("-15;-14;883b52", new string[] { "883b50" });
			map.Add("-15;-14;883b53", new string[] { "883b51" });
			map.Add("-15;-14;883be2", new string[] { "883be0" });
			// 883d3 and 883d4 give 8837x.
			map.Add("-15;-14;883d3", new string[] { "8837x" });
			map.Add("-15;-14;883d4", new string[] { "8837x" });
			// 9263 gives an empty array.
			map.Add("-15;-14;9263", new string[] { });
			// In both the 96450 and the 96451 triple, the keys ending 3 and 4 give empty arrays
			// and the key ending 5 gives the stem plus 0, so 964505 gives 964500.
			map.Add("-15;-14;964503", new string[] { });
			map.Add("-15;-14;964504", new string[] { });
			map.Add("-15;-14;964505", new string[] { "964500" });
			map.Add("-15;-14;964513", new string[] { });
			map.Add("-15;-14;964514", new string[] { });
			map.Add("-15;-14;964515", new string[] { "964510" });
			// Twenty-eight 9647 keys fall into four bands by their last character: 0 to 5 give
			// 97000, 6 to d give 97001, e to m give 97002 and n to u give 97003.
			map.Add("-15;-14;96470", new string[] { "97000" });
			map.Add("-15;-14;96471", new string[] { "97000" });
			map.Add("-15;-14;96472", new string[] { "97000" });
			map.Add("-15;-14;96473", new string[] { "97000" });
			map.Add("-15;-14;96474", new string[] { "97000" });
			map.Add("-15;-14;96475", new string[] { "97000" });
			map.Add("-15;-14;96476", new string[] { "97001" });
			map.Add("-15;-14;96477", new string[] { "97001" });
			map.Add("-15;-14;96478", new string[] { "97001" });
			map.Add("-15;-14;96479", new string[] { "97001" });
			map.Add("-15;-14;9647a", new string[] { "97001" });
			map.Add("-15;-14;9647b", new string[] { "97001" });
			map.Add("-15;-14;9647c", new string[] { "97001" });
			map.Add("-15;-14;9647d", new string[] { "97001" });
			map.Add("-15;-14;9647e", new string[] { "97002" });
			map.Add("-15;-14;9647f", new string[] { "97002" });
			map.Add("-15;-14;9647g", new string[] { "97002" });
			map.Add("-15;-14;9647h", new string[] { "97002" });
			map.Add("-15;-14;9647j", new string[] { "97002" });
			map.Add("-15;-14;9647k", new string[] { "97002" });
			map.Add("-15;-14;9647m", new string[] { "97002" });
			map.Add("-15;-14;9647n", new string[] { "97003" });
			map.Add("-15;-14;9647p", new string[] { "97003" });
			map.Add("-15;-14;9647q", new string[] { "97003" });
			map.Add("-15;-14;9647r", new string[] { "97003" });
			map.Add("-15;-14;9647s", new string[] { "97003" });
			map.Add("-15;-14;9647t", new string[] { "97003" });
			map.Add("-15;-14;9647u", new string[] { "97003" });
			// 964800, 964801, 964810 and 964811 give empty arrays.
			map.Add("-15;-14;964800", new string[] { });
			map.Add("-15;-14;964801", new string[] { });
			map.Add("-15;-14;964810", new string[] { });
			map.Add("-15;-14;964811", new string[] { });
			// 9672 gives 967100, the same result 969310 gives below, so two unrelated keys share
			// one answer.
			map.Add("-15;-14;9672", new string[] { "967100" });
			// The 96920 and 96921 triples follow the 96450 pattern: the endings 3 and 4 give empty
			// arrays and 5 gives the stem plus 0.
			map.Add("-15;-14;969203", new string[] { });
			map.Add("-15;-14;969204", new string[] { });
			map.Add("-15;-14;969205", new string[] { "969200" });
			map.Add("-15;-14;969213", new string[] { });
			map.Add("-15;-14;969214", new string[] { });
			map.Add("-15;-14;969215", new string[] { "969210" });
			// 969300 to 969305 give 967000 to 967050: the key's last digit becomes the fifth
			// character of the result. 969310 to 969315 do the same on the 96710 stem.
			map.Add("-15;-14;969300", new string[] { "967000" });
			map.Add("-15;-14;969301", new string[] { "967010" });
			map.Add("-15;-14;969302", new string[] { "967020" });
			map.Add("-15;-14;969303", new string[] { "967030" });
			map.Add("-15;-14;969304", new string[] { "967040" });
			map.Add("-15;-14;969305", new string[] { "967050" });
			map.Add("-15;-14;969310", new string[] { "967100" });
			map.Add("-15;-14;969311", new string[] { "967110" });
			map.Add("-15;-14;969312", new string[] { "967120" });
			map.Add("-15;-14;969313", new string[] { "967130" });
			map.Add("-15;-14;969314", new string[] { "967140" });
			map.Add("-15;-14;969315", new string[] { "967150" });
			// The 9694 keys repeat the 9647 bands exactly, with results from 98000 to 98003.
			map.Add("-15;-14;96940", new string[] { "98000" });
			map.Add("-15;-14;96941", new string[] { "98000" });
			map.Add("-15;-14;96942", new string[] { "98000" });
			map.Add("-15;-14;96943", new string[] { "98000" });
			map.Add("-15;-14;96944", new string[] { "98000" });
			map.Add("-15;-14;96945", new string[] { "98000" });
			map.Add("-15;-14;96946", new string[] { "98001" });
			map.Add("-15;-14;96947", new string[] { "98001" });
			map.Add("-15;-14;96948", new string[] { "98001" });
			map.Add("-15;-14;96949", new string[] { "98001" });
			map.Add("-15;-14;9694a", new string[] { "98001" });
			map.Add("-15;-14;9694b", new string[] { "98001" });
			map.Add("-15;-14;9694c", new string[] { "98001" });
			map.Add("-15;-14;9694d", new string[] { "98001" });
			map.Add("-15;-14;9694e", new string[] { "98002" });
			map.Add("-15;-14;9694f", new string[] { "98002" });
			map.Add("-15;-14;9694g", new string[] { "98002" });
			map.Add("-15;-14;9694h", new string[] { "98002" });
			map.Add("-15;-14;9694j", new string[] { "98002" });
			map.Add("-15;-14;9694k", new string[] { "98002" });
			map.Add("-15;-14;9694m", new string[] { "98002" });
			map.Add("-15;-14;9694n", new string[] { "98003" });
			map.Add("-15;-14;9694p", new string[] { "98003" });
			map.Add("-15;-14;9694q", new string[] { "98003" });
			map.Add("-15;-14;9694r", new string[] { "98003" });
			map.Add("-15;-14;9694s", new string[] { "98003" });
			map.Add("-15;-14;9694t", new string[] { "98003" });
			map.Add("-15;-14;9694u", new string[] { "98003" });
			// 969500, 969501, 969510 and 969511 give empty arrays.
			map.Add("-15;-14;969500", new string[] { });
			map.Add("-15;-14;969501", new string[] { });
			map.Add("-15;-14;969510", new string[] { });
			map.Add("-15;-14;969511", new string[] { });
			// 99845 is the last entry and gives an empty array. Any entry added after it needs a
			// key not already used anywhere in this method, or Add will throw while the dictionary
			// is being filled.
			map.Add("-15;-14;99845", new string[] { });
		}
	}
}
