using System;
using System.IO;

namespace Norbemex.Grouper.DefHandbuch
{
    /// <summary>
    /// Opens the definitions handbook at the page of a code (MDC/DRG): document and page come from
    /// GetDrgStammdaten.SelectDefHandbuch (tDokumente/tVerweise); a relative document path is
    /// taken below DRGHOME.
    /// </summary>
    public static class DefHandbuchAnzeigen
    {
        public static void ZeigeDefHandbuch(string grouperJahr, string mdc, GetDrgStammdaten stammdaten, out string error)
        {
            error = string.Empty;
            try
            {
                var treffer = stammdaten.SelectDefHandbuch(grouperJahr, mdc);
                if (treffer == null)
                {
                    error = "Für '" + mdc + "' (" + grouperJahr + ") ist kein Eintrag im Definitionshandbuch vorhanden.";
                    return;
                }

                var pfad = Path.Combine(Konstanten.DrgHome, Convert.ToString(treffer.Rows[0]["Pfad"]));
                var seite = treffer.Rows[0]["Seite"] == DBNull.Value ? 1 : Convert.ToInt32(treffer.Rows[0]["Seite"]);
                Common.Funktionen.Funktionen.TryOpenPdfWithSite(pfad, seite, out error);
            }
            catch (Exception ex)
            {
                error = "Das Definitionshandbuch konnte nicht geöffnet werden." + Environment.NewLine + "Details: " + ex.Message;
            }
        }
    }
}
