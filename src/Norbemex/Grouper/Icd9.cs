/*
 * Populates the dictionary the caller gives with conversion entries: each key is two negative
 * numbers and a code joined by semicolons, and each value lists zero or more target codes. Keys
 * begin with "-9;" and have -10 or -8 as their second field. The -9;-8 entries largely undo Icd8's
 * -8;-9 entries, but several targets are shared, so a round trip does not always restore the
 * starting code. Every insertion uses Dictionary.Add, which throws ArgumentException on a key
 * already present and leaves the rest unadded.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	public class Icd9
	{
		internal static void Init(Dictionary<string, string[]> map)
		{
			// The -9;-10 entries can move to another code with the same letter (C832 gives C835)
			// or to a different letter entirely (D463 gives C9200, D7600 gives C965).
			map.Add("-9;-10;C832", new string[] { "C835" });
			map.Add("-9;-10;C834", new string[] { "C833" });
			map.Add("-9;-10;C836", new string[] { "C839" });
			map.Add("-9;-10;C842", new string[] { "C844" });
			map.Add("-9;-10;C843", new string[] { "C844" });
			map.Add("-9;-10;C850", new string[] { "C859" });
			map.Add("-9;-10;C8810", new string[] { "C8830" });
			map.Add("-9;-10;C8811", new string[] { "C8831" });
			// In paired keys the last digit stays while the one before it changes: C9120 gives
			// C9190 and C9121 gives C9191.
			map.Add("-9;-10;C9120", new string[] { "C9190" });
			map.Add("-9;-10;C9121", new string[] { "C9191" });
			map.Add("-9;-10;C9320", new string[] { "C9390" });
			map.Add("-9;-10;C9321", new string[] { "C9391" });
			map.Add("-9;-10;C9410", new string[] { "C9400" });
			map.Add("-9;-10;C9411", new string[] { "C9401" });
			map.Add("-9;-10;C9450", new string[] { "C9440" });
			map.Add("-9;-10;C9451", new string[] { "C9441" });
			map.Add("-9;-10;C9520", new string[] { "C9590" });
			map.Add("-9;-10;C9521", new string[] { "C9591" });
			map.Add("-9;-10;C961", new string[] { "C968" });
			map.Add("-9;-10;C963", new string[] { "C838" });
			map.Add("-9;-10;D377", new string[] { "D3778" });
			map.Add("-9;-10;D463", new string[] { "C9200" });
			map.Add("-9;-10;D752", new string[] { "D473" });
			// D7601 and D7608 both give C966, so the two keys cannot be told apart after
			// conversion.
			map.Add("-9;-10;D7600", new string[] { "C965" });
			map.Add("-9;-10;D7601", new string[] { "C966" });
			map.Add("-9;-10;D7608", new string[] { "C966" });
			map.Add("-9;-10;I870", new string[] { "I8700" });
			map.Add("-9;-10;J960", new string[] { "J9609" });
			map.Add("-9;-10;J961", new string[] { "J9619" });
			map.Add("-9;-10;J969", new string[] { "J9699" });
			map.Add("-9;-10;Z292", new string[] { "Z2921" });
			// In the -9;-8 block, A090 and A099 both give A09, and Icd8 maps A09 back to A090
			// only.
			map.Add("-9;-8;A090", new string[] { "A09" });
			map.Add("-9;-8;A099", new string[] { "A09" });
			map.Add("-9;-8;B179", new string[] { "B199" });
			map.Add("-9;-8;B968", new string[] { "B9688" });
			map.Add("-9;-8;B980", new string[] { "B9681" });
			map.Add("-9;-8;B981", new string[] { "B9688" });
			// C799, C800 and C809 all give C80. Icd8 sends C80 to C800, so C799 and C809 come back
			// as C800.
			map.Add("-9;-8;C799", new string[] { "C80" });
			map.Add("-9;-8;C800", new string[] { "C80" });
			map.Add("-9;-8;C809", new string[] { "C80" });
			map.Add("-9;-8;D6830", new string[] { "D683" });
			map.Add("-9;-8;D6831", new string[] { "D683" });
			map.Add("-9;-8;D6832", new string[] { "D683" });
			map.Add("-9;-8;D6838", new string[] { "D683" });
			map.Add("-9;-8;D685", new string[] { "D688" });
			map.Add("-9;-8;D686", new string[] { "D688" });
			map.Add("-9;-8;D7013", new string[] { "D7010" });
			map.Add("-9;-8;D7014", new string[] { "D7010" });
			map.Add("-9;-8;D893", new string[] { "D898" });
			map.Add("-9;-8;G14", new string[] { "B91" });
			map.Add("-9;-8;G214", new string[] { "G218" });
			map.Add("-9;-8;H541", new string[] { "H542" });
			// This value is zero-length: the key is present but converts to no code, unlike H541,
			// H546 and H549, which each give one.
			map.Add("-9;-8;H543", new string[0]);
			map.Add("-9;-8;H546", new string[] { "H545" });
			map.Add("-9;-8;H549", new string[] { "H547" });
			map.Add("-9;-8;I982", new string[] { "I9820" });
			map.Add("-9;-8;I983", new string[] { "I9821" });
			map.Add("-9;-8;J123", new string[] { "J128" });
			map.Add("-9;-8;J211", new string[] { "J218" });
			map.Add("-9;-8;J9850", new string[] { "J985" });
			map.Add("-9;-8;J9858", new string[] { "J985" });
			map.Add("-9;-8;K123", new string[] { "K121" });
			// K352 and K3531 both give K350, and K3530 and K358 both give K359. Icd8 maps K350 to
			// K352 and K359 to K358.
			map.Add("-9;-8;K352", new string[] { "K350" });
			map.Add("-9;-8;K3530", new string[] { "K359" });
			map.Add("-9;-8;K3531", new string[] { "K350" });
			map.Add("-9;-8;K3532", new string[] { "K351" });
			map.Add("-9;-8;K358", new string[] { "K359" });
			map.Add("-9;-8;K5080", new string[] { "K508" });
			map.Add("-9;-8;K5081", new string[] { "K508" });
			map.Add("-9;-8;K5082", new string[] { "K508" });
			map.Add("-9;-8;K5088", new string[] { "K508" });
			map.Add("-9;-8;K5230", new string[] { "K528" });
			map.Add("-9;-8;K5231", new string[] { "K528" });
			map.Add("-9;-8;K5232", new string[] { "K528" });
			map.Add("-9;-8;K5238", new string[] { "K528" });
			map.Add("-9;-8;K5581", new string[] { "K558" });
			map.Add("-9;-8;K5582", new string[] { "K558" });
			map.Add("-9;-8;K5588", new string[] { "K558" });
			// Each L89 key rises by ten (L8905 gives L8915), the inverse of Icd8's shift. L8930 to
			// L8939 land on L8940 to L8949, which are keys only in Icd8.
			map.Add("-9;-8;L8900", new string[] { "L8910" });
			map.Add("-9;-8;L8901", new string[] { "L8911" });
			map.Add("-9;-8;L8902", new string[] { "L8912" });
			map.Add("-9;-8;L8903", new string[] { "L8913" });
			map.Add("-9;-8;L8904", new string[] { "L8914" });
			map.Add("-9;-8;L8905", new string[] { "L8915" });
			map.Add("-9;-8;L8906", new string[] { "L8916" });
			map.Add("-9;-8;L8907", new string[] { "L8917" });
			map.Add("-9;-8;L8908", new string[] { "L8918" });
			map.Add("-9;-8;L8909", new string[] { "L8919" });
			map.Add("-9;-8;L8910", new string[] { "L8920" });
			map.Add("-9;-8;L8911", new string[] { "L8921" });
			map.Add("-9;-8;L8912", new string[] { "L8922" });
			map.Add("-9;-8;L8913", new string[] { "L8923" });
			map.Add("-9;-8;L8914", new string[] { "L8924" });
			map.Add("-9;-8;L8915", new string[] { "L8925" });
			map.Add("-9;-8;L8916", new string[] { "L8926" });
			map.Add("-9;-8;L8917", new string[] { "L8927" });
			map.Add("-9;-8;L8918", new string[] { "L8928" });
			map.Add("-9;-8;L8919", new string[] { "L8929" });
			map.Add("-9;-8;L8920", new string[] { "L8930" });
			map.Add("-9;-8;L8921", new string[] { "L8931" });
			map.Add("-9;-8;L8922", new string[] { "L8932" });
			map.Add("-9;-8;L8923", new string[] { "L8933" });
			map.Add("-9;-8;L8924", new string[] { "L8934" });
			map.Add("-9;-8;L8925", new string[] { "L8935" });
			map.Add("-9;-8;L8926", new string[] { "L8936" });
			map.Add("-9;-8;L8927", new string[] { "L8937" });
			map.Add("-9;-8;L8928", new string[] { "L8938" });
			map.Add("-9;-8;L8929", new string[] { "L8939" });
			map.Add("-9;-8;L8930", new string[] { "L8940" });
			map.Add("-9;-8;L8931", new string[] { "L8941" });
			map.Add("-9;-8;L8932", new string[] { "L8942" });
			map.Add("-9;-8;L8933", new string[] { "L8943" });
			map.Add("-9;-8;L8934", new string[] { "L8944" });
			map.Add("-9;-8;L8935", new string[] { "L8945" });
			map.Add("-9;-8;L8936", new string[] { "L8946" });
			map.Add("-9;-8;L8937", new string[] { "L8947" });
			map.Add("-9;-8;L8938", new string[] { "L8948" });
			map.Add("-9;-8;L8939", new string[] { "L8949" });
			map.Add("-9;-8;N181", new string[] { "N1881" });
			map.Add("-9;-8;N182", new string[] { "N1882" });
			map.Add("-9;-8;N183", new string[] { "N1883" });
			map.Add("-9;-8;N184", new string[] { "N1884" });
			map.Add("-9;-8;N185", new string[] { "N180" });
			// This is another zero-length value: N3947 has no target code.
			map.Add("-9;-8;N3947", new string[0]);
			map.Add("-9;-8;N423", new string[] { "D075" });
			map.Add("-9;-8;O142", new string[] { "O141" });
			// Targets with a different letter occur here too: O4320 and O4321 give O730, and R572
			// gives A419.
			map.Add("-9;-8;O4320", new string[] { "O730" });
			map.Add("-9;-8;O4321", new string[] { "O730" });
			map.Add("-9;-8;O960", new string[] { "O96" });
			map.Add("-9;-8;O961", new string[] { "O96" });
			map.Add("-9;-8;O962", new string[] { "O96" });
			map.Add("-9;-8;O970", new string[] { "O97" });
			map.Add("-9;-8;O971", new string[] { "O97" });
			map.Add("-9;-8;O972", new string[] { "O97" });
			map.Add("-9;-8;O987", new string[] { "O988" });
			map.Add("-9;-8;R263", new string[] { "Z740" });
			map.Add("-9;-8;R572", new string[] { "A419" });
			map.Add("-9;-8;R636", new string[] { "R638" });
			// U6920 and U6921 also give empty arrays. U6921 is the second code Icd8 produces for
			// J09, so going -8;-9 and then -9;-8 turns J09 back into A09-free J09 plus nothing for
			// U6921.
			map.Add("-9;-8;U6920", new string[0]);
			map.Add("-9;-8;U6921", new string[0]);
		}
	}
}
