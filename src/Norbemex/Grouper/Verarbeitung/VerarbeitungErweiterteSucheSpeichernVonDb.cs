/*
 * Saves the cases matching the extended search filter to a GRP or P21 file, reading the cases from
 * the database through FallStammdaten rather than from a list already in memory. Each StartWork
 * overload calls Init, then stores the FallStammdaten in a field, then starts the worker with its
 * argument. DoWork reads that field and branches on the argument type to
 * MainAnzeigeSpeichern.SaveFilteredFromDbInGrp or SaveFilteredFromDbInP21. Both return warning
 * text and a message list, and DoWork merges them into Error. The completion handler shows Error
 * and always prepares the search screen again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Funktionen;
using static Norbemex.Grouper.Datentypen.FileWriteArguments;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.Verarbeitung
{
    /// <summary>
    /// Verarbeitungsklasse für Erweiterte Suche speichern Methoden (GRP und P21)
    /// </summary>
    internal class VerarbeitungErweiterteSucheSpeichernVonDb : VerarbeitungBase
    {
        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public VerarbeitungErweiterteSucheSpeichernVonDb(ErweiterteFallsuche erweiterteFallsuche, P21 p21, grouper grouper, ProgressBar toolStripProgress, Label toolStripLabel) : base(toolStripProgress, toolStripLabel)
        {
            _p21 = p21;
            _grouper = grouper;
            _erweiterteFallsuche = erweiterteFallsuche;
        }

        #endregion

        #region Felder

        private readonly P21 _p21;
        private readonly grouper _grouper;
        private readonly ErweiterteFallsuche _erweiterteFallsuche;
        /// <summary>
        /// Not readonly because each StartWork replaces it. It is read on the worker thread, so it
        /// must be set before RunWorkerAsync.
        /// </summary>
        private FallStammdaten _fallStammdaten;

        #endregion

        #region Methoden

        /// <summary>
        /// Initialisierung des Workers
        /// </summary>
        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        /// <summary>
        /// Startet die Verarbeitung
        /// </summary>
        /// <param name="fallStammdaten">FallStammdaten</param>
        /// <param name="args">Argumente (GRP)</param>
        public override void StartWork(FallStammdaten fallStammdaten, Grp args)
        {
            Init();
            // This assignment has to come before RunWorkerAsync, because DoWork may start reading
            // _fallStammdaten right away.
            _fallStammdaten = fallStammdaten;
            Worker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Startet die Verarbeitung
        /// </summary>
        /// <param name="fallStammdaten">FallStammdaten</param>
        /// <param name="args">Argumente (P21)</param>
        public override void StartWork(FallStammdaten fallStammdaten, Datentypen.FileWriteArguments.P21 args)
        {
            Init();
            _fallStammdaten = fallStammdaten;
            Worker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Methoden Funktionen des Worker
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fehler löschen
                Error = string.Empty;
                // Both values are replaced by the out parameters in either branch. They keep these
                // empty values only when the argument matches neither type.
                var meldungsliste = new List<string>();
                var warnungsListe = string.Empty;

                if (e.Argument is Grp argumentGrp)
                {
                    // The save call gets the filter inputs rather than a list of cases, and
                    // selects the matching cases itself from _fallStammdaten.
                    MainAnzeigeSpeichern.SaveFilteredFromDbInGrp(
                        _p21,
                        _fallStammdaten,
                        argumentGrp.Dateipfad,
                        argumentGrp.Gruppierungsergebnisse,
                        argumentGrp.Filtereingaben,
                        argumentGrp.FallEditierungen,
                        _grouper,
                        argumentGrp.GrouperVersion,
                        argumentGrp.Vobelegen,
                        argumentGrp.tagePlus,
                        Worker,
                        out warnungsListe,
                        out meldungsliste);
                }
                else if (e.Argument is Datentypen.FileWriteArguments.P21 argumentP21)
                {
                    MainAnzeigeSpeichern.SaveFilteredFromDbInP21(
                        _p21,
                        _fallStammdaten,
                        argumentP21.Dateipfad,
                        argumentP21.P21Format,
                        argumentP21.KrankenhausIk,
                        argumentP21.Filtereingaben,
                        argumentP21.FallEditierungen,
                        _grouper,
                        argumentP21.GrouperVersion,
                        argumentP21.Vobelegen,
                        argumentP21.tagePlus,
                        Worker,
                        out warnungsListe,
                        out meldungsliste);
                }

                // The warnings replace the Error that was cleared above, so warning text comes
                // first in the final message.
                Error = warnungsListe;

                // Error Behandlung für Erweiterungsmeldungen
                if (meldungsliste.Count > 0)
                {
                    // The warnings are kept and the messages added after them. Example: a warning
                    // "W" plus two messages gives "W", a line break, and then the merged text of
                    // the two messages.
                    if (string.IsNullOrEmpty(Error))
                    {
                        Error = meldungsliste.GetErrorFromErrorList();
                    }
                    else
                    {
                        Error += Environment.NewLine + meldungsliste.GetErrorFromErrorList();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any warnings collected so far, and its message alone is
                // shown.
                Error = ex.Message;
            }
        }

        /// <summary>
        /// Worker wurde abgeschlossen
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (Error != string.Empty)
                {
                    MessageBox.Show(Converting.ConvertToString(Error), Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                // This is in finally, so the search screen is prepared again even if the message
                // box throws.
                _erweiterteFallsuche.OberflächeVorbereiten(true);
            }
        }

        #endregion
    }
}
