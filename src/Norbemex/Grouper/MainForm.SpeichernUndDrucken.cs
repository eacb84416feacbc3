/*
 * Runs the main form's save, save-as, P21 export, free-format export, print preview and simulation
 * actions for the current case. Each action branches on DatenbankDatenGeladen. When database data
 * is loaded, saving goes through the case database and the write happens inside a transaction that
 * is either committed or rolled back. Otherwise the case is written as P21 or GRP files, and
 * FallExistiertBereits first rejects a changed case key that already exists in P21. Most
 * successful saves end with AusgangsbetragAktualisieren. The methods share form state such as
 * AktuellerFall, P21, FallStammdaten, FilterFallnummerListe and the loaded key _fallmerkmalAlt.
 */
using static Norbemex.CoCheck.CoCheckDatentypen;
using static Norbemex.CoCheck.CoCheckPlusApi;
using static Norbemex.CoCheck.CoCheckPlusDatentypen;
using Norbemex.Grouper;
using Common.Funktionen;
using Norbemex.Grouper.AlternativeDRGs;
using Norbemex.Grouper.CoCheck;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Drucken;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ErweiterteOptionen;
using Norbemex.Grouper.Exportieren;
using Norbemex.Grouper.Simulierung;
using Norbemex.Grouper.Verarbeitung;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Norbemex.Grouper.MainAnzeigeFunktionen;
using static Norbemex.Grouper.MainAnzeigeSpeichern;

namespace Norbemex.Grouper
{
  public partial class MainForm
  {
    /// <summary>
    /// Prüft, ob ein Fall mit dem aktuellen Fallmerkmal existiert.
    /// </summary>
    /// <param name="error">Fehlermeldung.</param>
    /// <returns>
    /// true = bereits vorhanden
    /// false = noch nicht vorhanden
    /// </returns>
    private bool FallExistiertBereits(out string error)
    {
      // The error text starts empty, so it only carries text when P21.FallExists sets it during a
      // lookup.
      error = string.Empty;
      // The IK is taken from the tbIK text via ErmittleIk4DataSet and converted to a string, so
      // the comparisons below work on strings.
      string ik = Converting.ConvertToString(ErmittleIk4DataSet(tbIK.Text));
      string fallnr = tbFallnummer.Text;
      // The location is chosen in order: the value from _weitereDaten, then the configured
      // hospital location number, and if both are empty, the default constant.
      string standort = string.IsNullOrEmpty(_weitereDaten.GetStandort) ? Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr : _weitereDaten.GetStandort;
      if (string.IsNullOrEmpty(standort))
      {
        standort = Konstanten.EntlassenderStandortDefault;
      }

      // The fee area comes from _weitereDaten when set; otherwise it is derived from the billing
      // type shown in cbAbRechArt.
      string entgeltbereich = string.IsNullOrEmpty(_weitereDaten.GetEntgeltbereich) ? GetEntgeltbereichVonAbrechnungsart(cbAbRechArt.Text) : _weitereDaten.GetEntgeltbereich;

      FallMerkmal fallmerkmalNeu = new FallMerkmal()
      {
        Ik = ik,
        Fallnummer = fallnr,
        EntlassenderStandort = standort,
        Entgeltbereich = entgeltbereich
      };

      // All four fields of the loaded key being empty means the case had no key before, so any
      // existing case with the new key counts as a collision.
      if (string.IsNullOrEmpty(_fallmerkmalAlt.Ik) && string.IsNullOrEmpty(_fallmerkmalAlt.Fallnummer) && string.IsNullOrEmpty(_fallmerkmalAlt.EntlassenderStandort) && string.IsNullOrEmpty(_fallmerkmalAlt.Entgeltbereich))
      {
        bool existiert = P21.FallExists(fallmerkmalNeu, out error);
        if (existiert)
        {
          return true;
        }
      }
      else if (_fallmerkmalAlt.Ik != fallmerkmalNeu.Ik || _fallmerkmalAlt.Fallnummer != fallmerkmalNeu.Fallnummer || _fallmerkmalAlt.EntlassenderStandort != fallmerkmalNeu.EntlassenderStandort || _fallmerkmalAlt.Entgeltbereich != fallmerkmalNeu.Entgeltbereich)
      {
        // This lookup runs only when at least one of the four key fields differs from the loaded
        // key. For example, loaded Fallnummer "100" and typed "101" trigger a lookup for 101. An
        // unchanged key reaches the final false without any lookup, because the case would only
        // overwrite itself.
        bool existiert = P21.FallExists(fallmerkmalNeu, out error);
        if (existiert)
        {
          return true;
        }
      }

      // False also covers a lookup that found nothing; error may still hold whatever FallExists
      // wrote.
      return false;
    }

