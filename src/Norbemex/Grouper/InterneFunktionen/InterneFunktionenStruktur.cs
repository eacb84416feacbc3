/*
 * Holds the shared function list, null until the display form first fills it.
 */
using Norbemex.Grouper.Datentypen;
using System.Collections.Generic;

namespace Norbemex.Grouper.InterneFunktionen
{
    public static class InterneFunktionenStruktur
    {
        public static List<InterneFunktionenDatentyp> Liste;
    }
}
