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
    }
}
