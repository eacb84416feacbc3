/*
 * Provides the column positions of the batch result file and writes the configuration file that
 * CoCheckBatch passes to the checker executable.
 */
using System.IO;
using Common.Funktionen;

namespace Norbemex.CoCheck
{
    public static class CoCheckKonfig
    {
        /// <summary>
        /// enum für die gewünschten Ausgabebereiche der CoCheck dat-Datei
        /// </summary>
        public enum Outbereich
        {
            /// <summary>
            /// Zero-based field positions in each batch result line. GetMeldungen requires exactly
            /// KgwPflegeNeu + 1 = 21 fields, so adding or moving a member changes which lines are
            /// accepted.
            /// </summary>
            IkKrankenhaus,
            KhInternesKennzeichen,
            LfdNrMeldung,
            Fehlertext,
            Kodierrichtlinien,
            Fehlernummer,
            FehlertextModifiziert,
            Kategorie,
            DrgFilter,
            DrgAlt,
            DrgNeu,
            KostengewichtAlt,
            KostengewichtNeu,
            PcclAlt,
            PcclNeu,
            BetragZeAlt,
            BetragZeNeu,
            BetragMorbiAlt,
            BetragMorbiNeu,
            KgwPflegeAlt,
            KgwPflegeNeu
        }

        /// <summary>
        /// Konfigurations-Datei für die CoCheck-Batch Anwendung erstellen
        /// </summary>
        /// <returns>Pfadangabe zur erstellten Datei</returns>
        public static string CreateConfig()
        {
            // One fixed name in the temp directory, deleted and recreated on each call, so
            // concurrent callers share and overwrite it.
            var confFilename = Path.Combine(Path.GetTempPath(), "GetDRG_CoCheck_Konfigdatei");
            if (File.Exists(confFilename))
            {
                File.Delete(confFilename);
            }

            var fs = new FileStream(confFilename, FileMode.CreateNew);
            var sw = new StreamWriter(fs);
            Funktionen.GetInBereichKonfigurationsdatei(ref sw);
            // Closing the writer flushes its buffered text; without it the file could stay empty.
            sw.Close();
            fs.Close();

            return confFilename;
        }
    }
}
