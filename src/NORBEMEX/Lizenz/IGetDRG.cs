/*
 * COM-visible dual interface for the GetDRG product, exposing its license key, feature flags and
 * the Kasse text.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("8C93404A-5C52-45A7-AF27-93BBE0F660C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGetDRG
    {
        string Lizenzschluessel { get; }
        bool DRG { get; }
        bool PEPP { get; }
        bool DrgCheck { get; }
        bool PeppCheck { get; }
        bool Batch { get; }
        string Kasse { get; }
        /// <summary>
        /// These two flags and the two below are writable through COM, while all earlier members
        /// are read-only.
        /// </summary>
        bool Fallzusammenfuehrung { get; set; }
        bool Eingruppierung { get; set; }

        bool IsPlus { get; set; }
        bool IsDemo { get; set; }
    }
}
