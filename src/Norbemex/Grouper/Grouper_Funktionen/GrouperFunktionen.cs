/*
 * Decides whether a grouping run is needed.
 */
using System.Data;

namespace Norbemex.Grouper.Grouper_Funktionen
{
    public static class GrouperFunktionen
    {
        /// <summary>
        /// Prüfe, ob man einen Gruppierungsdurchlauf brauch.
        /// </summary>
        public static bool CheckGrouperAufrufen(bool isGrouper, DataSet aktuellerFall)
        {
            // The null check comes first so the tables are never read for a missing case. The case
            // needs an Icd row whose column 6 is non-empty.
            return isGrouper
                   && aktuellerFall != null
                   && aktuellerFall.Tables["Icd"].Rows.Count > 0
                   && !string.IsNullOrEmpty(aktuellerFall.Tables["Icd"].Rows[0][6].ToString());
        }
    }
}
