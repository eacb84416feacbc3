/*
 * Runs the Init of Ops22 down to Ops1 one after another, passing each the same dictionary the
 * caller supplied.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
	public class MappingOps
	{
		internal static void Init(Dictionary<string, string[]> map)
		{
			// The calls run in a fixed order, from the highest number to the lowest.
			Ops22.Init(map);
			Ops21.Init(map);
			Ops20.Init(map);
			Ops19.Init(map);
			Ops18.Init(map);
			Ops17.Init(map);
			Ops16.Init(map);
			Ops15.Init(map);
			Ops14.Init(map);
			Ops13.Init(map);
			Ops12.Init(map);
			Ops11.Init(map);
			Ops10.Init(map);
			Ops9.Init(map);
			Ops8.Init(map);
			Ops7.Init(map);
			Ops6.Init(map);
			Ops5.Init(map);
			Ops4.Init(map);
			Ops3.Init(map);
			Ops2.Init(map);
			Ops1.Init(map);
		}
	}
}
