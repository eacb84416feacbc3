using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.FileHandler
{
    /// <summary>
    /// The .gdr format is read-only. Every GenerateFile overload throws NotSupportedException, and
    /// ReadFile maps one flat record, separated by semicolons, onto GdrFile by fixed field
    /// positions.
    /// </summary>
    public class GdrFileHandler: IFileHandler
    {
        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an.
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        public bool GenerateFile(string savePath, object data)
        {
            // This throws instead of returning false, so callers going through IFileHandler must
            // expect an exception for this format.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an.
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen, im Falle der BADS-Datei('.gdr'), gibt es weitere Methoden die die Generierung ebenfalls übernehmen können.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns> 
        public bool GenerateFile(string savePath, System.Data.DataSet data)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an.
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        public bool GenerateFile(string savePath, string data)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Liest eine Datei ein der angegebenen Datenstruktur(z.B. List) die übergeben wird.
        /// </summary>
        /// <param name="path">Datei deren Pfad eingelesen werden soll.</param>
        /// <returns>Gibt als object die eingelesen Daten der Datei aus.</returns>
        public object ReadFile(string path)
        {

            if (GdrFileHelper.CheckFileCorrect(path))
            {
                try
                {
                    GdrFile gdr = new GdrFile();
                    gdr.Falldaten = new FallGdr();
                    gdr.FallGenDaten = new FallGenGdr();
                    // The whole file is one record split on ';', so every field below is found
                    // only by its index. A record needs at least 520 fields. With fewer, a direct
                    // index such as 421 or 519 throws, and the error is logged and rethrown.
                    string[] content = File.ReadAllText(path).Split(';');

                    // Field 3 is never read. The birth date in field 2 is kept as raw text rather
                    // than converted like the other dates.
                    gdr.Falldaten.Aufnahmedatum = Converting.ConvertDateTimeOnlyDate(content[0]);
                    gdr.Falldaten.Entlassdatum = Converting.ConvertDateTimeOnlyDate(content[1]);
                    gdr.Falldaten.Geburtsdatum = content[2];                   
                    gdr.FallGenDaten.Icdversion = Converting.ConvertToInt32(content[4]);
                    gdr.FallGenDaten.Opsversion = Converting.ConvertToInt32(content[5]);
                    gdr.Falldaten.Tagesfall = Converting.ConvertToInt32(content[6]);
                    gdr.Falldaten.AlterJahre = Converting.ConvertToInt32(content[7]);
                    gdr.Falldaten.AlterTage = Converting.ConvertToInt32(content[8]);
                    gdr.Falldaten.Aufnahmegewicht = Converting.ConvertToInt32(content[9]);
                    gdr.Falldaten.Beatmung = Converting.ConvertToInt32(content[10]);
                    gdr.Falldaten.Tob = Converting.ConvertToInt32(content[11]);
                    gdr.FallGenDaten.Verweildauer = Converting.ConvertToInt32(content[12]);
                    gdr.FallGenDaten.Nachname = content[13];
                    gdr.Falldaten.Versichertennummer = content[14];
                    gdr.Falldaten.Fallnummer = content[15];
                    gdr.FallGenDaten.Vorname = content[16];
                    gdr.Falldaten.Aufnahmegrund1 = content[17];
                    gdr.Falldaten.Aufnahmegrund2 = content[18];
                    gdr.Falldaten.Entlassungsgrund = content[19];
                    gdr.Falldaten.Geschlecht = Converting.GenderToUniformValue(content[20]);
                    // Diagnoses occupy fields 21 to 220 and procedures fields 221 to 420. The
                    // helpers rejoin those ranges with ';' before the list converters split them
                    // again.
                    gdr.Diagnosen = Icd.ConvertStringToDiagDataList(GdrFileHelper.GenerateDiagnosenFromGdr(content), ";", ":");
                    gdr.Prozeduren = Ops.ConvertStringToOpsDataList(GdrFileHelper.GenerateProzedurenFromGdr(content), ";", ":");                  
                    gdr.FallGenDaten.Fachabteilungstyp = content[421];
                    gdr.FallGenDaten.Verlegefall = content[422];
                    gdr.Falldaten.Aufnahmeanlass = content[423];
                    gdr.FallGenDaten.GrouperVersion = content[424];
                    gdr.FallGenDaten.Baserate = content[425];
                    gdr.Falldaten.IKKH = Converting.ConvertToLong(content[426]);
                    gdr.Falldaten.IKKK = Converting.ConvertToLong(content[427]);
                    gdr.Falldaten.Plz = content[428];
                    gdr.Falldaten.Aufnahmeuhrzeit = content[429];
                    gdr.Falldaten.Entlassungsuhrzeit = content[430];
                    gdr.FallGenDaten.Freitext = content[431];
                    gdr.FallGenDaten.ProzentualerZuAbschlag = Converting.ConvertToDouble(content[432]);
                    gdr.FallGenDaten.Erwerbsminderungsrente = Converting.ConvertToInt32(content[433]);
                    gdr.FallGenDaten.Abrechnungsart = content[434];
                    // Charges take fields 435 to 464 and department stays fields 465 to 514.
                    // Fields 515 to 518 are not read.
                    gdr.Entgelte = Ent.ConvertStringToEntgeltDataList(GdrFileHelper.GenerateEntgelteFromGdr(content), ";", ":");
                    gdr.Fachabteilungen = Fab.ConvertStringToFabDataList(GdrFileHelper.GenerateFABFromGdr(content), ";", ":");
                    gdr.Falldaten.Falllzusammenfuehrungsgrund = content[519];

                    return gdr;
                }
                catch (Exception ex)
                {
                    // The error is reported here and still rethrown, so the caller receives the
                    // exception after it has been logged.
                    Messaging.HandleError(ex);
                    throw;
                }
            }
            else
            {
                // A missing file or a wrong extension has already been reported by
                // CheckFileCorrect. This adds a second message and returns null.
                Messaging.HandleError("Die übergegebenen Daten entsprechen nicht dem Format.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
                return null;
            }

        }
    }

    public class GdrFileHelper
    {
        /// <summary>
        /// Überpruft ob die Datei vorhanden und im korrektem Format vorliegt.
        /// </summary>
        /// <param name="path">Datei deren Parameter überprüft werden sollen.</param>
        /// <returns>Gibt true wenn Datei vorhanden und im korrektem Format vorliegt, andernfalls false.</returns>
        public static bool CheckFileCorrect(string path)
        {
            if (File.Exists(path))
            {
                // The comparison is case-sensitive, so a file ending in ".GDR" is rejected.
                if (path.EndsWith(".gdr"))
                    return true;
                else
                    Messaging.HandleError("Die übergegebene Datei hat das falsche Format.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
                return false;
            }
            else
                Messaging.HandleError("Die übergegebene Datei existiert nicht.", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            return false;
        }

        #region "GenerateListsFrom"

        public static string GenerateFABFromGdr(string[] content)
        {
            // Index 514 must exist before the loop reads 465 to 514. A shorter array yields an
            // empty string rather than an exception, but ReadFile still fails at its own direct
            // indexes.
            if (content.Length > 514)
            {
                 StringBuilder sb = new StringBuilder();
                // This reads fifty fields, and each one is followed by ';', including the last, so
                // the result ends with a separator.
                for (int i = 465; i < 515; i++)
                {
                    sb.Append(content[i] + ";");
                }

                return sb.ToString();
            }

            return string.Empty;
        }

        public static string GenerateEntgelteFromGdr(string[] content)
        {
            if (content.Length > 464)
            {
                StringBuilder sb = new StringBuilder();
                // This reads thirty fields, 435 to 464, and each is followed by ';'.
                for (int i = 435; i < 465; i++)
                {
                    sb.Append(content[i] + ";");
                }
                return sb.ToString();
            }

            return string.Empty;
        }
 
        public static string GenerateProzedurenFromGdr(string[] content)
        {
            if (content.Length > 420)
            {
                StringBuilder sb = new StringBuilder();
                // This reads two hundred fields, 221 to 420, and each is followed by ';'.
                for (int i = 221; i < 421; i++)
                {
                    sb.Append(content[i] + ";");
                }
                return sb.ToString();
            }

            return string.Empty;
        }

        public static string GenerateDiagnosenFromGdr(string[] content)
        {
            if (content.Length > 220)
            {
                StringBuilder sb = new StringBuilder();
                // This reads two hundred fields, 21 to 220, and each is followed by ';'.
                for (int i = 21; i < 221; i++)
                {
                    sb.Append(content[i] + ";");
                }
                return sb.ToString();
            }
               
            return string.Empty;
        }

        #endregion
    }

}
