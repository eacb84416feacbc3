/*
 * Loads entries into a dictionary passed in by the caller: each key joins two negative numbers and
 * a code with semicolons, and each value lists the codes that key converts to. Keys here start
 * with "-8;" and carry -9 or -7 as their second field, while Icd7 and Icd9 hold the opposite
 * directions. The reverse of an entry often lands on a different code than the one started from.
 * Only Dictionary.Add is used, so a repeated key throws ArgumentException.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	public class Icd8
	{
		internal static void Init(Dictionary<string, string[]> map)
		{
			// In the -8;-9 block a three-character code can gain a digit: A09 gives A090. Icd9
			// maps both A090 and A099 back to A09.
			map.Add("-8;-9;A09", new string[] { "A090" });
			map.Add("-8;-9;B9681", new string[] { "B980" });
			map.Add("-8;-9;B9688", new string[] { "B968" });
			map.Add("-8;-9;C80", new string[] { "C800" });
			map.Add("-8;-9;D683", new string[] { "D6830" });
			map.Add("-8;-9;D7010", new string[] { "D7014" });
			map.Add("-8;-9;H541", new string[] { "H544" });
			// H543, H546 and H547 all share the target H549. Icd9 maps H549 to H547 and H543 to an
			// empty array, so only H547 comes back as itself.
			map.Add("-8;-9;H543", new string[] { "H549" });
			map.Add("-8;-9;H546", new string[] { "H549" });
			map.Add("-8;-9;H547", new string[] { "H549" });
			map.Add("-8;-9;I9820", new string[] { "I982" });
			map.Add("-8;-9;I9821", new string[] { "I983" });
			// This is the only value in the four Icd classes with two elements: J09 converts to
			// J09 and U6921 together, and Icd9 maps U6921 to an empty array.
			map.Add("-8;-9;J09", new string[] { "J09", "U6921" });
			map.Add("-8;-9;J985", new string[] { "J9858" });
			map.Add("-8;-9;K350", new string[] { "K352" });
			map.Add("-8;-9;K351", new string[] { "K3532" });
			map.Add("-8;-9;K359", new string[] { "K358" });
			map.Add("-8;-9;K508", new string[] { "K5088" });
			map.Add("-8;-9;K511", new string[] { "K510" });
			map.Add("-8;-9;K558", new string[] { "K5588" });
			// L8910 through L8949 each drop by ten in the last two digits (L8925 gives L8915).
			// Many targets are also keys here, so feeding an output back into this same direction
			// shifts it again: L8920 gives L8910, which gives L8900.
			map.Add("-8;-9;L8910", new string[] { "L8900" });
			map.Add("-8;-9;L8911", new string[] { "L8901" });
			map.Add("-8;-9;L8912", new string[] { "L8902" });
			map.Add("-8;-9;L8913", new string[] { "L8903" });
			map.Add("-8;-9;L8914", new string[] { "L8904" });
			map.Add("-8;-9;L8915", new string[] { "L8905" });
			map.Add("-8;-9;L8916", new string[] { "L8906" });
			map.Add("-8;-9;L8917", new string[] { "L8907" });
			map.Add("-8;-9;L8918", new string[] { "L8908" });
			map.Add("-8;-9;L8919", new string[] { "L8909" });
			map.Add("-8;-9;L8920", new string[] { "L8910" });
			map.Add("-8;-9;L8921", new string[] { "L8911" });
			map.Add("-8;-9;L8922", new string[] { "L8912" });
			map.Add("-8;-9;L8923", new string[] { "L8913" });
			map.Add("-8;-9;L8924", new string[] { "L8914" });
			map.Add("-8;-9;L8925", new string[] { "L8915" });
			map.Add("-8;-9;L8926", new string[] { "L8916" });
			map.Add("-8;-9;L8927", new string[] { "L8917" });
			map.Add("-8;-9;L8928", new string[] { "L8918" });
			map.Add("-8;-9;L8929", new string[] { "L8919" });
			map.Add("-8;-9;L8930", new string[] { "L8920" });
			map.Add("-8;-9;L8931", new string[] { "L8921" });
			map.Add("-8;-9;L8932", new string[] { "L8922" });
			map.Add("-8;-9;L8933", new string[] { "L8923" });
			map.Add("-8;-9;L8934", new string[] { "L8924" });
			map.Add("-8;-9;L8935", new string[] { "L8925" });
			map.Add("-8;-9;L8936", new string[] { "L8926" });
			map.Add("-8;-9;L8937", new string[] { "L8927" });
			map.Add("-8;-9;L8938", new string[] { "L8928" });
			map.Add("-8;-9;L8939", new string[] { "L8929" });
			map.Add("-8;-9;L8940", new string[] { "L8930" });
			map.Add("-8;-9;L8941", new string[] { "L8931" });
			map.Add("-8;-9;L8942", new string[] { "L8932" });
			map.Add("-8;-9;L8943", new string[] { "L8933" });
			map.Add("-8;-9;L8944", new string[] { "L8934" });
			map.Add("-8;-9;L8945", new string[] { "L8935" });
			map.Add("-8;-9;L8946", new string[] { "L8936" });
			map.Add("-8;-9;L8947", new string[] { "L8937" });
			map.Add("-8;-9;L8948", new string[] { "L8938" });
			map.Add("-8;-9;L8949", new string[] { "L8939" });
			// N180 goes to N185, while N1881 through N1884 lose the 8 and become N181 through
			// N184. Icd9 reverses each of these.
			map.Add("-8;-9;N180", new string[] { "N185" });
			map.Add("-8;-9;N1881", new string[] { "N181" });
			map.Add("-8;-9;N1882", new string[] { "N182" });
			map.Add("-8;-9;N1883", new string[] { "N183" });
			map.Add("-8;-9;N1884", new string[] { "N184" });
			map.Add("-8;-9;O96", new string[] { "O962" });
			map.Add("-8;-9;O97", new string[] { "O972" });
			// The -8;-7 block reverses Icd7: C4130, C4131 and C4132 all give C413, which Icd7
			// sends to C4130.
			map.Add("-8;-7;C4130", new string[] { "C413" });
			map.Add("-8;-7;C4131", new string[] { "C413" });
			map.Add("-8;-7;C4132", new string[] { "C413" });
			map.Add("-8;-7;D1670", new string[] { "D167" });
			map.Add("-8;-7;D1671", new string[] { "D167" });
			map.Add("-8;-7;D1672", new string[] { "D167" });
			map.Add("-8;-7;D693", new string[] { "D6931" });
			// E1072 and E1074 both give E1070, and E1073 and E1075 both give E1071. The same
			// pattern repeats for E11 through E14.
			map.Add("-8;-7;E1072", new string[] { "E1070" });
			map.Add("-8;-7;E1073", new string[] { "E1071" });
			map.Add("-8;-7;E1074", new string[] { "E1070" });
			map.Add("-8;-7;E1075", new string[] { "E1071" });
			map.Add("-8;-7;E1172", new string[] { "E1170" });
			map.Add("-8;-7;E1173", new string[] { "E1171" });
			map.Add("-8;-7;E1174", new string[] { "E1170" });
			map.Add("-8;-7;E1175", new string[] { "E1171" });
			map.Add("-8;-7;E1272", new string[] { "E1270" });
			map.Add("-8;-7;E1273", new string[] { "E1271" });
			map.Add("-8;-7;E1274", new string[] { "E1270" });
			map.Add("-8;-7;E1275", new string[] { "E1271" });
			map.Add("-8;-7;E1372", new string[] { "E1370" });
			map.Add("-8;-7;E1373", new string[] { "E1371" });
			map.Add("-8;-7;E1374", new string[] { "E1370" });
			map.Add("-8;-7;E1375", new string[] { "E1371" });
			map.Add("-8;-7;E1472", new string[] { "E1470" });
			map.Add("-8;-7;E1473", new string[] { "E1471" });
			map.Add("-8;-7;E1474", new string[] { "E1470" });
			map.Add("-8;-7;E1475", new string[] { "E1471" });
			map.Add("-8;-7;E883", new string[] { "E888" });
			map.Add("-8;-7;F4540", new string[] { "F454" });
			map.Add("-8;-7;F4541", new string[] { "F454" });
			map.Add("-8;-7;G2580", new string[] { "G258" });
			map.Add("-8;-7;G2581", new string[] { "G258" });
			map.Add("-8;-7;G2588", new string[] { "G258" });
			map.Add("-8;-7;G9781", new string[] { "G9788" });
			map.Add("-8;-7;I725", new string[] { "I728" });
			map.Add("-8;-7;O8820", new string[] { "O882" });
			map.Add("-8;-7;O8828", new string[] { "O882" });
			map.Add("-8;-7;Z4380", new string[] { "Z438" });
			map.Add("-8;-7;Z4388", new string[] { "Z438" });
			// These three reverse Icd7's Z75 entries, each to one fixed code. Z7567 always gives
			// Z7522, whichever of Z7522, Z7523 or Z7524 produced it.
			map.Add("-8;-7;Z752", new string[] { "Z7529" });
			map.Add("-8;-7;Z7567", new string[] { "Z7522" });
			map.Add("-8;-7;Z7577", new string[] { "Z7521" });
			map.Add("-8;-7;Z9380", new string[] { "Z938" });
			map.Add("-8;-7;Z9388", new string[] { "Z938" });
		}
	}
}
