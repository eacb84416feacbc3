namespace Norbemex.Grouper
{
    public partial class Ops2
    {
        /// <summary>
        /// Keeps parameterless construction available even if other parts declare constructors.
        /// </summary>
        public Ops2() { }

        /// <summary>
        /// The rows of this edition ("-2;-1" and "-2;-3") are not known here, so nothing is
        /// added: codes of this edition pass through the mapping unchanged.
        /// </summary>
        internal static void Init(System.Collections.Generic.Dictionary<string, string[]> map)
        {
        }
    }
}
