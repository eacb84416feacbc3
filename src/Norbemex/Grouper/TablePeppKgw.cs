/*
 * Converts a PEPP cost-weight record into a DataTable named PEPPKGW with one row per PEPPArray
 * entry. Each row repeats the PEPP code and takes the weight and the from/to day bounds of its
 * entry.
 */
using System.Data;
using System.Linq;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{
    public class TablePeppKgw
    {
        public DataTable Tabelle;
        private string tabellenName = "PEPPKGW";

        public TablePeppKgw()
        {
            Tabelle = new DataTable(tabellenName);
            Tabelle.Columns.Add(EnumPeppKgwColumns.Pepp.ToString());
            Tabelle.Columns.Add(EnumPeppKgwColumns.VwdVon.ToString());
            Tabelle.Columns.Add(EnumPeppKgwColumns.VwdBis.ToString());
            Tabelle.Columns.Add(EnumPeppKgwColumns.Kgw.ToString());
        }

        public DataTable CastStrukt2Table(sPEPPKGWdef15 sPeppKgw)
        {
            Tabelle.Rows.Clear();

            // Count() comes from System.Linq. Rows are written in array order, and the loop stops
            // after the first entry whose iVWDBis is 99999, so that entry is kept and later ones
            // are dropped.
            var count = sPeppKgw.PEPPArray.Count();
            for (int i = 0; i < count; i++)
            {
                Tabelle.Rows.Add();
                Tabelle.Rows[i][EnumPeppKgwColumns.Pepp.ToString()] = sPeppKgw.sPEPP;
                Tabelle.Rows[i][EnumPeppKgwColumns.Kgw.ToString()] = sPeppKgw.PEPPArray[i].dKGW;
                Tabelle.Rows[i][EnumPeppKgwColumns.VwdVon.ToString()] = sPeppKgw.PEPPArray[i].iVWDVon;
                Tabelle.Rows[i][EnumPeppKgwColumns.VwdBis.ToString()] = sPeppKgw.PEPPArray[i].iVWDBis;

                // Leere Zeilen entfernen
                if (sPeppKgw.PEPPArray[i].iVWDBis == 99999) break;
            }

            return Tabelle;
        }
    }
}
