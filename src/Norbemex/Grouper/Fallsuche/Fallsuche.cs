/*
 * Updates one case in the extended case-search table: it deletes the rows that match the current
 * case, then refills the table from the case data set.
 */
using System.Data;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Fallsuche
{
    public static class Fallsuche
    {
        public static void FallInErweiterteFallsucheÄndern(DataSet dsAktuellerFall, DataTable dtFallsuche, bool isGrouper)
        {
            if (dtFallsuche != null)
            {
                // Needs a "Fall" table with at least one row; that table's first row identifies
                // the case.
                LoescheFallInFallsucheDt(dsAktuellerFall.Tables["Fall"].Rows[0], dtFallsuche);
                var erweiterteSuche = new ErweiterteFallsucheErstelleDataTable();
                erweiterteSuche.DataTableFuellen(dtFallsuche, dsAktuellerFall, isGrouper);
            }
        }

        /// <summary>
        /// Builds a filter from columns 0, 2 and 3 of the case row. Every matching row is deleted,
        /// so duplicates of the case are removed too.
        /// </summary>
        private static void LoescheFallInFallsucheDt(DataRow drAktuellerFall, DataTable dtFallsuche)
        {
            var sqlFall = P21Funktionen.ErmittleSqlForFallsuche(new FallMerkmal
            {
                Ik = drAktuellerFall[0].ToString(),
                Entgeltbereich = drAktuellerFall[2].ToString(),
                FallnummerErweiterteSuche = drAktuellerFall[3].ToString()
            });

            foreach (var drAlleFaelle in dtFallsuche.Select(sqlFall))
            {
                drAlleFaelle.Delete();
            }
        }
    }
}
