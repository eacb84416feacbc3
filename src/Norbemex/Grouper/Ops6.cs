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

        /// <summary>
        /// The rows of this edition ("-6;-5" and "-6;-7") are not known here, so nothing is
        /// added: codes of this edition pass through the mapping unchanged.
        /// </summary>
        internal static void Init(System.Collections.Generic.Dictionary<string, string[]> map)
        {
        }
    }
}
