/*
 * Writes case records as text and reads them back: the text has six groups, each ended by ';'.
 * Inside a group, fields are split by '^', and the entries of a list group by '~'.
 * GrpFileHelper.WriteGrpFileString builds the text from a GrpFile in a fixed order: case, case
 * data, departments, diagnoses, procedures and charges. GrpFileHandler.ReadFile splits a file back
 * by the same positions, so a field added or moved on one side must be mirrored on the other. The
 * object and DataSet write overloads both end in the string overload, which puts the text on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.FileHandler
{
    /// <summary>
    /// Holds no state of its own, so its calls do not depend on each other or on their order.
    /// </summary>
    public class GrpFileHandler : IFileHandler
    {
        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an.
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        public bool GenerateFile(string savePath, object data)
        {
            // Anything that is not a GrpFile, null included, becomes null here and goes straight
            // to the format message below, with the result false.
            GrpFile grp = data as GrpFile;
            if (grp != null)
            {
                try
                {
                    // WriteGrpFileString reports its own errors instead of throwing and then
                    // returns an empty string, so nothing is written and false is returned.
                    string dat = GrpFileHelper.WriteGrpFileString(true, grp);
                    // Because dat is typed string, this binds to the string overload. That
                    // overload returns false for an empty text or an empty savePath, which also
                    // ends in the format message below.
                    if (GenerateFile(savePath, dat))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from writing the file are already reported and rethrown by the string
                    // overload, so they pass through this handler once more before reaching the
                    // caller.
                    Messaging.HandleError(ex);
                    throw;
                }
            }

            // Reached for a wrong data type and for any case where no file was written. The second
            // argument is the name of the current method, taken from the first stack frame.
            Messaging.HandleError("Die übergegebenen Daten entsprechen nicht dem Format.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            return false;
        }

        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        public bool GenerateFile(string savePath, DataSet data)
        {
            // The DataSet's tables are looked up by the EnumGrpTabellen member names, such as FALL
            // or ICD. Nothing here is caught, so an exception from these conversions reaches the
            // caller without going through Messaging.HandleError.
            GrpFile grp = new GrpFile();
            // Only the first Fall converted from the FALL table is used; any further rows are
            // ignored.
            grp.FallDaten = Fall.ToType(data.Tables[EnumGrpTabellen.FALL.ToString("G")])[0];
            grp.FallGenDaten = GrpFile.MapFromDataTableToFallGen(data);
            grp.Diagnosen = Icd.ToType(data.Tables[EnumGrpTabellen.ICD.ToString("G")]).ToList();
            grp.Fachabteilungen = Fab.ToType(data.Tables[EnumGrpTabellen.FAB.ToString("G")]).ToList();
            grp.Entgelte = Ent.ToType(data.Tables[EnumGrpTabellen.ENT.ToString("G")]).ToList();
            grp.Prozeduren = Ops.ToType(data.Tables[EnumGrpTabellen.OPS.ToString("G")]).ToList();

            // The text is built here only to test that it is not empty. The call after && binds to
            // the object overload, because GrpFile is neither DataSet nor string, and that
            // overload builds the text again and writes it. If the first build gives an empty
            // string, nothing is written and false is returned.
            return !(string.IsNullOrEmpty(GrpFileHelper.WriteGrpFileString(true, grp)))
                                && GenerateFile(savePath, grp);
        }

        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        public bool GenerateFile(string savePath, string data)
        {
            // An empty text or an empty path returns false without any message.
            if (!string.IsNullOrEmpty(data) && !string.IsNullOrEmpty(savePath))
            {
                try
                {
                    // This writes the text plus a line break. An existing file is replaced, so
                    // writing twice to one path leaves only the last record.
                    File.WriteAllLines(savePath, new string[] { data });
                    return true;
                }
                catch (Exception ex)
                {
                    Messaging.HandleError(ex);
                    throw;
                }

            }
            else return false;

        }

        /// <summary>
        /// Liest eine Datei ein der angegebenen Datenstruktur(z.B. List) die übergeben wird.
        /// </summary>
        /// <param name="path">Datei deren Pfad eingelesen werden soll.</param>
        /// <returns>Gibt als object die eingelesen Daten der Datei aus.</returns>
        public object ReadFile(string path)
        {
            // CheckFileCorrect reports its own message for a missing file or a wrong extension
            // before this branch is skipped.
            if (GrpFileHelper.CheckFileCorrect(path))
            {
                try
                {
                    // A file written by this class splits into seven parts: the six groups, and
                    // after the last ';' the line break added on writing, which is never read.
                    string[] content = File.ReadAllText(path).Split(';');
                    GrpFile grpFile = new GrpFile();

                    // Group indexes 0 to 5 follow the order in WriteGrpFileString. A file with
                    // fewer groups, or a group with too few fields, throws, and the catch below
                    // turns that into null.
                    grpFile.FallDaten = GrpFileHelper.FillAttributeFall(content[0]);
                    grpFile.FallGenDaten = GrpFileHelper.FillAttributeFallGen(content[1]);
                    // List groups are split on '~', the same separator the writers put between
                    // entries.
                    grpFile.Fachabteilungen = Fab.ConvertStringToFabDataList(content[2], "~", ":");
                    grpFile.Diagnosen = Icd.ConvertStringToDiagDataList(content[3], "~", ":");
                    grpFile.Prozeduren = Ops.ConvertStringToOpsDataList(content[4], "~", ":");
                    grpFile.Entgelte = Ent.ConvertStringToEntgeltDataList(content[5], "~", ":");
                    return grpFile;
                }
                catch (Exception ex)
                {
                    // Unlike the writers, this does not rethrow; the caller gets null and has to
                    // check for it.
                    Messaging.HandleError(ex);
                    return null;
                }
            }
            else Messaging.HandleError("Die übergegebene Datei entspricht nicht den vorgegebenen Mustern/Formaten.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            return false;
        }
    }

    /// <summary>
    /// Static helpers that turn a GrpFile into the grp text and parse its case groups back;
    /// CheckFileCorrect guards ReadFile.
    /// </summary>
    public static class GrpFileHelper
    {
        #region "GrpFile Generation"
        /// <summary>
        /// Die gesamten Daten der DataTable beziehungsweise DataRowObjekte werden in einem String zusammengeführt, der am Ende zurückgegeben wird.
        /// </summary>
        /// <param name="grpFormat">GRP-Format ja/nein.</param>
        /// <param name="data">Übergebene Tabellendaten einer DataTable.</param>
        /// <returns>Zusammengeführter String.</returns>
        public static string WriteGrpFileString(bool grpFormat, GrpFile data)
        {
            // One builder is handed through all six generators, and each of them appends its group
            // plus a closing ';'.
            StringBuilder sb = new StringBuilder();
            try
            {
                // This call order fixes the group positions ReadFile expects. With grpFormat true,
                // the case-data group starts with the version of a read grp file, and every
                // diagnosis and procedure gets a fourth field 'A'. With false, the version field
                // stays empty and the case group gets one extra empty field at its end.
                GenerateFall(sb, grpFormat, data);
                GenerateFallGen(sb, grpFormat, data);
                FeldgruppeFachabteilungen(sb, data);
                FeldgruppeDiagnoseart(sb, grpFormat, data);
                FeldgruppeOps(sb, grpFormat, data);
                FeldgruppeEntgelte(sb, data);
               
            }
            catch (Exception ex)
            {
                // Each generator reports its own error and rethrows it, so a group that fails
                // midway gives an empty string instead of a partial one with shifted groups.
                Messaging.HandleError(ex);
                return string.Empty;
            }

            // A successful result always ends with ';', because the charges group is closed even
            // when it is empty.
            return sb.ToString();
        }

        /// <summary>
        /// Die Felder Fachabteilung, Aufnahme- und Entlassungsdatum werden zusammengeführt.
        /// </summary>
        /// <param name="sb">Stringbuilder.</param>
        /// <param name="data">Datenobjekt der Datatable.</param>
        private static void FeldgruppeFachabteilungen(StringBuilder sb, GrpFile data)
        {
            try
            {
                List<Fab> fachabteilungen = data.Fachabteilungen;

                // A null list still gets the closing ';' below, so the later groups keep their
                // positions.
                if (fachabteilungen != null)
                {
                    // count starts at 1, so '~' goes only between entries. For example, two
                    // departments give "A^d1^d2~B^d3^d4" with no separator after the last one.
                    int count = 1;
                    foreach (Fab fb in fachabteilungen)
                    {
                        sb.Append(fb.FAB);
                        sb.Append("^");
                        sb.Append(fb.FABAufnahmedatum);
                        sb.Append("^");
                        sb.Append(fb.FABEntlassungsdatum);

                        if (count < fachabteilungen.Count)
                            sb.Append("~");
                        count++;
                    }
                }
                sb.Append(";");

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Die Entgeltarten, Entgeltbeträge und Abrechnungszeiträume werden ergänzt.
        /// </summary>
        /// <param name="sb">Stringbuilder.</param>
        /// <param name="data">Datenobjekt der Datatable.</param>
        private static void FeldgruppeEntgelte(StringBuilder sb, GrpFile data)
        {
            try
            {
                List<Ent> entgelte = null;
                if(data.Entgelte != null)
                {
                    entgelte = data.Entgelte;
                    if (entgelte != null)
                    {
                        int count = 1;
                        // Each charge is written as six '^'-separated fields: type, amount, billed
                        // from, billed to, count, and days without billed treatment.
                        foreach (Ent ent in entgelte)
                        {
                            sb.Append(ent.Entgeltart);
                            sb.Append("^");
                            sb.Append(ent.Entgeltbetrag);
                            sb.Append("^");
                            sb.Append(ent.Abrechnungvon);
                            sb.Append("^");
                            sb.Append(ent.Abrechnungbis);
                            sb.Append("^");
                            sb.Append(ent.Entgeltanzahl);
                            sb.Append("^");
                            sb.Append(ent.TageohneBerechnungBehandlung);

                            if (count < entgelte.Count)
                                sb.Append("~");
                            count++;
                        }
                    }
                }                
                // This ';' closes the last group of the text and is written even when there are no
                // charges.
                sb.Append(";");

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Die Daten der entsprechenden Prozeduren wird gespeichert.
        /// </summary>
        /// <param name="sb">Stringbuilder.</param>
        /// <param name="grpFormat">GRP-Format ja/nein.</param>
        /// <param name="data">Datenobjekt der Datatable.</param>
        private static void FeldgruppeOps(StringBuilder sb, bool grpFormat, GrpFile data)
        {
            try
            {
                List<Ops> prozeduren = data.Prozeduren;

                if (prozeduren != null)
                {
                    int count = 1;
                    // Each procedure is written as code, localisation and date, in that order.
                    foreach (Ops Ops in prozeduren)
                    {
                        sb.Append(Ops.OPSKode);
                        sb.Append("^");
                        sb.Append(Ops.Lokalisation);
                        sb.Append("^");
                        sb.Append(Ops.OPSDatum);

                        // Only in grp format does each procedure get a fourth field with the fixed
                        // value 'A', so an entry has three or four fields depending on grpFormat.
                        if (grpFormat)
                        {
                            sb.Append("^");
                            sb.Append("A");
                        }

                        if (count < prozeduren.Count)
                            sb.Append("~");
                        count++;
                    }
                }
                sb.Append(";");

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Die Diagnosen mit Lokalisation und Diagnosesicherheit werden hinzugefügt.
        /// </summary>
        /// <param name="sb">Stringbuilder.</param>
        /// <param name="grpFormat">GRP-Format ja/nein.</param>
        /// <param name="data">Datenobjekt der Datatable.</param>
        private static void FeldgruppeDiagnoseart(StringBuilder sb, bool grpFormat, GrpFile data)
        {
            try
            {
                List<Icd> diagnosen = data.Diagnosen;

                if (diagnosen != null)
                {
                    int count = 1;
                    // Each diagnosis is written as code, localisation and certainty, in that
                    // order.
                    foreach (Icd Icd in diagnosen)
                    {
                        sb.Append(Icd.ICDKode);
                        sb.Append("^");
                        sb.Append(Icd.Lokalisation);
                        sb.Append("^");
                        sb.Append(Icd.ICDSicherheit);

                        // As with procedures, grp format adds a fourth field 'A' to every
                        // diagnosis entry.
                        if (grpFormat)
                        {
                            sb.Append("^");
                            sb.Append("A");
                        }
                        if (count < diagnosen.Count)
                            sb.Append("~");
                        count++;
                    }
                }
                sb.Append(";");

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Die relevanten Daten des Falls werden dem StringBuilder hinzugefügt.
        /// </summary>
        /// <param name="sb">Stringbuilder.</param>
        /// <param name="grpFormat">GRP-Format ja/nein.</param>
        /// <param name="data">Datenobjekt der Datatable.</param>
        private static void GenerateFallGen(StringBuilder sb, bool grpFormat, GrpFile data)
        {
            try
            {
                // Field 0 holds the read grp version only in grp format. Otherwise it stays empty,
                // but the '^' after it is still written, so the later fields keep their positions.
                if (grpFormat)
                {
                    sb.Append(data.FallGenDaten.GrpVersionEingeleseneGrpDatei);
                }
                else
                    sb.Append("");

                sb.Append(@"^");
                sb.Append(data.FallGenDaten.ICDVersion);
                sb.Append("^");
                sb.Append(data.FallGenDaten.OPSVersion);
                sb.Append("^");
                sb.Append(data.FallGenDaten.Entgelt_TOB);
                sb.Append("^");
                sb.Append(data.FallGenDaten.Fachabteilungstyp);
                sb.Append("^");
                sb.Append(data.FallGenDaten.EBR);
                sb.Append("^");
                sb.Append(data.FallGenDaten.Verlegefall);
                sb.Append("^");
                sb.Append(data.FallGenDaten.GrouperVersion);
                sb.Append("^");
                // The base rate goes into field 8 when EBR is DRG and into field 9 when it is PSY,
                // with the other field left empty; for any other EBR both are empty.
                // InvariantCulture writes a dot, so 3500.5 becomes "3500.5" under any culture.
                sb.Append(data.FallGenDaten.EBR.Equals("DRG") ? data.FallGenDaten.Basisfallwert.ToString(System.Globalization.CultureInfo.InvariantCulture) : "");
                sb.Append("^");
                sb.Append(data.FallGenDaten.EBR.Equals("PSY") ? data.FallGenDaten.Basisfallwert.ToString(System.Globalization.CultureInfo.InvariantCulture) : "");
                sb.Append("^");
                // Field 10 is written empty; FillAttributeFallGen reads this position into
                // EntlassendeFachabteilung.
                sb.Append("");
                sb.Append("^");
                sb.Append(Converting.ConvertDateTimeForGrouperWithoutTime(data.FallGenDaten.Geburtsdatum));
                sb.Append("^");
                // Freitext, Vorname and Nachname are appended as they are, so they must not
                // contain '^', '~' or ';'. Otherwise the fields read back would shift.
                sb.Append(data.FallGenDaten.Freitext);
                sb.Append("^");
                sb.Append(data.FallGenDaten.Vorname);
                sb.Append("^");
                sb.Append(data.FallGenDaten.Nachname);
                sb.Append(";");

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Der erste Teil der Generierung des Strings wird von den beinhalteten Daten bedient. Doppelt auftauchende Felder beziehungsweise Werte werden ebenfalls durchgängig übertragen.
        /// </summary>
        /// <param name="sb">Übergebener Stringbuilder.</param>
        /// <param name="grpFormat">GRP-Format-Ja/Nein.</param>
        /// <param name="data">Übergebene Datatable.</param>
        private static void GenerateFall(StringBuilder sb, bool grpFormat, GrpFile data)
        {
            try
            {
                //Mapping Werte in Grp File für die Fall Datentabelle

                sb.Append(data.FallDaten.IK);
                // The case group has 35 fields, indexes 0 to 34 in FillAttributeFall, and the
                // order here must stay in step with that method.
                sb.Append(@"^");
                sb.Append(data.FallDaten.EntlassenderStandort);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Entgeltbereich);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Krankenhaus_internes_Kennzeichen);
                sb.Append(@"^");
                sb.Append(data.FallDaten.VersichertenID);
                sb.Append(@"^");
                sb.Append(data.FallDaten.VertragskennzeichenPar64bModellvorhaben);
                sb.Append(@"^");
                sb.Append(data.FallDaten.IKderKrankenkasse);
                sb.Append(@"^");
                // Geburtsdatum must contain at least two dots, and the year and then the month are
                // taken from it. For example, "15.03.1980" writes "1980^03". With fewer dots this
                // throws, and WriteGrpFileString returns an empty string.
                sb.Append(data.FallDaten.Geburtsdatum.Split('.')[2]);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Geburtsdatum.Split('.')[1]);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Geschlecht);
                sb.Append(@"^");
                sb.Append(data.FallDaten.PLZ);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Wohnort);
                sb.Append(@"^");
                // Admission date and time go together into field 12, and the time alone is written
                // again as field 33. Discharge works the same way, with fields 18 and 34.
                sb.Append(Converting.ConvertDateTimeForGrouper(data.FallDaten.Aufnahmedatum, data.FallDaten.Aufnahmeuhrzeit));
                sb.Append(@"^");
                sb.Append(data.FallDaten.Aufnahmeanlass);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Aufnahmegrund);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Fallzusammenführung);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Fallzusammenführungsgrund);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Aufnahmegewicht);
                sb.Append(@"^");
                sb.Append(Converting.ConvertDateTimeForGrouper(data.FallDaten.Entlassungsdatum, data.FallDaten.Entlassungsuhrzeit));
                sb.Append(@"^");
                sb.Append(data.FallDaten.Entlassungsgrund);
                sb.Append(@"^");
                sb.Append(data.FallDaten.AlterinTagenamAufnahmetag);
                sb.Append(@"^");
                sb.Append(data.FallDaten.AlterinJahrenamAufnahmetag);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Patientennummer);
                sb.Append(@"^");
                sb.Append(data.FallDaten.InterkurrenteDialysen);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Beatmungsstunden);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Behandlungsbeginnvorstationär);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Behandlungstagevorstationär);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Behandlungsendenachstationär);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Behandlungstagenachstationär);
                sb.Append(@"^");
                sb.Append(data.FallDaten.IKVerlegungsKH);
                sb.Append(@"^");
                sb.Append(data.FallDaten.BelegungstageinanderemEntgeltbereich);
                sb.Append(@"^");
                // Field 31 is always filled from BeurlaubungstagePSY, whatever the Entgeltbereich
                // is.
                sb.Append(data.FallDaten.BeurlaubungstagePSY);
                sb.Append(@"^");
                sb.Append(data.FallDaten.KennzeichenModellvorhaben);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Aufnahmeuhrzeit);
                sb.Append(@"^");
                sb.Append(data.FallDaten.Entlassungsuhrzeit);

                // Outside grp format, one extra empty field is added, giving 36 fields;
                // FillAttributeFall reads only the first 35.
                if (!grpFormat)
                {
                    sb.Append("^");
                    sb.Append("");
                }

                sb.Append(";");
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                throw;
            }
        }
        #endregion      
                
        /// <summary>
        /// Überpruft ob die Datei vorhanden und im korrektem Format vorliegt.
        /// </summary>
        /// <param name="path">Datei deren Parameter überprüft werden sollen.</param>
        /// <returns>Gibt true wenn Datei vorhanden und im korrektem Format vorliegt, andernfalls false.</returns>
        public static bool CheckFileCorrect(string path)
        {
            // Existence is tested first, so a path with the right extension that does not exist
            // gets the message that the file does not exist.
            if (File.Exists(path))
            {
                // EndsWith is case-sensitive here, so a file ending in ".GRP" is reported as the
                // wrong format.
                if (path.EndsWith(".grp"))
                    return true;
                else
                    Messaging.HandleError("Die übergegebene Datei hat das falsche Format.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
                // This return belongs to the outer if and runs after the message in the else
                // branch; the true path has already returned.
                return false;
            }
            else
                Messaging.HandleError("Die übergegebene Datei existiert nicht.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            return false;
        }

        #region "FillAttribute"

        public static FallGenDaten FillAttributeFallGen(string contentGroup)
        {           
            // The group needs at least 15 '^' fields, or indexing throws and ReadFile returns
            // null.
            string[] content = contentGroup.Split('^');

            FallGenDaten fallGenDaten;
            fallGenDaten = new FallGenDaten
            {
                GrpVersionEingeleseneGrpDatei = content[0],
                ICDVersion = Converting.ConvertToInt32(content[1]),
                OPSVersion = Converting.ConvertToInt32(content[2]),
                Entgelt_TOB = Converting.ConvertToInt32(content[3]),
                Fachabteilungstyp = Converting.ConvertToInt32(content[4]),
                EBR = content[5],
                Verlegefall = Converting.ConvertToInt32(content[6]),
                GrouperVersion = content[7],
            };

            // The base rate is read from field 8 for DRG and from field 9 for every other EBR,
            // matching where GenerateFallGen puts it for DRG and PSY.
            fallGenDaten.Basisfallwert = fallGenDaten.EBR.Equals("DRG") ? Converting.ConvertToDouble(content[8]) : Converting.ConvertToDouble(content[9]);
            fallGenDaten.EntlassendeFachabteilung = content[10];
            fallGenDaten.Geburtsdatum = Converting.ConvertDateTimeOnlyDate(content[11]);
            fallGenDaten.Freitext = content[12];
            fallGenDaten.Vorname = content[13];
            fallGenDaten.Nachname = content[14];
            return fallGenDaten;
        }

        public static Fall FillAttributeFall(string contentGroup)
        {
            Fall fall = new Fall();
            // The group needs at least 35 fields; indexes 0 to 34 follow the order GenerateFall
            // writes.
            string[] content = contentGroup.Split('^');

            fall.IK = Converting.ConvertToInt32(content[0]);
            fall.EntlassenderStandort = content[1];
            fall.Entgeltbereich = content[2];
            fall.Krankenhaus_internes_Kennzeichen = content[3];
            fall.VersichertenID = content[4];
            fall.VertragskennzeichenPar64bModellvorhaben = content[5];
            fall.IKderKrankenkasse = Converting.ConvertToInt32(content[6]);
            // Year and month come back as separate numbers, so "1980" and "03" give 1980 and 3; no
            // full birth date is restored here.
            fall.Geburtsjahr = Converting.ConvertToInt32(content[7]);
            fall.Geburtsmonat = Converting.ConvertToInt32(content[8]);
            // An empty gender field leaves Geschlecht at its default. Otherwise the first
            // character of the value from Converting.GenderToUniformValue is kept.
            if (!string.IsNullOrEmpty(content[9]))
                fall.Geschlecht = Converting.GenderToUniformValue(content[9]).ToCharArray()[0];
            fall.PLZ = content[10];
            fall.Wohnort = content[11];
            fall.Aufnahmedatum = Converting.ConvertDateTimeOnlyDate(content[12]);
            if (!string.IsNullOrEmpty(content[13]))
                fall.Aufnahmeanlass = Convert.ToChar(content[13]);
            fall.Aufnahmegrund = content[14];
            if (!string.IsNullOrEmpty(content[15]))
                fall.Fallzusammenführung = Convert.ToChar(content[15]);
            fall.Fallzusammenführungsgrund = content[16];
            fall.Aufnahmegewicht = Converting.ConvertToInt32(content[17]);
            fall.Entlassungsdatum = Converting.ConvertDateTimeOnlyDate(content[18]);
            fall.Entlassungsgrund = content[19];
            fall.AlterinTagenamAufnahmetag = Converting.ConvertToInt32(content[20]);
            fall.AlterinJahrenamAufnahmetag = Converting.ConvertToInt32(content[21]);
            fall.Patientennummer = content[22];
            fall.InterkurrenteDialysen = Converting.ConvertToInt32(content[23]);
            fall.Beatmungsstunden = Converting.ConvertToInt32(content[24]);
            fall.Behandlungsbeginnvorstationär = content[25];
            fall.Behandlungstagevorstationär = Converting.ConvertToInt32(content[26]);
            fall.Behandlungsendenachstationär = content[27];
            fall.Behandlungstagenachstationär = Converting.ConvertToInt32(content[28]);
            fall.IKVerlegungsKH = Converting.ConvertToInt32(content[29]);
            fall.BelegungstageinanderemEntgeltbereich = Converting.ConvertToInt32(content[30]);
            // Contains is case-sensitive, so field 31 goes to BeurlaubungstagePSY only when
            // Entgeltbereich contains "PSY" in capitals; any other value fills Beurlaubungstage.
            if (fall.Entgeltbereich.Contains("PSY"))
            {
                fall.BeurlaubungstagePSY = Converting.ConvertToInt32(content[31]);
            }
            else
                fall.Beurlaubungstage = Converting.ConvertToInt32(content[31]);

            fall.KennzeichenModellvorhaben = Converting.ConvertToInt32(content[32]);
            // The times are read from their own fields 33 and 34, not from the combined date
            // fields 12 and 18.
            fall.Aufnahmeuhrzeit = Converting.ConvertDateTimeOnlyTime(content[33]);
            fall.Entlassungsuhrzeit = Converting.ConvertDateTimeOnlyTime(content[34]);

            return fall;

        }
        #endregion

    }
}
