/*
 * COM-visible dual interface exposing a license key and read-only DRG and PEPP flags.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("CD878E59-8514-4BD1-A222-0F16D7F9D686")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGetAEB
    {
        string Lizenzschluessel { get; }
        bool DRG { get; }
        bool PEPP { get; }
    }
}
