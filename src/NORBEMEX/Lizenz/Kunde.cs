/*
 * COM-visible list of customer kinds; Standard is 0 and the rest count upward.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    public enum Kunde
    {
        Standard = 0,
        /// <summary>
        /// Values continue from here, Kostenträger being 1 and GEK 6.
        /// </summary>
        Kostenträger,
        TK,
        BVA,
        IFU,
        KKH,
        GEK,
    }
}
