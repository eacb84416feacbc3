/*
 * Holds old/new case-number mappings keyed by string, in a public dictionary.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper.Datentypen
{
    public class KhzvMap
    {
        public Dictionary<string, KhzvFallnummerMap> KhzvMapping = new Dictionary<string, KhzvFallnummerMap>();
    }
}
