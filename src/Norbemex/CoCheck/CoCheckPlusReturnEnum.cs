/*
 * Check result codes, where zero means no error; the values skip 2 and 4 to 98.
 */
using System;

namespace Norbemex.CoCheck
{
    public enum CoCheckPlusReturnEnum
    {
        Unbekannt = -2,
        Exception = -1,
        KeinFehler = 0,
        PrueffehlerVorhanden = 1,
        Korrektur = 3,
        TechnischerFehler = 99
    }
}
