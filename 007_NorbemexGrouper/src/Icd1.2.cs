namespace Norbemex.Grouper
{
	/// <summary>
	/// Use: "-1;-2;A012"
	/// </summary>
	public partial class Icd1
	{
	}
}
