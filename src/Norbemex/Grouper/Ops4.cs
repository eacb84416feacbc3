using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Procedure table of edition 4. Its rows ("-4;-3" and "-4;-5") are not known here, so Init adds
    /// nothing and codes of this edition pass through the mapping unchanged.
    /// </summary>
    public class Ops4
    {
        internal static void Init(Dictionary<string, string[]> map)
        {
        }
    }
}
