/*
 * Adds entries to a caller-supplied dictionary, each key a semicolon-joined pair of negative
 * numbers followed by a code, each value the codes it converts to. All keys begin with "-7;" and
 * take -8 or -6 as their second field, so they cannot collide with Icd6, Icd8 or Icd9 keys.
 * Dictionary.Add still throws on any key already present.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	public class Icd7
	{
		internal static void Init(Dictionary<string, string[]> map)
		{
			map.Add("-7;-8;C413", new string[] { "C4130" });
			map.Add("-7;-8;D167", new string[] { "D1670" });
			map.Add("-7;-8;D6930", new string[] { "D693" });
			map.Add("-7;-8;D6931", new string[] { "D693" });
			// E1070 gives E1074, and Icd8 maps E1074 back to E1070, so this pair survives a round
			// trip. Icd8 also sends E1072 to E1070.
			map.Add("-7;-8;E1070", new string[] { "E1074" });
			map.Add("-7;-8;E1071", new string[] { "E1075" });
			map.Add("-7;-8;E1170", new string[] { "E1174" });
			map.Add("-7;-8;E1171", new string[] { "E1175" });
			map.Add("-7;-8;E1270", new string[] { "E1274" });
			map.Add("-7;-8;E1271", new string[] { "E1275" });
			map.Add("-7;-8;E1370", new string[] { "E1374" });
			map.Add("-7;-8;E1371", new string[] { "E1375" });
			map.Add("-7;-8;E1470", new string[] { "E1474" });
			map.Add("-7;-8;E1471", new string[] { "E1475" });
			map.Add("-7;-8;F454", new string[] { "F4540" });
			map.Add("-7;-8;G258", new string[] { "G2588" });
			map.Add("-7;-8;O882", new string[] { "O8828" });
			map.Add("-7;-8;Z438", new string[] { "Z4388" });
			// Several keys share one target: Z7522, Z7523 and Z7524 all give Z7567. Icd8 maps
			// Z7567 only to Z7522, so Z7523 does not survive a round trip.
			map.Add("-7;-8;Z7521", new string[] { "Z7577" });
			map.Add("-7;-8;Z7522", new string[] { "Z7567" });
			map.Add("-7;-8;Z7523", new string[] { "Z7567" });
			map.Add("-7;-8;Z7524", new string[] { "Z7567" });
			map.Add("-7;-8;Z7529", new string[] { "Z752" });
			map.Add("-7;-8;Z938", new string[] { "Z9388" });
			// These -7;-6 entries reverse most of Icd6's -6;-7 entries and mostly collapse each
			// five-character variant onto its four-character code, e.g. B2580 and B2588 both give
			// B258.
			map.Add("-7;-6;B2580", new string[] { "B258" });
			map.Add("-7;-6;B2588", new string[] { "B258" });
			map.Add("-7;-6;D7600", new string[] { "D760" });
			map.Add("-7;-6;D7601", new string[] { "D760" });
			map.Add("-7;-6;D7608", new string[] { "D760" });
			map.Add("-7;-6;E6600", new string[] { "E660" });
			map.Add("-7;-6;E6601", new string[] { "E660" });
			map.Add("-7;-6;E6602", new string[] { "E660" });
			map.Add("-7;-6;E6609", new string[] { "E660" });
			map.Add("-7;-6;E6610", new string[] { "E661" });
			map.Add("-7;-6;E6611", new string[] { "E661" });
			map.Add("-7;-6;E6612", new string[] { "E661" });
			map.Add("-7;-6;E6619", new string[] { "E661" });
			map.Add("-7;-6;E6620", new string[] { "E662" });
			map.Add("-7;-6;E6621", new string[] { "E662" });
			map.Add("-7;-6;E6622", new string[] { "E662" });
			map.Add("-7;-6;E6629", new string[] { "E662" });
			map.Add("-7;-6;E6680", new string[] { "E668" });
			map.Add("-7;-6;E6681", new string[] { "E668" });
			map.Add("-7;-6;E6682", new string[] { "E668" });
			map.Add("-7;-6;E6689", new string[] { "E668" });
			map.Add("-7;-6;E6690", new string[] { "E669" });
			map.Add("-7;-6;E6691", new string[] { "E669" });
			map.Add("-7;-6;E6692", new string[] { "E669" });
			map.Add("-7;-6;E6699", new string[] { "E669" });
			map.Add("-7;-6;E8350", new string[] { "E835" });
			map.Add("-7;-6;E8358", new string[] { "E835" });
			map.Add("-7;-6;E8359", new string[] { "E835" });
			// An exception to the collapsing pattern: G3182 keeps five characters and becomes
			// G3188.
			map.Add("-7;-6;G3182", new string[] { "G3188" });
			map.Add("-7;-6;N1510", new string[] { "N151" });
			map.Add("-7;-6;N1511", new string[] { "N151" });
			map.Add("-7;-6;N4830", new string[] { "N483" });
			map.Add("-7;-6;N4831", new string[] { "N483" });
			map.Add("-7;-6;N4838", new string[] { "N483" });
			map.Add("-7;-6;N4839", new string[] { "N483" });
			map.Add("-7;-6;Q2180", new string[] { "Q218" });
			map.Add("-7;-6;Q2188", new string[] { "Q218" });
			map.Add("-7;-6;T8582", new string[] { "T8588" });
			// This is a zero-length array, not a missing key: the lookup succeeds but yields no
			// target codes.
			map.Add("-7;-6;U6900", new string[0]);
			map.Add("-7;-6;U6910", new string[0]);
		}
	}
}
