/*
 * Converts the German labels for diagnosis edits, procedure edits and laterality to numbers or
 * grouper enums and back, and applies a FallEdit to a case held in a DataSet.
 * FalldatenManipulieren edits the Icd table first and the Ops table second. Each edit entry either
 * removes matching rows, appends a row whose header columns 0 to 3 come from the first Fall row,
 * or rewrites code and laterality of matching rows. New rows carry a version derived from the
 * first Fall_gen row. An exception inside one edit is rethrown with that edit's details and stops
 * the remaining edits.
 */
using Norbemex.Grouper;
using Norbemex.Grouper.Enumerationen;
using System;
using System.Collections.Generic;
using System.Data;

namespace Common.Funktionen
{
    public static class FallEditFunktionen
    {
        #region GetIcdEdit

        /// <summary>
        /// Label matching is exact and case-sensitive; the numbers 0 to 3 follow the order
        /// GetIcdEditAlsString uses to turn them back into the same labels, and any other text
        /// gives -1.
        /// </summary>
        public static int GetIcdEditAlsInt32(string text)
        {
            switch (text)
            {
                case "Nebendiagnose hinzufügen":
                    return 0;
                case "Nebendiagnose löschen":
                    return 1;
                case "Nebendiagnose ändern in":
                    return 2;
                case "Hauptdiagnose ändern in":
                    return 3;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Same labels as GetIcdEditAlsInt32, but unknown text maps to EditIcd.Nichts; nothing in
        /// this class ties the enum's numeric values to the 0 to 3 used there.
        /// </summary>
        public static Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd GetIcdEditAlsEnum(string text)
        {
            switch (text)
            {
                case "Nebendiagnose hinzufügen":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnoseHinzufuegen;
                case "Nebendiagnose löschen":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnoseEntfernen;
                case "Nebendiagnose ändern in":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnosenAendern;
                case "Hauptdiagnose ändern in":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.HauptdiagnoseAendern;

                default:
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.Nichts;
            }
        }

        /// <summary>
        /// Inverse of GetIcdEditAlsInt32; values outside 0 to 3, including -1, give an empty
        /// string.
        /// </summary>
        public static string GetIcdEditAlsString(int value)
        {
            switch (value)
            {
                case 0:
                    return  "Nebendiagnose hinzufügen";
                case 1:
                    return "Nebendiagnose löschen";
                case 2:
                    return "Nebendiagnose ändern in";
                case 3:
                    return "Hauptdiagnose ändern in";

                default:
                    return string.Empty;
            }
        }

        #endregion GetIcdEdit

        #region GetOpsEdit

        /// <summary>
        /// Procedure labels map to 0 to 2 in the order GetOpsEditAlsString uses, and anything else
        /// to -1.
        /// </summary>
        public static int GetOpsEditAlsInt32(string text)
        {
            switch (text)
            {
                case "Prozedur hinzufügen":
                    return 0;
                case "Prozedur löschen":
                    return 1;
                case "Prozedur ändern in":
                    return 2;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Unknown text gives EditOps.Nichts, which ProzedurenManipulieren passes over without
        /// changing any row.
        /// </summary>
        public static Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps GetOpsEditAlsEnum(string text)
        {

            switch (text)
            {
                case "Prozedur hinzufügen":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurHinzufuegen;
                case "Prozedur löschen":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurEntfernen;
                case "Prozedur ändern in":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurAendern;

                default:
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.Nichts;
            }
        }

        /// <summary>
        /// Inverse of GetOpsEditAlsInt32; any value outside 0 to 2 yields an empty string.
        /// </summary>
        public static string GetOpsEditAlsString(int value)
        {
            switch (value)
            {
                case 0:
                    return "Prozedur hinzufügen";
                case 1:
                    return "Prozedur löschen";
                case 2:
                    return "Prozedur ändern in";

                default:
                    return string.Empty;
            }
        }

        #endregion GetOpsEdit

        #region GetLokalisation

        /// <summary>
        /// Unlike the edit mappings, the integer here is the enum value itself, so
        /// GetLokalisationAlsString accepts what this returns; unknown text gives the value of
        /// Lokalisation.Nichts.
        /// </summary>
        public static int GetLokalisationAlsInt32(string text)
        {
            switch (text)
            {
                case "links":
                    return (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Links;
                case "rechts":
                    return (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Rechts;
                case "beide":
                    return (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Beide;

                default:
                    return (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Nichts;
            }
        }

        public static Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation GetLokalisationAlsEnum(string text)
        {
            switch (text)
            {
                case "links":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Links;
                case "rechts":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Rechts;
                case "beide":
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Beide;

                default:
                    return Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Nichts;
            }
        }

        /// <summary>
        /// Turns an enum value back into its lower-case label; Nichts and any unlisted number give
        /// an empty string.
        /// </summary>
        public static string GetLokalisationAlsString(int value)
        {
            switch (value)
            {
                case (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Links:
                    return "links";
                case (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Rechts:
                    return "rechts";
                case (int)Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Beide:
                    return "beide";

                default:
                    return string.Empty;
            }
        }

        #endregion GetLokalisation

        #region FallAnpassen

        /// <summary>
        /// True when fallEdit has at least one diagnosis or procedure edit; a null fallEdit or null
        /// or empty lists give false, since a null Count compared with 0 is false.
        /// </summary>
        public static bool DoFalldatenManipulieren(Norbemex.Grouper.Datentypen.FallEdit fallEdit)
        {
            if (fallEdit != null)
            {
                if (fallEdit.Icd?.Count > 0)
                {
                    return true;
                }
                if (fallEdit.Ops?.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Needs the tables Icd, Ops, Fall and Fall_gen, with a row in Fall_gen and, when an edit
        /// adds a row, a row in Fall. It reads fallEdit.Icd and fallEdit.Ops with no null check of
        /// its own. vorbelegen and tagePlus only affect the date of added procedures.
        /// </summary>
        public static void FalldatenManipulieren(DataSet dataSet, Norbemex.Grouper.Datentypen.FallEdit fallEdit, int vorbelegen, int tagePlus)
        {
            DiagnosenManipulieren(dataSet.Tables["Icd"], fallEdit.Icd, dataSet.Tables["Fall"], dataSet.Tables["Fall_gen"]);
            ProzedurenManipulieren(dataSet.Tables["Ops"], fallEdit.Ops, dataSet.Tables["Fall"], dataSet.Tables["Fall_gen"], vorbelegen, tagePlus);
        }

        #region Prozeduren

        private static void ProzedurenManipulieren(DataTable dataTableOps, List<Norbemex.Grouper.Datentypen.OpsEdit> opsEdit, DataTable dataTableFall, DataTable dataTableFallGen, int vorbelegen, int tagePlus)
        {
            // The version is read once before the loop, so a missing or empty Fall_gen table
            // throws even when the edit list is empty.
            var opsVersion = GetOpsVersion(dataTableFallGen);
            foreach (var ops in opsEdit)
            {
                try
                {
                    if (ops.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurEntfernen))
                    {
                        // Every matching row is removed, not just the first; stepping i back after
                        // RemoveAt makes the row that slid into position i get checked too.
                        for (int i = 0; i < dataTableOps.Rows.Count; i++)
                        {
                            if (ProzedurLoeschen(dataTableOps.Rows[i], ops.Ops, ops.Lokalisation))
                            {
                                dataTableOps.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    else if (ops.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurHinzufuegen))
                    {
                        // The header values of every added row come from the first Fall row.
                        ProzedurHinzufuegen(dataTableOps, ops, opsVersion, dataTableFall.Rows[0], vorbelegen, tagePlus);
                    }
                    else if (ops.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditOps.ProzedurAendern))
                    {
                        // Only cell values change here, not the row collection, so a foreach over
                        // Rows is allowed; every matching row is rewritten.
                        foreach (DataRow row in dataTableOps.Rows)
                        {
                            ProzedurAendern(row, ops);
                        }
                    }
                }
                catch (Exception e)
                {
                    // The wrapper keeps only e.Message and names the edit, both codes and both
                    // laterality letters; edits applied before the failing one stay in the tables.
                    throw new Exception("Fehler beim manipulieren eines Falls." + Environment.NewLine
                                                    + "Manipulation:" + Environment.NewLine
                                                    + " - Manip: " + ops.Edit.GetDescription() + Environment.NewLine
                                                    + " - OPS: " + ops.Ops + Environment.NewLine
                                                    + " - Lokal.: " + $"{GetLokalisationFuerDataSet(ops.Lokalisation)}{Environment.NewLine}"
                                                    + " - OPS Neu: " + ops.OpsNeu + Environment.NewLine
                                                    + " - Lokal. Neu: " + $"{GetLokalisationFuerDataSet(ops.LokalisationNeu)}{Environment.NewLine}{Environment.NewLine}"
                                                    + "Details: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Matches on column 5 alone, compared without regard to case.
        /// </summary>
        private static bool ProzedurLoeschen(DataRow row, string ops, Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation lokalisation)
        {
            if(Converting.ConvertToString(row[5]).Equals(ops, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Column 5 gets the code, 6 the laterality letter, 7 a yyyyMMdd date from
        /// Funktionen.GetDatumFromKonfigHelper fed with vorbelegen, tagePlus and columns 12 and 18
        /// of the case row, 12 the flag A and 4 the version. Columns not set keep what NewRow gave
        /// them.
        /// </summary>
        private static void ProzedurHinzufuegen(DataTable table, Norbemex.Grouper.Datentypen.OpsEdit opsEdit, string opsVersion, DataRow rowFall, int vorbelegen, int tagePlus)
        {
            var row = table.NewRow();

            // Werden Geschäfsfall, Modus und Versionsnummer nach Main.PruefeKontrollKopfdaten geprüft. Daher werden die Werte einfach an die neue Zeile übergeben!
            row[0] = rowFall[0];
            row[1] = rowFall[1];
            row[2] = rowFall[2];
            row[3] = rowFall[3];
            row[5] = opsEdit.Ops;
            row[6] = GetLokalisationFuerDataSet(opsEdit.Lokalisation);

            row[7] = Funktionen.GetDatumFromKonfigHelper(vorbelegen, tagePlus, Converting.ConvertToString(rowFall[12]), Converting.ConvertToString(rowFall[18]),
                                                                    "yyyyMMdd");

            row[12] = "A";
            // With an empty version string column 4 is left unset.
            SetOpsVersion(row, opsVersion);
            table.Rows.Add(row);
        }

        /// <summary>
        /// Each row whose column 5 equals opsEdit.Ops, ignoring case, gets OpsNeu and the new
        /// laterality letter; other rows are untouched.
        /// </summary>
        private static void ProzedurAendern(DataRow row, Norbemex.Grouper.Datentypen.OpsEdit opsEdit)
        {
            if (Converting.ConvertToString(row[5]).Equals(opsEdit.Ops, StringComparison.OrdinalIgnoreCase))
            {
                row[5] = opsEdit.OpsNeu;
                row[6] = GetLokalisationFuerDataSet(opsEdit.LokalisationNeu);
            }
        }

        #endregion Prozeduren

        #region Diagnosen

        /// <summary>
        /// Follows ProzedurenManipulieren, with separate change modes for secondary and main
        /// diagnoses that DiagnoseAendern tells apart by column 4.
        /// </summary>
        private static void DiagnosenManipulieren(DataTable dataTableIcd, List<Norbemex.Grouper.Datentypen.IcdEdit> icdEdit, DataTable dataTableFall, DataTable dataTableFallGen)
        {
            var icdVersion = GetIcdVersion(dataTableFallGen);
            foreach (var icd in icdEdit)
            {
                try
                {
                    if (icd.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnoseEntfernen))
                    {
                        // As for procedures, all matching rows go and i-- re-checks the row that
                        // shifted into slot i.
                        for (int i = 0; i < dataTableIcd.Rows.Count; i++)
                        {
                            if (NebendiagnoseLoeschen(dataTableIcd.Rows[i], icd.Icd, icd.Lokalisation))
                            {
                                dataTableIcd.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    else if (icd.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnoseHinzufuegen))
                    {
                        NebendiagnoseHinzufuegen(dataTableIcd, icd, icdVersion, dataTableFall.Rows[0]);
                    }
                    else if (icd.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.NebendiagnosenAendern))
                    {
                        foreach (DataRow row in dataTableIcd.Rows)
                        {
                            DiagnoseAendern(row, true, icd);
                        }
                    }
                    else if (icd.Edit.Equals(Norbemex.Grouper.Enumerationen.EnumFalledit.EditIcd.HauptdiagnoseAendern))
                    {
                        foreach (DataRow row in dataTableIcd.Rows)
                        {
                            DiagnoseAendern(row, false, icd);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw new Exception("Fehler beim manipulieren eines Falls." + Environment.NewLine
                                                    + "Manipulation:" + Environment.NewLine
                                                    + " - Manip: " + icd.Edit.GetDescription() + Environment.NewLine
                                                    + " - ICD: " + icd.Icd + Environment.NewLine
                                                    + " - Lokal.: " + $"{GetLokalisationFuerDataSet(icd.Lokalisation)}{Environment.NewLine}"
                                                    + " - ICD Neu: " + icd.IcdNeu + Environment.NewLine
                                                    + " - Lokal. Neu: " + $"{GetLokalisationFuerDataSet(icd.LokalisationNeu)}{Environment.NewLine}{Environment.NewLine}"
                                                    + "Details: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Only rows marked ND in column 4 whose column 6 equals the code, both compared without
        /// case, are deleted, so a main diagnosis with the same code stays.
        /// </summary>
        private static bool NebendiagnoseLoeschen(DataRow row, string icd, Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation lokalisation)
        {
            if(Converting.ConvertToString(row[6]).Equals(icd, StringComparison.OrdinalIgnoreCase)
                && Converting.ConvertToString(row[4]).Equals("ND", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Column 4 marks the row as ND, 6 holds the code, 7 the laterality letter, 9 the flag A
        /// and 5 the version; unlike added procedures, no date is set.
        /// </summary>
        private static void NebendiagnoseHinzufuegen(DataTable table, Norbemex.Grouper.Datentypen.IcdEdit icdEdit, string icdVersion, DataRow rowFall)
        {
            var row = table.NewRow();

            // Werden Geschäfsfall, Modus und Versionsnummer nach Main.PruefeKontrollKopfdaten geprüft. Daher werden die Werte einfach an die neue Zeile übergeben!
            row[0] = rowFall[0];
            row[1] = rowFall[1];
            row[2] = rowFall[2];
            row[3] = rowFall[3];


            row[6] = icdEdit.Icd;
            row[7] = GetLokalisationFuerDataSet(icdEdit.Lokalisation);
            row[4] = "ND";
            row[9] = "A";

            SetIcdVersion(row, icdVersion);
            table.Rows.Add(row);
        }

        /// <summary>
        /// nebendiagnose picks which rows may change: ND rows when true, HD rows when false. In
        /// either case column 6 must equal icdEdit.Icd ignoring case, and each such row gets IcdNeu
        /// and the new laterality letter.
        /// </summary>
        private static void DiagnoseAendern(DataRow row, bool nebendiagnose, Norbemex.Grouper.Datentypen.IcdEdit icdEdit)
        {
            if (nebendiagnose)
            {
                if (Converting.ConvertToString(row[4]).Equals("ND",StringComparison.OrdinalIgnoreCase) 
                    && Converting.ConvertToString(row[6]).Equals(icdEdit.Icd, StringComparison.OrdinalIgnoreCase))
                {
                    row[6] = icdEdit.IcdNeu;
                    row[7] = GetLokalisationFuerDataSet(icdEdit.LokalisationNeu);
                }
            }
            else
            {
                if (Converting.ConvertToString(row[4]).Equals("HD",StringComparison.OrdinalIgnoreCase) 
                    && Converting.ConvertToString(row[6]).Equals(icdEdit.Icd, StringComparison.OrdinalIgnoreCase))
                {
                    row[6] = icdEdit.IcdNeu;
                    row[7] = GetLokalisationFuerDataSet(icdEdit.LokalisationNeu);
                }
            }
        }

        #endregion Diagnosen

        #region GetAndSet

        /// <summary>
        /// Codes laterality as one letter for the tables; Nichts or any unlisted value gives a
        /// blank character, which also shows up in the error messages.
        /// </summary>
        private static char GetLokalisationFuerDataSet(Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation lokalisation)
        {
            switch (lokalisation)
            {
                case Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Links:
                    return 'L';
                case Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Rechts:
                    return 'R';
                case Norbemex.Grouper.Enumerationen.EnumFalledit.Lokalisation.Beide:
                    return 'B';

                default:
                    return ' ';
            }
        }

        /// <summary>
        /// An empty version leaves column 5 unset; otherwise it stores 2001 minus the version, so a
        /// version of 2020 becomes -19.
        /// </summary>
        private static void SetIcdVersion(DataRow row, string icdVersion)
        {
            if (icdVersion.Equals(string.Empty))
            {
                return;
            }
            row[5] = (Converting.ConvertToInt32(icdVersion) - 2001) * -1;
        }

        /// <summary>
        /// Same scheme with 2000 as base and column 4: a version of 2020 becomes -20.
        /// </summary>
        private static void SetOpsVersion(DataRow row, string opsVersion)
        {
            if (opsVersion.Equals(string.Empty))
            {
                return;
            }
            row[4] = (Converting.ConvertToInt32(opsVersion) - 2000) * -1;
        }

        /// <summary>
        /// Reads column 5 of the first Fall_gen row; any failure, including a missing table or a
        /// table without rows, is rethrown with a message saying the table does not exist.
        /// </summary>
        private static string GetIcdVersion(DataTable fallGen)
        {
            try
            {
                return Converting.ConvertToString(fallGen.Rows[0].ItemArray[5]);
            }
            catch (Exception ex)
            {
                throw new Exception("Die Tabelle Fall_gen existiert nicht." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Same as GetIcdVersion but reads column 6.
        /// </summary>
        private static string GetOpsVersion(DataTable fallGen)
        {
            try
            {
                return Converting.ConvertToString(fallGen.Rows[0].ItemArray[6]);
            }
            catch (Exception ex)
            {
                throw new Exception("Die Tabelle Fall_gen existiert nicht." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        #endregion GetAndSet

        #endregion FallAnpassen

        /// <summary>
        /// The exact text AUFDAT is replaced by the grouping year Funktionen.GetGruppierungsjahr
        /// derives from the admission date; if the value is then null or empty, column 11 of the
        /// first row is left as it was.
        /// </summary>
        public static void GrouperVersionEditieren(DataTable table, string aufnahmedatum, string grouperVersion)
        {
            if (grouperVersion.Equals("AUFDAT"))
            {
                grouperVersion = Converting.ConvertToString(Funktionen.GetGruppierungsjahr(aufnahmedatum, grouperVersion));
            }           

            if (string.IsNullOrEmpty(grouperVersion))
            {
                return;
            }
            table.Rows[0][11] = grouperVersion;
        }

        /// <summary>
        /// Copies columns 0 to 3 of the Fall row at fallPosition, the first by default, into every
        /// row of zielTabelle; an empty target table is left as is.
        /// </summary>
        public static void SaveKopfdaten2Tabelle(DataSet fall, string zielTabelle, int fallPosition = 0)
        {
            foreach (DataRow row in fall.Tables[zielTabelle].Rows)
            {
                row[0] = fall.Tables["Fall"].Rows[fallPosition][0];
                row[1] = fall.Tables["Fall"].Rows[fallPosition][1];
                row[2] = fall.Tables["Fall"].Rows[fallPosition][2];
                row[3] = fall.Tables["Fall"].Rows[fallPosition][3];
            }

        }
    }
}
