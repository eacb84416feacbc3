/*
 * Carries one message in an inline buffer of 2000 characters for native interop.
 */
using System.Runtime.InteropServices;

namespace Norbemex.CoCheck
{
    public struct CocheckMsg
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2000)]
        public string sout;
    }
}
