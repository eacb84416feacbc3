/*
 * Adds entries to a dictionary the caller supplies, each keyed by two negative numbers and a code
 * joined with semicolons, with an array of target codes as the value. Every key here starts with
 * "-6;" and has -7 or -5 as its second field, and Icd7 holds "-7;-6;" entries that undo many of
 * the "-6;-7;" ones. Only Dictionary.Add is used, so a key already in the map throws
 * ArgumentException and the later entries are not added.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Has no fields, and its one static method writes into the map it receives.
	/// </summary>
	public class Icd6
	{
		/// <summary>
		/// A null map fails at the first Add with NullReferenceException. Calling this twice on one
		/// map throws at once, because the first key is then a duplicate.
		/// </summary>
		internal static void Init(Dictionary<string, string[]> map)
		{
			// Four-character keys gain a digit: B258 gives B2588. Icd7 maps both B2580 and B2588
			// back to B258, so B2580 does not return to itself after a round trip.
			map.Add("-6;-7;B258", new string[] { "B2588" });
			map.Add("-6;-7;D760", new string[] { "D7608" });
			map.Add("-6;-7;E660", new string[] { "E6609" });
			map.Add("-6;-7;E661", new string[] { "E6619" });
			map.Add("-6;-7;E662", new string[] { "E6629" });
			map.Add("-6;-7;E668", new string[] { "E6689" });
			map.Add("-6;-7;E669", new string[] { "E6699" });
			map.Add("-6;-7;E835", new string[] { "E8359" });
			map.Add("-6;-7;N151", new string[] { "N1510" });
			map.Add("-6;-7;N483", new string[] { "N4839" });
			map.Add("-6;-7;Q218", new string[] { "Q2188" });
			// In this direction codes get shorter: A3180 and A3188 both give A318, so the dropped
			// digit cannot be recovered from the value.
			map.Add("-6;-5;A3180", new string[] { "A318" });
			map.Add("-6;-5;A3188", new string[] { "A318" });
			map.Add("-6;-5;F8020", new string[] { "F802" });
			map.Add("-6;-5;F8028", new string[] { "F802" });
			map.Add("-6;-5;G4730", new string[] { "G473" });
			map.Add("-6;-5;G4731", new string[] { "G473" });
			map.Add("-6;-5;G4732", new string[] { "G473" });
			map.Add("-6;-5;G4738", new string[] { "G473" });
			map.Add("-6;-5;G4739", new string[] { "G473" });
			map.Add("-6;-5;I2516", new string[] { "I2515" });
			map.Add("-6;-5;J3980", new string[] { "J398" });
			map.Add("-6;-5;J3988", new string[] { "J398" });
			map.Add("-6;-5;J9581", new string[] { "J9588" });
			map.Add("-6;-5;T2020", new string[] { "T202" });
			map.Add("-6;-5;T2021", new string[] { "T202" });
			map.Add("-6;-5;T2060", new string[] { "T206" });
			map.Add("-6;-5;T2061", new string[] { "T206" });
			// Not every entry here shortens the code: T2180 gives T2120 and T2190 gives T2160, so
			// a digit is replaced and the code keeps five characters.
			map.Add("-6;-5;T2180", new string[] { "T2120" });
			map.Add("-6;-5;T2181", new string[] { "T2121" });
			map.Add("-6;-5;T2182", new string[] { "T2122" });
			map.Add("-6;-5;T2183", new string[] { "T2123" });
			map.Add("-6;-5;T2184", new string[] { "T2124" });
			map.Add("-6;-5;T2185", new string[] { "T2125" });
			map.Add("-6;-5;T2189", new string[] { "T2129" });
			map.Add("-6;-5;T2190", new string[] { "T2160" });
			map.Add("-6;-5;T2191", new string[] { "T2161" });
			map.Add("-6;-5;T2192", new string[] { "T2162" });
			map.Add("-6;-5;T2193", new string[] { "T2163" });
			map.Add("-6;-5;T2194", new string[] { "T2164" });
			map.Add("-6;-5;T2195", new string[] { "T2165" });
			map.Add("-6;-5;T2199", new string[] { "T2169" });
			map.Add("-6;-5;T2280", new string[] { "T2220" });
			map.Add("-6;-5;T2281", new string[] { "T2221" });
			map.Add("-6;-5;T2282", new string[] { "T2222" });
			map.Add("-6;-5;T2283", new string[] { "T2223" });
			map.Add("-6;-5;T2290", new string[] { "T2260" });
			map.Add("-6;-5;T2291", new string[] { "T2261" });
			map.Add("-6;-5;T2292", new string[] { "T2262" });
			map.Add("-6;-5;T2293", new string[] { "T2263" });
			map.Add("-6;-5;T2320", new string[] { "T232" });
			map.Add("-6;-5;T2321", new string[] { "T232" });
			map.Add("-6;-5;T2360", new string[] { "T236" });
			map.Add("-6;-5;T2361", new string[] { "T236" });
			map.Add("-6;-5;T2420", new string[] { "T242" });
			map.Add("-6;-5;T2421", new string[] { "T242" });
			map.Add("-6;-5;T2460", new string[] { "T246" });
			map.Add("-6;-5;T2461", new string[] { "T246" });
			map.Add("-6;-5;T2520", new string[] { "T252" });
			map.Add("-6;-5;T2521", new string[] { "T252" });
			map.Add("-6;-5;T2560", new string[] { "T256" });
			map.Add("-6;-5;T2561", new string[] { "T256" });
			map.Add("-6;-5;T2920", new string[] { "T292" });
			map.Add("-6;-5;T2921", new string[] { "T292" });
			map.Add("-6;-5;T2960", new string[] { "T296" });
			map.Add("-6;-5;T2961", new string[] { "T296" });
			map.Add("-6;-5;T3020", new string[] { "T302" });
			map.Add("-6;-5;T3021", new string[] { "T302" });
			map.Add("-6;-5;T3060", new string[] { "T306" });
			map.Add("-6;-5;T3061", new string[] { "T306" });
			map.Add("-6;-5;U050", new string[] { "U040" });
			map.Add("-6;-5;U051", new string[] { "U041" });
			map.Add("-6;-5;U052", new string[] { "U042" });
			map.Add("-6;-5;U053", new string[] { "U043" });
			map.Add("-6;-5;U054", new string[] { "U044" });
			map.Add("-6;-5;U055", new string[] { "U045" });
			map.Add("-6;-5;U056", new string[] { "U046" });
			map.Add("-6;-5;U057", new string[] { "U047" });
			map.Add("-6;-5;U058", new string[] { "U048" });
			// This value holds one element, an empty string, rather than a zero-length array like
			// those in Icd7 and Icd9, so its Length is 1.
			map.Add("-6;-5;U059", new string[] { "" });
			// Keys can converge on a code with another letter: U5510 and U5511 both yield Z7561,
			// while U5512 yields Z7571.
			map.Add("-6;-5;U5510", new string[] { "Z7561" });
			map.Add("-6;-5;U5511", new string[] { "Z7561" });
			map.Add("-6;-5;U5512", new string[] { "Z7571" });
			map.Add("-6;-5;U5520", new string[] { "Z7562" });
			map.Add("-6;-5;U5521", new string[] { "Z7562" });
			map.Add("-6;-5;U5522", new string[] { "Z7572" });
			map.Add("-6;-5;U5530", new string[] { "Z7563" });
			map.Add("-6;-5;U5531", new string[] { "Z7563" });
			map.Add("-6;-5;U5532", new string[] { "Z7573" });
			map.Add("-6;-5;Z4585", new string[] { "Z4588" });
			map.Add("-6;-5;Z9681", new string[] { "Z9688" });
		}
	}
}
