/*
 * Maps the Fall_gen table of a DataSet read from a GRP file into a FallGenDaten object. GrpFile
 * groups case data, general case data and the lists of charges, procedures, diagnoses and
 * departments. The mapper uses a GrpFile only as a temporary holder and returns just its
 * FallGenDaten. The list properties start as null.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Collections.Generic;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    public class GrpFile
    {
        public Fall FallDaten { get; set; }
        public FallGenDaten FallGenDaten { get; set; }

        public List<Ent> Entgelte { get; set; }

        public List<Ops> Prozeduren { get; set; }

        public List<Icd> Diagnosen { get; set; }

        public List<Fab> Fachabteilungen { get; set; }

        /// <summary>
        /// Mappt eine Datatable mit den verschiedenen Fallgendaten, die aus einem GRP-File gelesen wurden.
        /// </summary>
        /// <param name="ds">DataSet mit gefüllten DataTables aus einem GRP-File</param>
        /// <returns>Umgewandelte DataTable ins Datentypenformat.</returns>
        public static FallGenDaten MapFromDataTableToFallGen(DataSet ds)
        {
            var grp = new GrpFile { FallGenDaten = new FallGenDaten() };

            // ds.Tables["Fall_gen"] returns null when the DataSet has no table of that name, so
            // that case throws NullReferenceException here and never reaches the null return.
            if (ds.Tables["Fall_gen"].Rows.Count > 0)
            {
                // Fallgendaten aus der Fall_gen Tabelle beziehen
                var tabelleFallGen = ds.Tables["Fall_gen"];
                // Only row 0 is read, and any further rows are ignored. Columns are addressed by
                // position, so columns 0 to 3 and 19 are skipped, and any shift in the layout puts
                // values into the wrong fields.
                grp.FallGenDaten.GrpVersionEingeleseneGrpDatei = tabelleFallGen.Rows[0][4].ToString();
                grp.FallGenDaten.ICDVersion = Converting.ConvertToInt32(tabelleFallGen.Rows[0][5].ToString());
                grp.FallGenDaten.OPSVersion = Converting.ConvertToInt32(tabelleFallGen.Rows[0][6].ToString());
                grp.FallGenDaten.Entgelt_TOB = Converting.ConvertToInt32(tabelleFallGen.Rows[0][7].ToString());
                grp.FallGenDaten.Fachabteilungstyp = Converting.ConvertToInt32(tabelleFallGen.Rows[0][8].ToString());
                grp.FallGenDaten.EBR = tabelleFallGen.Rows[0][9].ToString();
                grp.FallGenDaten.Verlegefall = Converting.ConvertToInt32(tabelleFallGen.Rows[0][10].ToString());
                grp.FallGenDaten.GrouperVersion = tabelleFallGen.Rows[0][11].ToString();
                // EBR came from ToString on a cell, so it is never null and Equals cannot throw.
                // The comparison is ordinal and case-sensitive, so "drg" selects column 13.
                grp.FallGenDaten.Basisfallwert = grp.FallGenDaten.EBR.Equals("DRG") ? Converting.ConvertToDouble(tabelleFallGen.Rows[0][12]) : Converting.ConvertToDouble(tabelleFallGen.Rows[0][13]);
                grp.FallGenDaten.EntlassendeFachabteilung = tabelleFallGen.Rows[0][14].ToString();
                grp.FallGenDaten.Geburtsdatum = Converting.ConvertDateTimeOnlyDate(tabelleFallGen.Rows[0][15].ToString());
                grp.FallGenDaten.Freitext = tabelleFallGen.Rows[0][16].ToString();
                grp.FallGenDaten.Vorname = tabelleFallGen.Rows[0][17].ToString();
                grp.FallGenDaten.Nachname = tabelleFallGen.Rows[0][18].ToString();
                grp.FallGenDaten.ProzZuAb = Converting.ConvertToDouble(tabelleFallGen.Rows[0][20].ToString());
            }
            else
            {
                return null;
            }

            return grp.FallGenDaten;
        }
    }
}
