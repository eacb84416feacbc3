namespace Norbemex.Grouper
{
	public partial class Ops3
	{
		public Ops3()
		{
		}

		/// <summary>
		/// The rows of this edition ("-3;-2" and "-3;-4") are not known here, so nothing is
		/// added: codes of this edition pass through the mapping unchanged.
		/// </summary>
		internal static void Init(System.Collections.Generic.Dictionary<string, string[]> map)
		{
		}
	}
}