    /// <summary>
    /// Aktuellen Fall speichern Menüpunkt.
    /// </summary>
    /// <param name="neuerFall">true um neuen Fall anzulegen</param>
    private void AktuellenFallSpeichernKlickFunktion(bool neuerFall = false)
    {
      // Database mode saves through SaveInDb; file mode (else branch) writes P21/GRP files.
      if (DatenbankDatenGeladen)
      {
        if (neuerFall)
        {
          // A new case must pass FallUeberpruefen before anything is written; otherwise the method
          // returns without saving.
          if (!FallUeberpruefen())
          {
            return;
          }

          // For Plus, the case check is run before saving, and its results are written into the
          // data set only when at least one result carries Rfi entries.
          if (IsPlus())
          {
            CoCheckPlus = new CoCheckPlus(AktuellerFall, GetKrankenhausname(), GetDrgStammdaten, StammStammdaten, false);
            if (CoCheckPlus.Ergebnisse.Count > 0)
            {
              if (CoCheckPlus.Ergebnisse.SelectMany(x => x.Rfi).Count() > 0)
              {
                CoCheckPlus.ErgebnisseZuDataSet(CoCheckPlus.Ergebnisse);
              }
            }
          }
        }

        // The previously loaded key, including Abrechnungsart, is copied here and handed to
        // SaveInDb as fMerkmal.
        FallMerkmal fMerkmal = new FallMerkmal()
        {
          Ik = _fallmerkmalAlt.Ik,
          Fallnummer = _fallmerkmalAlt.Fallnummer,
          EntlassenderStandort = _fallmerkmalAlt.EntlassenderStandort,
          Entgeltbereich = _fallmerkmalAlt.Entgeltbereich,
          Abrechnungsart = _fallmerkmalAlt.Abrechnungsart
        };

        // Pending form edits are applied in database format before the connection test and the
        // transaction.
        AenderungenSpeichern(EnumSpeichernMethoden.DbFormatAendern, false);
        // If the database cannot be opened, the method returns before a transaction is started, so
        // there is nothing to roll back.
        if (!FallStammdaten.DbVerbindung.TestOpenDataBase())
        {
          MessageBox.Show("Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine + "Bitte überprüfen Sie die Datenbankverbindung.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        try
        {
          // Every path after BeginnTransaction ends in exactly one commit or one rollback attempt.
          FallStammdaten.DbVerbindung.BeginnTransaction();
          string error;
          if (!FalldatenDbFunktionen.SaveInDb(out error, true, AktuellerFall, FallStammdaten, fMerkmal, IsPlus()))
          {
            MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // After the rollback the case is marked as changed again, so the unsaved edits still
            // count as pending.
            FallStammdaten.DbVerbindung.RollbackTransaction();
            SetFallaenderungTrue();
          }
          else
          {
            // The commit happens before the success message and before any reload, so the reload
            // reads the committed data.
            FallStammdaten.DbVerbindung.CommitTransaction();

            if (IsPlus())
            {
              MessageBox.Show("Der Fall wurde erfolgreich in der Datenbank gespeichert." + Environment.NewLine + Environment.NewLine + "Die Fallprüfung wird gestartet.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
              MessageBox.Show("Der Fall wurde erfolgreich in der Datenbank gespeichert.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            AusgangsbetragAktualisieren();

            if (neuerFall)
            {
              int foundindex;

              // A new case is looked up again by the loaded key. If it is not found, the filter is
              // cleared and the whole database is reopened. If it is found at a positive index
              // while no filter is active, navigation jumps to that index.
              if (!FalldatenDbFunktionen.LoadFallVonMerkmalen(FallStammdaten, P21.DsFalldaten, _fallmerkmalAlt, out error, out foundindex, false, IsPlus()))
              {
                FilterFallnummerListe.Clear();
                OpenFromDb(out error, false);
              }
              else if (foundindex > 0 && FilterFallnummerListe.Count == 0)
              {
                UpdateNavigation(foundindex);
              }
            }

            // For Plus, the case number display is refreshed before the check results are shown
            // with a new check.
            if (IsPlus())
            {
              FallnummerAktualisieren();
              CoCheckPlusAnzeigenMitPruefung(true);
            }
          }
        }
        catch (Exception fehler)
        {
          MessageBox.Show(fehler.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          Messaging.HandleError(fehler);
          // The rollback has its own try so that a second failure is reported and logged instead
          // of escaping the outer handler.
          try
          {
            FallStammdaten.DbVerbindung.RollbackTransaction();
          }
          catch(Exception fehlerRollback)
          {
            MessageBox.Show(fehlerRollback.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Messaging.HandleError(fehlerRollback);
          }
        }
      }
      else
      {
        // In file mode, a key collision stops the save before any file is written.
        if (FallExistiertBereits(out string error))
        {
          MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        // In OLE mode both the P21 and the GRP path use the save-and-close processing, and the
        // window title may be updated. Otherwise separate writers are used and the title is left
        // unchanged.
        if (IsOle)
        {
          SpeichernAlsP21Grp(VerarbeitungSpeichernUndSchliessen, VerarbeitungSpeichernUndSchliessen, false);
        }
        else
        {
          SpeichernAlsP21Grp(VerarbeitungSchreibeP21, VerarbeitungSchreibeGrp, true);
        }
      }
    }

    /// <summary>
    /// Writes the current case either as a P21 export, when the open file ends in .csv (compared
    /// without regard to case), or as the current GRP file.
    /// </summary>
    private void SpeichernAlsP21Grp(VerarbeitungBase p21Verarbeitung, VerarbeitungBase grpVerarbeitung, bool keineAktualisierung = true)
    {
      if (PfadOpenFile.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
      {
        if (FallExistiertBereits(out string error))
        {
          MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
        
        // The P21 export uses the format last stored in P21.P21FormatAktuell and writes into the
        // directory of the opened .csv file.
        if (SpeichernP21Ausfuehren(this, false, p21Verarbeitung, P21.GetFormatByFormatString(P21.P21FormatAktuell), Konfigurationen.Optionen.Krankenhausdaten.Ik, Path.GetDirectoryName(PfadOpenFile)))
        {
          // The title is changed only when updating is allowed and the title is still exactly the
          // program name, for example "Name" becoming "Name - <PfadOpenFile>\fall.csv".
          if (!keineAktualisierung && this.Text.StringIdentisch(Konfigurationen.GetDrgNameUndVersion))
          {
            Text = Konfigurationen.GetDrgNameUndVersion + " - " + Path.Combine(PfadOpenFile, "fall.csv");
          }
        }
      }
      else if (SpeichernAktuelleDatei(this, PfadOpenFile, false, Konfigurationen.ErstesSpeichernGrp, grpVerarbeitung, Konfigurationen.Optionen.Einstellungen.GrpGruppieren))
      {
        if (!keineAktualisierung && this.Text.StringIdentisch(Konfigurationen.GetDrgNameUndVersion))
        {
          Text = Konfigurationen.GetDrgNameUndVersion + " - " + PfadOpenFile;
        }
      }

      // The amount is refreshed only when tbAusgangsbetrag converts to 0. This runs whether or not
      // the save call above returned true.
      if (Converting.ConvertToDouble(tbAusgangsbetrag.Text) == 0)
      {
        AusgangsbetragAktualisieren();
      }
    }

    /// <summary>
    /// Speichere unter Menüpunkt.
    /// </summary>
    private void SpeicherUnterKlickFunktion()
    {
      // With database data loaded, save-as writes a GRP file from the database without a duplicate
      // check.
      if (DatenbankDatenGeladen)
      {
        if (SpeichernGrpVonDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSchreibeGrpVonDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren))
        {
          AusgangsbetragAktualisieren();
        }
      }
      else
      {
        // In file mode, save-as first rejects a key that collides with an existing case.
        if (FallExistiertBereits(out string error))
        {
          MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        if (SpeichernGrpAusfuehren(this, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSchreibeGrp, Konfigurationen.Optionen.Einstellungen.GrpGruppieren))
        {
          AusgangsbetragAktualisieren();
          // The path is appended to the title only while the title is still exactly the program
          // name, so an existing path is not overwritten.
          if (Text.StringIdentisch(Konfigurationen.GetDrgNameUndVersion))
          {
            Text = Konfigurationen.GetDrgNameUndVersion + " - " + PfadOpenFile;
          }
        }
      }
    }

    /// <summary>
    /// All twelve P21 format menu items share one Click handler; the clicked item identifies the
    /// format.
    /// </summary>
    private void InitializeSpeichereMenuItems()
    {
      ToolStripMenuItem[] menuItems =
      {
        Mlsp2020,
        Mlsp2019,
        Mlsp2018,
        Mlsp2015,
        Mlsp2013,
        Mlsp2012,
        Mlsp2011,
        Mlsp2010,
        Mlsp2009,
        Mlsp2008,
        Mlsp2005,
        Mlsp2004
      };

      foreach (ToolStripMenuItem toolStrip in menuItems)
      {
        toolStrip.Click += SpeichernS21_Click;
      }
    }

    /// <summary>
    /// Speicher P21 KlickFunktion.
    /// </summary>
    /// <param name="item">Liefert das ToolStripitem welcher geklickt wurde.</param>
    private void SpeichernP21KlickFunktion(ToolStripMenuItem item)
    {
      // The format is the four characters starting at index 4 of the item name; an item named like
      // Mlsp2019 yields "2019". A name shorter than eight characters makes Substring throw.
      string formatting = item.Name.Substring(4, 4);
      // The chosen format is stored in P21.P21FormatAktuell, which SpeichernAlsP21Grp later uses
      // for its .csv export.
      P21.P21FormatAktuell = formatting;
      if (DatenbankDatenGeladen)
      {
        // In database mode the P21 export runs without a duplicate-key check.
        if (SpeichernP21VonDbAusfuehren(this, FallStammdaten, Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen, VerarbeitungSchreibeP21VonDb, P21.GetFormatByFormatString(formatting), Konfigurationen.Optionen.Krankenhausdaten.Ik))
        {
          AusgangsbetragAktualisieren();
        }
      }
      else
      {
        if (FallExistiertBereits(out string error))
        {
          MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        // Unlike the .csv path in SpeichernAlsP21Grp, an empty string is passed here instead of
        // the directory of the opened file.
        if (SpeichernP21Ausfuehren(this, Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen, VerarbeitungSchreibeP21, P21.GetFormatByFormatString(formatting), Konfigurationen.Optionen.Krankenhausdaten.Ik, ""))
        {
          AusgangsbetragAktualisieren();
          if (Text.StringIdentisch(Konfigurationen.GetDrgNameUndVersion))
          {
            Text = Konfigurationen.GetDrgNameUndVersion + " - " + Path.Combine(PfadOpenFile, "fall.csv");
          }
        }
      }
    }

    private void SpeichernDatenbankKlickFunktion()
    {
      // The database save is attempted only when FallUeberpruefen passes; otherwise nothing
      // happens.
      if (FallUeberpruefen())
      {
        if (SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSpeichernDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren))
        {
          AusgangsbetragAktualisieren();
        }
      }
    }

    private void ExportMitFreienFormat()
    {
      try
      {
        // SpeichernUndErgebnis runs first, and choosing cancel there stops the export before any
        // check.
        if (SpeichernUndErgebnis(false, false) == EnumSpeichernDialog.Abbrechen)
        {
          return;
        }

        // The export dialog requires at least one case in P21.
        if (P21.FallAnzahl() == 0)
        {
          MessageBox.Show("Für den Export wird mind. 1 Fall benötigt.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        // The grouper is passed only when the product is a grouper; otherwise null is passed.
        Export export = new Export(P21, IsGrouper ? Grouper : null, DatenbankDatenGeladen, FallStammdaten, FilterFallnummerListe);
        export.ShowDialog();
      }
      catch (Exception fehler)
      {
        string error = "Beim Anzeigen des Export-Dialog ist ein Fehler aufgetreten." + Environment.NewLine
                 + "Details: " + fehler.Message;
        Messaging.HandleError(fehler);
        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Druckvorschau-Dialog öffnen.
    /// </summary>
    /// <returns>
    /// false = Druckvorschau-Dialog wurde abgebrochen
    /// true = Druckvorschau-Dialog wurde nicht abgebrochen
    /// </returns>
    private bool DruckvorschauOeffnen()
    {
      try
      {

        // With the print info option off, true is returned at once and the caller continues
        // without the dialog.
        if (!Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen)
        {
          return true;
        }

        DruckInfoAnzeige druckInfoAnzeige = new DruckInfoAnzeige(IsCoCheck(Produkt), IsPlus(), false, true);

        // Only Cancel returns false; any other dialog result counts as confirmation.
        if (druckInfoAnzeige.ShowDialog() == DialogResult.Cancel)
        {
          return false;
        }

        return true;
      }
      catch (Exception fehler)
      {
        string error = "Beim Anzeigen der Druckinformationen ist ein Fehler aufgetreten." + Environment.NewLine
                     + "Details: " + fehler.Message;
        Messaging.HandleError(fehler);
        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // An exception is logged, shown, and treated like a cancel by returning false.
        return false;
      }
    }

    /// <summary>
    /// Picks the amount shown on the printout. Only in the PEPP simulation variant with recorded
    /// fees is the base amount used; for example, PEPP with recorded fees, ausgangsbetrag "1000"
    /// and entgelthoehe "900" gives "1000". Every other case gives entgelthoehe.
    /// </summary>
    private string GetEntgelthoeheFuerDrucken(bool erfassteEntgelteVorhanden, string ausgangsbetrag, string entgelthoehe)
    {
      if (_produktVariante == EnumVariante.PeppVerguetungssimulation)
      {
        if (!erfassteEntgelteVorhanden)
        {
          return entgelthoehe;
        }

        return ausgangsbetrag;
      }
      else
      {
        return entgelthoehe;
      }
    }

    /// <summary>
    /// Menüpunkt Drucken.
    /// </summary>
    private void DruckenKlickFunktion()
    {
      try
      {
        // The wait cursor is reset before the preview opens and again in finally, so an exception
        // does not leave it set.
        Funktionen.ShowWaitCursor();
        // AktuellenFallSpeichern(false) runs before any data is read from AktuellerFall for the
        // printout.
        AktuellenFallSpeichern(false);

        // Only the grouper product passes the grouper result to the helper.
        DruckenHelfer helfer = IsGrouper ? new DruckenHelfer(AktuellerFall, AktuellerFallGrouperErg, IsGrouper, IsCoCheck(Produkt))
          : new DruckenHelfer(AktuellerFall, IsGrouper, IsCoCheck(Produkt));
        // The alternative DRG object is always built, but its list is only requested for the
        // grouper product when that print option is on.
        AlternativeDrgs alternativeDrg = new AlternativeDrgs(AktuellerFall, _startGroup, P21, GetDrgStammdaten,
                                                             GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text), GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text));
        DruckStruktur drucken = new DruckStruktur();
        drucken.Pepp = cbAbRechArt.Text.Equals(EnumAbrechnungsart.Pepp.GetDescription());
        drucken.ProgrammVersion = Konfigurationen.GetDrgNameUndVersion;

        drucken.Versichertendaten = helfer.GetVersichertendaten(cbGeschlecht.Text);
        drucken.Falldaten = helfer.GetFalldaten(cbAGR12.Text, cbAGR34.Text, cbAAN.Text, cbEGR.Text, cbFTYP.Text, cbEinweisung.Text,
                                                _produktVariante == EnumVariante.DrgVerguetungssimulation, tbKKIK.Text);
        drucken.Diagnosen = helfer.GetDiagnosen(cbICD.Text, DgvIcd.GetDataGridView(), Konfigurationen.Farben.DataGridView.DatenzeileInaktiv, IsPlus());
        drucken.Prozeduren = helfer.GetProzeduren(cbOPS.Text, DgvOps.GetDataGridView(), GetAufnahmedatum(), Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden, Konfigurationen.Optionen.Einstellungen.WochenblockFarbe, Konfigurationen.Farben.DataGridView.DatenzeileInaktiv, IsPlus());
        // Plus prints only the generated fees grid, flagged true. Other products print the
        // recorded fees grid and pass the generated grid as a further argument.
        drucken.Entgelte = IsPlus() ? helfer.GetEntgelte(DgvGenEnt.GetDataGridView(), true) : helfer.GetEntgelte(DgvErfEnt.GetDataGridView(), false, DgvGenEnt.GetDataGridView());
        drucken.Rechnungen = IsPlus() ? helfer.GetRechnungen(DgvRechnung.GetDataGridView()) : new RechnungenPrint();
        // A section that is switched off gets an empty object with Anzeigen = false instead of
        // null, so the document can skip it.
        drucken.Fachabteilungen = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.FachabteilungenAnzeigen ? helfer.GetFachabteilungen(cbFallZusammen.Text, DgvFab.GetDataGridView(), IsPlus()) : new FachabteilungenPrint() { Anzeigen = false };

        // This reads drucken.Entgelte.IsErfassteEntgelte, so it must follow the assignment of
        // drucken.Entgelte.
        string entgelthoehe = GetEntgelthoeheFuerDrucken(drucken.Entgelte.IsErfassteEntgelte, tbAusgangsbetrag.Text, tbEntgelthöhe.Text);
        drucken.DrgErgebnisse = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen ? helfer.GetDrgErgebnisse(tbHauptgruppeMDCText.Text, tbGruppeDRGText.Text, tbGrouperstatusText.Text, tbKostengewicht.Text, tbPartition.Text, entgelthoehe, tbAusgangsbetrag.Text) : new DrgErgebnisse() { Anzeigen = false };
        drucken.DrgStatus = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen ? helfer.GetDrgStatus() : new DrgStatus() { Anzeigen = false };
        drucken.AlternativeDrg = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.AlternativeDrgAnzeigen ? helfer.GetAlternativeDrgs(IsGrouper ? alternativeDrg.GetListeAllerAlternativenDrgs(cbAbRechArt.Text) : new List<AlternativeDrg>()) : new AlternativeDrgErgebnisse() { Anzeigen = false };

        // There are three cases: the classic check for CoCheck without Plus when enabled, the Plus
        // check, and a hidden classic section for everything else.
        if (IsCoCheck(Produkt) && !IsPlus() && Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen)
        {
          // A null result from DoCocheck is replaced by an empty list before it reaches the
          // helper.
          List<PrueffehlerAnzeige> prueffehlerAnzeige = DoCocheck(tbAufnahmedatum.Text);
          drucken.CoCheck = Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen ? helfer.GetCoCheck(prueffehlerAnzeige ?? new List<PrueffehlerAnzeige>(), tbBasisfallwert.Text, tbBasisfallwertPflege.Text) : new CoCheckErgebnisse() { Anzeigen = false };
        }
        else if (IsPlus())
        {
          if (Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen)
          {
            // For Plus, the check is run anew on the current case, and GetCoCheckPlusErgebnisse is
            // called only after the results are written to the data set; results without Rfi
            // entries give a hidden section.
            CoCheckPlus = new CoCheckPlus(AktuellerFall, GetKrankenhausname(), GetDrgStammdaten, StammStammdaten, false);
            if (CoCheckPlus.Ergebnisse.Count > 0)
            {
              if (CoCheckPlus.Ergebnisse.SelectMany(x => x.Rfi).Count() > 0)
              {
                CoCheckPlus.ErgebnisseZuDataSet(CoCheckPlus.Ergebnisse);
                drucken.CoCheckPlus = helfer.GetCoCheckPlusErgebnisse(StammStammdaten, GetDrgStammdaten, GetEntgeltbezeichnungNeu);
              }
              else
              {
                drucken.CoCheckPlus = new CoCheckPlusErgebnisse() { Anzeigen = false };
              }
            }
          }
          else
          {
            drucken.CoCheckPlus = new CoCheckPlusErgebnisse() { Anzeigen = false };
          }
        }
        else
        {
          drucken.CoCheck = new CoCheckErgebnisse() { Anzeigen = false };
        }

        if (IsGrouper)
        {
          // The Morbi error is shown but does not stop printing; a null result is replaced by an
          // empty MorbiErgebnisse.
          MorbiDatentypen.MorbiErgebnisse morbiErgebnisse = MorbiBatch.GetMorbiErgebnisse(tbAufnahmedatum.Text, _startGroup.GetInString, Konfigurationen.Optionen.Einstellungen.MorbiVerwenden, GetDrgStammdaten, out string error);
          if (!string.IsNullOrEmpty(error))
          {
            Messaging.Error(error);
          }
          drucken.Morbi = helfer.GetMorbiRsa(morbiErgebnisse == null ? new MorbiDatentypen.MorbiErgebnisse() : morbiErgebnisse);
        }

        // The document receives the PEPP simulation flag separately from the product flags.
        DruckDokument druckDokument = new DruckDokument(drucken, IsGrouper, IsCoCheck(Produkt), Konfigurationen.Optionen.Einstellungen.MorbiVerwenden, IsPlus(), _produktVariante == EnumVariante.PeppVerguetungssimulation);

        Funktionen.ShowDefaultCursor();
        druckDokument.DruckVorschau();
      }
      catch(Exception fehler)
      {
        string error = "Beim Anzeigen der Druckvorschau ist ein Fehler aufgetreten." + Environment.NewLine
                     + "Details: " + fehler.Message;
        Messaging.HandleError(fehler);
        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      finally
      {
        Funktionen.ShowDefaultCursor();
      }
    }

    /// <summary>
    /// Simuliererdialog-Dialog öffnen.
    /// </summary>
    private void SimulationKlickFunktion()
    {
      try
      {
        bool neuGruppieren = false;
        // The PEPP simulation variant needs a selected hospital IK. If the selection is cancelled,
        // the simulation is aborted. A successful selection marks the case for regrouping.
        if (_produktVariante == EnumVariante.PeppVerguetungssimulation && string.IsNullOrEmpty(GetKrankenhausIk()))
        {
          MessageBox.Show("Bitte wählen Sie vor dem Start der Simulation ein Krankenhaus aus", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
          if (!KrankenhausAuswaehlenOhneGruppieren())
          {
            return;
          }

          neuGruppieren = true;
        }

        EnumSpeichernDialog gruppieren = SpeichernUndErgebnis(false, false);

        if (gruppieren == EnumSpeichernDialog.Abbrechen)
        {
          return;
        }

        // GruppierenUndSpeichern has already regrouped, so the pending regroup flag is cleared to
        // avoid doing it twice.
        if (gruppieren == EnumSpeichernDialog.GruppierenUndSpeichern)
        {
          AenderungenSpeichern(EnumSpeichernMethoden.NeuGruppieren, true);
          neuGruppieren = false;
        }

        // With a maximum case position of 0, the case is stored through
        // AktuellenFallSpeichern(true) instead of a pending regroup.
        if (MaximaleFallPosition == 0)
        {
          AktuellenFallSpeichern(true);
        }
        else if (neuGruppieren)
        {
          AenderungenSpeichern(EnumSpeichernMethoden.NeuGruppieren, true);
          neuGruppieren = false;
        }

        // The simulation input is filled from the case data, the form's selections and the current
        // case position.
        SimulationTyp simulationTyp = SimulationTyp.DatentypFuellen(P21.DsFalldaten, AktuellerFall,
                                                                    cbAbRechArt.Text, tbBasisfallwert.Text, GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text).ToString(), MainAnzeigeFunktionen.ErmittleProzedurversionNurJahr(cbOPS.Text), AktuelleFallPosition, tbBasisfallwertPflege.Text);
        Simulation simulation = new Simulation(_startGroup, P21, GetDrgStammdaten, simulationTyp, StammStammdaten, IsGrouper, DatenbankDatenGeladen, FallStammdaten, IsPlus(), FilterFallnummerListe, Konfigurationen.Optionen.Einstellungen.IcdAltDrg);
        simulation.ShowDialog();

        // If the dialog neither asks for a reload nor ends on another position, the current
        // display is kept.
        if (!simulation.FallNeuLaden && simulation.AktuelleFallPosition == AktuelleFallPosition)
        {
          return;
        }

        int aktuellepos = simulation.AktuelleFallPosition;

        // A positive position is loaded from the database, or in file mode selected directly in
        // P21.
        if (aktuellepos > 0)
        {
          if (DatenbankDatenGeladen)
          {
            if (!FalldatenDbFunktionen.LoadFallVonPosition(FilterFallnummerListe, FallStammdaten, P21.DsFalldaten, aktuellepos, out string error, out string errorDatensaetze, true, IsPlus()))
            {
              Messaging.Warnung(error);
            }
            else
            {
              LadeFallDb(aktuellepos);
            }
          }
          else
          {
            if (FilterFallnummerListe.Count > 0)
            {
              // With an active filter, the position counts from 1 into the filter list. For
              // example, position 3 reads FilterFallnummerListe[2]; if GetFallPosition returns 7,
              // case 8 is requested. A null position leaves AktuellerFall unchanged.
              int? position = GetFallPosition(P21, FilterFallnummerListe[aktuellepos - 1]);
              if (position != null)
              {
                int fallNr;
                AktuellerFall = P21.GetCaseNr(position.Value + 1, out fallNr, null, false, IsPlus());
              }
            }
            else
            {
              AktuellerFall = P21.GetCaseNr(aktuellepos, out int nr, null, false, IsPlus());
            }
            
            //Wenn die Pos. geändert wurde, steht die in aktuellepos drin.
            SetzeMaximaleFallanzahl();
            UpdateNavigation(aktuellepos);

            // In file mode the case is shown only after the case count and navigation have been
            // updated to the new position.
            ShowFall(AktuellerFall);
          }
        }
        else
        {
          // With a position of 0 or less, database mode still loads by that position, while file
          // mode falls back to the first case without updating navigation.
          if (DatenbankDatenGeladen)
          {
            if (!FalldatenDbFunktionen.LoadFallVonPosition(FilterFallnummerListe, FallStammdaten, P21.DsFalldaten, aktuellepos, out string error, out string errorDatensaetze, true, IsPlus()))
            {
              Messaging.Warnung(error);
            }
            else
            {
              LadeFallDb(aktuellepos);
            }
          }
          else
          {
            AktuellerFall = P21.GetCaseNr(1, out int nr, null, false, IsPlus());
            ShowFall(AktuellerFall);
          }
        }
      }
      catch (Exception fehler)
      {
        Messaging.HandleError(fehler);
        MessageBox.Show("Beim Anzeigen der Simulation ist ein Fehler aufgetreten!" + Environment.NewLine + "Details: " + fehler.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
