namespace Norbemex.Grouper
{
	public partial class Ops3
	{
		public Ops3()
		{
		}
	}
}
