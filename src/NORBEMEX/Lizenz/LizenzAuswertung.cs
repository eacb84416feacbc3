/*
 * Immutable COM-visible result of a licence check, holding the exit code plus the output, error
 * and warning texts fixed at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach these members only through
    /// ILizenzAuswertung.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("fc879f8a-d963-44ad-8c64-5efea14e5771")]
    public class LizenzAuswertung : ILizenzAuswertung
    {
        public int ExitCode { get; }

        public string Ausgabe { get; }

        public string Fehler { get; }

        public string Warnung { get; }

        public LizenzAuswertung(int exitCode, string ausgabe, string fehler, string warnung)
        {
            this.ExitCode = exitCode;
            this.Ausgabe = ausgabe;
            this.Fehler = fehler;
            this.Warnung = warnung;
        }
    }
}
