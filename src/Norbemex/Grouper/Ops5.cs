using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Procedure table of edition 5. Its rows ("-5;-4" and "-5;-6") are not known here, so Init adds
    /// nothing and codes of this edition pass through the mapping unchanged.
    /// </summary>
    public class Ops5
    {
        internal static void Init(Dictionary<string, string[]> map)
        {
        }
    }
}
