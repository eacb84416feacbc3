/*
 * Static helpers for a grouping and billing front end, each working on its own arguments. They
 * cover Windows interop (short path names, reading the machine type from a DLL's PE header, the
 * mouse cursor) and checks and clean-up of strings and codes. They also derive case values from
 * dates (length of stay, age, birth date, prefilled dates, grouping year) and map billing types
 * and invoice types between enum, number, text and code forms. Further helpers write a fixed
 * input-layout configuration for GetDRG, open PDFs, compare bitmaps, sum cost weights and check
 * that the §21 files are present. Date inputs go through the ConvertObjectToDateTime extension,
 * and each method handles a null result itself. The only shared state is read from or written to
 * `Konstanten` and `ZusatzEntgelte`, so no call order is needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Norbemex.Grouper;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Common.Funktionen
{
    public static class Funktionen
    {
       
        /// <summary>
        /// Win32 import that writes the 8.3 short form of `path` into the caller's buffer, writing
        /// at most `shortPathLength` characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

        public static string TryGetShortPathName(string pfad)
        {
            // The buffer holds 1000 characters, and its capacity is passed as the limit, so longer
            // results are not written.
            var shortPath = new StringBuilder(1000);
            // The API's return value is not checked; if nothing is written, the still empty
            // builder makes the method return an empty string.
            GetShortPathName(pfad, shortPath, shortPath.Capacity);

            return shortPath.ToString();
        }
        /// <summary>
        /// Test if an unamanged DLL was compiled for 32-bit or 64-bit.
        /// </summary>
        /// <param name="dllPath">The full path to the DLL to test.</param>
        /// <returns>True means the DLL is a 64-bit DLL.  False means 32-bit DLL.  Null means the function failed.</returns>
        public static Boolean? UnmanagedDllIs64Bit(string dllPath)
        {
            // Only the three machine types below give a non-null answer, and any other value read
            // from the header, including unknown ones, gives null. A missing file or a missing PE
            // signature throws from GetDllMachineType and is not caught here.
            switch (GetDllMachineType(dllPath))
            {
                case MachineType.IMAGE_FILE_MACHINE_I386:
                    return false;
                case MachineType.IMAGE_FILE_MACHINE_IA64:
                case MachineType.IMAGE_FILE_MACHINE_AMD64:
                    return true;
            }
            return null;
        }

        public enum MachineType : ushort
        {
            IMAGE_FILE_MACHINE_UNKNOWN = 0x0,
            IMAGE_FILE_MACHINE_AM33 = 0x1d3,
            IMAGE_FILE_MACHINE_AMD64 = 0x8664,
            IMAGE_FILE_MACHINE_ARM = 0x1c0,
            IMAGE_FILE_MACHINE_EBC = 0xebc,
            IMAGE_FILE_MACHINE_I386 = 0x14c,
            IMAGE_FILE_MACHINE_IA64 = 0x200,
            IMAGE_FILE_MACHINE_M32R = 0x9041,
            IMAGE_FILE_MACHINE_MIPS16 = 0x266,
            IMAGE_FILE_MACHINE_MIPSFPU = 0x366,
            IMAGE_FILE_MACHINE_MIPSFPU16 = 0x466,
            IMAGE_FILE_MACHINE_POWERPC = 0x1f0,
            IMAGE_FILE_MACHINE_POWERPCFP = 0x1f1,
            IMAGE_FILE_MACHINE_R4000 = 0x166,
            IMAGE_FILE_MACHINE_SH3 = 0x1a2,
            IMAGE_FILE_MACHINE_SH3DSP = 0x1a3,
            IMAGE_FILE_MACHINE_SH4 = 0x1a6,
            IMAGE_FILE_MACHINE_SH5 = 0x1a8,
            IMAGE_FILE_MACHINE_THUMB = 0x1c2,
            IMAGE_FILE_MACHINE_WCEMIPSV2 = 0x169,
        }

        /// <summary> 
        /// Gets the machine type READ from the file. It is assumed that dllPath is valid.
        /// </summary> 
        /// <param name="dllPath">path to DLL</param> 
        /// <returns>See https://msdn.microsoft.com/en-us/library/windows/desktop/ms680339(v=vs.85).aspx </returns> 
        private static MachineType GetDllMachineType(string dllPath)
        {
            // see http://www.microsoft.com/whdc/system/platform/firmware/PECOFF.mspx 
            // Offset to PE header is always at 0x3C. 
            // The PE header starts with "PE\0\0" = 0x50 0x45 0x00 0x00, 
            // followed by a 2-byte machine type field (see the document above for the enum).

            var fs = new FileStream(dllPath, FileMode.Open, FileAccess.Read);
            // Reads the 4-byte PE header offset, jumps there, checks the signature, then reads the
            // 2-byte machine field that follows it directly. The reads must keep this order
            // because each one advances the stream.
            var br = new BinaryReader(fs);
            fs.Seek(0x3c, SeekOrigin.Begin);
            var peOffset = br.ReadInt32();
            fs.Seek(peOffset, SeekOrigin.Begin);
            var peHead = br.ReadUInt32();
            if (peHead != 0x00004550) // "PE\0\0", little-endian 
                throw new Exception("PE header nicht gefunden.");

            var machineType = (MachineType)br.ReadUInt16();
            // Reader and stream are closed only on the success path.
            br.Close();
            fs.Close();

            return machineType;
        }


        public static void ShowDefaultCursor()
        {
            // Cursor changes are skipped when the platform reports Unix, so the three cursor
            // helpers do nothing there.
            if (!IsOsUnix())
            {
                Cursor.Current = Cursors.Default;
            }
        }
        public static void ShowWaitCursor()
        {
            if (!IsOsUnix())
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }
        public static void ShowAppStartingCursor()
        {
            if (!IsOsUnix())
            {
                Cursor.Current = Cursors.AppStarting;
            }
        }
        public static bool IsOsUnix()
        {
            PlatformID p = Environment.OSVersion.Platform;
            if (p == PlatformID.Unix) return true;
            else return false;
        }
        public static bool NurBuchstaben(char character)
        {
            // Only the first character of the converted string is tested, against ASCII letters;
            // umlauts and other non-ASCII letters do not match.
            return Regex.IsMatch(character.ConvertToString(), "^[a-zA-Z]");
        }

        public static bool NurZahlen(char character)
        {
            // Anchored at both ends, so the whole string must be ASCII digits.
            return Regex.IsMatch(character.ToString(), @"^[0-9]+$");
        }
        public static bool NurZahlen(string character)
        {
            // An empty string does not match because of `+`. A null string makes `Regex.IsMatch`
            // throw.
            return Regex.IsMatch(character, @"^[0-9]+$");
        }

        public static string RemoveSpecialCharacters(string value)
        {
            // Keeps only ASCII digits and letters. For example, "Müller-1" becomes "Mller1",
            // because umlauts, spaces and punctuation are all dropped.
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static bool StringIdentisch(this string value1, string value2)
        {
            // Ordinal comparison that ignores case, so culture rules play no part. Two nulls count
            // as identical, while null against any string does not.
            return string.Compare(value1, value2, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public static bool IstGueltigeIk(string value)
        {
            // The length is checked first, so the digit regex runs only on strings of the exact IK
            // length.
            return value.Length == Konstanten.IkLaenge && Funktionen.NurZahlen(value);
        }

        public static bool IstGueltigerEntgeltschluessel(string value)
        {
            // Only the length is checked, not which characters are used.
            return value.Length == Konstanten.EntgeltschluesselLaenge;
        }

        public static int ProzentualerFortschritt(this int aktuell, int maximal)
        {
            // Integer arithmetic truncates, so 1 of 3 gives 33. `maximal` must not be zero.
            return aktuell * 100 / maximal;
        }
        public static DateTime GetDateTimeOrDefaultValue(object date, DateTime defaultValue)
        {
            // Falls back to `defaultValue` whenever the object cannot be converted to a date.
            DateTime? dateTime = date.ConvertObjectToDateTime();
            if (dateTime == null)
            {
                return defaultValue;
            }

            return dateTime.Value;
        }

        public static int GetVerweildauer(object aufnahmedatum, object entlassdatum, object tageOhneBerechnung)
        {
            // A missing or unparsable admission or discharge date gives 0, not the minimum of 1
            // applied further down.
            DateTime? aufnahme = aufnahmedatum.ConvertObjectToDateTime();
            if (aufnahme == null)
                return 0;

            DateTime? entlassung = entlassdatum.ConvertObjectToDateTime();
            if (entlassung == null)
                return 0;

            TimeSpan timespan = entlassung.Value - aufnahme.Value;
            // Compares the times of day on their own. If the discharge clock time is earlier than
            // the admission clock time, `timespan.Days` has been cut short by one day, and that
            // day is added back.
            TimeSpan time = entlassung.Value.TimeOfDay - aufnahme.Value.TimeOfDay;

            int tage = 0;

            // Example: admission on day 1 at 10:00 and discharge on day 4 at 08:00 give a span of
            // 2 days 22 hours, so Days is 2; the time difference is −2 h, so the result is 3.
            if (time.TotalHours < 0)
                tage = timespan.Days + 1;
            else
                tage = timespan.Days;


            // Days without billing are subtracted after that, and any result below 1 becomes 1. A
            // same-day stay of 0 days therefore returns 1.
            tage -= tageOhneBerechnung.ConvertToString().ConvertToInt32();
            if (tage < 1)
                tage = 1;

            return tage;
        }

        /// <summary>
        /// Writes a fixed text block to the caller's writer and neither flushes nor closes it; the
        /// caller owns the stream. Lines starting with an apostrophe are comments in the target
        /// format.
        /// </summary>
        public static void GetInBereichKonfigurationsdatei(ref StreamWriter sw)
        {
            sw.WriteLine("'Konfigurationsdatei für GetDRG");
            sw.WriteLine("'");
            sw.WriteLine("'Feldtrenner");
            // Separator definitions: a two-letter key, a tab, then the separator character.
            sw.WriteLine("FT\t;");
            sw.WriteLine("WT\t~");
            sw.WriteLine("KT\t^");
            sw.WriteLine("ST\t&");
            sw.WriteLine("");

            sw.WriteLine("'Eingabestring ");
            sw.WriteLine("'Feld  Start  Länge   Anzahl \tBeschreibung");

            // After the IN marker, each line gives a field name, its group position (group.field),
            // length, count and description, matching the header line above. Groups 1 and 2 have a
            // count of 1, while groups 3 to 6 use `*` as their count.
            sw.WriteLine("IN");
            sw.WriteLine("FALIN   1\t    9\t1\tFeldgruppe Fall");
            sw.WriteLine("IKKH\t1.1\t    9\t1\tIK des Krankenhauses\t");
            sw.WriteLine("FL01  1.2     9   1   Entlassender-Standort");
            sw.WriteLine("FALL\t1.4     15\t1   KH-internes-Kennzeichen");
            sw.WriteLine("FL02  1.5     10  1\tVersicherten-ID");
            sw.WriteLine("FL03  1.6     20\t1\tVetragskennzeichen-§64b-Modellvorhaben");
            sw.WriteLine("NKK   1.7     9\t1   IK der Krankenkasse");
            sw.WriteLine("GJAHR  1.8\t    4\t1\tJJJJ Geburtsjahr");
            sw.WriteLine("FL05\t1.9\t    2\t1\tMM Geburtsmonat");
            sw.WriteLine("GES\t1.10\t1\t1\tGeschlecht, 1 = m, 2 = w, 3 = unbestimmt, 9 = unbekannt");
            sw.WriteLine("PLZ   1.11    5   1   Postleitzahl");
            sw.WriteLine("WOH   1.12    35  1   Wohnort");
            sw.WriteLine("ATAG\t1.13    12\t1\tJJJJMMTTHHNN Aufnahmetag ");
            sw.WriteLine("AANL  1.14    1   1   Aufnahmeanlass");
            sw.WriteLine("AGR   1.15    4   1   Aufnahmegrund");
            sw.WriteLine("FL06\t1.16    1\t1\tFallzusammenführung");
            sw.WriteLine("FZUG  1.17\t2\t1\tFallzusammenführungsgrund");
            sw.WriteLine("AGW   1.18    5   1   Aufnahmegewicht");
            sw.WriteLine("ETAG\t1.19    12\t1\tJJJJMMTTHHNN Entlassungstag ");
            sw.WriteLine("EGR\t1.20\t3\t1\tEntlassungsgrund ");
            sw.WriteLine("ALTT  1.21\t3   1   Alter in Tagen");
            sw.WriteLine("ALTJ\t1.22\t3   1   Alter in Jahren");
            sw.WriteLine("VNUM  1.23    15  1   Patienten-Nummer");
            sw.WriteLine("FL08  1.24    3   1   Anzahl Interkurrente-Dialysen");
            sw.WriteLine("KBE   1.25    4\t1\tBeatmungsstunden");
            sw.WriteLine("VOBB  1.26\t8\t1\tJJJJMMTT Behandlungsbeginn-vorstationär");
            sw.WriteLine("VOTA  1.27\t1\t1\tBehandlungstage-vorstationär");
            sw.WriteLine("NABE\t1.28\t8\t1\tJJJJMMTT Behandlungsende-nachstationär");
            sw.WriteLine("NATA\t1.29\t2\t1\tBehandlungstage-nachstationär");
            sw.WriteLine("FL13\t1.30\t9\t1\tInstitutionskennzeichen des verlegenden Krankenhauses");
            sw.WriteLine("FL14\t1.31\t3\t1\tBelegungstage in einem anderen Entgeltbereich");
            sw.WriteLine("FL15\t1.32\t3\t1\tBeurlaubungstage im BPflV-Entgeltbereich");
            sw.WriteLine("KMO   1.33    1   1   Kennzeichen Modellvorhaben");
            sw.WriteLine("AZEI  1.34    5   1   Aufnahmeuhrzeit");
            sw.WriteLine("EZEI  1.35    5   1   Entlassungsuhrzeit");
            sw.WriteLine("FR    1.36    1   1   Status der psychiatrischen Zwangseinweisung");
            sw.WriteLine("VWD   1.37    4   1   Verweildauer in Tagen");

            sw.WriteLine("FALGE 2       3   1   Feldgruppe fall_gen");
            sw.WriteLine("DIAV  2.2     3   1   Diagnoseversion");
            sw.WriteLine("OPSV  2.3     3   1   Prozedurenversion");
            sw.WriteLine("TOB   2.4     4   1   Tage ohne Berechnung");
            sw.WriteLine("FTYP  2.5     2   1   Typ der Fachabteilung");
            sw.WriteLine("ABR   2.6     1   1   Abrechnungsart");
            sw.WriteLine("VEFA  2.7     1   1   Verlegfall");
            sw.WriteLine("GRPV  2.8     8   1   Grouper Version");
            sw.WriteLine("STFK  2.9     10   1  Basisfallwert");
            sw.WriteLine("STTK  2.10    8   1   Basisfallwert PEPP");
            sw.WriteLine("EFAB  2.11    4   1   entlassende Fachabteilung");
            sw.WriteLine("GDAT  2.12    8   1   JJJJMMTT Geburtsdatum");
            sw.WriteLine("FL17  2.13    100   1 Freitext");
            sw.WriteLine("VORN  2.14    30   1  Vorname");
            sw.WriteLine("NAME  2.15    47   1  Nachname");
            sw.WriteLine("STFZ  2.16    9   1   Prozentualer Zu- und Abschlag auf den Basisfallwert");
            sw.WriteLine("STPK  2.17    8   1   Pflegeentgeltwert");
            sw.WriteLine("PTOB  2.18    3   1   Tage ohne Berechnung vor Kürzung durch den MD");

            sw.WriteLine("FAB\t3\t    6\t*\tFeldgruppe Fachabteilung");
            sw.WriteLine("FSCHL 3.1     4   1   Fachabteilungsschlüssel");
            sw.WriteLine("FADAT\t3.2\t    12\t1\tJJJJMMTTHHNN Datum der Aufnahme in die Fachabteilung");
            sw.WriteLine("FEDAT\t3.3\t    12\t1\tJJJJMMTTHHNN Datum der Verlegung-/Entlassung aus der Fachabteilung");
            sw.WriteLine("FSTO\t3.4\t    9\t1\tStandortnummer-Behandlungsort");

            sw.WriteLine("DIA\t4\t    4   *\tFeldgruppe Diagnoseart");
            sw.WriteLine("DCODE\t4.1\t    9\t1\tDiagnoseschlüssel (ICD-Kode)");
            sw.WriteLine("DLOK\t4.2\t    5\t1\tLokalisation");
            sw.WriteLine("DSICH\t4.3\t    1\t1\tICD Diagnosensicherheit");
            sw.WriteLine("DAKT\t4.4\t    1\t1\tICDCode Aktiv = A; Nicht Aktiv = N");

            sw.WriteLine("OPS\t5\t    6\t*\tFeldgruppe OPS Prozedurenangaben");
            sw.WriteLine("OCODE 5.1\t    11\t1\tProzedurenschlüssel (OPS-Kode)");
            sw.WriteLine("OLOK\t5.2\t    1\t1\tLokalisation");
            sw.WriteLine("OPDAT 5.3\t    12\t1\tJJJJMMTTHHNN OP-Datum");
            sw.WriteLine("OAKT  5.4\t    1\t1\tOPSCode Aktiv = A; Nicht Aktiv = N");

            sw.WriteLine("EENT\t6\t    9\t*\tFeldgruppe Entgelte");
            sw.WriteLine("EESCH\t6.1\t    8\t1\tEntgeltart\t");
            sw.WriteLine("EENBE\t6.2\t    10\t1\tEntgeltbetrag");
            sw.WriteLine("EENV\t6.3\t    8\t1\tJJJJMMTT (Muss für DRG|PSY) Abrechnung von");
            sw.WriteLine("EENB\t6.4\t    8\t1\tJJJJMMTT (Muss für DRG|PSY) Abrechnung bis");
            sw.WriteLine("EENA\t6.5 \t3\t1\tEntgeltanzahl");
            sw.WriteLine("EETOB\t6.6 \t3\t1\tTage ohne Berechnung/Behandlung");
        }

        public static List<Control> GetAllControls(this Control control)
        {
            // Recurses through the child collections. The result lists the descendants of every
            // direct child first and the direct children last, and it does not include `control`
            // itself.
            var controlList = control.Controls.Cast<Control>().ToList();
            return controlList.SelectMany(GetAllControls).Concat(controlList).ToList();
        }

        public static bool TryOpenPdf(string dateiname, out string err, out string dateipfad)
        {
            // Set before the try block so the out parameter is assigned even when Path.Combine
            // throws.
            dateipfad = string.Empty;
            try
            {
                err = string.Empty;
                // The file name is joined to the DrgHome directory, and whether the file exists is
                // not checked here.
                dateipfad = Path.Combine(Konstanten.DrgHome, dateiname);

                Process processInvoice = new Process();
                processInvoice.StartInfo = new ProcessStartInfo
                {
                    FileName = dateipfad
                };

                // Any failure to start the process, such as no program being found for the file,
                // lands in the catch block, and its message is returned in `err`.
                processInvoice.Start();
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        public static bool TryOpenPdfWithSite(string dateipfad, int seite, out string error)
        {
            error = string.Empty;

            try
            {
                // A missing file returns false straight away, without reaching the fallback below.
                if (!File.Exists(dateipfad))
                {
                    error = "Die Datei '" + dateipfad + "' existiert nicht";
                    return false;
                }

                Process pdfReader = new Process();
                // Looks up Adobe Reader in the App Paths registry, then Acrobat, so that the page
                // can be passed with the `/A "page=N"` option.
                string exePfad = GetPathForExe("AcroRd32.exe");
                if (string.IsNullOrEmpty(exePfad))
                {
                    exePfad = GetPathForExe("Acrobat.exe");
                }

                if (!string.IsNullOrEmpty(exePfad))
                {
                    pdfReader.StartInfo = new ProcessStartInfo
                    {
                        FileName = exePfad,
                        Arguments = $"/A \"page={seite}\" \"{dateipfad}\""
                    };
                }
                else
                {
                    // If neither program is registered, this StartInfo has no FileName, so Start
                    // throws and control moves to the catch block.
                    pdfReader.StartInfo = new ProcessStartInfo
                    {
                        Arguments = $"/A \"page={seite}\" \"{dateipfad}\""
                    };
                }

                pdfReader.Start();

                return true;
            }
            catch (Exception)
            {
                try
                {
                    // Fallback: opens the file without the page argument, so the document starts
                    // on its first page.
                    Process.Start(dateipfad);
                    return true;
                }
                catch (Exception)
                {
                    error = "Die Datei \"" + dateipfad + "\" konnte nicht geöffnet werden." + Environment.NewLine +
                            "Bitte stellen Sie sicher, dass auf Ihrem System ein PDF-Viewer installiert ist.";
                    return false;
                }

            }
        }

        private static string GetPathForExe(string fileName)
        {
            // Reads the default value of the program's App Paths key under HKLM. It returns null
            // when the key does not exist.
            Microsoft.Win32.RegistryKey rk =
                Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" +fileName);
            object o = null;
            if (rk != null)
            {
                o = rk.GetValue("");
                rk.Close();
            }

            return (string)o;
        }
        public static bool CompareBitmapsFast(this Bitmap bmp1, Bitmap bmp2)
        {
            // A null bitmap on either side never counts as equal. The same instance counts as
            // equal without comparing pixels.
            if (bmp1 == null || bmp2 == null)
                return false;
            if (object.Equals(bmp1, bmp2))
                return true;
            if (!bmp1.Size.Equals(bmp2.Size) || !bmp1.PixelFormat.Equals(bmp2.PixelFormat))
                return false;

            // Locked rows are padded to a multiple of four bytes; only the pixel bytes of each row are compared.
            int zeilenBytes = (bmp1.Width * Image.GetPixelFormatSize(bmp1.PixelFormat) + 7) / 8;
            // Example: width 3 at 24 bpp gives 72 bits, so rowBytes = (72+7)/8 = 9 and stride =
            // (9+3)/4*4 = 12. Bytes 9 to 11 of each row are skipped.
            int stride = (zeilenBytes + 3) / 4 * 4;
            int bytes = stride * bmp1.Height;
            bool value = true;

            var b1bytes = new byte[bytes];
            var b2bytes = new byte[bytes];

            BitmapData bmData1 = null;
            BitmapData bmData2 = null;
            try
            {
                // Both bitmaps are locked read-only in their own pixel format. The finally block
                // unlocks only the ones that were locked, even when the second LockBits throws.
                bmData1 = bmp1.LockBits(new Rectangle(0, 0, bmp1.Width, bmp1.Height), ImageLockMode.ReadOnly, bmp1.PixelFormat);
                bmData2 = bmp2.LockBits(new Rectangle(0, 0, bmp2.Width, bmp2.Height), ImageLockMode.ReadOnly, bmp2.PixelFormat);

                Marshal.Copy(bmData1.Scan0, b1bytes, 0, bytes);
                Marshal.Copy(bmData2.Scan0, b2bytes, 0, bytes);

                for (int n = 0; n <= bytes - 1; n++)
                {
                    // Stops at the first differing pixel byte; padding bytes are never compared.
                    if (n % stride < zeilenBytes && b1bytes[n] != b2bytes[n])
                    {
                        value = false;
                        break;
                    }
                }

                return value;
            }
            finally
            {
                if (bmData1 != null)
                    bmp1.UnlockBits(bmData1);
                if (bmData2 != null)
                    bmp2.UnlockBits(bmData2);
            }
        }
        public static int GetJahrFromVersion(int version, EnumVersionArt codeArt)
        {
            int value = 0;
            switch (codeArt)
            {
                case EnumVersionArt.ICD:
                    // Example: version −20 gives 20 + 2001 = 2021 for ICD, while OPS uses 2000
                    // instead. Any other type returns 0.
                    value = (version * -1) + 2001;
                    break;
                case EnumVersionArt.OPS:
                    value = (version * -1) + 2000;
                    break;
            }

            return value;
        }

        public static bool AlterInJahreAnpassen(string geburtsdatum ,string aufnahmedatum, out int alterJahre, out int alterTage)
        {
            alterJahre = 0;
            alterTage = 0;

            // Without a parsable birth date, both outputs stay 0 and the method returns false.
            var geburt = geburtsdatum.ConvertObjectToDateTime();
            if (geburt == null)
            {
                return false;
            }

            var aufnahme = aufnahmedatum.ConvertObjectToDateTime();
            // An unparsable admission date is replaced by today.
            var date = aufnahme ?? DateTime.Today;
            
            // Starts from the difference in calendar years and subtracts one if the birthday falls
            // later in the year than the reference date. Example: a year difference of 20 with the
            // birthday five days after the reference day gives 19.
            alterJahre = date.Year - geburt.Value.Year;
            if (alterJahre > 0)
            {
                if (EinJahrAbziehen(date, geburt.Value))
                {
                    alterJahre--;
                }
            }

            // Days are computed only when the age in years is 0. A birth date later in the same
            // year as the reference date gives a negative day count, and a later birth year leaves
            // the days at 0.
            if (alterJahre == 0)
            {
                alterTage = (date - geburt.Value).Days;
            }

            // True means at least one full year; false covers infants and dates that could not be
            // used.
            return alterJahre > 0;
        }

        public static bool GeburtsdatumAnpassen(int alterInJahren, string aufnahmedatum, string geburtsdatum, out string neuesGeburtsdatum)
        {
            // The old birth date is passed back unchanged when the method returns false.
            neuesGeburtsdatum = geburtsdatum;
            var aufnahme = aufnahmedatum.ConvertObjectToDateTime();
            if (aufnahme == null)
            {
                return false;
            }

            var geburt = geburtsdatum.ConvertObjectToDateTime();
            int jahr;
            if (geburt == null)
            {
                // With no usable birth date, the result is the admission date moved back by the
                // given number of years.
                neuesGeburtsdatum = aufnahme.Value.AddYears(-alterInJahren).ToString("dd.MM.yyyy");
                return true;
            }
            else
            {
                // Otherwise the birth month and day are kept, and only the year is recomputed:
                // admission year minus the age, minus one more if the birthday falls later in the
                // year than the admission day.
                jahr = aufnahme.Value.AddYears(-alterInJahren).Year;
                if (jahr > 0)
                {
                    if (EinJahrAbziehen(aufnahme.Value, geburt.Value))
                    {
                        jahr--;
                    }
                }

                // The result is formatted as dd.MM.yyyy, the same format as the branch above.
                neuesGeburtsdatum = new DateTime(jahr, geburt.Value.Month, geburt.Value.Day).ToString("dd.MM.yyyy");
            }

            return true;
        }

        private static bool EinJahrAbziehen(DateTime aufnahmedatum, DateTime geburtsdatum)
        {
            // Compares month and day only. A birthday on the same day as the reference date counts
            // as reached and returns false.
            if (geburtsdatum.Month > aufnahmedatum.Month)
            {
                return true;
            }
            else if (geburtsdatum.Month == aufnahmedatum.Month && geburtsdatum.Day > aufnahmedatum.Day)
            {
                return true;
            }

            return false;
        }
        public static string GetEntlassendeFachabteilung(DataTable dtFab)
        {
            DateTime? entlassung = null;
            string value = string.Empty;

            // The first row is always taken. After that, a row replaces it only if its column-7
            // date can be parsed and is strictly later than the latest date so far. While no date
            // has been found yet, each row overwrites the value.
            foreach (DataRow row in dtFab.Rows)
            {
                if (entlassung != null)
                {
                    DateTime? bis = row[7].ConvertObjectToDateTime();
                    if (bis == null || DateTime.Compare(bis.Value, entlassung.Value) <= 0)
                    {
                        continue;
                    }
                }

                // Column 5 holds the department key that is returned, and column 7 holds the date
                // used to pick the row.
                value = row[5].ConvertToString();
                var date = row[7].ConvertObjectToDateTime();
                if (date != null)
                {
                    entlassung = date.Value;
                }
            }

            // A 6-character key is cut to its last four characters, so "ab1234" becomes "1234".
            // Other lengths are returned as they are, and an empty table returns an empty string.
            if (value.Length == 6)
            {
                value = value.Substring(2, 4);
            }

            return value;
        }

        public static EnumAbrechnungsart GetAbrechnungsartVonEntgeltbereich(string entgeltbereich)
        {
            // The match ignores case because the input is upper-cased. Every unknown value,
            // including an empty string, falls back to Drg.
            switch (entgeltbereich.ToUpper())
            {
                case "PIA":
                case "PSY":
                case "PEPP":
                    return EnumAbrechnungsart.Pepp;
                case "BESEINR":
                    return EnumAbrechnungsart.BesEinr;
                default:
                    return EnumAbrechnungsart.Drg;
            }
        }

        public static EnumAbrechnungsart GetAbrechnungsartAsEnumFromInt(int value)
        {
            // Only 1, 2 and 3 are valid. Any other number throws instead of defaulting.
            switch (value)
            {
                case 1:
                    return EnumAbrechnungsart.Drg;
                case 2:
                    return EnumAbrechnungsart.BesEinr;
                case 3:
                    return EnumAbrechnungsart.Pepp;
                default:
                    throw new Exception(string.Format("Abrechnungsart '{0}' existiert nicht.", value));
            }
        }

        public static bool ErmittleBooleanAusAktiv(string aktiv)
        {
            // Only "N" or "n" marks an entry as inactive. Null, empty and every other value count
            // as active.
            if (string.IsNullOrEmpty(aktiv))
            {
                return true;
            }
            if (aktiv.ToUpper() == "N")
                return false;

            return true;
        }
        public static bool IstAbschlagEntgelt(string entgelt, EnumAbrechnungsart abrechnungsart)
        {
            switch (abrechnungsart)
            {
                // BesEinr billing never has deduction fees. The other types check whether the fee
                // starts with one of the prefixes in their list from ZusatzEntgelte.
                case EnumAbrechnungsart.BesEinr:
                    return false;
                case EnumAbrechnungsart.Pepp:
                    return IstAbschlagEntgeltPepp(entgelt);
                default:
                    return IstAbschlagEntgeltDrg(entgelt);
            }
        }

        private static bool IstAbschlagEntgeltPepp(string entgelt)
        {
            // Prefix match: any fee code that starts with an entry from the PEPP deduction list
            // counts.
            foreach (string abschlag in ZusatzEntgelte.Pepp.Abschlag)
            {
                if (entgelt.StartsWith(abschlag))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool IstAbschlagEntgeltDrg(string entgelt)
        {
            // Same prefix check against the DRG deduction list.
            foreach (string abschlag in ZusatzEntgelte.Drg.Abschlag)
            {
                if (entgelt.StartsWith(abschlag))
                {
                    return true;
                }
            }

            return false;
        }

        public static string GetErrorFromErrorList(this List<string> errorList)
        {
            string message = string.Empty;
            // At most three messages are joined with line breaks. If there is a fourth, a pointer
            // to the trace file is added instead and the loop stops. Example: five errors give
            // three lines plus the hint, exactly three give no hint, and an empty list gives an
            // empty string.
            for (int i = 0; i < errorList.Count; i++)
            {
                if (i == 0)
                {
                    message = errorList[i];
                }
                else
                {
                    if (i == 3)
                    {
                        message += Environment.NewLine + " ... weitere Fehlermeldungen finden Sie in der Trace-Datei.";
                        break;
                    }
                    message += Environment.NewLine + errorList[i];
                }
            }

            return message;
        }

        public static Encoding GetEncoding(string datei)
        {
            // With detection turned on, the reader switches to the encoding given by a byte order
            // mark. Without a mark it keeps `Encoding.Default`.
            using (StreamReader sr  = new StreamReader(datei, System.Text.Encoding.Default, true))
            {
                // Aktualisieren Sie CurrentEncoding zuerst
                if (sr.Peek() >= 0)
                    sr.Read();
                // CurrentEncoding only reflects detection after the first read. An empty file
                // skips that read and so reports `Encoding.Default`.
                return sr.CurrentEncoding;
            }
        }

        public static bool IstHeuteNachDatum()
        {
            var heute = DateTime.Today;
            DateTime vergleichsDatum = new DateTime(2020, 8, 1);
            // The check is inclusive, so the cutoff day itself already returns true.
            if (heute >= vergleichsDatum)
            {
                return true;
            }
            return false;
        }

        public static string GetDatumFromKonfigHelper(int vorbelegen, int tagePlus, string aufnahme, string entlassung, string formatAusgabe = "dd.MM.yyyy")
        {
            // Mode 0 prefills nothing. Mode 1 counts forward from admission, and every other value
            // counts backward from discharge.
            if (vorbelegen == 0)
            {
                return string.Empty;
            }

            tagePlus = vorbelegen == 1 ? tagePlus : tagePlus * -1;
            string fallDatum = vorbelegen == 1 ? aufnahme : entlassung;
            if (fallDatum.Equals(string.Empty))
            {
                return string.Empty;
            }

            var datum = fallDatum.ConvertObjectToDateTime();
            if (datum == null)
            {
                return string.Empty;
            }

            // Time of day is dropped before the offset is applied, so the result is a plain
            // calendar day.
            DateTime knofigDatum = new DateTime(datum.Value.Year, datum.Value.Month, datum.Value.Day).AddDays(tagePlus);
            
            if (vorbelegen == 1)
            {
                var entDatum = entlassung.ConvertObjectToDateTime();
                if (entDatum == null)
                {
                    return knofigDatum.ToString(formatAusgabe);
                }

                // In mode 1 the result is capped at discharge. For example, admission on day 3
                // plus 5 days is day 8; with discharge on day 6, the discharge date is returned.
                // The cap compares against the full discharge timestamp, including its time.
                if (knofigDatum > entDatum.Value)
                {
                    return entDatum.Value.ToString(formatAusgabe);
                }
            }
            else
            {
                var aufDatum = aufnahme.ConvertObjectToDateTime();
                if (aufDatum == null)
                {
                    return knofigDatum.ToString(formatAusgabe);
                }

                // In backward mode the result is not allowed to fall before the admission
                // timestamp. If admission cannot be parsed, the computed date is returned without
                // a limit.
                if (knofigDatum < aufDatum.Value)
                {
                    return aufDatum.Value.ToString(formatAusgabe);
                }
            }

            return knofigDatum.ToString(formatAusgabe);
        }

        public static int GetGruppierungsjahr(string aufnahmedatum, string grouperversion)
        {
            string jahr = string.Empty;
            try
            {
                var aufnahme = aufnahmedatum.ConvertObjectToDateTime();
                // The year comes from the admission date, or from the current year when admission
                // cannot be parsed. It also serves as the fallback in the catch block.
                jahr = DateTime.Now.Year.ToString();
                if (aufnahme != null)
                {
                    jahr = aufnahme.Value.ToString("yyyy");
                }

                if (!string.IsNullOrEmpty(grouperversion))
                {
                    if (grouperversion.StartsWith("AUFDAT", StringComparison.OrdinalIgnoreCase))
                    {
                        // A version that starts with "AUFDAT" (any case) is replaced by that year,
                        // so it goes through the four-character branch below.
                        grouperversion = jahr;
                    }

                    if (grouperversion.Contains("/"))
                    {
                        // With a slash, the first two characters are joined to the two characters
                        // at index 5. For example, "1234/5678" gives "12" + "67" = "1267". Without
                        // a slash, the first four characters are used. A string too short for
                        // either cut throws and falls back to the year.
                        grouperversion = grouperversion.Substring(0, 2) + grouperversion.Substring(5, 2);
                    }
                    else
                    {
                        grouperversion = grouperversion.Substring(0, 4);
                    }
                }
                else
                {
                    grouperversion = jahr;
                }

                return grouperversion.ConvertToInt32();
            }
            catch (Exception)
            {
                return jahr.ConvertToInt32();
            }
        }

        public static string GetGruppierungsversion(string aufnahmedatum, string grouperversion)
        {
            string jahr = string.Empty;
            try
            {
                var aufnahme = aufnahmedatum.ConvertObjectToDateTime();
                jahr = DateTime.Now.Year.ToString();
                if (aufnahme != null)
                {
                    jahr = aufnahme.Value.ToString("yyyy");
                }

                if (!string.IsNullOrEmpty(grouperversion))
                {
                    // Any "AUFDAT…" variant is normalized to exactly "AUFDAT". Other non-empty
                    // versions are returned unchanged, and an empty one becomes the year.
                    if (grouperversion.StartsWith("AUFDAT", StringComparison.OrdinalIgnoreCase))
                    {
                        return "AUFDAT";
                    }
                }
                else
                {
                    grouperversion = jahr;
                }

                return grouperversion;
            }
            catch (Exception)
            {
                return jahr;
            }
        }

        public static string RechnungsartDsZuDb(string value)
        {
            // Maps invoice type names to their two-digit codes. Matching is exact and
            // case-sensitive, and unknown names give an empty string. RechnungsartDbZuDs below is
            // the exact reverse.
            switch (value)
            {
                case "Zwischenrechnung":
                    return "01";
                case "Schlussrechnung":
                    return "02";
                case "Nachtragsrechnung":
                    return "03";
                case "Gutschrift":
                    return "04";
                case "Stornomeldung":
                    return "05";
                case "Fallstorno":
                    return "99";
                default:
                    return string.Empty;
            }
        }
        
        public static string RechnungsartDbZuDs(string value)
        {
            // Reverse of RechnungsartDsZuDb. An unknown code gives an empty string.
            switch (value)
            {
                case "01":
                    return "Zwischenrechnung";
                case "02":
                    return "Schlussrechnung";
                case "03":
                    return "Nachtragsrechnung";
                case "04":
                    return "Gutschrift";
                case "05":
                    return "Stornomeldung";
                case "99":
                    return "Fallstorno";
                default:
                    return string.Empty;
            }
        }

        public static bool AlleP21DatenFuerBatchVorhanden(string pfad, out string error)
        {
            error = string.Empty;
            try
            {
                // The names the §21 loader (P21CaseRepository) opens; on Unix letter case counts.
                List<string> dateinamen = new List<string>();
                // All five files must exist in `pfad`; the check stops at the first one that is
                // missing.
                dateinamen.Add("fall.csv");
                dateinamen.Add("icd.csv");
                dateinamen.Add("ops.csv");
                dateinamen.Add("fab.csv");
                dateinamen.Add("ent.csv");

                foreach (string dateiname in dateinamen)
                { 
                    string dateipfad = Path.Combine(pfad, dateiname);

                    if (!File.Exists(dateipfad))
                    {
                        // "entgelte.csv" is accepted in place of "ent.csv". When both are missing,
                        // the error message names the entgelte.csv path, because `dateipfad` was
                        // reassigned.
                        if (dateiname.Equals("ent.csv"))
                        {
                            dateipfad = Path.Combine(pfad, "entgelte.csv");
                            if (File.Exists(dateipfad))
                            {
                                continue;
                            }
                        }

                        error = "Die Datei '" + dateipfad + "' existiert nicht.";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                error = "Fehler beim Prüfen ob alle nötigen §21-Daten vorhanden sind." + Environment.NewLine + "Details: " + e.Message;
                return false;
            }
        }

        public static string BerechneKostengewicht(DataTable entgelte)
        {
            double value = 0;
            foreach (DataRow row in entgelte.Rows)
            {
                //Nicht nur Zusatzentgelte müssen ausgeschlossen werden, sondern auch LAE
                string entgeltart = row[4].ConvertToString();
                // Column 4 holds the fee type and column 9 the cost weight that is added up.
                if (!entgeltart.StartsWith("74") && !entgeltart.StartsWith("84"))
                {
                    value += row[9].ToString().ConvertToDouble();
                }
            }
            
            // The sum is formatted with three decimals in the current culture. For example, 1.25 +
            // 0.5 gives "1.750" in an English culture and "1,750" in a German one.
            return value.ToString("N3", CultureInfo.CurrentCulture.NumberFormat);
        }

        public static string OpenFileDialog(string standardVerzeichnis = "")
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Alle Dateien |*.*";
            ofd.InitialDirectory = standardVerzeichnis;
            // The dialog result is ignored. A cancelled dialog shows up as an empty FileName.
            ofd.ShowDialog();

            return ofd.FileName;
        }

        public static void StandardGrouperVersionFestlegenFuerP21(string grouperVersion)
        {
            // Overwrites a shared static value, so every later reader of `Konstanten` sees the new
            // default.
            Konstanten.GrouperVersionOptionenStandardWert = grouperVersion;
        }
    }
}
