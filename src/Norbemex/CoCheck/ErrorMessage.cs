/*
 * Native error text in an inline buffer of 1024 characters, with fields packed to 4 bytes.
 */
using System.Runtime.InteropServices;

namespace Norbemex.CoCheck
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ErrorMessage
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string smsg;
    }
}
