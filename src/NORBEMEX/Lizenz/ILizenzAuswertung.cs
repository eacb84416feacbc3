/*
 * COM-visible dual interface returning a license check's exit code, output, error and warning
 * texts.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("d1cf35d0-5f8b-4653-add6-4334301b0296")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILizenzAuswertung
    {
        int ExitCode { get; }
        string Ausgabe { get; }
        string Fehler { get; }
        string Warnung { get; }
    }
}
