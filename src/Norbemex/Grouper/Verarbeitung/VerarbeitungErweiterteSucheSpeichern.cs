/*
 * Writes the cases chosen in the extended search to a file on a background worker, as GRP or P21.
 * Each StartWork overload calls Init, which attaches the handlers, and then passes its argument
 * object to RunWorkerAsync. DoWork picks the output format from the runtime type of e.Argument.
 * The GRP branch writes through _p21.WriteGrp and collects messages. The P21 branch first sets
 * VerwendeAuswahlbereich on _p21 and then calls DoWrite21. Messages and exceptions end up in
 * Error, which is shown when the worker completes. After that the search screen is always prepared
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Funktionen;
using static Norbemex.Grouper.Datentypen.FileWriteArguments;
using Norbemex.Grouper.Fallsuche;

namespace Norbemex.Grouper.Verarbeitung
{
    public class VerarbeitungErweiterteSucheSpeichern : VerarbeitungBase
    {
        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public VerarbeitungErweiterteSucheSpeichern(ErweiterteFallsuche erweiterteFallsuche, P21 p21, grouper grouper, ProgressBar progress, Label label) : base(progress, label)
        {
            _erweiterteFallsuche = erweiterteFallsuche;
            _p21 = p21;
            _grouper = grouper;
        }

        #endregion

        #region Felder

        /// <summary>
        /// Search form whose screen is prepared again after every run, even if showing the error
        /// fails.
        /// </summary>
        private readonly ErweiterteFallsuche _erweiterteFallsuche;
        /// <summary>
        /// Shared case data object that both branches write from; the P21 branch also changes its
        /// VerwendeAuswahlbereich flag.
        /// </summary>
        private readonly P21 _p21;
        private readonly grouper _grouper;

        #endregion

        #region Methoden

        public override void StartWork(Grp args)
        {
            Init();
            // The argument becomes e.Argument, and its type alone decides which branch DoWork
            // takes.
            Worker.RunWorkerAsync(args);
        }

        /// <summary>
        /// The fully qualified name tells this argument type apart from the P21 type of the _p21
        /// field.
        /// </summary>
        public override void StartWork(Datentypen.FileWriteArguments.P21 args)
        {
            Init();
            Worker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Initialisierung Worker
        /// </summary>
        protected override void Init()
        {
            base.Init();
            Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Worker.DoWork += Worker_DoWork;
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fehler löschen
                Error = string.Empty;

                // Starts empty so the P21 branch, which never fills it, skips the message
                // handling; in the GRP branch WriteGrp replaces it through its out parameter.
                var meldungsliste = new List<string>();

                // An argument that is neither Grp nor FileWriteArguments.P21 writes nothing and
                // leaves Error empty.
                if (e.Argument is Grp argumentGrp)
                {
                    _p21.WriteGrp(
                        _p21.FallAnzahl(),
                        argumentGrp.Dateipfad,
                        argumentGrp.Gruppierungsergebnisse,
                        argumentGrp.GefilterteFaelle,
                        _grouper,
                        Worker,
                        out meldungsliste,
                        fallEdit: argumentGrp.FallEditierungen,
                        grouperVersion: argumentGrp.GrouperVersion,
                        vorbelegen: argumentGrp.Vobelegen,
                        tagePlus: argumentGrp.tagePlus);
                }
                else if (e.Argument is Datentypen.FileWriteArguments.P21 argumentP21)
                {
                    // Auswahlbereich korrigieren, muss nur bei Erweitertensuche so gemacht werden
                    _p21.VerwendeAuswahlbereich = argumentP21.GefilterteFaelle.Count > 0;
                    // VerwendeAuswahlbereich is set on the shared _p21 just before this call, so
                    // it applies here. An empty filtered list turns it off. The site number comes
                    // from the global options, not from the argument.
                    _p21.DoWrite21(argumentP21.Dateipfad, argumentP21.P21Format, argumentP21.GefilterteFaelle, argumentP21.KrankenhausIk, Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr, Worker, true, false, argumentP21.FallEditierungen, argumentP21.Vobelegen, argumentP21.tagePlus, _grouper, argumentP21.GrouperVersion);
                }

                // Error Behandlung für Erweiterungsmeldungen
                if (meldungsliste.Count > 0)
                {
                    // The whole message list is merged into one Error text, which is then shown
                    // with an exclamation icon.
                    Error = meldungsliste.GetErrorFromErrorList();
                }
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }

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
                // This is in finally, so the search screen is prepared again even when showing the
                // message throws.
                _erweiterteFallsuche.OberflächeVorbereiten(true);
            }
        }
    }

    #endregion
}
