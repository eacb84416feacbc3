/*
 * COM-visible product list; None is 0 and the products follow from 1 to 6.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    public enum eProdukte
    {
        None,
        GetDRG,
        GetAEB,
        Casecheck,
        Cocheck,
        Groupit,
        Pruef21
    }
}
