/*
 * Adds a Contains overload that takes a StringComparison. A null source gives false, because the
 * lifted comparison with null is false.
 */
using System;

namespace Norbemex.Grouper
{
    namespace ErweiterteOptionen
    {
        public static class StringExtensions
        {
            public static bool Contains(this string source, string toCheck, StringComparison comp)
            {
                return source?.IndexOf(toCheck, comp) >= 0;
            }
        }
    }
}
