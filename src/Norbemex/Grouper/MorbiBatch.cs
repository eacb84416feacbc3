namespace Norbemex.Grouper
{
    #region using ...
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;

    using Common.Funktionen;
    #endregion using ...

    #region Erweiterungen
    /// <summary>
    /// Routinen, die für die Erweiterung "Morbi-RSA" benötigt werden.
    /// </summary>
    public static class MorbiBatch
    {
        /// <summary>
        /// Aktivation der Erweiterung ist gelungen.
        /// </summary>
        private static int _istMorbiVorhanden = -1;

        /// <summary>
        /// Konfigurationsdatei für die Batch-Version des Morbi-Rsa.
        /// </summary>
        private static string _configFilename;

        /// <summary>
        /// Ausgabedatei für die Batch-Version des Morbi-Rsa.
        /// </summary>
        private static string _outFile;

        /// <summary>
        /// Eingabedatei für die Batch-Version des Morbi-Rsa.
        /// </summary>
        private static string _inFile;

        /// <summary>
        /// Gibt die höchste vorhandene Batch-Version des Morbi-Rsa an
        /// </summary>
        public static int AktuelleVersion { get; set; }

        /// <summary>
        /// Ermittelt die zu verwendende Morbi-RSA-Version und erstellt die Konfigurationsdatei.
        /// </summary>
        /// <param name="morbiVersion">
        /// Gewünschte Morbi-RSA-Version (Aufnahmejahr).
        /// </param>
        /// <param name="errMsg">
        /// Fehlertext.
        /// </param>
        /// <param name="richtigeMorbiVersion">
        /// Die tatsächlich verwendete Morbi-RSA-Version.
        /// </param>
        /// <returns>
        /// <c>true</c>, wenn die Initialisierung gelungen ist.
        /// </returns>
        public static bool InitMorbi(int morbiVersion, out string errMsg, out int richtigeMorbiVersion)
        {
            errMsg = string.Empty;

            try
            {
                richtigeMorbiVersion = GetMorbiversion(morbiVersion);
                // _configFilename is replaced only on success. DoMorbi passes it to the batch, so
                // InitMorbi must run before DoMorbi.
                _configFilename = MorbiKonfig.CreateConfig(richtigeMorbiVersion);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                // On failure the requested year is passed back unchanged, and _configFilename
                // keeps its previous value.
                richtigeMorbiVersion = morbiVersion;
                return false;
            }
        }

        /// <summary>
        /// Prüft ob der Morbi-RSA im aktuellen DRG-Home-Verzeichnis vorhanden ist.
        /// Prüfen der Routine: <see cref="Norbemex.Grouper.MorbiBatch.CheckWithMorbi"/>
        /// </summary>
        /// <param name="getDrgStammdaten">
        /// Zugriff auf die DRG-Stammdaten.
        /// </param>
        /// <param name="error">
        /// Fehlertext.
        /// </param>
        /// <returns>
        /// <c>true</c>, wenn der Morbi-RSA vorhanden ist.
        /// </returns>
        public static bool IstMorbiVorhanden(GetDrgStammdaten getDrgStammdaten, out string error)
        {
            // _istMorbiVorhanden is -1 before the check, 0 when absent and 1 when present. Once it
            // is 0 or 1, later calls skip the check and leave error empty, even if the first check
            // reported one. If CheckWithMorbi throws, e.g. because DrgHome names a missing
            // directory, the flag stays -1 and the next call checks again.
            error = string.Empty;

            // Aktivation der Erweiterung ist einmalig beim Grouper-Start auszuführen.
            if (_istMorbiVorhanden < 0)
            {
                //  Prüfung auf vorhandenen Batch im DRG-Verzeichnis.
                _istMorbiVorhanden = CheckWithMorbi(getDrgStammdaten, out error);
            }

            return _istMorbiVorhanden == 1;
        }

        /// <summary>
        /// Prüft ob der Morbi-RSA im aktuellen DRG-Home-Verzeichnis vorhanden ist.
        /// </summary>
        /// <param name="getDrgStammdaten">
        /// Zugriff auf die DRG-Stammdaten.
        /// </param>
        /// <param name="error">
        /// Gibt an, ob ein Fehler aufgetreten ist.
        /// </param>
        /// <returns>
        /// 1, wenn Morbi vorhanden ist.
        /// </returns>
        private static int CheckWithMorbi(GetDrgStammdaten getDrgStammdaten, out string error)
        {            
            // Returns 1 when the batch is found and 0 otherwise.
            error = string.Empty;

            // Without a DRG home directory nothing is searched, and on Windows the master data is
            // not asked either.
            if (string.IsNullOrEmpty(Konstanten.DrgHome))
            {
                return 0;
            }

            DirectoryInfo di = new DirectoryInfo(Konstanten.DrgHome);

            //Nach den Morbi Dateien suchen

            // Unter Linux: Suche nach Textdateien, deren Name "Morbirsaemg" enthält
            if (Funktionen.IsOsUnix())
            {
                // The name test ignores case, so any spelling of the name matches among the .txt
                // files.
                var files =
                    di.GetFiles("*.txt")
                        .Where(
                            x =>
                                x.Name.IndexOf("Morbirsaemg", StringComparison.OrdinalIgnoreCase) >= 0)
                        .Select(x => x.Name)
                        .ToList();

                // There is no master-data fallback here, so without such a file the method returns
                // 0.
                if (files.Any())
                {
                    // Die aktuelle Versionsnummer ist die jeweils höchste vorhandene Versionsnummer.
                    AktuelleVersion = GetAktuelleMorbiVersion(files);
                    return 1;
                }
            }
            // Unter Windows: Prüfung ob Morbidateien im DRG Ordner liegen, sonst Abfrage der Datenbank.
            else
            {
                var files =
                    di.GetFiles("Morbirsaemg*");

                var fileNames = files.Select(x => x.Name).ToList();

                // A file found counts as present even if its name yields version 0.
                if (files.Any())
                {
                    // Die aktuelle Versionsnummer ist die jeweils höchste vorhandene Versionsnummer.
                    AktuelleVersion = GetAktuelleMorbiVersion(fileNames);
                    return 1;
                }

                // Without files in DRG home, the version comes from master data. There, -1 is
                // stored in AktuelleVersion as well as meaning not present.
                AktuelleVersion = CheckWithMorbiSQL(getDrgStammdaten, out error);

                if (AktuelleVersion == -1)
                {
                    return 0;
                }

                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Prüft ob der Morbi-RSA aktiviert in der Datenbank aktiviert ist und
        /// gibt danach die Versionsnummer zurück.
        /// Prüfung mit dieser Routine: <see cref="Norbemex.Grouper.MorbiBatch.CheckWithMorbi"/> 
        /// </summary>
        /// <param name="getDrgStammdaten">
        /// Die DRG-Stammdaten.
        /// </param>
        /// <param name="error">
        /// Gibt an, ob ein Fehler aufgetreten ist.
        /// </param>
        /// <returns>
        /// Versionsnummer, wenn Morbi vorhanden ist, ansonsten -1.
        /// </returns>
        private static int CheckWithMorbiSQL(GetDrgStammdaten getDrgStammdaten, out string error)
        {             
            int? verOut = getDrgStammdaten.GetMorbiVersion(out error);

            if (verOut == null)
            {
                return -1;
            }

            return (int)verOut;
        }

        /// <summary>
        /// Gibt die aktuellste Morbi-Version der vorhandenen Dateien.
        /// </summary>
        /// <param name="names">
        /// Die Namen der vorhandenen Morbi-Dateien.
        /// </param>
        /// <returns>
        /// die aktuellste Morbi-Version der vorhandenen Dateien
        /// </returns>
        private static int GetAktuelleMorbiVersion(List<string> names)
        {
            // Fehlerbehandlung: Falls die MorbiRSA-Dateien aus unbekannten Gründen nicht nach Konvention mit einer Versionsnummer versehen sind
            int mrsv = 0;

            // All digits of a name are joined into one number. "Morbirsaemg2015.txt" gives 2015,
            // but any other digit in the name becomes part of it, e.g. 2015 followed by a 2 gives
            // 20152. Names whose conversion throws are skipped, and an empty list or no usable
            // name gives 0.
            foreach (string name in names)
            {
                try
                {
                    int mrsvDatei = Converting.ConvertToInt32(new string(name.Where(char.IsDigit).ToArray()));

                    if (mrsvDatei > mrsv)
                    {
                        mrsv = mrsvDatei;
                    }
                }
                catch (Exception)
                {
                }
            }

            return mrsv;
        }

        /// <summary>
        /// Gibt den Morbi- RSA Versionsnummer anhand des Aufnahmejahres zurück
        /// </summary>
        /// <param name="aufnahmejahr">
        /// Aufnahmejahr des Patienten
        /// </param>
        /// <returns>
        /// Morbi- RSA Versionsnummer
        /// </returns>
        public static int GetMorbiversion(int aufnahmejahr)
        {
            // unterhalb von 2008 gilt Morbirsa 2008
            if (aufnahmejahr < 2008)
            {
                // The lower bound is checked first. With AktuelleVersion 2015, year 2005 gives
                // 2008, 2012 gives 2012 and 2019 gives 2015. If AktuelleVersion is below 2008,
                // e.g. 0, then 2005 still gives 2008 while 2010 gives that lower value.
                return 2008;
            }

            // oberhalb der höchsten vorhandenen Version wird diese genutzt
            if (aufnahmejahr > AktuelleVersion)
            {
                return AktuelleVersion;
            }

            // ansonsten Aufnahmejahr
            return aufnahmejahr;
        }

        /// <summary>
        /// Startet den Morbi-RSA, liest Ergebnisse ein und gibt sie zurück.
        /// </summary>
        /// <param name="inString">
        /// Eingabewert für den Morbi-RSA.
        /// </param>
        /// <param name="errMsg">
        /// Fehlertext.
        /// </param>
        /// <returns>
        /// Ergebnisobjekt des Morbi-RSA.
        /// </returns>
        public static MorbiDatentypen.MorbiErgebnisse DoMorbi(string inString, out string errMsg)
        {            
            // Missing files and unreadable output return null with errMsg set. A non-zero exit
            // code throws MorbiBatchException instead, which GetMorbiErgebnisse turns into a null
            // result.
            errMsg = string.Empty;

            MorbiDatentypen.MorbiErgebnisse morbiErg;

            // Ausgangsparameter festlegen
            string file = Path.Combine(Konstanten.DrgHome, Konstanten.GetGetdrgb);

            if (!File.Exists(file))
            {
                errMsg = "Die Datei \"" + file + "\" konnte nicht gefunden werden.";
                return null;
            }

            // These are fixed names in the temp folder. Each run overwrites the files of the
            // previous one, and DoCleanUp finds them through these fields.
            _outFile = Path.Combine(Path.GetTempPath(), "GetDRG_Morbi_Ausgabedatei");
            _inFile = Path.Combine(Path.GetTempPath(), "GetDRG_Morbi_Eingabedatei");

            // Eingabedatei erstellen 
            try
            {
                File.WriteAllText(_inFile, inString);
            }
            catch (Exception ex)
            {
                errMsg = "Beim erstellen der Morbi Eingabedatei ist ein Fehler aufgetreten."
                         + Environment.NewLine + Environment.NewLine + "Fehler: " + ex.Message;
                return null;
            }

            // An exception from starting the process is not caught here and reaches
            // GetMorbiErgebnisse.
            int exitcode = StartBatch(file, _inFile, _outFile, _configFilename);

            if (exitcode != 0)
            {
                throw new MorbiBatchException("Der Batch-Aufruf hat einen anderen ExitCode als 0 zurückgegeben.");
            }

            if (!File.Exists(_outFile))
            {
                errMsg = "Die Morbi-Ausgabedatei \"" + _outFile + "\" existiert nicht.";
                return null;
            }

            // Batchergebnisse einlesen
            try
            {
                // Parsing errors, including output that is too short, end up here as errMsg.
                morbiErg = GetErgebnisse(_outFile);
            }
            catch (Exception ex)
            {
                errMsg = "Beim vorbereiten der Morbi Ergebnisse für die Anzeige ist ein Fehler aufgetreten."
                         + Environment.NewLine + Environment.NewLine + "Fehler: " + ex.Message;
                return null;
            }

            return morbiErg;
        }

        /// <summary>
        /// Gibt die eingelesenen Morbi-RSA-Ergebnisse zurueck.
        /// </summary>
        /// <param name="outFile">
        /// Ausgabedatei, welche die einzulesenden Ergebniswerte enthaelt
        /// </param>
        /// <returns>
        /// Die eingelesenen Morbi-RSA-Ergebnisse.
        /// </returns>
        private static MorbiDatentypen.MorbiErgebnisse GetErgebnisse(string outFile)
        {
            MorbiDatentypen.MorbiErgebnisse erg = new MorbiDatentypen.MorbiErgebnisse();

            string morbiErgebnisse = File.ReadAllText(outFile, Encoding.Default);
            // StringSplitOptions.None keeps empty fields. Dropping them would shift every later
            // field off its fixed index.
            string[] morbiSplit = morbiErgebnisse.Split(new[] { ";" }, StringSplitOptions.None);

            // Outbereich values are zero-based indexes into the split output. Each is one less
            // than the one-based position written in CreateConfig: GRPBE 1 is index 0, HMG 8 is 7,
            // DIAM 109 is 108. Once the loop reaches index 7, the output must hold at least 208
            // fields, because the last flag is at 157 + 50 = 207. A shorter output makes an i + 50
            // read throw, and DoMorbi reports that through errMsg.
            for (int i = 0; i < morbiSplit.Length; i++)
            {
                // Die Beträge der HMGs werden zusammen mit den Nummern gelesen
                if (i == (int)MorbiKonfig.Outbereich.BetragHmg)
                {
                    // Index 57 is the first HMG amount. The 50 amounts were already read together
                    // with their numbers at i + 50, so the loop jumps to 107. The total at 107 is
                    // read in this same iteration, because the checks below still run.
                    i = i + 50;
                }

                // Ergebnisse stehen immer an gleicher Stelle im Ausgabearray
                if (i == (int)MorbiKonfig.Outbereich.DiagnoseFlags)
                {
                    // The flags from 158 on were already read with their diagnoses, so nothing
                    // after this index is parsed.
                    break;
                }

                if (i == (int)MorbiKonfig.Outbereich.BetragGrundpauschale)
                {
                    erg.Grundpauschale = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.NummerAgg)
                {
                    erg.NummerAgg = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.BetragAgg)
                {
                    erg.BetragAgg = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.NummerEmg)
                {
                    erg.NummerEmg = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.BetragEmg)
                {
                    erg.BetragEmg = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.NummerAbb)
                {
                    erg.NummerAbb = morbiSplit[i];
                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.BetragAbb)
                {
                    erg.BetragAbb = morbiSplit[i];
                    continue;
                }

                // The effective range is 7 to 56, because 57 is redirected above. The number is at
                // i and its amount at i + 50: number 7 pairs with amount 57, number 56 with amount
                // 106.
                if (i >= (int)MorbiKonfig.Outbereich.NummerHmg && i <= (int)MorbiKonfig.Outbereich.BetragHmg)
                {
                    // The list is created at the first HMG index even when no group is found. So
                    // after the loop it is empty rather than null whenever the output reached
                    // index 7.
                    if (erg.ListeHmgs == null)
                    {
                        erg.ListeHmgs = new List<MorbiDatentypen.Hmgs>();
                    }

                    // A pair is kept only if both number and amount are non-empty. Unused slots of
                    // the 50 are skipped.
                    if (!string.IsNullOrEmpty(morbiSplit[i]) && !string.IsNullOrEmpty(morbiSplit[i + 50]))
                    {
                        MorbiDatentypen.Hmgs hmg = new MorbiDatentypen.Hmgs
                        {
                            NummerHmg = morbiSplit[i],
                            BetragHmg = morbiSplit[i + 50]
                        };

                        erg.ListeHmgs.Add(hmg);
                    }

                    continue;
                }

                if (i == (int)MorbiKonfig.Outbereich.GesamtBetrag)
                {
                    erg.Gesamtbetrag = morbiSplit[i];
                    continue;
                }

                // The effective range is 108 to 157, because the loop stops at 158. Each diagnosis
                // at i pairs with its flag at i + 50, for example 108 with 158.
                if (i >= (int)MorbiKonfig.Outbereich.Diagnosen && i <= (int)MorbiKonfig.Outbereich.DiagnoseFlags)
                {
                    if (erg.ListeDiagnosen == null)
                    {
                        erg.ListeDiagnosen = new List<MorbiDatentypen.MorbiDiags>();
                    }

                    if (!string.IsNullOrEmpty(morbiSplit[i]) && !string.IsNullOrEmpty(morbiSplit[i + 50]))
                    {
                        MorbiDatentypen.MorbiDiags diagnose = new MorbiDatentypen.MorbiDiags
                        {
                            Diagnose = morbiSplit[i],
                            Flag = morbiSplit[i + 50]
                        };

                        erg.ListeDiagnosen.Add(diagnose);
                    }
                }
            }

            return erg;
        }

        /// <summary>
        /// temporäre Dateien löschen.
        /// </summary>
        public static void DoCleanUp()
        {            
            // A file that can't be deleted is left in place. Because the names are fixed, the next
            // run overwrites it.
            try
            {
                if (!string.IsNullOrEmpty(_inFile) && File.Exists(_inFile))
                {
                    File.Delete(_inFile);
                }
            }
            catch (Exception)
            {
                // egal... wenn es nicht geht, dann beim nächsten mal
            }

            try
            {
                if (!string.IsNullOrEmpty(_outFile) && File.Exists(_outFile))
                {
                    File.Delete(_outFile);
                }
            }
            catch (Exception)
            {
                // egal... wenn es nicht geht, dann beim nächsten mal
            }
        }

        /// <summary>
        /// Gibt die Morbi-Ergebnisse zurück.
        /// </summary>
        /// <param name="aufnahmedatum">
        /// Aufnahmedatum des Patienten.
        /// </param>
        /// <param name="inString">
        /// Eingabewert für den Morbi-RSA.
        /// </param>
        /// <param name="morbiAktiv">
        /// Gibt an ob Morbi aktiv ist.
        /// </param>
        /// <param name="getDrgStammdaten">
        /// Zugriff auf die DRG-Stammdaten.
        /// </param>
        /// <param name="error">
        /// Fehlertext
        /// </param>
        /// <returns>
        /// Die Morbi- Ergebnisse
        /// </returns>
        public static MorbiDatentypen.MorbiErgebnisse GetMorbiErgebnisse(string aufnahmedatum, string inString, bool morbiAktiv, GetDrgStammdaten getDrgStammdaten, out string error)
        {            
            // Returns null when Morbi is off or not present, when the admission date can't be
            // converted, or when the batch ends with MorbiBatchException. A failed InitMorbi or a
            // null DoMorbi result throws MorbiException with the error text.
            error = string.Empty;

            try
            {
                // ist der Morbi scharf geschaltet
                if (morbiAktiv && IstMorbiVorhanden(getDrgStammdaten, out error))
                {
                    // Grundlage für MorbiRSA aus Aufnahmejahr
                    DateTime? aufnahmejahr = Converting.ConvertObjectToDateTime(aufnahmedatum);

                    // A date that can't be converted gives null without a message of its own.
                    if (aufnahmejahr == null)
                    {
                        return null;
                    }

                    int morbiVersion;

                    // Init des Ausführungspfads und der Laufzeit-Ressource
                    bool initOk = InitMorbi(aufnahmejahr.Value.Year, out error, out morbiVersion);

                    // Aufruf der Batch
                    if (initOk)
                    {
                        try
                        {
                            MorbiDatentypen.MorbiErgebnisse morbiErg = DoMorbi(inString, out error);

                            if (morbiErg == null)
                            {
                                throw new MorbiException(error);
                            }

                            // Descriptions are looked up for the clamped version from InitMorbi,
                            // not for the admission year. A 2019 case with AktuelleVersion 2015
                            // uses the 2015 master data.
                            if (!string.IsNullOrEmpty(morbiErg.NummerAgg))
                            {
                                morbiErg.BezeichnungAgg = getDrgStammdaten.SelectMorbiAggBezeichnung(morbiErg.NummerAgg, morbiVersion);
                            }

                            if (!string.IsNullOrEmpty(morbiErg.NummerEmg))
                            {
                                morbiErg.BezeichnungEmg = getDrgStammdaten.SelectMorbiEmgBezeichnung(morbiErg.NummerEmg, morbiVersion);
                            }

                            if (!string.IsNullOrEmpty(morbiErg.NummerAbb))
                            {
                                morbiErg.BezeichnungAbb = getDrgStammdaten.SelectMorbiBundeslandBezeichnung(morbiErg.NummerAbb, morbiVersion);
                            }

                            // Summe der ermittelten Morbi-RSA Hierarchiezuschläge ermitteln
                            double sumHmg = 0;
                            int i = 0;
                            // ListeHmgs is non-null here because GetErgebnisse creates it once the
                            // output reaches the first HMG field. i follows the position of hmg in
                            // the list.
                            foreach (MorbiDatentypen.Hmgs hmg in morbiErg.ListeHmgs)
                            {
                                if (!string.IsNullOrEmpty(hmg.NummerHmg))
                                {
                                    morbiErg.ListeHmgs[i].Bezeichnung = getDrgStammdaten.SelectMorbiHmgBezeichnung(hmg.NummerHmg, morbiVersion);
                                }

                                // The batch writes decimals with the current culture's separator,
                                // as set by DEZT in CreateConfig.
                                sumHmg = sumHmg + Converting.ConvertToDouble(hmg.BetragHmg);
                                i = i + 1;
                            }

                            // N4 uses the current culture, so under de-DE 1234.5 becomes
                            // "1.234,5000".
                            morbiErg.SummeHmg = sumHmg.ToString("N4", NumberFormatInfo.CurrentInfo);

                            return morbiErg;
                        }
                        catch (Exception ex)
                        {
                            // A non-zero exit code yields null instead of an exception. Other
                            // errors go on to the outer handler.
                            if (ex is MorbiBatchException)
                            {
                                return null;
                            }

                            throw;
                        }
                    }

                    throw new MorbiException(error);
                }

                return null;
            }
            catch (Exception e)
            {
                // MorbiException passes through unchanged, so the caller sees the init or batch
                // message. Anything else except MorbiBatchException is wrapped in a plain
                // Exception, which keeps only its message.
                if (e is MorbiException)
                {
                    throw;
                }

                if (e is MorbiBatchException)
                {
                    return null;
                }

                throw new Exception("Beim ausführen von Morbi ist ein Fehler aufgetreten." + Environment.NewLine + "Fehler: " + e.Message);
            }
            finally
            {
                // This runs on every path, even when Morbi is off, and removes input and output of
                // the last run. The config file stays until CreateConfig replaces it.
                DoCleanUp();
            }
        }

        /// <summary>
        /// Startet den Morbi-RSA.
        /// </summary>
        /// <param name="exe">
        /// Name der zu ausführenden Morbi-RSA-Batch-Datei.
        /// </param>
        /// <param name="inFile">
        /// Morbi-RSA-Eingabedatei.
        /// </param>
        /// <param name="outFile">
        /// Morbi-RSA-Ausgabedatei.
        /// </param>
        /// <param name="config">
        /// Morbi-RSA Konfigurationsdatei.
        /// </param>
        /// <returns>
        /// Programmausstiegscode.
        /// </returns>
        private static int StartBatch(string exe, string inFile, string outFile, string config)
        {            
            Process proc;
            ProcessStartInfo startInfo = new ProcessStartInfo();

            startInfo.FileName = exe;
            // Each path is quoted so a path with spaces stays one argument. The order is input,
            // output, config.
            startInfo.Arguments = "\"" + inFile + "\" \"" + outFile + "\" \"" + config + "\"";
            // CreateNoWindow only takes effect with UseShellExecute false. This also starts the
            // file directly rather than through the shell.
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;

            proc = Process.Start(startInfo);

            if (proc == null)
            {
                // With -1, DoMorbi treats a process that was not started like a failed batch.
                return -1;
            }

            // Waits without a time limit, so the caller blocks until the batch ends.
            proc.WaitForExit();

            return proc.ExitCode;
        }
    }

    /// <summary>
    /// Die Klasse MorbiException.
    /// </summary>
    public class MorbiException : Exception
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="MorbiException"/> Klasse.
        /// </summary>
        /// <param name="message">
        /// Die Message.
        /// </param>
        public MorbiException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Die Klasse MorbiBatchException.
    /// </summary>
    public class MorbiBatchException : Exception
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="MorbiBatchException"/> Klasse.
        /// </summary>
        /// <param name="message">
        /// Die Message.
        /// </param>
        public MorbiBatchException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Routinen für die Erstellung der Konfigurationsdatei
    /// </summary>
    public static class MorbiKonfig
    {
        /// <summary>
        /// Die Enummeration für den Ausgabebereich der Konfigurationsdatei
        /// </summary>
        public enum Outbereich
        {
            /// <summary>
            /// Betrag der Grundpauschale
            /// </summary>
            BetragGrundpauschale = 0,

            /// <summary>
            /// Nummer der Alters- und Geschlechtsgruppe(AGG)
            /// </summary>
            NummerAgg = 1,

            /// <summary>
            /// Monatlicher Betrag der Alters- und Geschlechtsgruppe(AGG)
            /// </summary>
            BetragAgg = 2,

            /// <summary>
            /// übergebene Nummer der Erwerbsminderungsgruppe bzw. bei Einrichtung 0
            /// </summary>
            NummerEmg = 3,

            /// <summary>
            /// Monatlicher Betrag der EMG
            /// </summary>
            BetragEmg = 4,

            /// <summary>
            /// Nummer des Bundeslandes
            /// </summary>
            NummerAbb = 5,

            /// <summary>
            /// Monatlicher Ausgleichsbetrag für das Bundesland
            /// </summary>
            BetragAbb = 6,

            /// <summary>
            /// Nummer eins der 50 gefundenen Morbiditätsgruppen
            /// </summary>
            NummerHmg = 7,

            /// <summary>
            /// Betrag von Morbiditätsgruppe eins
            /// </summary>
            BetragHmg = 57,

            /// <summary>
            /// Gesamtbetrag aus Grundpauschale, AGG, EMG und HMGs
            /// </summary>
            GesamtBetrag = 107,

            /// <summary>
            /// Diagnosen die für Morbi-RSA-Zuschläge gemappt wurden
            /// </summary>
            Diagnosen = 108,

            /// <summary>
            /// Gruppierungsflag pro Diagnose
            /// </summary>
            DiagnoseFlags = 158
        }

        /// <summary>
        /// Config für den Morbi-RSA
        /// </summary>
        /// <param name="morbiversion">
        /// Morbi-RSA-Version
        /// </param>
        /// <returns>
        /// Temporärer Dateipfad der erstellten Konfig.
        /// </returns>
        public static string CreateConfig(int morbiversion)
        {
            string configFilename = Path.Combine(Path.GetTempPath(), "GetDRG_Morbi_Konfigdatei");

            // FileMode.CreateNew throws if the file exists, so an old config must be deleted
            // first.
            if (File.Exists(configFilename))
            {
                File.Delete(configFilename);
            }

            using (FileStream co = new FileStream(configFilename, FileMode.CreateNew))
            {
                StreamWriter cw = new StreamWriter(co);

                Funktionen.GetInBereichKonfigurationsdatei(ref cw);

                cw.WriteLine("'");
                cw.WriteLine("'Ausgabebereich");
                cw.WriteLine("'");
                cw.WriteLine("OUT");
                // The second column is the one-based output position. It must stay one above the
                // matching Outbereich value: GRPBE 1 and 0, HMGBE 58 and 57, DIAR 159 and 158. The
                // 50 in the HMG, HMGBE, DIAM and DIAR rows is the field spacing behind the i + 50
                // pairing in GetErgebnisse.
                cw.WriteLine("GRPBE\t1\t10\t1\tMonatlicher Betrag der Grundpauschale");
                cw.WriteLine("AGG\t2\t2\t1\tNummer der Alters- und Geschlechtsgruppe (AGG)");
                cw.WriteLine("AGGBE\t3\t10\t1\t Monatlicher Betrag der Alters- und Geschlechtsgruppe (AGG)");
                cw.WriteLine("EMG\t4\t1\t1\tNummer der Erwerbsminderungsgruppe des Patienten");
                cw.WriteLine("EMGBE\t5\t10\t1\t Monatlicher Betrag der EMG");
                cw.WriteLine("ABB\t6\t2\t1\tNummer des Bundeslandes");
                cw.WriteLine("ABBBE\t7\t10\t1\tMonatlicher Ausgleichsbetrag für das Bundesland");
                cw.WriteLine("HMG\t8\t3\t50\tNummer der gefundenen Morbiditätsgruppen");
                cw.WriteLine("HMGBE\t58\t10\t50\tBeträge der gefundenen Morbiditätsgruppen");
                cw.WriteLine("MRSBE\t108\t10\t1\tGesamtbetrag aus Grundpauschale, AGG, EMG und HMGs");
                cw.WriteLine("DIAM\t109\t10\t50\tFür Morbi-RSA gemappte Diagnosen");
                cw.WriteLine("DIAR\t159\t1\t50\tGruppierungsflag pro Diagnose");
                cw.WriteLine("'");
                cw.WriteLine("'Konfigbereich");
                cw.WriteLine("'");
                cw.WriteLine("KONF");
                cw.WriteLine(string.Format("MRSV {0}  Morbi-RSA-Version", morbiversion));
                cw.WriteLine("GOPT\t1\tHauptdiagnose wie angegeben verwenden");
                // This is the same culture that SummeHmg is later formatted in.
                cw.WriteLine("DEZT\t" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "\tDezimaltrennzeichen bei Ausgabefeldern mit Nachkommastellen");
                cw.WriteLine("SZE\t1\tSonderzeichen werden aus Diagnose- und Operationscodes entfernt");
                cw.WriteLine("FZUS\t1\tim Format mit Feldtrennern werden alle Felder, z.B. Flags, die mehrfach vorkommen, zu einem Feld zusammengefasst");
                cw.WriteLine("ETLF\t1\tEntlassungsgrund wird in einen 2-stelligen Wert mit führenden Nullen gewandelt");
                // Close flushes the writer's buffer into the file. The using block only disposes
                // the stream beneath it.
                cw.Close();
            }

            return configFilename;
        }
    }
}
#endregion using ...
