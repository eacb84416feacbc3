/*
 * Common COM-visible dual interface through which any product exposes its license key.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("45F2727C-6DFE-4C6D-8E6A-AE8937DF67F7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IProdukt
    {
        string Lizenzschluessel { get; }
    }
}
