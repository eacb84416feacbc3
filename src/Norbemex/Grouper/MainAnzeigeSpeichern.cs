using Common.Funktionen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Verarbeitung;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Diese Klasse hält alle Methoden und Funktionalitäten, die im Zusammenhang mit dem
    /// Speichern in der Anzeige zu finden sind
    /// </summary>
    static class MainAnzeigeSpeichern
    {
        #region Const / Fields

        private const string FehlerBeimSpeichern = "Beim durchführen des Speichervorgang ist ein Fehler aufgetreten.";
        private const string SpeichernP21Text = "Speichern in §21-Format...";
        private const string SpeichernGrpText = "Speichern in GRP Format...";
        private const string SpeichernDatenbankText = "Speichern in Datenbank...";
        #endregion

        #region Methods
        /// <summary>
        /// Diese Methode startet das Speichern in das §21 Format vor dem Ausführen des Grouper Webservices
        /// </summary>
        /// <param name="mainForm">Das Hauptfenster um Methode und Variablen dort ausführen/lesen zu können.</param>
        /// <param name="fallStammdaten">Die Stammdaten über die die Falldaten aus der DB gelesen wurden.</param>
        /// <param name="bereichAuswahl">
        ///     Falls <code>true</code>, wird beim Start des Speicherns eine Auswahl des zu 
        ///     verwendenden Bereichs aufgerufen. <br />
        ///     Falls <code>false</code>, wird der gesamte Bereich beim Start des Speicherns abgearbeitet.
        /// </param>
        /// <param name="verarbeitung">Die Instanz der Verarbeitung, die den Worker zum Hintergrundarbeiten verwendet.</param>
        /// <param name="p21Format">Enum-Wert des P21 Formats, das gespeichert werden soll</param>
        /// <param name="krankenhausIk">IK-Wert, der aus der Datenbank geladen wurde. Es wird in die P21 Datei das Krankenhaus mit dem Wert IK gespeichert, sodass es sich um einen temporären Wert handelt.</param>
        /// <returns>Zurückgabe, ob das Speichern erfolgreich war.</returns>
        public static bool SpeichernP21VonDbAusfuehren(MainForm mainForm, FallStammdaten fallStammdaten,
            bool bereichAuswahl, VerarbeitungBase verarbeitung, EnumP21Format p21Format, string krankenhausIk)
        {
            try
            {
                if (GetP21SpeichernArgumente(mainForm, bereichAuswahl, p21Format, krankenhausIk, out FileWriteArguments.P21 args))
                {
                    // The database variant hands fallStammdaten to the worker, so the cases are
                    // read from the database instead of the loaded data.
                    verarbeitung.StartWork(fallStammdaten, args);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, 
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // This resets the UI after a failed start of a database save. The file variants
                // use WorkerFertigAllgemein instead.
                mainForm.WorkerFertigDatenbank();
                return false;
            }
        }

        /// <summary>
        /// Starts saving the loaded cases in §21 format. An empty pfad asks for a folder, while a
        /// given pfad is used without the folder dialog or the overwrite question.
        /// </summary>
        public static bool SpeichernP21Ausfuehren(MainForm mainForm,
            bool bereichAuswahl, VerarbeitungBase verarbeitung, EnumP21Format p21Format, string krankenhausIk, string pfad = "")
        {
            try
            {
                if (GetP21SpeichernArgumente(mainForm, bereichAuswahl, p21Format, krankenhausIk, out FileWriteArguments.P21 args, pfad))
                {
                    verarbeitung.StartWork(args);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, Konfigurationen.GetDrgNameUndVersion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // This uses the same derivation as in GetP21SpeichernArgumente. With the default
                // empty pfad the result is just "fall.csv".
                mainForm.PfadOpenFile = pfad.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? pfad : Path.Combine(pfad, "fall.csv");
                mainForm.WorkerFertigAllgemein();

                return false;
            }
        }

        /// <summary>
        /// Collects everything the §21 worker needs. It returns false on any cancel or declined
        /// step, with args left as an empty instance. On success the UI is prepared, the progress
        /// text is set and PfadOpenFile points at the fall file.
        /// </summary>
        private static bool GetP21SpeichernArgumente(MainForm mainForm,
            bool bereichAuswahl, EnumP21Format p21Format, string krankenhausIk, out FileWriteArguments.P21 args, string pfad = "")
        {
            // args is assigned first because an out parameter must be set on every early return.
            args = new FileWriteArguments.P21();

            if (!mainForm.FallUeberpruefen())
            {
                return false;
            }

            EnumDeleteP21Files deleteFilesResult;
            if (string.IsNullOrEmpty(pfad))
            {
                var fd = new FolderBrowserDialog();
                // The dialog result is not read. A cancelled new dialog leaves SelectedPath empty,
                // and the check below treats that as a cancel.
                fd.ShowDialog();
                pfad = fd.SelectedPath;

                if (string.IsNullOrEmpty(pfad))
                {
                    return false;
                }

                // Bestehende Dateien überschreiben oder nicht
                deleteFilesResult = Deleted21Dateien(pfad);
                if (deleteFilesResult == EnumDeleteP21Files.NichtLoeschen)
                {
                    return false;
                }
            }
            else
            {
                // A path passed in by the caller skips both the folder dialog and the overwrite
                // question. Listed §21 files already in that folder are deleted without asking.
                deleteFilesResult = EnumDeleteP21Files.Loeschen;
            }

            // Speichern von Fällen für P21-Datei
            List<FallInDatumBereich> bereichCheck = new List<FallInDatumBereich>();
            FallInDatumBereich dbFilterBereich = new FallInDatumBereich();
            List<string> fallnummerListe = new List<string>();
            // A non-empty FilterFallnummerListe takes precedence over bereichAuswahl. In that case
            // no area dialog is shown, and the filtered case numbers and their cases are passed on
            // instead.
            if (bereichAuswahl && mainForm.FilterFallnummerListe.Count == 0)
            {
                // Falls ein Auswahlbereich gewählt wurde, soll der Bereich
                // nach dem zu verwendenden Bereich abgefragt werden
                var speichernDialog = new SpeichernDialog();
                if (speichernDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                mainForm.P21.VerwendeAuswahlbereich = true;

                // For data loaded from a file, the area comes from CheckAufenthaltsbereich. For
                // database data, the date limits of Konfigurationen.FallFilter are passed as
                // dbFilterBereich instead, and bereichCheck stays empty.
                if (!mainForm.DatenbankDatenGeladen)
                {
                    bereichCheck = mainForm.CheckAufenthaltsbereich();
                }
                else
                {
                    dbFilterBereich = new FallInDatumBereich
                    {
                        AufnahmeVon = Konfigurationen.FallFilter.AufnahmeVon,
                        AufnahmeBis = Konfigurationen.FallFilter.AufnahmeBis,
                        EntlassungVon = Konfigurationen.FallFilter.EntlassungVon,
                        EntlassungBis = Konfigurationen.FallFilter.EntlassungBis,
                    };
                }
            }
            else if (mainForm.FilterFallnummerListe.Count == 0)
            {
                mainForm.P21.VerwendeAuswahlbereich = false;
            }
            else
            {
                fallnummerListe = mainForm.FilterFallnummerListe;
                bereichCheck = mainForm.GetFaelleZumSpeichernAusFilter();
                mainForm.P21.VerwendeAuswahlbereich = true;
            }

            if (!mainForm.AenderungenSpeichern(EnumSpeichernMethoden.SpeichernP21, false))
            {
                return false;
            }

            // Existing files are deleted only after the area dialog and AenderungenSpeichern have
            // both succeeded. Cancelling any earlier step leaves the §21 files in the folder
            // untouched. KeineGefunden deletes nothing.
            if (deleteFilesResult == EnumDeleteP21Files.Loeschen)
            {
                Delete21Dateien(pfad);
            }

            // Vorbereiten für Ausführung mit Worker
            mainForm.OberflaecheFuerWorkerVorbereiten();
            mainForm.NavigationLbProgress.Text = SpeichernP21Text;
            // This is the file the UI opens after saving. A path ending in .csv (any case) is
            // kept, and a folder gets fall.csv appended, e.g. "Export" becomes "Export\fall.csv".
            mainForm.PfadOpenFile = pfad.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? pfad : Path.Combine(pfad, "fall.csv");

            args = new FileWriteArguments.P21
            {
                Dateipfad = pfad,
                GefilterteFaelle = bereichCheck,
                P21Format = p21Format,
                KrankenhausIk = krankenhausIk,
                DatumBereich = dbFilterBereich,
                FilterFallnummerListe = fallnummerListe,
            };

            return true;
        }

        /// <summary>
        /// Diese Methode startet das Speichern in das GRP Format bei Auswahl der Gruppierung.
        /// </summary>
        /// <param name="mainForm">Das Hauptfenster um Methode und Variablen dort ausführen/lesen zu können.</param>
        /// <param name="fallStammdaten">Die Stammdaten über die die Falldaten aus der DB gelesen wurden.</param>
        /// <param name="bereichAuswahl">
        ///     Falls <code>true</code>, wird beim Start des Speicherns eine Auswahl des zu 
        ///     verwendenden Bereichs aufgerufen. <br />
        ///     Falls <code>false</code>, wird der gesamte Bereich beim Start des Speicherns abgearbeitet.
        /// </param>
        /// <param name="erstesSpeichern">Indikator, ob die Datei das erste Mal gespeichert wird</param>
        /// <param name="verarbeitung">Die Instanz der Verarbeitung, die den Worker zum Hintergrundarbeiten verwendet.</param>
        /// <param name="gruppierungsergebnisse"></param>
        /// <returns>Zurückgabe, ob das Speichern erfolgreich war.</returns>
        public static bool SpeichernGrpVonDbAusfuehren(MainForm mainForm, FallStammdaten fallStammdaten, bool bereichAuswahl,
            bool erstesSpeichern, VerarbeitungBase verarbeitung, bool gruppierungsergebnisse)
        {
            try
            {
                if (GetGrpSpeichernArgumente(mainForm, bereichAuswahl, erstesSpeichern, gruppierungsergebnisse, out FileWriteArguments.Grp args))
                {
                    verarbeitung.StartWork(fallStammdaten, args);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, Konfigurationen.GetDrgNameUndVersion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mainForm.WorkerFertigDatenbank();

                return false;
            }
        }

        /// <summary>
        /// Starts saving the loaded cases to a GRP file chosen in the save dialog.
        /// </summary>
        public static bool SpeichernGrpAusfuehren(MainForm mainForm,
            bool bereichAuswahl, bool erstesSpeichern, VerarbeitungBase verarbeitung, bool gruppierungsergebnisse)
        {
            try
            {
                if (GetGrpSpeichernArgumente(mainForm, bereichAuswahl, erstesSpeichern, gruppierungsergebnisse, out FileWriteArguments.Grp args))
                {
                    // The path is set before the worker starts, and the catch below clears it
                    // again.
                    mainForm.PfadOpenFile = args.Dateipfad; // hier das Ergebnisgrp oeffnen
                    verarbeitung.StartWork(args);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, Konfigurationen.GetDrgNameUndVersion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mainForm.PfadOpenFile = String.Empty;
                mainForm.WorkerFertigAllgemein();

                return false;
            }
        }

        /// <summary>
        /// Collects the GRP worker arguments. It returns false when a check fails, the dialog is
        /// cancelled or the first-save question is cancelled.
        /// </summary>
        private static bool GetGrpSpeichernArgumente(MainForm mainForm, bool bereichAuswahl,
            bool erstesSpeichern, bool gruppierungsergebnisse, out FileWriteArguments.Grp args)
        {
            args = new FileWriteArguments.Grp();

            if (!mainForm.FallUeberpruefen())
            {
                return false;
            }

            var fd = new SaveFileDialog { Filter = "Neues Grouperformat (*.grp)|*.grp" };
            // The dialog result is not read. A cancelled dialog leaves FileName empty, which ends
            // the save below.
            fd.ShowDialog();
            var zielPfad = fd.FileName;

            if (string.IsNullOrEmpty(zielPfad))
            {
                return false;
            }

            // Speichern von Fällen für P21-Datei
            List<FallInDatumBereich> bereichCheck = new List<FallInDatumBereich>();
            List<string> fallnummerListe = new List<string>();
            if (bereichAuswahl && mainForm.FilterFallnummerListe.Count == 0)
            {
                // Falls ein Auswahlbereich gewählt wurde, soll der Bereich
                // nach dem zu verwendenden Bereich abgefragt werden
                var speichernDialog = new SpeichernDialog();
                if (speichernDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                mainForm.P21.VerwendeAuswahlbereich = true;

                bereichCheck = mainForm.CheckAufenthaltsbereich();
            }
            else if (mainForm.FilterFallnummerListe.Count == 0)
            {
                mainForm.P21.VerwendeAuswahlbereich = false;
            }
            else
            {
                fallnummerListe = mainForm.FilterFallnummerListe;
                bereichCheck = mainForm.GetFaelleZumSpeichernAusFilter();
                mainForm.P21.VerwendeAuswahlbereich = true;
            }

            // Falls zuvor die Daten gruppiert werden sollen, muss der Benutzer gefragt werden, ob diese beim ersten
            // Speichern mit im GRP Format gespeichert werden sollen oder nicht.
            //
            if (erstesSpeichern)
            {
                if (ErstesSpeichernVonGrpFormat(mainForm.IsGrouper) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            mainForm.AenderungenSpeichern(EnumSpeichernMethoden.SpeichernGrp, false);

            // Vorbereiten für Ausführung mit Worker
            mainForm.OberflaecheFuerWorkerVorbereiten();
            mainForm.NavigationLbProgress.Text = SpeichernGrpText;

            args = new FileWriteArguments.Grp
            {
                Dateipfad = zielPfad,
                GefilterteFaelle = bereichCheck,
                Gruppierungsergebnisse = mainForm.IsGrouper && gruppierungsergebnisse,
                FilterFallnummerListe = fallnummerListe
            };

            return true;
        }

        /// <summary>
        /// Diese Methode startet das Speichern in die Datenbank.
        /// </summary>
        /// <param name="fallStammdaten">Die Stammdaten über die die Falldaten aus der DB gelesen wurden.</param>
        /// <param name="bereichAuswahl">
        ///     Falls <code>true</code>, wird beim Start des Speicherns eine Auswahl des zu 
        ///     verwendenden Bereichs aufgerufen. <br />
        ///     Falls <code>false</code>, wird der gesamte Bereich beim Start des Speicherns abgearbeitet.
        /// </param>
        /// <param name="erstesSpeichern"></param>
        /// <param name="verarbeitung">Die Instanz der Verarbeitung, die den Worker zum Hintergrundarbeiten verwendet.</param>
        /// <param name="gruppierungsergebnisse"></param>
        /// <param name="neueDatei"></param>
        /// <param name="oeffnen"></param>
        /// <param name="schliessen"></param>
        /// <param name="oeffnenDb"></param>
        /// <returns>Zurückgabe, ob das Speichern erfolgreich war.</returns>
        public static bool SpeichernInDbAusfuehren(MainForm mainForm, FallStammdaten fallStammdaten,
            bool bereichAuswahl, bool erstesSpeichern, VerarbeitungBase verarbeitung,
            bool gruppierungsergebnisse, bool neueDatei = false, bool oeffnen = false, bool schliessen = false, bool oeffnenDb = false)
        {
            try
            {
                if (!mainForm.FallUeberpruefen())
                    return false;

                // Speichern von Fällen für P21-Datei
                List<FallInDatumBereich> bereichCheck = new List<FallInDatumBereich>();
                if (bereichAuswahl && mainForm.FilterFallnummerListe.Count == 0)
                {
                    // Falls ein Auswahlbereich gewählt wurde, soll der Bereich
                    // nach dem zu verwendenden Bereich abgefragt werden
                    var speichernDialog = new SpeichernDialog();
                    if (speichernDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    mainForm.P21.VerwendeAuswahlbereich = true;

                    bereichCheck = mainForm.CheckAufenthaltsbereich();
                }
                else if (mainForm.FilterFallnummerListe.Count == 0)
                {
                    mainForm.P21.VerwendeAuswahlbereich = false;
                }
                else
                {
                    bereichCheck = mainForm.GetFaelleZumSpeichernAusFilter();
                    mainForm.P21.VerwendeAuswahlbereich = true;
                }

                // Falls zuvor die Daten gruppiert werden sollen, muss der Benutzer gefragt werden, ob diese beim ersten
                // Speichern mit im GRP Format gespeichert werden sollen oder nicht.
                //
                if (erstesSpeichern)
                {
                    if (ErstesSpeichernVonGrpFormat(mainForm.IsGrouper) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }

                mainForm.AenderungenSpeichern(EnumSpeichernMethoden.SpeichernDb, false);

                // Vorbereiten für Ausführung mit Worker
                mainForm.OberflaecheFuerWorkerVorbereiten();
                mainForm.NavigationLbProgress.Text = SpeichernDatenbankText;

                var args = new FileWriteArguments.Datenbank
                {
                    GefilterteFaelle = bereichCheck,
                    Gruppierungsergebnisse = gruppierungsergebnisse,
                    IsGrouper = mainForm.IsGrouper,
                    NeueDatei = neueDatei,
                    Oeffnen = oeffnen,
                    Schliessen = schliessen,
                    OeffnenDb = oeffnenDb
                };
                verarbeitung.StartWork(fallStammdaten, args);

                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                mainForm.WorkerFertigDatenbank();

                return false;
            }
        }

        /// <summary>
        /// Diese Methode startet das Speichern in die aktuell verwendete Datei.
        /// </summary>
        /// <param name="mainForm">Das Hauptfenster um Methode und Variablen dort ausführen/lesen zu können.</param>
        /// <param name="dateipfad">Der Dateipfad der aktuellen Datei.</param>
        /// <param name="bereichAuswahl">
        ///     Falls <code>true</code>, wird beim Start des Speicherns eine Auswahl des zu 
        ///     verwendenden Bereichs aufgerufen. <br />
        ///     Falls <code>false</code>, wird der gesamte Bereich beim Start des Speicherns abgearbeitet.
        /// </param>
        /// <param name="erstesSpeichern"></param>
        /// <param name="verarbeitung">Die Instanz der Verarbeitung, die den Worker zum Hintergrundarbeiten verwendet.</param>
        /// <param name="gruppierungsergebnisse"></param>
        /// <returns>Zurückgabe, ob das Speichern erfolgreich war.</returns>
        public static bool SpeichernAktuelleDatei(MainForm mainForm, string dateipfad, 
            bool bereichAuswahl, bool erstesSpeichern, VerarbeitungBase verarbeitung, bool gruppierungsergebnisse)
        {
            try
            {
                if (!mainForm.FallUeberpruefen())
                    return false;

                // GRP speichern
                if (!Funktionen.StringIdentisch(Path.GetExtension(dateipfad), ".grp"))
                {
                    return SpeichernGrpAusfuehren(mainForm, false, erstesSpeichern, verarbeitung, gruppierungsergebnisse);
                }

                // Speichern von Fällen für P21-Datei
                var bereichCheck = new List<FallInDatumBereich>();
                if (bereichAuswahl && mainForm.FilterFallnummerListe.Count == 0)
                {
                    // Falls ein Auswahlbereich gewählt wurde, soll der Bereich
                    // nach dem zu verwendenden Bereich abgefragt werden
                    var speichernDialog = new SpeichernDialog();
                    if (speichernDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    mainForm.P21.VerwendeAuswahlbereich = true;

                    bereichCheck = mainForm.CheckAufenthaltsbereich();
                }
                else if (mainForm.FilterFallnummerListe.Count == 0)
                {
                    mainForm.P21.VerwendeAuswahlbereich = false;
                }
                else
                {
                    bereichCheck = mainForm.GetFaelleZumSpeichernAusFilter();
                    mainForm.P21.VerwendeAuswahlbereich = true;
                }

                // Falls zuvor die Daten gruppiert werden sollen, muss der Benutzer gefragt werden, ob diese beim ersten
                // Speichern mit im GRP Format gespeichert werden sollen oder nicht.
                //
                if (erstesSpeichern)
                {
                    if (ErstesSpeichernVonGrpFormat(mainForm.IsGrouper) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }

                // Vorbereiten für Ausführung mit Worker
                mainForm.OberflaecheFuerWorkerVorbereiten();
                mainForm.AenderungenSpeichern(EnumSpeichernMethoden.SpeichernGrp, false);
                mainForm.NavigationLbProgress.Text = SpeichernGrpText;
                mainForm.PfadOpenFile = dateipfad;

                var args = new FileWriteArguments.Grp
                {
                    Dateipfad = dateipfad,
                    GefilterteFaelle = bereichCheck,
                    Gruppierungsergebnisse = gruppierungsergebnisse
                };
                verarbeitung.StartWork(args);

                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(FehlerBeimSpeichern + Environment.NewLine + ex.Message, Konfigurationen.GetDrgNameUndVersion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mainForm.PfadOpenFile = String.Empty;
                mainForm.WorkerFertigAllgemein();

                return false;
            }
        }

        /// <summary>
        /// Diese Methode fragt den Benutzer, ob die gruppierten Daten mit im GRP-Format gespeichert werden sollen
        /// und speichert das Ergebnis in den Konfigurationen.
        /// </summary>
        /// <returns>
        /// <code>DialogResult.Yes</code>, falls die gruppierten Daten mit im GRP-Format gespeichert werden sollen.<br />
        /// <code>DialogResult.No</code>, falls nur die Falldaten im GRP-Format gespeichert werden sollen.<br />
        /// <code>DialogResult.Cancel</code>, falls der Benutzer das Speichern abbrechen möchte.<br />
        /// </returns>
        private static DialogResult ErstesSpeichernVonGrpFormat(bool isGrouper = true)
        {
            // Falls die Optionen auf "Gruppieren" in den Einstellungen eingestellt sind,
            // soll der Vorgang nicht mit einer Frage gestört werden, da standardmäßig das
            // Gruppieren auf true gestellt ist. Sollte es ein Kunde nicht für nötig halten,
            // kann er es in den Einstellungen ausschalten.
            if (Konfigurationen.Optionen.Einstellungen.GrpGruppieren)
            {
                // When the stored setting already says group, the answer is Yes without a
                // question, and ErstesSpeichernGrp is left unchanged.
                return DialogResult.Yes;
            }

            // Der Speicherbereich soll nur beim Grouper vorhanden sein.
            if (!isGrouper)
            {
                // Outside grouper mode the answer is No without asking, and no setting is changed.
                return DialogResult.No;
            }
            string meldung = "Sollen neben den Falldaten auch die Gruppierungsergebnisse gespeichert werden?" + "\n\n" +
                             "Die Dauer des Speichervorgangs wird dadurch deutlich erhöht." +
                             "\n\n" +
                             "Diese Option können Sie zu einem späteren Zeitpunkt unter \"Optionen\" -> \"Einstellungen\" ein bzw. ausschalten.";
            switch (MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
            {
                // Yes and No are both stored in Konfigurationen and clear ErstesSpeichernGrp.
                // Cancel stores nothing, so the question appears again on the next first save.
                case DialogResult.Yes:
                    Konfigurationen.ErstesSpeichernGrp = false;
                    Konfigurationen.Optionen.Einstellungen.GrpGruppieren = true;
                    return DialogResult.Yes;

                case DialogResult.No:
                    Konfigurationen.ErstesSpeichernGrp = false;
                    Konfigurationen.Optionen.Einstellungen.GrpGruppieren = false;
                    return DialogResult.No;

                case DialogResult.Cancel:
                    return DialogResult.Cancel;
            }

            // This is reached only for results other than the three button answers handled above.
            return DialogResult.No;
        }

        /// <summary>
        /// Ermittelt ob der übergebene Text null ist oder Leer. In diesem Fall wird <see cref="DBNull.Value" /> zurückgegeben.
        /// Sollte die Konvertierung zu <see cref="int" /> fehlschlagen, wird eine <see cref="Exception" /> geworfen.
        /// </summary>
        /// <param name="text">Text, der in ein Int konvertiert werden sollte.</param>
        /// <returns>Der Wert als Int wenn vorhanden, ansonsten <see cref="DBNull.Value" />.</returns>
        public static object ErmittleInt4DataSet(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                // Null or empty input gives DBNull. Whitespace-only text is neither, so it fails
                // to parse and throws. int.TryParse allows surrounding whitespace and a sign, e.g.
                // " 42" gives 42, while "4.2" throws.
                return DBNull.Value;
            }
            if (int.TryParse(text, out int result))
            {
                return result;
            }
            throw new Exception("Der Wert " + text + " kann nicht in einen Int konvertiert werden.");
        }
        /// <summary>
        /// Ermittelt ob der übergebene IK-Wert null ist oder leer. In diesem Fall wird der IK-Wert aus dem
        /// Einstellungsdatensatz verwendet; ist auch dieser leer, wird <see cref="DBNull.Value" /> zurückgegeben.
        /// Sollte die Konvertierung zu <see cref="int" /> fehlschlagen, wird eine <see cref="Exception" /> geworfen.
        /// </summary>
        /// <param name="ik">IK-Wert, der in ein Int konvertiert werden sollte.</param>
        /// <returns>IK-Wert als Int wenn vorhanden, ansonsten <see cref="DBNull.Value" />.</returns>
        public static object ErmittleIk4DataSet(string ik)
        {
            // Falls das IK leer ist, das IK aus dem Einstellungsdatensatz verwenden
            if (String.IsNullOrEmpty(ik))
            {
                // An empty case IK falls back to the configured hospital IK, and if both are empty
                // the result is DBNull. The same parse rules apply, and the exception text names
                // the value that failed.
                if (String.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Ik))
                {
                    return DBNull.Value;
                }
                if (int.TryParse(Konfigurationen.Optionen.Krankenhausdaten.Ik, out int result))
                {
                    return result;
                }
                throw new Exception("Der Wert für das IK (" + Konfigurationen.Optionen.Krankenhausdaten.Ik + ") kann nicht in einen Int konvertiert werden.");
            }
            if (int.TryParse(ik, out int fallIk))
            {
                return fallIk;
            }
            throw new Exception("Der Wert für das IK (" + ik + ") kann nicht in einen Int konvertiert werden.");
        }

        /// <summary>
        /// Prüft ob im Zielordner bereits vorhandene §21-Dateien existieren und fragt bei Bedarf, ob diese
        /// überschrieben werden sollen.
        /// </summary>
        /// <param name="zielPfad">Zielpfad für <see cref="P21"></see>-Dateien.</param>
        public static EnumDeleteP21Files Deleted21Dateien(string zielPfad)
        {
            var di = new DirectoryInfo(zielPfad);
            // These are the fixed §21 file names, in upper case. Each found name is upper-cased
            // before comparing, so fall.csv and FALL.CSV both match. This list must stay identical
            // to the one in Delete21Dateien.
            string[] namen = { "FALL.CSV", "ICD.CSV", "OPS.CSV", "ENT.CSV", "ENTGELTE.CSV", "FAB.CSV", "ABR.CSV", "AUS.CSV", "INFO.CSV", "KMODUL.CSV", "KRANKENHAUS.CSV", "FUSIONEN.CSV", "LEI.CSV", "MODELLVORHABEN.CSV", "KOSTEN.CSV" };
            var fileList = di.GetFileSystemInfos("*.csv");
            foreach (var file in fileList)
            {
                // Falls eine der vorhandenen csv-Dateien eine P21 Datei ist
                if (Array.Exists(namen, element => element == file.Name.ToUpper()))
                {
                    // Benutzerabfrage ob überschreiben oder Speichern vorgang abbrechen
                    if (MessageBox.Show("Im Ordner existieren bereits §21-Dateien. " + "\n" + "Sollen diese überschrieben werden?",
                            Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        return EnumDeleteP21Files.Loeschen;
                    }

                    return EnumDeleteP21Files.NichtLoeschen;
                }
            }

            // None of the listed names exist in the folder, so the caller deletes nothing.
            return EnumDeleteP21Files.KeineGefunden;
        }

        /// <summary>
        /// Löscht die P21 Dateien vom angegebenen Zielpfad.
        /// </summary>
        /// <param name="pfad">Zielpfad für <see cref="P21"></see>-Dateien.</param>
        private static void Delete21Dateien(string pfad)
        {
            var di = new DirectoryInfo(pfad);
            string[] namen = { "FALL.CSV", "ICD.CSV", "OPS.CSV", "ENT.CSV", "ENTGELTE.CSV", "FAB.CSV", "ABR.CSV", "AUS.CSV", "INFO.CSV", "KMODUL.CSV", "KRANKENHAUS.CSV", "FUSIONEN.CSV", "LEI.CSV", "MODELLVORHABEN.CSV", "KOSTEN.CSV" };
            // Unlike Deleted21Dateien, every entry is listed here, but only names from the list
            // are deleted. All other files in the folder remain.
            var fileList = di.GetFileSystemInfos();
            foreach (var file in fileList)
            {
                // Falls eine der vorhandenen csv-Dateien eine P21 Datei ist
                if (Array.Exists(namen, element => element == file.Name.ToUpper()))
                {
                    file.Delete();
                }
            }
        }

        /// <summary>
        /// Falls die benötigten Datensätze noch nicht vorhanden sind, werden diese erzeugt.
        /// </summary>
        /// <param name="aktuellerFall">Falldatensatz in denen die Datensätze geprüft werden sollen.</param>
        public static void CreateNeuerAktuellerFall(ref DataSet aktuellerFall)
        {
            // This guarantees that Rows[0] exists in both Fall and Fall_gen. Rows are added only
            // to an empty table, so existing rows are kept.
            if (aktuellerFall.Tables["Fall"].Rows.Count == 0)
            {
                aktuellerFall.Tables["Fall"].Rows.Add();
            }
            if (aktuellerFall.Tables["Fall_gen"].Rows.Count == 0)
            {
                aktuellerFall.Tables["Fall_gen"].Rows.Add();
            }
        }

        /// <summary>
        /// Konvertiert die übergebenen Datums- und Uhrzeitwerte ins P21-Format.
        /// </summary>
        /// <param name="tag">Zu konvertierenden Datumswert.</param>
        /// <param name="uhrzeit">Zu konvertierenden Uhrzeitwert</param>
        /// <returns>Konvertierter Datumswert für Speicherung.</returns>
        public static string ErmittleDatumUndUhrzeit(string tag, string uhrzeit = null)
        {
            string dt;
            // A null uhrzeit uses the day alone. An empty uhrzeit is treated as "0000" before
            // being appended.
            if (uhrzeit == null)
            {
                dt = tag;
            }
            else
            {
                // Falls keine Uhrzeit hinterlegt wird, soll 00:00 genommen werden
                if (uhrzeit.Length == 0)
                {
                    uhrzeit = "0000";
                }
                dt = tag + " " + uhrzeit;
            }

            // A blank tag gives null. The check comes after the time handling, so uhrzeit has no
            // effect in that case.
            if (string.IsNullOrWhiteSpace(tag))
                return null;

            // If parsing fails, result stays DateTime.MinValue, which formats as 000101010000. The
            // output is always 12 digits: year, month, day, hour, minute.
            DateTime.TryParseExact(dt, new[] { "dd.MM.yyyy HH:mm", "dd.MM.yyyy HHmm", "dd.MM.yyyy" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime result);
            return result.ToString("yyyyMMddHHmm");
        }

        /// <summary>
        /// Converts a date text to eight digits in the form year, month, day. It returns null when
        /// ConvertObjectToDateTime gives no value.
        /// </summary>
        public static string ErmittleDatum4DataSet(string datum)
        {
            DateTime? fwDt = datum.ConvertObjectToDateTime();
            if (!fwDt.HasValue)
                return null;

            return fwDt.Value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Konvertiert den in den Einstellungen abgespeicherten Values für die Krankenhausart zu
        /// einem <see cref="String"/>.
        /// </summary>
        /// <param name="value">Wert zur Konvertierung.</param>
        /// <returns>Konvertierter Wert als <see cref="String"/>.</returns>
        public static char GetKrankenhausArt(int value)
        {
            try
            {
                // An undefined value or an empty text gives a space. Exceptions are logged and
                // also give a space. Only the first character of the converted text is returned.
                if (Enum.IsDefined(typeof(EnumKrankenhausArt), value))
                {
                    var result = ((EnumKrankenhausArt)value).ConvertToString();
                    if (!String.IsNullOrEmpty(result))
                    {
                        return result[0];
                    }
                }
                return ' ';
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return ' ';
            }
        }

        /// <summary>
        /// Konvertiert den in den Einstellungen abgespeicherten Values für den Krankenhausträger zu
        /// einem <see cref="String"/>.
        /// </summary>
        /// <param name="value">Wert zur Konvertierung.</param>
        /// <returns>Konvertierter Wert als <see cref="String"/>.</returns>
        public static char GetKrankenhausTraeger(int value)
        {
            try
            {
                // The rules are the same as in GetKrankenhausArt: an undefined value, an empty
                // text or an exception gives a space, otherwise the first character is returned.
                if (Enum.IsDefined(typeof(EnumKrankenhausTraeger), value))
                {
                    var result = ((EnumKrankenhausTraeger)value).ConvertToString();
                    if (!String.IsNullOrEmpty(result))
                    {
                        return result[0];
                    }
                }
                return ' ';
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return ' ';
            }
        }

        /// <summary>
        /// Speichert alle Fälle die in der Datenbank-Tabelle "Falldaten" gespeichert sind
        /// in einem §21-Format.
        /// </summary>
        /// <param name="p21">P21 Instanz um Methoden abrufen zu können</param>
        /// <param name="fallStammdaten"></param>
        /// <param name="ausgabepfad">Pfad der P21-Datei</param>
        /// <param name="p21Format">Gewünschtes P21 Format</param>
        /// <param name="bereichCheck">Bereich der mit gespeichert werden soll.</param>
        /// <param name="dbFilterBereich">Falls Datenbankdaten gefiltert wurden, wird der Filter beim P21 Speichern mit übergeben.</param>
        /// <param name="fallnummerListe">
        /// Ein Filter, der 1:1 die Fälle darstellt, die gespeichert werden sollen.
        /// Dieser überschreibt alle anderen Filter!
        /// </param>
        /// <param name="grouper"></param>
        /// <param name="worker">Background-Worker der ausgelagerten Funktion.</param>
        /// <param name="krankenhausIk">IK-Wert, der aus der Datenbank geladen wurde. Es wird in die P21 Datei das Krankenhaus mit dem Wert IK gespeichert, sodass es sich um einen temporären Wert handelt.</param>
        /// <param name="msg">Eine ggf. zu werfende Exception, die nicht im Thread verschleiert werden soll.</param>
        public static void SaveAllFromDbInP21(P21 p21, FallStammdaten fallStammdaten, string ausgabepfad, EnumP21Format p21Format,
            List<FallInDatumBereich> bereichCheck, FallInDatumBereich dbFilterBereich, List<string> fallnummerListe, grouper grouper, BackgroundWorker worker, string krankenhausIk, out string msg)
        {
            msg = string.Empty;
            // If the connection test fails, no file is written and msg carries the explanation
            // back to the caller.
            if (!fallStammdaten.DbVerbindung.TestOpenDataBase())
            {
                msg = "Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                    "Bitte überprüfen Sie die Datenbankverbindung.";
                return;
            }

            // Anzahl zum Speichernde Fälle
            int faelleGesamt = 0;

            // Maximale Anzahl Fälle in der Datenbank
            int maxFaelle = fallStammdaten.GetMaxAnzahlFaelle();

            // Anzahl Fälle zum Speichern
            int maxFaelleZumSpeichern;
            // A non-empty case-number list sets the count to its length and turns off
            // VerwendeAuswahlbereich on this P21 instance. Otherwise every case counted in the
            // database is visited.
            if (fallnummerListe?.Count > 0)
            {
                maxFaelleZumSpeichern = fallnummerListe.Count;
                p21.VerwendeAuswahlbereich = false;
            }
            else
            {
                maxFaelleZumSpeichern = fallStammdaten.GetMaxAnzahlFaelle();
            }

            int pruefung;

            Messaging.Info("--> Das Schreiben der §21-Dateien wird gestartet.");

            // Alle vorhandenen Fälle einzeln laden und in P21 Format speichern
            for (int i = 1; i <= maxFaelleZumSpeichern; i++)
            {
                // Laden der Faelle fuer Fallliste
                if (FalldatenDbFunktionen.LoadFallVonPosition(fallnummerListe, fallStammdaten, p21.DsFalldaten, i, out msg, out string _, true))
                {
                    // P21 Speichern
                    p21.P21FormatAktuell = p21Format.GetDescription();
                    // i == 1 is true only on the first position, so the first Write21 call is told
                    // apart from all later ones.
                    p21.Write21(p21.DsFalldaten, ausgabepfad, bereichCheck, dbFilterBereich, krankenhausIk, Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr, null, i == 1, true);

                    // Abbruch
                    if (worker != null)
                    {
                        // Cancellation is checked only after a case has loaded and been written.
                        // Cases written so far stay in the files.
                        if (worker.CancellationPending)
                        {
                            return;
                        }

                        // With an area list the progress count is faelleGesamt; otherwise it is
                        // the position i.
                        pruefung = bereichCheck.Count > 0 ? faelleGesamt : i;

                        // Progress is reported every 20 counts. For example, count 40 of 1,000
                        // reports 4 percent via ProzentualerFortschritt and the text "40 von 1,000
                        // Fällen gespeichert", with the thousands separator of the current
                        // culture.
                        if (pruefung % 20 == 0)
                        {
                            worker.ReportProgress(
                                Funktionen.ProzentualerFortschritt(pruefung, maxFaelleZumSpeichern),
                                pruefung.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                maxFaelleZumSpeichern.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                        }
                    }
                }
            }

            Messaging.Info("<-- Das Schreiben der §21-Dateien ist abgeschlossen.");
        }
        /// <summary>
        /// Writes the cases matching filtereingaben as §21 files. The cases are read from the
        /// database in pages and optionally manipulated through fallEdit, and per-case failures are
        /// collected in errorList.
        /// </summary>
        public static void SaveFilteredFromDbInP21(P21 p21, FallStammdaten fallStammdaten, string ausgabepfad, EnumP21Format p21Format, 
            string krankenhausIk, Dictionary<string, string> filtereingaben, FallEdit fallEdit, grouper grouper, string grouperVersion, int vorbelegen,
            int tagePlus, BackgroundWorker worker, out string msg, out List<string> errorList)
        {
            FallInDatumBereich FilterBereich = new FallInDatumBereich();
            List<FallInDatumBereich> bereichCheck = new List<FallInDatumBereich>();
            bool wasAllGrp = false;
            try
            {
                // If the grouper is in GOPT mode "4", it is switched to "1" and reinitialised for
                // the whole export. wasAllGrp records the switch so that the finally block
                // restores "4" with the same exit/init sequence, whether the method returns early,
                // is cancelled or throws.
                if (grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                    wasAllGrp = true;
                }
                errorList = new List<string>();
                msg = String.Empty;
                p21.VerwendeAuswahlbereich = false;

                if (!fallStammdaten.DbVerbindung.TestOpenDataBase())
                {
                    msg = "Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                        "Bitte überprüfen Sie die Datenbankverbindung.";
                    return;
                }

                // Alle vorhandenen Fälle einzeln laden und in P21 Format speichern
                int counter = 1;
                // A result of -1 means the count query failed. msg is filled by that call and is
                // returned as it stands.
                int maxFaelle = fallStammdaten.GetMaxAnzahlFaelleGefiltert(filtereingaben, out msg);
                if (maxFaelle == -1)
                {
                    return;
                }

                // 1000-er Schritte ermitteln
                int steps = maxFaelle / 1000;
                if (maxFaelle % 1000 != 0)
                {
                    steps++;
                }

                int take = 1000;
                for (int j = 0; j < steps; j++)
                {
                    int skip = j * 1000;
                    var dt = fallStammdaten.GetFallnummernFuerSpeichernFallsucheMitLimit(skip, take, filtereingaben, out msg);
                    // A page that comes back null ends the whole export, with msg as set by the
                    // query.
                    if (dt == null)
                    {
                        return;
                    }

                    // Laden der Fälle auf Basis der Fallnummern
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The -1 shows up in the error text when the failure happened before the
                        // case number was read.
                        var fallNr = -1;
                        try
                        {
                            // Die Fallnummer muss vorhanden sein
                            fallNr = dt.Rows[i][0].ConvertToInt32();
                            // A case that fails to load adds its error to errorList, and the loop
                            // moves on. counter still advances through the finally block.
                            if (FalldatenDbFunktionen.LoadFallVonFallNr(fallStammdaten, p21.DsFalldaten, fallNr, out string error, out int _) == false)
                            {
                                errorList.Add(error);
                                continue;
                            }

                            // Da die Fälle entweder Grpiert oder nicht gruppiert überschrieben werden sollen, 
                            // wird hier die Version geprüft und ggf. angepasst
                            FallEditFunktionen.GrouperVersionEditieren(p21.DsFalldaten.Tables["Fall_gen"], p21.DsFalldaten.Tables["Fall"]
                                .Rows[0][12].ConvertToString(), grouperVersion);

                            if (FallEditFunktionen.DoFalldatenManipulieren(fallEdit))
                            {
                                // Manipuliere die Fälle
                                NebendiagnosenSetzen(p21.DsFalldaten.Tables["Icd"]);
                                FallEditFunktionen.FalldatenManipulieren(p21.DsFalldaten, fallEdit, vorbelegen, tagePlus);
                            }

                            // P21 Speichern
                            p21.P21FormatAktuell = p21Format.GetDescription();
                            // counter == 1 marks only the first fetched row, and counter != 1
                            // marks all later rows.
                            p21.Write21(p21.DsFalldaten, ausgabepfad, bereichCheck, FilterBereich, krankenhausIk, Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr, null, 
                                        counter == 1, counter != 1, fallEdit, vorbelegen, tagePlus);

                            // Abbruch
                            if (worker != null)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                if (counter % 20 == 0)
                                {
                                    worker.ReportProgress(
                                        Funktionen.ProzentualerFortschritt(counter, maxFaelle),
                                        counter.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                        maxFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // One failing case does not end the export. Its text goes into
                            // errorList and the loop continues. Cancellation is honoured here as
                            // well, and progress is reported for every failure.
                            var hinweis = $"Fehler bei Fallnr {fallNr} - Details: {e.Message}";
                            errorList.Add(hinweis);
                            if (worker != null)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                // Abbruch

                                worker.ReportProgress(
                                    Funktionen.ProzentualerFortschritt(counter, maxFaelle),
                                    counter.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                    maxFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                            }
                        }
                        finally
                        {
                            // counter counts every fetched row, whether it loaded or not, so
                            // progress stays in step with maxFaelle.
                            counter++;
                        }
                    }
                }
            }
            finally
            {
                // This restores GOPT "4" only if this call switched it away, so a grouper that
                // started in another mode is left unchanged.
                if (wasAllGrp)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                }
            }
        }
        /// <summary>
        /// Setze die Nebendiagnosen, die in der Datenbank Standarmäßig auf <see cref="DBNull.Value"/> stehen, auf "ND".
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> mit den Nebendiagnosen.</param>
        private static void NebendiagnosenSetzen(DataTable dataTable)
        {
            // Any column 4 value that ConvertToString turns into an empty string becomes "ND".
            // Non-empty values are kept.
            for (var i = 0; i < dataTable.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(dataTable.Rows[i][4].ConvertToString()))
                {
                    dataTable.Rows[i][4] = "ND";
                }
            }
        }

        /// <summary>
        /// Removes the previously stored version of a case from DsFalldaten, then copies the
        /// current key values of the given rows into _fallmerkmalAlt.
        /// </summary>
        public static void DeleteFallFromDatatset(DataRow fallZeile, DataRow fallGenZeile, FallMerkmal _fallmerkmalAlt, P21 _P21)
        {
            // The key values are read from the rows before DeleteFall runs on the dataset.
            var bufferIkAlt = fallZeile[0].ConvertToString();
            var bufferFallnummerAlt = fallZeile[3].ConvertToString();
            var bufferStandortAlt = fallZeile[1].ConvertToString();
            var bufferEntgeltbereichAlt = fallZeile[2].ConvertToString();
            var bufferAbrechnungsartAlt = fallGenZeile[19].ConvertToString();

            // Falls ein alter Datensatz vorhanden war, muss dieser zuerst gelöscht werden
            if (!String.IsNullOrEmpty(_fallmerkmalAlt.Ik) && !String.IsNullOrEmpty(_fallmerkmalAlt.Fallnummer) &&
                !String.IsNullOrEmpty(_fallmerkmalAlt.Entgeltbereich))
            {
                _P21.DeleteFall(_P21.DsFalldaten, _fallmerkmalAlt, true);
            }

            // Aktuelles Fall-Merkmal festsetzen
            SetAktuelleFallMerkmale(_fallmerkmalAlt, bufferIkAlt, bufferFallnummerAlt, bufferStandortAlt,
                bufferEntgeltbereichAlt, bufferAbrechnungsartAlt);
        }

        /// <summary>
        /// Overwrites the five key fields of the passed FallMerkmal in place. Nothing else is
        /// changed.
        /// </summary>
        public static void SetAktuelleFallMerkmale(FallMerkmal _fallmerkmalAlt, string ik,
            string fallnummer, string standort, string entgeltbereich, string abrechnungsart)
        {
            _fallmerkmalAlt.Ik = ik;
            _fallmerkmalAlt.Fallnummer = fallnummer;
            _fallmerkmalAlt.EntlassenderStandort = standort;
            _fallmerkmalAlt.Entgeltbereich = entgeltbereich;
            _fallmerkmalAlt.Abrechnungsart = abrechnungsart;
        }

        /// <summary>
        /// Speichert alle Fälle die in der Datenbank-Tabelle "Falldaten" in einer GRP-Datei.
        /// In das GRP Format werden aufbereitete Fall-, Grouper- und Erlösdaten geschrieben.
        /// </summary>
        /// <param name="p21">P21 Instanz um Methoden abrufen zu können</param>
        /// <param name="fallStammdaten"></param>
        /// <param name="ausgabepfad">Pfad der GRP-Datei</param>
        /// <param name="gruppierungsergebnisseAusgeben">Flag ob Gruppierungsergebnisse (MDC, DRG, BWB) mit ausgegeben werden sollen</param>
        /// <param name="bereichCheck">Bereich der mit gespeichert werden soll.</param>
        /// <param name="fallnummerListe">
        /// Ein Filter, der 1:1 die Fälle darstellt, die gespeichert werden sollen.
        /// Dieser überschreibt alle anderen Filter!.
        /// </param>
        /// <param name="grouper"></param>
        /// <param name="worker">Background-Worker der ausgelagerten Funktion.</param>
        /// <param name="msg">Eine ggf. zu werfende Exception, die nicht im Thread verschleiert werden soll.</param>
        /// <param name="errorList">Liste mit allen Fällen, die im Fehlerfall <paramref name="gruppierungsergebnisseAusgeben"/> nicht ausgeben konnten.</param>
        public static void SaveAllFromDbInGrp(P21 p21, FallStammdaten fallStammdaten, string ausgabepfad, bool gruppierungsergebnisseAusgeben,
            List<FallInDatumBereich> bereichCheck, List<string> fallnummerListe, grouper grouper, BackgroundWorker worker, out string msg, out List<string> errorList)
        {
            // Write fall data to file
            var writer = new StreamWriter(ausgabepfad);
            bool wasAllGrp = false;
            try
            {
                // This is the same temporary switch from GOPT "4" to "1", but it happens only when
                // grouping results are written. Without them the grouper mode is left as it is.
                if (gruppierungsergebnisseAusgeben && grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                    wasAllGrp = true;
                }

                errorList = new List<string>();
                msg = String.Empty;
                if (!fallStammdaten.DbVerbindung.TestOpenDataBase())
                {
                    msg = "Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                        "Bitte überprüfen Sie die Datenbankverbindung.";
                    return;
                }
                // DataSet.Clone copies only the schema. Each case is loaded into this separate
                // set, and the rows of p21.DsFalldaten are not touched.
                var ds = p21.DsFalldaten.Clone();

                int faelleGesamt = 0;

                // Anzahl Fälle zum Speichern
                int maxFaelleZumSpeichern;
                if (fallnummerListe?.Count > 0)
                {
                    maxFaelleZumSpeichern = fallnummerListe.Count;
                    p21.VerwendeAuswahlbereich = false;
                }
                else
                {
                    maxFaelleZumSpeichern = fallStammdaten.GetMaxAnzahlFaelle();
                }

                // Alle vorhandenen Fälle einzeln laden und in GRP Format speichern
                for (int i = 1; i <= maxFaelleZumSpeichern; i++)
                {
                    // Laden der Faelle anhand der Position (und der Fallliste!) ohne Manipulationen
                    if (FalldatenDbFunktionen.LoadFallVonPosition(fallnummerListe, fallStammdaten, ds, i, out msg, out string fallGruppierungsergebnis, true) == false)
                        continue;

                    // Schreiben des Datensatzes
                    var grp = p21.WriteGrpEinFall(ds, gruppierungsergebnisseAusgeben, bereichCheck, grouper, p21.VerwendeAuswahlbereich, out string error);
                    // A case that was written with a problem is still processed further. Only its
                    // message is collected.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        errorList.Add(error);
                    }

                    // Abbruch
                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            return;
                        }

                        int pruefung = (bereichCheck.Count > 0) ? faelleGesamt : i;
                        // With grouping results, progress is reported for every case; otherwise it
                        // is reported every 20th count.
                        if (gruppierungsergebnisseAusgeben || pruefung % 20 == 0)
                        {
                            worker.ReportProgress(
                                Funktionen.ProzentualerFortschritt(pruefung, maxFaelleZumSpeichern),
                                pruefung.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                maxFaelleZumSpeichern.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                        }
                    }
                    // Only non-empty lines are written, one per case. faelleGesamt counts lines
                    // written and is incremented after the progress report for that case.
                    if (!string.IsNullOrEmpty(grp))
                    {
                        writer.WriteLine(grp);
                        faelleGesamt++;
                    }
                }
            }
            finally
            {
                // The writer is closed in finally, so lines already written are flushed after a
                // cancel, a failed connection check or an exception.
                writer.Close();
                // This restores GOPT "4" only after a switch made by this call.
                if (wasAllGrp)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                }
            }

        }

        /// <summary>
        /// Speichert alle Fälle die in der Datenbank-Tabelle "Falldaten" in einer GRP-Datei.
        /// In das GRP Format werden aufbereitete Fall-, Grouper- und Erlösdaten geschrieben.
        /// </summary>
        /// <param name="p21">P21 Instanz um Methoden abrufen zu können</param>
        /// <param name="fallStammdaten"></param>
        /// <param name="ausgabepfad">Pfad der GRP-Datei</param>
        /// <param name="gruppierungsergebnisseAusgeben">Flag ob Gruppierungsergebnisse (MDC, DRG, BWB) mit ausgegeben werden sollen</param>
        /// <param name="fallEdit"></param>
        /// <param name="filtereingaben">Falls Datenbankdaten gefiltert wurden, wird der Filter beim GRP-Speichern mit übergeben.</param>
        /// <param name="grouper"></param>
        /// <param name="grouperVersion"></param>
        /// <param name="vorbelegen"></param>
        /// <param name="tagePlus"></param>
        /// <param name="worker">Background-Worker der ausgelagerten Funktion.</param>
        /// <param name="msg">Eine ggf. zu werfende Exception, die nicht im Thread verschleiert werden soll.</param>
        /// <param name="errorList">Liste mit allen Fällen, die im Fehlerfall <paramref name="gruppierungsergebnisseAusgeben"/> nicht ausgeben konnten.</param>
        public static void SaveFilteredFromDbInGrp(P21 p21, FallStammdaten fallStammdaten, string ausgabepfad, bool gruppierungsergebnisseAusgeben,
            Dictionary<string, string> filtereingaben, FallEdit fallEdit, grouper grouper, string grouperVersion, int vorbelegen,
            int tagePlus, BackgroundWorker worker, out string msg, out List<string> errorList)
        {
            // Write fall data to file
            var writer = new StreamWriter(ausgabepfad);
            List<FallInDatumBereich> bereichCheck = new List<FallInDatumBereich>();
            bool wasAllGrp = false;
            try
            {
                // This is the same temporary switch from GOPT "4" to "1", made only when grouping
                // results are requested. It is undone in the finally block below.
                if (gruppierungsergebnisseAusgeben && grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                    wasAllGrp = true;
                }

                errorList = new List<string>();
                msg = String.Empty;
                p21.VerwendeAuswahlbereich = false;
                if (!fallStammdaten.DbVerbindung.TestOpenDataBase())
                {
                    msg = "Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                        "Bitte überprüfen Sie die Datenbankverbindung.";
                    return;
                }

                // Alle vorhandenen Fälle einzeln laden und in P21 Format speichern
                int counter = 1;
                // This is a schema-only copy, so loading and manipulating cases does not change
                // p21.DsFalldaten.
                var ds = p21.DsFalldaten.Clone();

                int maxFaelle = fallStammdaten.GetMaxAnzahlFaelleGefiltert(filtereingaben, out msg);
                if (maxFaelle == -1)
                {
                    return;
                }

                // 1000-er Schritte ermitteln
                int steps = maxFaelle / 1000;
                if (maxFaelle % 1000 != 0)
                {
                    steps++;
                }

                int take = 1000;
                for (int j = 0; j < steps; j++)
                {
                    int skip = j * 1000;
                    var dt = fallStammdaten.GetFallnummernFuerSpeichernFallsucheMitLimit(skip, take, filtereingaben, out msg);
                    if (dt == null)
                    {
                        return;
                    }
                    // Laden der Fälle auf Basis der Fallnummern
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var fallNr = -1;
                        try
                        {
                            // Die Fallnummer muss vorhanden sein
                            fallNr = dt.Rows[i][0].ConvertToInt32();
                            // The first out value of the load carries the error text that is added
                            // to errorList.
                            if (FalldatenDbFunktionen.LoadFallVonFallNr(fallStammdaten, ds, fallNr, out string fallGruppierungsergebnis, out int _,false) == false)
                            {
                                errorList.Add(fallGruppierungsergebnis);
                                continue;
                            }

                            // Da die Fälle entweder Grpiert oder nicht gruppiert überschrieben werden sollen, 
                            // wird hier die Version geprüft und ggf. angepasst
                            FallEditFunktionen.GrouperVersionEditieren(ds.Tables["Fall_gen"], ds.Tables["Fall"]
                                .Rows[0][12].ConvertToString(), grouperVersion);

                            if (FallEditFunktionen.DoFalldatenManipulieren(fallEdit))
                            {
                                // Manipuliere die Fälle
                                NebendiagnosenSetzen(ds.Tables["Icd"]);
                                FallEditFunktionen.FalldatenManipulieren(ds, fallEdit, vorbelegen, tagePlus);
                            }

                            // Schreiben des Datensatzes
                            var grp = p21.WriteGrpEinFall(ds, gruppierungsergebnisseAusgeben, bereichCheck, grouper, p21.VerwendeAuswahlbereich, out string error);
                            if (!string.IsNullOrWhiteSpace(error))
                            {
                                errorList.Add(error);
                            }

                            // Abbruch
                            if (worker != null)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                // Unlike the unfiltered variant, progress is reported after every
                                // case.
                                worker.ReportProgress(
                                    Funktionen.ProzentualerFortschritt(counter, maxFaelle),
                                    counter.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                    maxFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                            }
                            
                            // Wenn kein Fehler, dann muss die grp-Datei Zeile noch geschrieben werden
                            if (string.IsNullOrEmpty(grp))
                            {
                                continue;
                            }

                            writer.WriteLine(grp);
                        }
                        catch (Exception e)
                        {
                            var hinweis = $"Fehler bei Fallnr {fallNr} - Details: {e.Message}";
                            errorList.Add(hinweis);
                            if (worker != null)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                // Abbruch

                                worker.ReportProgress(
                                    Funktionen.ProzentualerFortschritt(counter, maxFaelle),
                                    counter.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " +
                                    maxFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                            }
                        }
                        finally
                        {
                            counter++;
                        }
                    }
                }
            }
            finally
            {
                writer.Close();
                // This restores GOPT "4" only after a switch made by this call.
                if (wasAllGrp)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                }
            }
            return;
        }

        /// <summary>
        /// Schreibt eine GRP-Datei von allen Fällen aus der Datenbank (Tabelle Falldaten).
        /// Jede Zeile der GRP-Datei entspricht einem Fall.
        /// </summary>
        /// <param name="ausgabedatei">Pfad der GRP-Datei</param>
        /// <param name="auswahlListe">Bereich der mit gespeichert werden soll.</param>
        /// <param name="fallStammdaten"></param>
        /// <param name="p21">P21 Instanz um Methoden abrufen zu können</param>
        /// <param name="grouper"></param>
        /// <param name="error">Falls es zu Fehlern kommt, wird diese mit hier gesammelt.</param>
        public static void SchreibeGrpFuerFallzusammenfuehrungVonDb(string ausgabedatei, List<FallInDatumBereich> auswahlListe,
            FallStammdaten fallStammdaten, P21 p21, grouper grouper, out string error)
        {
            bool wasAllGrp = false;
            try
            {
                error = string.Empty;
                p21.VerwendeAuswahlbereich = false;

                // Here the switch away from GOPT "4" is unconditional, because this method always
                // writes with grouping results.
                if (grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                    wasAllGrp = true;
                }

                using (var writer = new StreamWriter(ausgabedatei))
                {
                    var ds = p21.DsFalldaten.Clone();

                    foreach (var fall in auswahlListe)
                    {
                        // Cases are loaded by their FallNr from the selection list, one at a time,
                        // into the cloned set.
                        if (FalldatenDbFunktionen.LoadFallVonFallNr(fallStammdaten, ds, fall.FallNr, out error, out int fallGruppierungsergebnis, false))
                        {
                            // Schreiben des Datensatzes
                            var grp = p21.WriteGrpEinFall(ds, true, auswahlListe, grouper, p21.VerwendeAuswahlbereich, out error);
                            if (!string.IsNullOrEmpty(grp))
                            {
                                writer.WriteLine(grp);
                            }
                        }
                        else
                        {
                            // A single failed load aborts all remaining cases. The catch turns it
                            // into the error text, and lines already written stay in the file
                            // because the using block closes the writer.
                            throw new Exception(error);
                        }
                        // Clearing removes the previous case's rows, so the next load starts from
                        // an empty set.
                        ds.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown. The caller learns of the failure only through a
                // non-empty error.
                error = "Fehler beim Schreiben der GRP-Datei für die Fallzusammenführung." + Environment.NewLine + "Details: " + e.Message;
            }
            finally
            {
                // This restore also runs after the catch, so a failed merge file still leaves the
                // grouper in its original mode.
                if (wasAllGrp)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                }
            }
        }
        #endregion

        /// <summary>
        /// This is the result of Deleted21Dateien. KeineGefunden means no listed file exists,
        /// Loeschen means the user agreed to overwrite, and NichtLoeschen means the user declined.
        /// </summary>
        public enum EnumDeleteP21Files
        {
            KeineGefunden,
            Loeschen,
            NichtLoeschen
        }
    }
}
