/*
 * Loads and saves the hospital master data kept in the KRANKENHAUSDATEN section of the grouper ini
 * file, moving it between that file and Konfigurationen.Optionen.Krankenhausdaten. The public
 * methods build the path from KonfigDateiBase and pass it to internal overloads that accept any
 * full path. Reading goes key by key through a helper that turns an exception into a reported
 * error and a null value, so one unreadable entry does not stop the rest. Writing stores all
 * eighteen keys and saves once, reporting but not rethrowing any failure.
 */
using NORBEMEX.IniParser;
using Norbemex.Grouper.Datentypen;
using System;
using System.IO;

namespace Norbemex.Grouper.Konfigurationsdateien
{
    public static class KrankenhausdatenInfo
    {
        /// <summary>
        /// Section and key names as they appear in the ini file; renaming one means values written
        /// under the old name are no longer found on reading.
        /// </summary>
        private const string Bereich = "KRANKENHAUSDATEN";
        private const string Ik = "IK";
        private const string Name = "KHNAME";
        private const string Email = "EMAIL";
        private const string ArtKh = "KHART";
        private const string TraegerKh = "KHTRAEGER";
        private const string AnzahlBetten = "BETTEN";
        private const string Bpflv = "BPFLV";
        private const string VereinbarungFaelle = "VFAELLE";
        private const string Casemix = "CASEMIX";
        private const string Erloesausgleich = "ERLOES";
        private const string StandartFab = "SFAB";
        private const string VersorgungspflichtPsy = "RVPSY";
        private const string IntensivBettenDrg = "IBDRG";
        private const string IntensivBettenPsy = "IBPSY";
        private const string KhStandortNr = "KHSTONR";
        private const string BehandlungsplaetzeDrg = "TDRG";
        private const string BehandlungsplaetzePepp = "TPEPP";
        private const string MerkmalBesondereEinrichtung = "MBE";

        // Einlesen der Krankenhausdaten aus der ini Datei
        public static void Einlesen()
        {
            // Joins the configured folder and file name; the file may not exist yet, which the
            // overload handles.
            Einlesen(Path.Combine(KonfigDateiBase.GetDateipfad(), KonfigDateiBase.GetDateiname()));
        }

        /// <summary>
        /// Takes a full file path, so a caller can read a file other than the configured one.
        /// </summary>
        internal static void Einlesen(string dateipfad)
        {
            // A missing file leaves every option at its current value instead of clearing it, and
            // no file is created here.
            if (!File.Exists(dateipfad))
                return;

            var grouperIni = new IniParser(dateipfad);

            // Every key read here is also written in Schreiben, so a new setting needs an entry in
            // both lists to survive a save and reload.
            Konfigurationen.Optionen.Krankenhausdaten.Ik = GetSettingOrNullFromKonfig(grouperIni, Bereich, Ik);
            Konfigurationen.Optionen.Krankenhausdaten.Name = GetSettingOrNullFromKonfig(grouperIni, Bereich, Name);
            Konfigurationen.Optionen.Krankenhausdaten.EMail = GetSettingOrNullFromKonfig(grouperIni, Bereich, Email);
            // ArtKh, TraegerKh, StandartFab and MerkmalBesondereEinrichtung are converted to int
            // and VersorgungspflichtPsy to bool; the other settings stay strings as read.
            Konfigurationen.Optionen.Krankenhausdaten.ArtKh = GetSettingOrNullFromKonfig(grouperIni, Bereich, ArtKh).ConvertToInt32();
            Konfigurationen.Optionen.Krankenhausdaten.TraegerKh = GetSettingOrNullFromKonfig(grouperIni, Bereich, TraegerKh).ConvertToInt32();
            Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten = GetSettingOrNullFromKonfig(grouperIni, Bereich, AnzahlBetten);
            Konfigurationen.Optionen.Krankenhausdaten.BpflV = GetSettingOrNullFromKonfig(grouperIni, Bereich, Bpflv);
            Konfigurationen.Optionen.Krankenhausdaten.VereinbarungFaelle = GetSettingOrNullFromKonfig(grouperIni, Bereich, VereinbarungFaelle);
            Konfigurationen.Optionen.Krankenhausdaten.Casemix = GetSettingOrNullFromKonfig(grouperIni, Bereich, Casemix);
            Konfigurationen.Optionen.Krankenhausdaten.Erlösausgleich = GetSettingOrNullFromKonfig(grouperIni, Bereich, Erloesausgleich);
            Konfigurationen.Optionen.Krankenhausdaten.StandartFab = GetSettingOrNullFromKonfig(grouperIni, Bereich, StandartFab).ConvertToInt32();
            Konfigurationen.Optionen.Krankenhausdaten.VersorgungspflichtPsy = GetSettingOrNullFromKonfig(grouperIni, Bereich, VersorgungspflichtPsy).ConvertToBoolean();
            Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg = GetSettingOrNullFromKonfig(grouperIni, Bereich, IntensivBettenDrg);
            Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy = GetSettingOrNullFromKonfig(grouperIni, Bereich, IntensivBettenPsy);
            Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr = GetSettingOrNullFromKonfig(grouperIni, Bereich, KhStandortNr);
            Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzeDrg = GetSettingOrNullFromKonfig(grouperIni, Bereich, BehandlungsplaetzeDrg);
            Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzePepp = GetSettingOrNullFromKonfig(grouperIni, Bereich, BehandlungsplaetzePepp);
            Konfigurationen.Optionen.Krankenhausdaten.MerkmalBesondereEinrichtung = GetSettingOrNullFromKonfig(grouperIni, Bereich, MerkmalBesondereEinrichtung).ConvertToInt32();
        }

