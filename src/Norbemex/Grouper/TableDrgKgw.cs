/*
 * Turns one DRG cost-weight catalog record into a single-row DataTable named DRGKGW. The
 * constructor fixes fourteen columns named after EnumDrgKgwColumns members, and CastStrukt2Table
 * refills that same table from an S_CW structure and returns it.
 */
using System.Data;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{
    public class TableDrgKgw
    {
        /// <summary>
        /// Public and reused. Each CastStrukt2Table call clears and rewrites this instance, so a
        /// table returned earlier by the same object changes along with it.
        /// </summary>
        public  DataTable Tabelle;
        private string tabellenName = "DRGKGW";

        public TableDrgKgw()
        {
            // The columns are added without a type, so they are string columns; the numeric values
            // assigned in CastStrukt2Table are stored in their string form.
            Tabelle = new DataTable(tabellenName);
            Tabelle.Columns.Add(EnumDrgKgwColumns.Drg.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Partition.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.InKraft.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.FabTyp.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Kgw.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Vwd.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.KgwVerl.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.VerlPausch.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Ugvd.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.KgwUgvd.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Ogvd.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.KgwOgvd.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.Wiederaufnahme.ToString());
            Tabelle.Columns.Add(EnumDrgKgwColumns.MinVwdInStunden.ToString());
        }

        public DataTable CastStrukt2Table(S_CW struktur)
        {
            // Clearing first keeps the table at exactly one row, so index 0 below is always the
            // row just added.
            Tabelle.Rows.Clear();

            Tabelle.Rows.Add();
            Tabelle.Rows[0][EnumDrgKgwColumns.Drg.ToString()] = struktur.sDRG;
            Tabelle.Rows[0][EnumDrgKgwColumns.Partition.ToString()] = struktur.sPart;
            // The cast stores cInKraft as its integer value rather than as the field's own type.
            Tabelle.Rows[0][EnumDrgKgwColumns.InKraft.ToString()] = (int)struktur.cInKraft;
            Tabelle.Rows[0][EnumDrgKgwColumns.FabTyp.ToString()] = struktur.iTyp;
            Tabelle.Rows[0][EnumDrgKgwColumns.Kgw.ToString()] = struktur.fCW;
            Tabelle.Rows[0][EnumDrgKgwColumns.Vwd.ToString()] = struktur.fALOS;
            Tabelle.Rows[0][EnumDrgKgwColumns.KgwVerl.ToString()] = struktur.fCWt;
            Tabelle.Rows[0][EnumDrgKgwColumns.VerlPausch.ToString()] = struktur.isT;
            Tabelle.Rows[0][EnumDrgKgwColumns.Ugvd.ToString()] = struktur.iLOSmin;
            Tabelle.Rows[0][EnumDrgKgwColumns.KgwUgvd.ToString()] = struktur.fCWmin;
            Tabelle.Rows[0][EnumDrgKgwColumns.Ogvd.ToString()] = struktur.iLOSmax;
            Tabelle.Rows[0][EnumDrgKgwColumns.KgwOgvd.ToString()] = struktur.fCWmax;
            Tabelle.Rows[0][EnumDrgKgwColumns.Wiederaufnahme.ToString()] = struktur.isExcReEnt;
            Tabelle.Rows[0][EnumDrgKgwColumns.MinVwdInStunden.ToString()] = struktur.iMinVwdh;

            return Tabelle;
        }
    }
}
