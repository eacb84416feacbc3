/*
 * COM callback interface, IUnknown-based, that receives the LizenzAuswertung when a license check
 * has finished.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("E1BC643E-0CCF-4A91-8499-71BC48CAC01D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvent
    {
        void OnPruefungAbgeschlossen(LizenzAuswertung auswertung);
    }
}
