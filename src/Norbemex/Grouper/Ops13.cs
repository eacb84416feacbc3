/*
 * Fills a caller-supplied dictionary with fixed rows that map a three-part, semicolon-separated
 * string key to an array of zero, one or two strings. Every key starts with "-13". The rows with
 * "-14" as the middle part come first, then those with "-12", and the same third part can appear
 * under both with different values. Init keeps no state of its own and touches only the passed
 * map. It can run once per map, because Dictionary.Add throws on a key that is already present.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
  /// <summary>
  /// Has no fields or instance members, and its one method is static, so nothing is kept between
  /// calls.
  /// </summary>
  public class Ops13
  {
    /// <summary>
    /// Adds every row to map in written order. A null map throws NullReferenceException at the
    /// first Add. If a key is already in map, Add throws ArgumentException at that row and the rows
    /// before it stay added, so a failed call leaves the map part-filled. Calling Init again on the
    /// same dictionary throws at the very first row. Each value is stored as the array reference
    /// created here, so a caller that changes an element changes what later lookups of that key
    /// return.
    /// </summary>
    internal static void Init(Dictionary<string, string[]> map)
    {
      // In this first run of -14 rows, each value is the key's third part with one character
      // appended: 120c gives 120cy, 3843 gives 38430, and 53352 gives 533520.
      map.Add("-13;-14;120c", new[] { "120cy" });
      map.Add("-13;-14;3301", new[] { "3301y" });
      map.Add("-13;-14;3843", new[] { "38430" });
      map.Add("-13;-14;53352", new[] { "533520" });
      map.Add("-13;-14;53353", new[] { "533530" });
      // From here through the 5362x1 row, each value is the key's third part with its final 1
      // replaced by 7. For example, 536101 gives 536107, and the lettered rows keep the shape, so
      // 5362a1 gives 5362a7.
      map.Add("-13;-14;536101", new[] { "536107" });
      map.Add("-13;-14;536111", new[] { "536117" });
      map.Add("-13;-14;536121", new[] { "536127" });
      map.Add("-13;-14;536131", new[] { "536137" });
      map.Add("-13;-14;536141", new[] { "536147" });
      map.Add("-13;-14;536151", new[] { "536157" });
      map.Add("-13;-14;536201", new[] { "536207" });
      map.Add("-13;-14;536211", new[] { "536217" });
      map.Add("-13;-14;536221", new[] { "536227" });
      map.Add("-13;-14;536231", new[] { "536237" });
      map.Add("-13;-14;536241", new[] { "536247" });
      map.Add("-13;-14;536251", new[] { "536257" });
      map.Add("-13;-14;536261", new[] { "536267" });
      map.Add("-13;-14;536271", new[] { "536277" });
      map.Add("-13;-14;536281", new[] { "536287" });
      map.Add("-13;-14;536291", new[] { "536297" });
      map.Add("-13;-14;5362a1", new[] { "5362a7" });
      map.Add("-13;-14;5362b1", new[] { "5362b7" });
      map.Add("-13;-14;5362c1", new[] { "5362c7" });
      map.Add("-13;-14;5362d1", new[] { "5362d7" });
      map.Add("-13;-14;5362e1", new[] { "5362e7" });
      map.Add("-13;-14;5362f1", new[] { "5362f7" });
      map.Add("-13;-14;5362g1", new[] { "5362g7" });
      map.Add("-13;-14;5362h1", new[] { "5362h7" });
      map.Add("-13;-14;5362x1", new[] { "5362x7" });
      // This row goes back to appending one character: 53907 gives 539071.
      map.Add("-13;-14;53907", new[] { "539071" });
      // Unlike its neighbours, this row holds two values, 5399h then 53923, so a reader of this
      // key gets an array of length two in that order. The -12 row for the same third part, 53926,
      // holds only 53923.
      map.Add("-13;-14;53926", new[] { "5399h", "53923" });
      // In the 5440 rows, 544 becomes 543, the following 0 becomes 6, and a 1 is appended: 54401
      // gives 543611 and 5440x gives 5436x1. The y row takes no suffix and gives 5436y.
      map.Add("-13;-14;54400", new[] { "543601" });
      map.Add("-13;-14;54401", new[] { "543611" });
      map.Add("-13;-14;54402", new[] { "543621" });
      map.Add("-13;-14;5440x", new[] { "5436x1" });
      map.Add("-13;-14;5440y", new[] { "5436y" });
      // The 5441 rows use the same 5436 stem but end in 3 instead of 1, so 54411 gives 543613.
      // 5441y shares the value 5436y with 5440y, so two keys lead to one value.
      map.Add("-13;-14;54410", new[] { "543603" });
      map.Add("-13;-14;54411", new[] { "543613" });
      map.Add("-13;-14;54412", new[] { "543623" });
      map.Add("-13;-14;5441x", new[] { "5436x3" });
      map.Add("-13;-14;5441y", new[] { "5436y" });
      // The 5442 and 5443 rows repeat that scheme on the 5437 stem with digits 0 to 6: 54423 gives
      // 543731 and 54433 gives 543733. Both y rows give 5437y.
      map.Add("-13;-14;54420", new[] { "543701" });
      map.Add("-13;-14;54421", new[] { "543711" });
      map.Add("-13;-14;54422", new[] { "543721" });
      map.Add("-13;-14;54423", new[] { "543731" });
      map.Add("-13;-14;54424", new[] { "543741" });
      map.Add("-13;-14;54425", new[] { "543751" });
      map.Add("-13;-14;54426", new[] { "543761" });
      map.Add("-13;-14;5442x", new[] { "5437x1" });
      map.Add("-13;-14;5442y", new[] { "5437y" });
      map.Add("-13;-14;54430", new[] { "543703" });
      map.Add("-13;-14;54431", new[] { "543713" });
      map.Add("-13;-14;54432", new[] { "543723" });
      map.Add("-13;-14;54433", new[] { "543733" });
      map.Add("-13;-14;54434", new[] { "543743" });
      map.Add("-13;-14;54435", new[] { "543753" });
      map.Add("-13;-14;54436", new[] { "543763" });
      map.Add("-13;-14;5443x", new[] { "5437x3" });
      map.Add("-13;-14;5443y", new[] { "5437y" });
      // Each value is the key's third part with its last digit lowered by 3: 546303 gives 546300
      // and 5463x5 gives 5463x2. The same fifteen pairs appear again under -12, and because the
      // middle part differs, those keys are distinct and Add does not throw.
      map.Add("-13;-14;546303", new[] { "546300" });
      map.Add("-13;-14;546304", new[] { "546301" });
      map.Add("-13;-14;546305", new[] { "546302" });
      map.Add("-13;-14;546313", new[] { "546310" });
      map.Add("-13;-14;546314", new[] { "546311" });
      map.Add("-13;-14;546315", new[] { "546312" });
      map.Add("-13;-14;546323", new[] { "546320" });
      map.Add("-13;-14;546324", new[] { "546321" });
      map.Add("-13;-14;546325", new[] { "546322" });
      map.Add("-13;-14;546333", new[] { "546330" });
      map.Add("-13;-14;546334", new[] { "546331" });
      map.Add("-13;-14;546335", new[] { "546332" });
      map.Add("-13;-14;5463x3", new[] { "5463x0" });
      map.Add("-13;-14;5463x4", new[] { "5463x1" });
      map.Add("-13;-14;5463x5", new[] { "5463x2" });
      // 5529n1 gives 5529n2, while the neighbouring 5529p gains a trailing 0, so adjacent rows do
      // not share one shape and each row has to be read on its own.
      map.Add("-13;-14;5529n1", new[] { "5529n2" });
      map.Add("-13;-14;5529p", new[] { "5529p0" });
      map.Add("-13;-14;55551", new[] { "555510" });
      map.Add("-13;-14;55557", new[] { "555570" });
      // These three keys share one value, 813901. The 81390 row further down gives 813900, a
      // different value on the same stem.
      map.Add("-13;-14;55860", new[] { "813901" });
      map.Add("-13;-14;5586x", new[] { "813901" });
      map.Add("-13;-14;5586y", new[] { "813901" });
      map.Add("-13;-14;559670", new[] { "559674" });
      // The 5781?j rows mostly give 58044, but 57813j, 57814j and 57817j to 57819j hold empty
      // arrays. An empty array is still a stored key: ContainsKey and TryGetValue report it as
      // present with Length 0, which differs from a key that was never added.
      map.Add("-13;-14;57810j", new[] { "58044" });
      map.Add("-13;-14;57811j", new[] { "58044" });
      map.Add("-13;-14;57812j", new[] { "58044" });
      map.Add("-13;-14;57813j", new string[] { });
      map.Add("-13;-14;57814j", new string[] { });
      map.Add("-13;-14;57815j", new[] { "58044" });
      map.Add("-13;-14;57816j", new[] { "58044" });
      map.Add("-13;-14;57817j", new string[] { });
      map.Add("-13;-14;57818j", new string[] { });
      map.Add("-13;-14;57819j", new string[] { });
      map.Add("-13;-14;5781aj", new[] { "58044" });
      map.Add("-13;-14;5781xj", new[] { "58044" });
      // The 5782?j rows split by the character before j: 0 to 5 give 58045, 6 to 9 give 58046, and
      // x gives 5804x.
      map.Add("-13;-14;57820j", new[] { "58045" });
      map.Add("-13;-14;57821j", new[] { "58045" });
      map.Add("-13;-14;57822j", new[] { "58045" });
      map.Add("-13;-14;57823j", new[] { "58045" });
      map.Add("-13;-14;57824j", new[] { "58045" });
      map.Add("-13;-14;57825j", new[] { "58045" });
      map.Add("-13;-14;57826j", new[] { "58046" });
      map.Add("-13;-14;57827j", new[] { "58046" });
      map.Add("-13;-14;57828j", new[] { "58046" });
      map.Add("-13;-14;57829j", new[] { "58046" });
      map.Add("-13;-14;5782xj", new[] { "5804x" });
      map.Add("-13;-14;5934", new[] { "59340" });
      // 60024 followed by 0 to 9 or a holds an empty array. 60024b, the last of the run, is the
      // one with a value, 60024c.
      map.Add("-13;-14;600240", new string[] { });
      map.Add("-13;-14;600241", new string[] { });
      map.Add("-13;-14;600242", new string[] { });
      map.Add("-13;-14;600243", new string[] { });
      map.Add("-13;-14;600244", new string[] { });
      map.Add("-13;-14;600245", new string[] { });
      map.Add("-13;-14;600246", new string[] { });
      map.Add("-13;-14;600247", new string[] { });
      map.Add("-13;-14;600248", new string[] { });
      map.Add("-13;-14;600249", new string[] { });
      map.Add("-13;-14;60024a", new string[] { });
      map.Add("-13;-14;60024b", new[] { "60024c" });
      // Here 60064 gives 600640, while the -12 row for 60064 further down holds an empty array, so
      // the middle part decides which result a caller gets.
      map.Add("-13;-14;60064", new[] { "600640" });
      map.Add("-13;-14;81390", new[] { "813900" });
      // For the 8, 9 and a to d groups of the 8810 rows, a final 0, 1 and 2 become 4, 6 and 9, so
      // 881081 gives 881086. The 6, 7, e and j groups use other endings, for example 881062 gives
      // 88106f, so no single rule covers all these rows.
      map.Add("-13;-14;881060", new[] { "88106a" });
      map.Add("-13;-14;881061", new[] { "88106b" });
      map.Add("-13;-14;881062", new[] { "88106f" });
      map.Add("-13;-14;881070", new[] { "881074" });
      map.Add("-13;-14;881071", new[] { "881077" });
      map.Add("-13;-14;881072", new[] { "88107b" });
      map.Add("-13;-14;881080", new[] { "881084" });
      map.Add("-13;-14;881081", new[] { "881086" });
      map.Add("-13;-14;881082", new[] { "881089" });
      map.Add("-13;-14;881090", new[] { "881094" });
      map.Add("-13;-14;881091", new[] { "881096" });
      map.Add("-13;-14;881092", new[] { "881099" });
      map.Add("-13;-14;8810a0", new[] { "8810a4" });
      map.Add("-13;-14;8810a1", new[] { "8810a6" });
      map.Add("-13;-14;8810a2", new[] { "8810a9" });
      map.Add("-13;-14;8810b0", new[] { "8810b4" });
      map.Add("-13;-14;8810b1", new[] { "8810b6" });
      map.Add("-13;-14;8810b2", new[] { "8810b9" });
      map.Add("-13;-14;8810c0", new[] { "8810c4" });
      map.Add("-13;-14;8810c1", new[] { "8810c6" });
      map.Add("-13;-14;8810c2", new[] { "8810c9" });
      map.Add("-13;-14;8810d0", new[] { "8810d4" });
      map.Add("-13;-14;8810d1", new[] { "8810d6" });
      map.Add("-13;-14;8810d2", new[] { "8810d9" });
      map.Add("-13;-14;8810e0", new[] { "8810e7" });
      map.Add("-13;-14;8810e1", new[] { "8810e9" });
      // 8810e3 and 8810e4 both give 8810ec, and there is no 8810e2 row, so the e group breaks the
      // 0, 1, 2 shape of its neighbours.
      map.Add("-13;-14;8810e3", new[] { "8810ec" });
      map.Add("-13;-14;8810e4", new[] { "8810ec" });
      map.Add("-13;-14;8810j0", new[] { "8810j4" });
      map.Add("-13;-14;8810j1", new[] { "8810j6" });
      map.Add("-13;-14;8810j2", new[] { "8810jd" });
      // Each 8810k row from k3 to kg holds an empty array, and the suffixes run 3 to 9 and then a
      // to g.
      map.Add("-13;-14;8810k3", new string[] { });
      map.Add("-13;-14;8810k4", new string[] { });
      map.Add("-13;-14;8810k5", new string[] { });
      map.Add("-13;-14;8810k6", new string[] { });
      map.Add("-13;-14;8810k7", new string[] { });
      map.Add("-13;-14;8810k8", new string[] { });
      map.Add("-13;-14;8810k9", new string[] { });
      map.Add("-13;-14;8810ka", new string[] { });
      map.Add("-13;-14;8810kb", new string[] { });
      map.Add("-13;-14;8810kc", new string[] { });
      map.Add("-13;-14;8810kd", new string[] { });
      map.Add("-13;-14;8810ke", new string[] { });
      map.Add("-13;-14;8810kf", new string[] { });
      map.Add("-13;-14;8810kg", new string[] { });
      // The closing -14 rows mostly append a character, as 92020 gives 920201 and 96411 gives
      // 964111. Some do not: 8839a0 and 8839a1 give 8837u and 8837v, and 883b02 gives 883b0b.
      map.Add("-13;-14;88129", new[] { "881290" });
      map.Add("-13;-14;8836nn", new[] { "8836np" });
      map.Add("-13;-14;8839a0", new[] { "8837u" });
      map.Add("-13;-14;8839a1", new[] { "8837v" });
      map.Add("-13;-14;883b02", new[] { "883b0b" });
      map.Add("-13;-14;883c50", new[] { "883c52" });
      map.Add("-13;-14;92020", new[] { "920201" });
      map.Add("-13;-14;96410", new[] { "964101" });
      map.Add("-13;-14;96411", new[] { "964111" });
      map.Add("-13;-14;96900", new[] { "969001" });
      map.Add("-13;-14;96901", new[] { "969011" });
      // The -12 rows start here. 120c gives 12084 under -12 but 120cy under -14, so the same third
      // part resolves differently by middle part, and a -12 row never collides with a -14 row of
      // the same third part.
      map.Add("-13;-12;120c", new[] { "12084" });
      // 1269, 1762, the 1799 and 1945 rows, and 1994 all hold empty arrays. 131610 and 131611 both
      // drop their last digit to give 13161.
      map.Add("-13;-12;1269", new string[] { });
      map.Add("-13;-12;131610", new[] { "13161" });
      map.Add("-13;-12;131611", new[] { "13161" });
      map.Add("-13;-12;1546", new[] { "1546y" });
      map.Add("-13;-12;1762", new string[] { });
      map.Add("-13;-12;17990", new string[] { });
      map.Add("-13;-12;17991", new string[] { });
      map.Add("-13;-12;1799x", new string[] { });
      map.Add("-13;-12;1799y", new string[] { });
      map.Add("-13;-12;19450", new string[] { });
      map.Add("-13;-12;19451", new string[] { });
      // 19922 and 19923 both give 19921, a third part lower than either key.
      map.Add("-13;-12;19922", new[] { "19921" });
      map.Add("-13;-12;19923", new[] { "19921" });
      map.Add("-13;-12;1994", new string[] { });
      map.Add("-13;-12;313c2", new[] { "313x" });
      map.Add("-13;-12;313p", new[] { "313x" });
      // All five 3300 rows, with 0 to 2, x or y appended, give the four-character value 3300, one
      // character shorter than each key's third part.
      map.Add("-13;-12;33000", new[] { "3300" });
      map.Add("-13;-12;33001", new[] { "3300" });
      map.Add("-13;-12;33002", new[] { "3300" });
      map.Add("-13;-12;3300x", new[] { "3300" });
      map.Add("-13;-12;3300y", new[] { "3300" });
      map.Add("-13;-12;51134", new[] { "5113x" });
      // Several rows here drop the last character: 513160, 513161 and 51316x give 51316, and
      // 513220 to 51322x give 51322. 51317 and 51318 instead move to 51331 and 51332.
      map.Add("-13;-12;513160", new[] { "51316" });
      map.Add("-13;-12;513161", new[] { "51316" });
      map.Add("-13;-12;51316x", new[] { "51316" });
      map.Add("-13;-12;51317", new[] { "51331" });
      map.Add("-13;-12;51318", new[] { "51332" });
      map.Add("-13;-12;513220", new[] { "51322" });
      map.Add("-13;-12;513221", new[] { "51322" });
      map.Add("-13;-12;51322x", new[] { "51322" });
      map.Add("-13;-12;51339", new[] { "5133x" });
      map.Add("-13;-12;513400", new[] { "51340" });
      map.Add("-13;-12;513401", new[] { "51340" });
      map.Add("-13;-12;513410", new[] { "51341" });
      map.Add("-13;-12;513411", new[] { "51341" });
      // Through the 5146xk row, a key ending in j gets d in its place and a key ending in k gets
      // h, with the rest unchanged: 51430j gives 51430d and 5144xk gives 5144xh.
      map.Add("-13;-12;51430j", new[] { "51430d" });
      map.Add("-13;-12;51430k", new[] { "51430h" });
      map.Add("-13;-12;51431j", new[] { "51431d" });
      map.Add("-13;-12;51431k", new[] { "51431h" });
      map.Add("-13;-12;5143xj", new[] { "5143xd" });
      map.Add("-13;-12;5143xk", new[] { "5143xh" });
      map.Add("-13;-12;51442j", new[] { "51442d" });
      map.Add("-13;-12;51442k", new[] { "51442h" });
      map.Add("-13;-12;51443j", new[] { "51443d" });
      map.Add("-13;-12;51443k", new[] { "51443h" });
      map.Add("-13;-12;51444j", new[] { "51444d" });
      map.Add("-13;-12;51444k", new[] { "51444h" });
      map.Add("-13;-12;51445j", new[] { "51445d" });
      map.Add("-13;-12;51445k", new[] { "51445h" });
      map.Add("-13;-12;5144xj", new[] { "5144xd" });
      map.Add("-13;-12;5144xk", new[] { "5144xh" });
      map.Add("-13;-12;51450j", new[] { "51450d" });
      map.Add("-13;-12;51450k", new[] { "51450h" });
      map.Add("-13;-12;51452j", new[] { "51452d" });
      map.Add("-13;-12;51452k", new[] { "51452h" });
      map.Add("-13;-12;5145xj", new[] { "5145xd" });
      map.Add("-13;-12;5145xk", new[] { "5145xh" });
      map.Add("-13;-12;51460j", new[] { "51460d" });
      map.Add("-13;-12;51460k", new[] { "51460h" });
      map.Add("-13;-12;51461j", new[] { "51461d" });
      map.Add("-13;-12;51461k", new[] { "51461h" });
      map.Add("-13;-12;51462j", new[] { "51462d" });
      map.Add("-13;-12;51462k", new[] { "51462h" });
      map.Add("-13;-12;5146xj", new[] { "5146xd" });
      map.Add("-13;-12;5146xk", new[] { "5146xh" });
      // The 4 before the last character becomes x: 527843 gives 5278x3 and 52784x gives 5278xx.
      map.Add("-13;-12;527840", new[] { "5278x0" });
      map.Add("-13;-12;527841", new[] { "5278x1" });
      map.Add("-13;-12;527842", new[] { "5278x2" });
      map.Add("-13;-12;527843", new[] { "5278x3" });
      map.Add("-13;-12;527844", new[] { "5278x4" });
      map.Add("-13;-12;527845", new[] { "5278x5" });
      map.Add("-13;-12;52784x", new[] { "5278xx" });
      map.Add("-13;-12;53205", new[] { "5320x" });
      // 533920 gives 53392, but 533921 and 53392x give 5339x, so rows sharing a stem can still
      // split between two values.
      map.Add("-13;-12;533920", new[] { "53392" });
      map.Add("-13;-12;533921", new[] { "5339x" });
      map.Add("-13;-12;53392x", new[] { "5339x" });
      // The 53397 rows with 0 to 3 all drop their last digit to give 53397. The 535106 and 535207
      // rows just below replace their last digit with x instead.
      map.Add("-13;-12;533970", new[] { "53397" });
      map.Add("-13;-12;533971", new[] { "53397" });
      map.Add("-13;-12;533972", new[] { "53397" });
      map.Add("-13;-12;533973", new[] { "53397" });
      map.Add("-13;-12;535106", new[] { "53510x" });
      map.Add("-13;-12;535207", new[] { "53520x" });
      map.Add("-13;-12;53747", new[] { "5374x" });
      map.Add("-13;-12;5378a4", new[] { "5378ax" });
      map.Add("-13;-12;5378a5", new[] { "5378ax" });
      map.Add("-13;-12;5378a6", new[] { "5378ax" });
      // Five keys, 5379a, 5379b, 537a0, 537ax and 537ay, share 5379x, including keys whose stem is
      // 537a rather than 5379.
      map.Add("-13;-12;5379a", new[] { "5379x" });
      map.Add("-13;-12;5379b", new[] { "5379x" });
      map.Add("-13;-12;537a0", new[] { "5379x" });
      map.Add("-13;-12;537ax", new[] { "5379x" });
      map.Add("-13;-12;537ay", new[] { "5379x" });
      // The twelve 537b rows, with a middle digit of 0 to 3 and a last digit of 0 to 2, all hold
      // empty arrays.
      map.Add("-13;-12;537b00", new string[] { });
      map.Add("-13;-12;537b01", new string[] { });
      map.Add("-13;-12;537b02", new string[] { });
      map.Add("-13;-12;537b10", new string[] { });
      map.Add("-13;-12;537b11", new string[] { });
      map.Add("-13;-12;537b12", new string[] { });
      map.Add("-13;-12;537b20", new string[] { });
      map.Add("-13;-12;537b21", new string[] { });
      map.Add("-13;-12;537b22", new string[] { });
      map.Add("-13;-12;537b30", new string[] { });
      map.Add("-13;-12;537b31", new string[] { });
      map.Add("-13;-12;537b32", new string[] { });
      // 538aa? maps to 5384b? and 538ab? maps to 5384c?, keeping the last digit, so 538ab1 gives
      // 5384c1.
      map.Add("-13;-12;538aa0", new[] { "5384b0" });
      map.Add("-13;-12;538aa1", new[] { "5384b1" });
      map.Add("-13;-12;538aa2", new[] { "5384b2" });
      map.Add("-13;-12;538ab0", new[] { "5384c0" });
      map.Add("-13;-12;538ab1", new[] { "5384c1" });
      map.Add("-13;-12;538ab2", new[] { "5384c2" });
      // 539210, 539211 and 53925 all give 53921. 53926 gives 53923, which is the second of the two
      // values held by the -14 row for 53926.
      map.Add("-13;-12;539210", new[] { "53921" });
      map.Add("-13;-12;539211", new[] { "53921" });
      map.Add("-13;-12;53925", new[] { "53921" });
      map.Add("-13;-12;53926", new[] { "53923" });
      // The 5455 rows with 9, a, b, c or d in fifth place all map onto the 54558 stem with the
      // same last character, so five keys share each value: 545593, 5455a3, 5455b3, 5455c3 and
      // 5455d3 all give 545583.
      map.Add("-13;-12;545591", new[] { "545581" });
      map.Add("-13;-12;545592", new[] { "545582" });
      map.Add("-13;-12;545593", new[] { "545583" });
      map.Add("-13;-12;545594", new[] { "545584" });
      map.Add("-13;-12;545595", new[] { "545585" });
      map.Add("-13;-12;545596", new[] { "545586" });
      map.Add("-13;-12;545597", new[] { "545587" });
      map.Add("-13;-12;54559x", new[] { "54558x" });
      map.Add("-13;-12;5455a1", new[] { "545581" });
      map.Add("-13;-12;5455a2", new[] { "545582" });
      map.Add("-13;-12;5455a3", new[] { "545583" });
      map.Add("-13;-12;5455a4", new[] { "545584" });
      map.Add("-13;-12;5455a5", new[] { "545585" });
      map.Add("-13;-12;5455a6", new[] { "545586" });
      map.Add("-13;-12;5455a7", new[] { "545587" });
      map.Add("-13;-12;5455ax", new[] { "54558x" });
      map.Add("-13;-12;5455b1", new[] { "545581" });
      map.Add("-13;-12;5455b2", new[] { "545582" });
      map.Add("-13;-12;5455b3", new[] { "545583" });
      map.Add("-13;-12;5455b4", new[] { "545584" });
      map.Add("-13;-12;5455b5", new[] { "545585" });
      map.Add("-13;-12;5455b6", new[] { "545586" });
      map.Add("-13;-12;5455b7", new[] { "545587" });
      map.Add("-13;-12;5455bx", new[] { "54558x" });
      map.Add("-13;-12;5455c1", new[] { "545581" });
      map.Add("-13;-12;5455c2", new[] { "545582" });
      map.Add("-13;-12;5455c3", new[] { "545583" });
      map.Add("-13;-12;5455c4", new[] { "545584" });
      map.Add("-13;-12;5455c5", new[] { "545585" });
      map.Add("-13;-12;5455c6", new[] { "545586" });
      map.Add("-13;-12;5455c7", new[] { "545587" });
      map.Add("-13;-12;5455cx", new[] { "54558x" });
      map.Add("-13;-12;5455d1", new[] { "545581" });
      map.Add("-13;-12;5455d2", new[] { "545582" });
      map.Add("-13;-12;5455d3", new[] { "545583" });
      map.Add("-13;-12;5455d4", new[] { "545584" });
      map.Add("-13;-12;5455d5", new[] { "545585" });
      map.Add("-13;-12;5455d6", new[] { "545586" });
      map.Add("-13;-12;5455d7", new[] { "545587" });
      map.Add("-13;-12;5455dx", new[] { "54558x" });
      // These are the same fifteen pairs as the -14 run above, with each last digit lowered by 3.
      // The two runs are separate rows, so editing one leaves the other unchanged.
      map.Add("-13;-12;546303", new[] { "546300" });
      map.Add("-13;-12;546304", new[] { "546301" });
      map.Add("-13;-12;546305", new[] { "546302" });
      map.Add("-13;-12;546313", new[] { "546310" });
      map.Add("-13;-12;546314", new[] { "546311" });
      map.Add("-13;-12;546315", new[] { "546312" });
      map.Add("-13;-12;546323", new[] { "546320" });
      map.Add("-13;-12;546324", new[] { "546321" });
      map.Add("-13;-12;546325", new[] { "546322" });
      map.Add("-13;-12;546333", new[] { "546330" });
      map.Add("-13;-12;546334", new[] { "546331" });
      map.Add("-13;-12;546335", new[] { "546332" });
      map.Add("-13;-12;5463x3", new[] { "5463x0" });
      map.Add("-13;-12;5463x4", new[] { "5463x1" });
      map.Add("-13;-12;5463x5", new[] { "5463x2" });
      // 549690 gives 54969, whereas 549691, 54969x and 5496a5 all give 5496x.
      map.Add("-13;-12;549690", new[] { "54969" });
      map.Add("-13;-12;549691", new[] { "5496x" });
      map.Add("-13;-12;54969x", new[] { "5496x" });
      map.Add("-13;-12;5496a5", new[] { "5496x" });
      map.Add("-13;-12;554320", new[] { "55432" });
      map.Add("-13;-12;554321", new[] { "55432" });
      map.Add("-13;-12;55496", new[] { "5549x" });
      // 5568h and 5568j lead to different stems, 5568c0 and 5569x0. The 558474 and 558484 rows
      // below lower their last digit by 2.
      map.Add("-13;-12;5568h", new[] { "5568c0" });
      map.Add("-13;-12;5568j", new[] { "5569x0" });
      map.Add("-13;-12;558474", new[] { "558472" });
      map.Add("-13;-12;558484", new[] { "558482" });
      // All eight 56098 rows, 0 to 7, give 5609x.
      map.Add("-13;-12;560980", new[] { "5609x" });
      map.Add("-13;-12;560981", new[] { "5609x" });
      map.Add("-13;-12;560982", new[] { "5609x" });
      map.Add("-13;-12;560983", new[] { "5609x" });
      map.Add("-13;-12;560984", new[] { "5609x" });
      map.Add("-13;-12;560985", new[] { "5609x" });
      map.Add("-13;-12;560986", new[] { "5609x" });
      map.Add("-13;-12;560987", new[] { "5609x" });
      map.Add("-13;-12;57547", new[] { "5754x" });
      // 582510 to 58251x drop their last character to give 58251. 5829k and 5829m give 5829d,
      // while 5829n holds an empty array.
      map.Add("-13;-12;582510", new[] { "58251" });
      map.Add("-13;-12;582511", new[] { "58251" });
      map.Add("-13;-12;582512", new[] { "58251" });
      map.Add("-13;-12;58251x", new[] { "58251" });
      map.Add("-13;-12;5829k", new[] { "5829d" });
      map.Add("-13;-12;5829m", new[] { "5829d" });
      map.Add("-13;-12;5829n", new string[] { });
      map.Add("-13;-12;58319", new[] { "58311" });
      map.Add("-13;-12;5831a", new[] { "58311" });
      map.Add("-13;-12;5838e0", new[] { "5838x" });
      map.Add("-13;-12;5838e1", new[] { "5838x" });
      map.Add("-13;-12;5838e2", new[] { "5838x" });
      map.Add("-13;-12;5838e3", new[] { "5838x" });
      // Each 5854a? row gives 5854x? with the same last character. The run has no a4 or aa row, so
      // those keys are absent rather than empty.
      map.Add("-13;-12;5854a0", new[] { "5854x0" });
      map.Add("-13;-12;5854a1", new[] { "5854x1" });
      map.Add("-13;-12;5854a2", new[] { "5854x2" });
      map.Add("-13;-12;5854a3", new[] { "5854x3" });
      map.Add("-13;-12;5854a5", new[] { "5854x5" });
      map.Add("-13;-12;5854a6", new[] { "5854x6" });
      map.Add("-13;-12;5854a7", new[] { "5854x7" });
      map.Add("-13;-12;5854a8", new[] { "5854x8" });
      map.Add("-13;-12;5854a9", new[] { "5854x9" });
      map.Add("-13;-12;5854ab", new[] { "5854xb" });
      map.Add("-13;-12;5854ac", new[] { "5854xc" });
      map.Add("-13;-12;5854ax", new[] { "5854xx" });
      // 59321 and 59323 give 593210 and 593211, so here the appended digit does not match the
      // key's last digit. 5937 holds an empty array.
      map.Add("-13;-12;59321", new[] { "593210" });
      map.Add("-13;-12;59323", new[] { "593211" });
      map.Add("-13;-12;5937", new string[] { });
      map.Add("-13;-12;598c4", new[] { "598cx" });
      // In each run from here through 6002hf, all keys share one value ending in the character
      // just before the run's first key: 600119 to 60011e give 600118, 60013d to 60013j give
      // 60013c, and 6001f7 to 6001fd give 6001f6.
      map.Add("-13;-12;600119", new[] { "600118" });
      map.Add("-13;-12;60011a", new[] { "600118" });
      map.Add("-13;-12;60011b", new[] { "600118" });
      map.Add("-13;-12;60011c", new[] { "600118" });
      map.Add("-13;-12;60011d", new[] { "600118" });
      map.Add("-13;-12;60011e", new[] { "600118" });
      map.Add("-13;-12;60013d", new[] { "60013c" });
      map.Add("-13;-12;60013e", new[] { "60013c" });
      map.Add("-13;-12;60013f", new[] { "60013c" });
      map.Add("-13;-12;60013g", new[] { "60013c" });
      map.Add("-13;-12;60013h", new[] { "60013c" });
      map.Add("-13;-12;60013j", new[] { "60013c" });
      map.Add("-13;-12;60017h", new[] { "60017g" });
      map.Add("-13;-12;60017j", new[] { "60017g" });
      map.Add("-13;-12;60017k", new[] { "60017g" });
      map.Add("-13;-12;60017m", new[] { "60017g" });
      map.Add("-13;-12;60017n", new[] { "60017g" });
      map.Add("-13;-12;6001ah", new[] { "6001ag" });
      map.Add("-13;-12;6001aj", new[] { "6001ag" });
      map.Add("-13;-12;6001ak", new[] { "6001ag" });
      map.Add("-13;-12;6001f7", new[] { "6001f6" });
      map.Add("-13;-12;6001f8", new[] { "6001f6" });
      map.Add("-13;-12;6001f9", new[] { "6001f6" });
      map.Add("-13;-12;6001fa", new[] { "6001f6" });
      map.Add("-13;-12;6001fb", new[] { "6001f6" });
      map.Add("-13;-12;6001fc", new[] { "6001f6" });
      map.Add("-13;-12;6001fd", new[] { "6001f6" });
      map.Add("-13;-12;60029g", new[] { "60029f" });
      map.Add("-13;-12;60029h", new[] { "60029f" });
      map.Add("-13;-12;60029j", new[] { "60029f" });
      map.Add("-13;-12;60029k", new[] { "60029f" });
      map.Add("-13;-12;6002hc", new[] { "6002hb" });
      map.Add("-13;-12;6002hd", new[] { "6002hb" });
      map.Add("-13;-12;6002he", new[] { "6002hb" });
      map.Add("-13;-12;6002hf", new[] { "6002hb" });
      // The 6003h rows, 0 to 9 and then a to k, all drop their last character to give 6003h. Their
      // letter suffixes skip i.
      map.Add("-13;-12;6003h0", new[] { "6003h" });
      map.Add("-13;-12;6003h1", new[] { "6003h" });
      map.Add("-13;-12;6003h2", new[] { "6003h" });
      map.Add("-13;-12;6003h3", new[] { "6003h" });
      map.Add("-13;-12;6003h4", new[] { "6003h" });
      map.Add("-13;-12;6003h5", new[] { "6003h" });
      map.Add("-13;-12;6003h6", new[] { "6003h" });
      map.Add("-13;-12;6003h7", new[] { "6003h" });
      map.Add("-13;-12;6003h8", new[] { "6003h" });
      map.Add("-13;-12;6003h9", new[] { "6003h" });
      map.Add("-13;-12;6003ha", new[] { "6003h" });
      map.Add("-13;-12;6003hb", new[] { "6003h" });
      map.Add("-13;-12;6003hc", new[] { "6003h" });
      map.Add("-13;-12;6003hd", new[] { "6003h" });
      map.Add("-13;-12;6003he", new[] { "6003h" });
      map.Add("-13;-12;6003hf", new[] { "6003h" });
      map.Add("-13;-12;6003hg", new[] { "6003h" });
      map.Add("-13;-12;6003hh", new[] { "6003h" });
      map.Add("-13;-12;6003hj", new[] { "6003h" });
      map.Add("-13;-12;6003hk", new[] { "6003h" });
      map.Add("-13;-12;6003r", new[] { "6003n" });
      // The 60059 rows, 0 to 9 and then a to q, all give 60059. Their letter suffixes skip i, l
      // and o.
      map.Add("-13;-12;600590", new[] { "60059" });
      map.Add("-13;-12;600591", new[] { "60059" });
      map.Add("-13;-12;600592", new[] { "60059" });
      map.Add("-13;-12;600593", new[] { "60059" });
      map.Add("-13;-12;600594", new[] { "60059" });
      map.Add("-13;-12;600595", new[] { "60059" });
      map.Add("-13;-12;600596", new[] { "60059" });
      map.Add("-13;-12;600597", new[] { "60059" });
      map.Add("-13;-12;600598", new[] { "60059" });
      map.Add("-13;-12;600599", new[] { "60059" });
      map.Add("-13;-12;60059a", new[] { "60059" });
      map.Add("-13;-12;60059b", new[] { "60059" });
      map.Add("-13;-12;60059c", new[] { "60059" });
      map.Add("-13;-12;60059d", new[] { "60059" });
      map.Add("-13;-12;60059e", new[] { "60059" });
      map.Add("-13;-12;60059f", new[] { "60059" });
      map.Add("-13;-12;60059g", new[] { "60059" });
      map.Add("-13;-12;60059h", new[] { "60059" });
      map.Add("-13;-12;60059j", new[] { "60059" });
      map.Add("-13;-12;60059k", new[] { "60059" });
      map.Add("-13;-12;60059m", new[] { "60059" });
      map.Add("-13;-12;60059n", new[] { "60059" });
      map.Add("-13;-12;60059p", new[] { "60059" });
      map.Add("-13;-12;60059q", new[] { "60059" });
      // The 6005b0 to 6005bj rows give 6005b, and below them 6005e0 to 6005en give 6005e. Each run
      // drops the last character.
      map.Add("-13;-12;6005b0", new[] { "6005b" });
      map.Add("-13;-12;6005b1", new[] { "6005b" });
      map.Add("-13;-12;6005b2", new[] { "6005b" });
      map.Add("-13;-12;6005b3", new[] { "6005b" });
      map.Add("-13;-12;6005b4", new[] { "6005b" });
      map.Add("-13;-12;6005b5", new[] { "6005b" });
      map.Add("-13;-12;6005b6", new[] { "6005b" });
      map.Add("-13;-12;6005b7", new[] { "6005b" });
      map.Add("-13;-12;6005b8", new[] { "6005b" });
      map.Add("-13;-12;6005b9", new[] { "6005b" });
      map.Add("-13;-12;6005ba", new[] { "6005b" });
      map.Add("-13;-12;6005bb", new[] { "6005b" });
      map.Add("-13;-12;6005bc", new[] { "6005b" });
      map.Add("-13;-12;6005bd", new[] { "6005b" });
      map.Add("-13;-12;6005be", new[] { "6005b" });
      map.Add("-13;-12;6005bf", new[] { "6005b" });
      map.Add("-13;-12;6005bg", new[] { "6005b" });
      map.Add("-13;-12;6005bh", new[] { "6005b" });
      map.Add("-13;-12;6005bj", new[] { "6005b" });
      map.Add("-13;-12;6005e0", new[] { "6005e" });
      map.Add("-13;-12;6005e1", new[] { "6005e" });
      map.Add("-13;-12;6005e2", new[] { "6005e" });
      map.Add("-13;-12;6005e3", new[] { "6005e" });
      map.Add("-13;-12;6005e4", new[] { "6005e" });
      map.Add("-13;-12;6005e5", new[] { "6005e" });
      map.Add("-13;-12;6005e6", new[] { "6005e" });
      map.Add("-13;-12;6005e7", new[] { "6005e" });
      map.Add("-13;-12;6005e8", new[] { "6005e" });
      map.Add("-13;-12;6005e9", new[] { "6005e" });
      map.Add("-13;-12;6005ea", new[] { "6005e" });
      map.Add("-13;-12;6005eb", new[] { "6005e" });
      map.Add("-13;-12;6005ec", new[] { "6005e" });
      map.Add("-13;-12;6005ed", new[] { "6005e" });
      map.Add("-13;-12;6005ee", new[] { "6005e" });
      map.Add("-13;-12;6005ef", new[] { "6005e" });
      map.Add("-13;-12;6005eg", new[] { "6005e" });
      map.Add("-13;-12;6005eh", new[] { "6005e" });
      map.Add("-13;-12;6005ej", new[] { "6005e" });
      map.Add("-13;-12;6005ek", new[] { "6005e" });
      map.Add("-13;-12;6005em", new[] { "6005e" });
      map.Add("-13;-12;6005en", new[] { "6005e" });
      // Under -12, every row from 60061 to 60069 holds an empty array.
      map.Add("-13;-12;60061", new string[] { });
      map.Add("-13;-12;60062", new string[] { });
      map.Add("-13;-12;60063", new string[] { });
      map.Add("-13;-12;60064", new string[] { });
      map.Add("-13;-12;60065", new string[] { });
      map.Add("-13;-12;60066", new string[] { });
      map.Add("-13;-12;60067", new string[] { });
      map.Add("-13;-12;60068", new string[] { });
      map.Add("-13;-12;60069", new string[] { });
      map.Add("-13;-12;8020d", new[] { "8020x" });
      map.Add("-13;-12;81793", new[] { "8179x" });
      // The 81902? and 81903? rows both map onto the 81901 stem with the same last digit, so
      // 819022 and 819032 both give 819012.
      map.Add("-13;-12;819020", new[] { "819010" });
      map.Add("-13;-12;819021", new[] { "819011" });
      map.Add("-13;-12;819022", new[] { "819012" });
      map.Add("-13;-12;819023", new[] { "819013" });
      map.Add("-13;-12;819030", new[] { "819010" });
      map.Add("-13;-12;819031", new[] { "819011" });
      map.Add("-13;-12;819032", new[] { "819012" });
      map.Add("-13;-12;819033", new[] { "819013" });
      // 852d, 85490, 8549x and, a little further down, 88524 hold empty arrays.
      map.Add("-13;-12;852d", new string[] { });
      map.Add("-13;-12;85490", new string[] { });
      map.Add("-13;-12;8549x", new string[] { });
      map.Add("-13;-12;86074", new[] { "86073" });
      // For the 88126, 88127 and 88128 rows, a last digit of 0 gives 88100 and 1 to 4 give 88101.
      // 88129 gives 8810x here but 881290 under -14.
      map.Add("-13;-12;881260", new[] { "88100" });
      map.Add("-13;-12;881261", new[] { "88101" });
      map.Add("-13;-12;881262", new[] { "88101" });
      map.Add("-13;-12;881263", new[] { "88101" });
      map.Add("-13;-12;881264", new[] { "88101" });
      map.Add("-13;-12;881270", new[] { "88100" });
      map.Add("-13;-12;881271", new[] { "88101" });
      map.Add("-13;-12;881272", new[] { "88101" });
      map.Add("-13;-12;881273", new[] { "88101" });
      map.Add("-13;-12;881274", new[] { "88101" });
      map.Add("-13;-12;881280", new[] { "88100" });
      map.Add("-13;-12;881281", new[] { "88101" });
      map.Add("-13;-12;881282", new[] { "88101" });
      map.Add("-13;-12;881283", new[] { "88101" });
      map.Add("-13;-12;881284", new[] { "88101" });
      map.Add("-13;-12;88129", new[] { "8810x" });
      // A final 5 becomes 3 in these rows, so 883525 gives 883523. 8835e has no digit to change
      // and maps to 883543.
      map.Add("-13;-12;883525", new[] { "883523" });
      map.Add("-13;-12;883535", new[] { "883533" });
      map.Add("-13;-12;883545", new[] { "883543" });
      map.Add("-13;-12;8835a5", new[] { "8835a3" });
      map.Add("-13;-12;8835b5", new[] { "8835b3" });
      map.Add("-13;-12;8835c5", new[] { "8835c3" });
      map.Add("-13;-12;8835e", new[] { "883543" });
      // 883987 and 883988 give 883980, and both 8839a rows give 8839a. 883b84 to 883b86, 883ba2
      // and 883bh give 883bx.
      map.Add("-13;-12;883987", new[] { "883980" });
      map.Add("-13;-12;883988", new[] { "883980" });
      map.Add("-13;-12;8839a0", new[] { "8839a" });
      map.Add("-13;-12;8839a1", new[] { "8839a" });
      map.Add("-13;-12;883b36", new[] { "883b3x" });
      map.Add("-13;-12;883b37", new[] { "883b3x" });
      map.Add("-13;-12;883b84", new[] { "883bx" });
      map.Add("-13;-12;883b85", new[] { "883bx" });
      map.Add("-13;-12;883b86", new[] { "883bx" });
      map.Add("-13;-12;883ba2", new[] { "883bx" });
      // 883bb6 to 883bb9 and 883bba to 883bbd map onto 883bb2 to 883bb5 in order, so 883bb6 and
      // 883bba both give 883bb2.
      map.Add("-13;-12;883bb6", new[] { "883bb2" });
      map.Add("-13;-12;883bb7", new[] { "883bb3" });
      map.Add("-13;-12;883bb8", new[] { "883bb4" });
      map.Add("-13;-12;883bb9", new[] { "883bb5" });
      map.Add("-13;-12;883bba", new[] { "883bb2" });
      map.Add("-13;-12;883bbb", new[] { "883bb3" });
      map.Add("-13;-12;883bbc", new[] { "883bb4" });
      map.Add("-13;-12;883bbd", new[] { "883bb5" });
      map.Add("-13;-12;883bh", new[] { "883bx" });
      // 883c50 gives 883c5 here but 883c52 under -14. 883c51, 883c5x and 883c8 map onto the 8836x
      // stem.
      map.Add("-13;-12;883c50", new[] { "883c5" });
      map.Add("-13;-12;883c51", new[] { "8836xa" });
      map.Add("-13;-12;883c5x", new[] { "8836xx" });
      map.Add("-13;-12;883c8", new[] { "8836x0" });
      // Each 883c9? row gives 8836x with the same last character: 883c93 gives 8836x3 and 883c9x
      // gives 8836xx. As a result, 883c51 and 883c9a both give 8836xa, and 883c8 and 883c90 both
      // give 8836x0.
      map.Add("-13;-12;883c90", new[] { "8836x0" });
      map.Add("-13;-12;883c91", new[] { "8836x1" });
      map.Add("-13;-12;883c92", new[] { "8836x2" });
      map.Add("-13;-12;883c93", new[] { "8836x3" });
      map.Add("-13;-12;883c94", new[] { "8836x4" });
      map.Add("-13;-12;883c95", new[] { "8836x5" });
      map.Add("-13;-12;883c96", new[] { "8836x6" });
      map.Add("-13;-12;883c97", new[] { "8836x7" });
      map.Add("-13;-12;883c98", new[] { "8836x8" });
      map.Add("-13;-12;883c99", new[] { "8836x9" });
      map.Add("-13;-12;883c9a", new[] { "8836xa" });
      map.Add("-13;-12;883c9b", new[] { "8836xb" });
      map.Add("-13;-12;883c9c", new[] { "8836xc" });
      map.Add("-13;-12;883c9d", new[] { "8836xd" });
      map.Add("-13;-12;883c9e", new[] { "8836xe" });
      map.Add("-13;-12;883c9f", new[] { "8836xf" });
      map.Add("-13;-12;883c9g", new[] { "8836xg" });
      map.Add("-13;-12;883c9x", new[] { "8836xx" });
      // 883ca1 to 883ca5 hold empty arrays.
      map.Add("-13;-12;883ca1", new string[] { });
      map.Add("-13;-12;883ca2", new string[] { });
      map.Add("-13;-12;883ca3", new string[] { });
      map.Add("-13;-12;883ca4", new string[] { });
      map.Add("-13;-12;883ca5", new string[] { });
      // Each 883d0? row gives 8837m with the same last character, so 883d0a gives 8837ma.
      map.Add("-13;-12;883d00", new[] { "8837m0" });
      map.Add("-13;-12;883d01", new[] { "8837m1" });
      map.Add("-13;-12;883d02", new[] { "8837m2" });
      map.Add("-13;-12;883d03", new[] { "8837m3" });
      map.Add("-13;-12;883d04", new[] { "8837m4" });
      map.Add("-13;-12;883d05", new[] { "8837m5" });
      map.Add("-13;-12;883d06", new[] { "8837m6" });
      map.Add("-13;-12;883d07", new[] { "8837m7" });
      map.Add("-13;-12;883d08", new[] { "8837m8" });
      map.Add("-13;-12;883d09", new[] { "8837m9" });
      map.Add("-13;-12;883d0a", new[] { "8837ma" });
      map.Add("-13;-12;883d0x", new[] { "8837mx" });
      map.Add("-13;-12;88524", new string[] { });
      // In the 898f rows the f becomes 0 and everything else stays: 898f21 gives 898021 and 898fe
      // gives 8980e.
      map.Add("-13;-12;898f0", new[] { "89800" });
      map.Add("-13;-12;898f10", new[] { "898010" });
      map.Add("-13;-12;898f11", new[] { "898011" });
      map.Add("-13;-12;898f20", new[] { "898020" });
      map.Add("-13;-12;898f21", new[] { "898021" });
      map.Add("-13;-12;898f30", new[] { "898030" });
      map.Add("-13;-12;898f31", new[] { "898031" });
      map.Add("-13;-12;898f40", new[] { "898040" });
      map.Add("-13;-12;898f41", new[] { "898041" });
      map.Add("-13;-12;898f50", new[] { "898050" });
      map.Add("-13;-12;898f51", new[] { "898051" });
      map.Add("-13;-12;898f60", new[] { "898060" });
      map.Add("-13;-12;898f61", new[] { "898061" });
      map.Add("-13;-12;898f7", new[] { "89807" });
      map.Add("-13;-12;898f8", new[] { "89808" });
      map.Add("-13;-12;898f9", new[] { "89809" });
      map.Add("-13;-12;898fa", new[] { "8980a" });
      map.Add("-13;-12;898fb", new[] { "8980b" });
      map.Add("-13;-12;898fc", new[] { "8980c" });
      map.Add("-13;-12;898fd", new[] { "8980d" });
      map.Add("-13;-12;898fe", new[] { "8980e" });
      map.Add("-13;-12;898ff", new[] { "8980f" });
      // The 9654 run pairs keys with trailing values: 42 gives 41, 43 and 44 give 42, 45 gives 43,
      // 46 and 47 give 44, 48 and 49 give 45, a gives 46, b and c give 47, d and e give 48, and f
      // gives 49. The 9664 and 9684 runs repeat this last-character mapping exactly.
      map.Add("-13;-12;96542", new[] { "96541" });
      map.Add("-13;-12;96543", new[] { "96542" });
      map.Add("-13;-12;96544", new[] { "96542" });
      map.Add("-13;-12;96545", new[] { "96543" });
      map.Add("-13;-12;96546", new[] { "96544" });
      map.Add("-13;-12;96547", new[] { "96544" });
      map.Add("-13;-12;96548", new[] { "96545" });
      map.Add("-13;-12;96549", new[] { "96545" });
      map.Add("-13;-12;9654a", new[] { "96546" });
      map.Add("-13;-12;9654b", new[] { "96547" });
      map.Add("-13;-12;9654c", new[] { "96547" });
      map.Add("-13;-12;9654d", new[] { "96548" });
      map.Add("-13;-12;9654e", new[] { "96548" });
      map.Add("-13;-12;9654f", new[] { "96549" });
      // The 9655 run follows the 9654 shape through f and then continues: g and h give 5a, j and k
      // give 5b, m gives 5c, n and p give 5d, q and r give 5e, s gives 5f, t and u give 5g, and v
      // gives 5h. The key suffixes skip i, l and o.
      map.Add("-13;-12;96552", new[] { "96551" });
      map.Add("-13;-12;96553", new[] { "96552" });
      map.Add("-13;-12;96554", new[] { "96552" });
      map.Add("-13;-12;96555", new[] { "96553" });
      map.Add("-13;-12;96556", new[] { "96554" });
      map.Add("-13;-12;96557", new[] { "96554" });
      map.Add("-13;-12;96558", new[] { "96555" });
      map.Add("-13;-12;96559", new[] { "96555" });
      map.Add("-13;-12;9655a", new[] { "96556" });
      map.Add("-13;-12;9655b", new[] { "96557" });
      map.Add("-13;-12;9655c", new[] { "96557" });
      map.Add("-13;-12;9655d", new[] { "96558" });
      map.Add("-13;-12;9655e", new[] { "96558" });
      map.Add("-13;-12;9655f", new[] { "96559" });
      map.Add("-13;-12;9655g", new[] { "9655a" });
      map.Add("-13;-12;9655h", new[] { "9655a" });
      map.Add("-13;-12;9655j", new[] { "9655b" });
      map.Add("-13;-12;9655k", new[] { "9655b" });
      map.Add("-13;-12;9655m", new[] { "9655c" });
      map.Add("-13;-12;9655n", new[] { "9655d" });
      map.Add("-13;-12;9655p", new[] { "9655d" });
      map.Add("-13;-12;9655q", new[] { "9655e" });
      map.Add("-13;-12;9655r", new[] { "9655e" });
      map.Add("-13;-12;9655s", new[] { "9655f" });
      map.Add("-13;-12;9655t", new[] { "9655g" });
      map.Add("-13;-12;9655u", new[] { "9655g" });
      map.Add("-13;-12;9655v", new[] { "9655h" });
      // This is the same last-character mapping as the 9654 run, on the 9664 stem, so 96647 gives
      // 96644.
      map.Add("-13;-12;96642", new[] { "96641" });
      map.Add("-13;-12;96643", new[] { "96642" });
      map.Add("-13;-12;96644", new[] { "96642" });
      map.Add("-13;-12;96645", new[] { "96643" });
      map.Add("-13;-12;96646", new[] { "96644" });
      map.Add("-13;-12;96647", new[] { "96644" });
      map.Add("-13;-12;96648", new[] { "96645" });
      map.Add("-13;-12;96649", new[] { "96645" });
      map.Add("-13;-12;9664a", new[] { "96646" });
      map.Add("-13;-12;9664b", new[] { "96647" });
      map.Add("-13;-12;9664c", new[] { "96647" });
      map.Add("-13;-12;9664d", new[] { "96648" });
      map.Add("-13;-12;9664e", new[] { "96648" });
      map.Add("-13;-12;9664f", new[] { "96649" });
      // This is the same mapping as the 9655 run, on the 9665 stem, so 9665u gives 9665g.
      map.Add("-13;-12;96652", new[] { "96651" });
      map.Add("-13;-12;96653", new[] { "96652" });
      map.Add("-13;-12;96654", new[] { "96652" });
      map.Add("-13;-12;96655", new[] { "96653" });
      map.Add("-13;-12;96656", new[] { "96654" });
      map.Add("-13;-12;96657", new[] { "96654" });
      map.Add("-13;-12;96658", new[] { "96655" });
      map.Add("-13;-12;96659", new[] { "96655" });
      map.Add("-13;-12;9665a", new[] { "96656" });
      map.Add("-13;-12;9665b", new[] { "96657" });
      map.Add("-13;-12;9665c", new[] { "96657" });
      map.Add("-13;-12;9665d", new[] { "96658" });
      map.Add("-13;-12;9665e", new[] { "96658" });
      map.Add("-13;-12;9665f", new[] { "96659" });
      map.Add("-13;-12;9665g", new[] { "9665a" });
      map.Add("-13;-12;9665h", new[] { "9665a" });
      map.Add("-13;-12;9665j", new[] { "9665b" });
      map.Add("-13;-12;9665k", new[] { "9665b" });
      map.Add("-13;-12;9665m", new[] { "9665c" });
      map.Add("-13;-12;9665n", new[] { "9665d" });
      map.Add("-13;-12;9665p", new[] { "9665d" });
      map.Add("-13;-12;9665q", new[] { "9665e" });
      map.Add("-13;-12;9665r", new[] { "9665e" });
      map.Add("-13;-12;9665s", new[] { "9665f" });
      map.Add("-13;-12;9665t", new[] { "9665g" });
      map.Add("-13;-12;9665u", new[] { "9665g" });
      map.Add("-13;-12;9665v", new[] { "9665h" });
      // This is the same mapping as the 9654 run, on the 9684 stem, so 9684c gives 96847.
      map.Add("-13;-12;96842", new[] { "96841" });
      map.Add("-13;-12;96843", new[] { "96842" });
      map.Add("-13;-12;96844", new[] { "96842" });
      map.Add("-13;-12;96845", new[] { "96843" });
      map.Add("-13;-12;96846", new[] { "96844" });
      map.Add("-13;-12;96847", new[] { "96844" });
      map.Add("-13;-12;96848", new[] { "96845" });
      map.Add("-13;-12;96849", new[] { "96845" });
      map.Add("-13;-12;9684a", new[] { "96846" });
      map.Add("-13;-12;9684b", new[] { "96847" });
      map.Add("-13;-12;9684c", new[] { "96847" });
      map.Add("-13;-12;9684d", new[] { "96848" });
      map.Add("-13;-12;9684e", new[] { "96848" });
      map.Add("-13;-12;9684f", new[] { "96849" });
      // This is the same mapping as the 9655 run, on the 9685 stem. 9685v, the last row added,
      // gives 9685h.
      map.Add("-13;-12;96852", new[] { "96851" });
      map.Add("-13;-12;96853", new[] { "96852" });
      map.Add("-13;-12;96854", new[] { "96852" });
      map.Add("-13;-12;96855", new[] { "96853" });
      map.Add("-13;-12;96856", new[] { "96854" });
      map.Add("-13;-12;96857", new[] { "96854" });
      map.Add("-13;-12;96858", new[] { "96855" });
      map.Add("-13;-12;96859", new[] { "96855" });
      map.Add("-13;-12;9685a", new[] { "96856" });
      map.Add("-13;-12;9685b", new[] { "96857" });
      map.Add("-13;-12;9685c", new[] { "96857" });
      map.Add("-13;-12;9685d", new[] { "96858" });
      map.Add("-13;-12;9685e", new[] { "96858" });
      map.Add("-13;-12;9685f", new[] { "96859" });
      map.Add("-13;-12;9685g", new[] { "9685a" });
      map.Add("-13;-12;9685h", new[] { "9685a" });
      map.Add("-13;-12;9685j", new[] { "9685b" });
      map.Add("-13;-12;9685k", new[] { "9685b" });
      map.Add("-13;-12;9685m", new[] { "9685c" });
      map.Add("-13;-12;9685n", new[] { "9685d" });
      map.Add("-13;-12;9685p", new[] { "9685d" });
      map.Add("-13;-12;9685q", new[] { "9685e" });
      map.Add("-13;-12;9685r", new[] { "9685e" });
      map.Add("-13;-12;9685s", new[] { "9685f" });
      map.Add("-13;-12;9685t", new[] { "9685g" });
      map.Add("-13;-12;9685u", new[] { "9685g" });
      map.Add("-13;-12;9685v", new[] { "9685h" });
    }
  }
}
