using Norbemex;
using Norbemex.Grouper;

namespace Norbemex.Grouper
{
    public partial class Icd2
    {
        /// <summary>
        /// Explicit parameterless constructor; it sets nothing beyond field defaults.
        /// </summary>
        public Icd2()
        {
        }

        /// <summary>
        /// The rows of this edition ("-2;-1" and "-2;-3") are not known here, so nothing is
        /// added: codes of this edition pass through the mapping unchanged.
        /// </summary>
        internal static void Init(System.Collections.Generic.Dictionary<string, string[]> map)
        {
        }
    }
}
