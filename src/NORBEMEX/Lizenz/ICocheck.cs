/*
 * COM-visible dual interface exposing a product's license key and a read-only Plus flag.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("5CB8DB45-1253-460A-94F3-C4616E8DF24C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICocheck
    {
        string Lizenzschluessel { get; }
        bool Plus { get; }
    }
}
