namespace Norbemex.Grouper
{
    public partial class Ops6
    {
        /// <summary>
        /// Takes no arguments and sets no state, so construction has no side effects.
        /// </summary>
        public Ops6()
        {
        }
    }
}
