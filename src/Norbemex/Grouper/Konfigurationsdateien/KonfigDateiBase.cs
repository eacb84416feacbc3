/*
 * Locates the per-user settings file getdrg.ini. On Unix it lives in DrgParam; elsewhere it lives
 * in the roaming application-data folder under the company and product name. Spaces in the company
 * name become underscores, so "A B" becomes "A_B".
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Common.Funktionen;

namespace Norbemex.Grouper.Konfigurationsdateien
{
    public static class KonfigDateiBase
    {
        public static string GetDateiname()
        {
            return "getdrg.ini";
        }

        public static string GetDateipfad()
        {
            if (Funktionen.IsOsUnix())
            {
                return Konstanten.DrgParam;
            }

            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                Application.CompanyName.Replace(' ', '_'),
                Application.ProductName);
        }
    }
}