        /// <summary>
        /// Wraps GetSetting so that an exception for one key is reported through
        /// Messaging.HandleError together with section and key, and yields null for that key only.
        /// </summary>
        private static string GetSettingOrNullFromKonfig(IniParser konfigDatei, string bereich, string eintrag)
        {
            try
            {
                return konfigDatei.GetSetting(bereich, eintrag);
            }
            catch(Exception exc)
            {
                Messaging.HandleError("Fehler beim Laden der getdrg.ini Bereich: " + bereich +
                                      " Eintrag: " + eintrag + " Fehler: " + exc.Message, $"{nameof(GetSettingOrNullFromKonfig)}");
                return null;
            }
        }

        // Schreiben der Krankenhausdaten in die ini Datei
        public static void Schreiben()
        {
            // Uses the same folder and file name as Einlesen, so the saved file is the one read
            // back.
            var pfad = KonfigDateiBase.GetDateipfad();

            // CreateDirectory does nothing when the folder already exists, so this only makes sure
            // the folder is there before the file is written.
            Directory.CreateDirectory(pfad);

            Schreiben(Path.Combine(pfad, KonfigDateiBase.GetDateiname()));
        }

        /// <summary>
        /// Takes a full file path, so a caller can write a file other than the configured one.
        /// </summary>
        internal static void Schreiben(string dateipfad)
        {
            try
            {
                var grouperIni = new IniParser(dateipfad);

                // Each value, including the int and bool ones, is turned into text with
                // ConvertToString before it is stored.
                grouperIni.AddSetting(Bereich, Ik, (Konfigurationen.Optionen.Krankenhausdaten.Ik).ConvertToString());
                grouperIni.AddSetting(Bereich, Name, (Konfigurationen.Optionen.Krankenhausdaten.Name).ConvertToString());
                grouperIni.AddSetting(Bereich, Email, (Konfigurationen.Optionen.Krankenhausdaten.EMail).ConvertToString());
                grouperIni.AddSetting(Bereich, ArtKh, (Konfigurationen.Optionen.Krankenhausdaten.ArtKh).ConvertToString());
                grouperIni.AddSetting(Bereich, TraegerKh, (Konfigurationen.Optionen.Krankenhausdaten.TraegerKh).ConvertToString());
                grouperIni.AddSetting(Bereich, AnzahlBetten, (Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten).ConvertToString());
                grouperIni.AddSetting(Bereich, Bpflv, (Konfigurationen.Optionen.Krankenhausdaten.BpflV).ConvertToString());
                grouperIni.AddSetting(Bereich, VereinbarungFaelle, (Konfigurationen.Optionen.Krankenhausdaten.VereinbarungFaelle).ConvertToString());
                grouperIni.AddSetting(Bereich, Casemix, (Konfigurationen.Optionen.Krankenhausdaten.Casemix).ConvertToString());
                grouperIni.AddSetting(Bereich, Erloesausgleich, (Konfigurationen.Optionen.Krankenhausdaten.Erlösausgleich).ConvertToString());
                grouperIni.AddSetting(Bereich, StandartFab, (Konfigurationen.Optionen.Krankenhausdaten.StandartFab).ConvertToString());
                grouperIni.AddSetting(Bereich, VersorgungspflichtPsy, (Konfigurationen.Optionen.Krankenhausdaten.VersorgungspflichtPsy).ConvertToString());
                grouperIni.AddSetting(Bereich, IntensivBettenDrg, Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg.ConvertToString());
                grouperIni.AddSetting(Bereich, IntensivBettenPsy, Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy.ConvertToString());
                grouperIni.AddSetting(Bereich, KhStandortNr, Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr.ConvertToString());
                grouperIni.AddSetting(Bereich, BehandlungsplaetzeDrg, Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzeDrg.ConvertToString());
                grouperIni.AddSetting(Bereich, BehandlungsplaetzePepp, Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzePepp.ConvertToString());
                grouperIni.AddSetting(Bereich, MerkmalBesondereEinrichtung, Konfigurationen.Optionen.Krankenhausdaten.MerkmalBesondereEinrichtung.ConvertToString());

                // Called once after all eighteen keys are added; an exception in any earlier step
                // skips the save.
                grouperIni.SaveSettings();
            }
            catch (Exception exc)
            {
                // Errors are reported but not rethrown, so the caller of Schreiben cannot tell a
                // failed save from a successful one.
                Messaging.HandleError(exc);
            }
        }
    }
}
