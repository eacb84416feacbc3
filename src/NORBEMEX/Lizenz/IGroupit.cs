/*
 * COM-visible dual interface exposing a license key and a PKV flag that COM clients can set.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("8FE6ED32-95C2-4A42-B939-28E45893997A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGroupit
    {
        string Lizenzschluessel { get; }
        bool PKV { get; set; }
    }
}
