using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Procedure table of edition 1. Its rows ("-1;-2") are not known here, so Init adds
    /// nothing and codes of this edition pass through the mapping unchanged.
    /// </summary>
    public class Ops1
    {
        internal static void Init(Dictionary<string, string[]> map)
        {
        }
    }
}
