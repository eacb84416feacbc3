/*
 * Assigns one Leistungsgruppe to the case in the first row of the 'Fall' table, in three stages.
 * First the definition rows for the given version and Systemjahr are tested against the case's
 * ICD, OPS and general criteria; then the department rules of cErmittle_LG_FAB are tried; then the
 * row marked LG_Default is used. A stage that finds a group looks up its text and Leistungsbereich
 * in the description table and stores them in the cErgebnis_Fall. The DatenbankStamm tables must
 * already be loaded, and the case data must hold 'Fall', 'Icd' and 'Ops' tables. The criteria of
 * the definition under test are kept in _LG_Kriterien, which SetzeDefinitonsKriterien sets before
 * the checks read it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

using Norbemex.Grouper;
using Common.Funktionen;

namespace Norbemex.GetLG
{
  internal class cErmittle_LG
  {
    #region Felder
    private DataSet _fallDaten;
    private string _systematik;
    private string _systemjahr;
    private string _version;
    private bool _fabent;
    internal DatenbankStamm _stammDB;
    private cLG_Kriterien _LG_Kriterien;
    #endregion Felder

    #region Konstruktoren
    internal cErmittle_LG() { }

    internal cErmittle_LG(DataSet FallDaten, string Systematik, 
                         string Systemjahr, string Version, bool FABENT, DatenbankStamm StammDB)
    {
      _fallDaten = FallDaten;
      _systematik = Systematik;
      _systemjahr = Systemjahr;
      _version = Version;
      _fabent = FABENT;
      _stammDB = StammDB;
    }
    #endregion Konstruktoren

    #region Methoden
    internal bool ErmittleLeistungsgruppeDesFalls(out cErgebnis_Fall _erg_fall)
    {
      Messaging.Info("Starte " + MethodBase.GetCurrentMethod().Name);
      _erg_fall = new cErgebnis_Fall();
      // Only the first Fall row is read, so the caller must have checked that the table is not
      // empty.
      _erg_fall.IK = _fallDaten.Tables["Fall"].Rows[0]["IK"].ToString();
      _erg_fall.EntlassenderStandort = _fallDaten.Tables["Fall"].Rows[0]["Entlassender-Standort"].ToString();
      _erg_fall.Entgeltbereich = _fallDaten.Tables["Fall"].Rows[0]["Entgeltbereich"].ToString();
      _erg_fall.KHInternKZ = _fallDaten.Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"].ToString();
      _erg_fall.Systematik = _systematik;
      _erg_fall.Systemjahr = _systemjahr;

      // A later stage runs only when the earlier one found nothing. A stage that finds a group
      // ends the search even if the description lookup then fails; Ergebnis then stays null, an
      // error is logged, and the method still returns true.
      if (!BestimmeLeistungsgruppeAnhandDefinition(ref _erg_fall))
      {
        if (!BestimmeLeistungsgruppeAnhandFachabteilung(ref _erg_fall))
        {
          SetzeStandardLeistungsgruppe(ref _erg_fall);
        }
      }
      return true;
    }

    private bool BestimmeLeistungsgruppeAnhandDefinition(ref cErgebnis_Fall _erg_fall)
    {
      //Alle Definitionen der übergebenen Version und Systemjahr durchgehen.
      foreach (DataRow drDefinition in _stammDB.TblLeistungsgruppen_definition.Select("Version = " + _version + " AND Systemjahr = " + _systemjahr))
      {
        // The first definition, in the order Select returns, that meets every criterion decides.
        // Version and Systemjahr are put into the filter unquoted, so they are compared as
        // numbers.
        SetzeDefinitonsKriterien(drDefinition);
        if (AuswertungKriterienErfuellt())
        {
          var leistungsgruppenId = drDefinition["LG_ID"].ToString();
          var bestimmendesKriterium = SchreibeBestimmendeDefinition(_LG_Kriterien.ICD_IN, _LG_Kriterien.ICDArt_IN, _LG_Kriterien.ICD_OUT,
                                      _LG_Kriterien.ICDArt_OUT, _LG_Kriterien.OPS_IN, _LG_Kriterien.Kriterium);
          ErgebnisFesthalten(leistungsgruppenId, bestimmendesKriterium, ref _erg_fall);
          return true;
        }
      }
      return false;
    }

    private string SchreibeBestimmendeDefinition(string icd, string icdArt, string icdAusschluss,
                                                 string icdAusschlussArt, string ops, string weitereKriterien)
    {
      // Builds a readable trace of the criteria that are set, joined by commas and skipping empty
      // parts. For example, ICD 'A1%' with kind HD and OPS '5-1%' give 'ICD HD: A1%, OPS: 5-1%'.
      string definition = string.Empty;
      if (!string.IsNullOrEmpty(icd))
      {
        definition += "ICD ";
        if (!string.IsNullOrEmpty(icdArt))
          definition += icdArt;
        definition += ": " + icd;
      }
      if (!string.IsNullOrEmpty(icdAusschluss))
      {
        if (!string.IsNullOrEmpty(definition))
          definition += ", ";
        definition += "ICD_Ausschluss ";
        if (!string.IsNullOrEmpty(icdAusschlussArt))
          definition += icdAusschlussArt;
        definition += ": " + icdAusschluss;
      }
      if (!string.IsNullOrEmpty(ops))
      {
        if (!string.IsNullOrEmpty(definition))
          definition += ", ";
        definition += "OPS: " + ops;
      }
      if (!string.IsNullOrEmpty(weitereKriterien))
      {
        if (!string.IsNullOrEmpty(definition))
          definition += ", ";
        definition += "KRITERIUM: " + weitereKriterien;
      }
      Messaging.Alles("Bestimmende Definition: " + definition);
      return definition;
    }
    #region Prüfungen Definitionslogik
    private void SetzeDefinitonsKriterien(DataRow definition)
    {
      // A fresh object for each row, so no value from the previous row carries over and
      // parallel lookups do not share one.
      _LG_Kriterien = new cLG_Kriterien();
      _LG_Kriterien.ICD_IN = SetzeKriterium(definition, "ICD_IN");
      _LG_Kriterien.ICDArt_IN = SetzeKriterium(definition, "ICDART_IN");
      _LG_Kriterien.ICD_OUT = SetzeKriterium(definition, "ICD_OUT");
      _LG_Kriterien.ICDArt_OUT = SetzeKriterium(definition, "ICDART_OUT");
      _LG_Kriterien.OPS_IN = SetzeKriterium(definition, "OPS_IN");
      _LG_Kriterien.Kriterium = SetzeKriterium(definition, "Kriterium");
    }

    private string SetzeKriterium(DataRow definition, string feld)
    {
      // DBNull turns into an empty string here, so missing and empty fields both become null,
      // which the checks read as no condition.
      var data = definition[feld].ToString();
      if (string.IsNullOrEmpty(data))
        return null;

      return data;
    }
    #endregion Prüfungen Definitionslogik
    #region Prüfungen Fachabteilung
    private bool BestimmeLeistungsgruppeAnhandFachabteilung(ref cErgebnis_Fall _erg_fall)
    {
      cErmittle_LG_FAB LG_FAB = new cErmittle_LG_FAB();
      string leistungsgruppenId;
      string bestimmendeDefiniton;
      // Passes the FABENT flag, which chooses the discharging department instead of the department
      // with the longest stay.
      if (LG_FAB.ErmittleLeistungsgruppe(_stammDB, _fallDaten, _systemjahr, _fabent, out leistungsgruppenId, out bestimmendeDefiniton))
      {
        Messaging.Alles("Bestimmende Definition: " + bestimmendeDefiniton);
        ErgebnisFesthalten(leistungsgruppenId, bestimmendeDefiniton, ref _erg_fall);
        return true;
      }
      return false;
    }

    private void SetzeStandardLeistungsgruppe(ref cErgebnis_Fall _erg_fall)
    {
      StandardFesthalten(ref _erg_fall);
    }
    #endregion Prüfungen Fachabteilung
    #region Ergebnisfunktionen
    private void ErgebnisFesthalten(string leistungsgruppenId, string leistungsgruppenText, string leistungsbereichId, string leistungsbereichText, string bestimmendesKriterium,
                                     ref cErgebnis_Fall _erg_fall)
    {
      var _erg_LG = new cErgebnis_LG()
      {
        Leistungsgruppe = leistungsgruppenId,
        Leistungsgruppe_bez = leistungsgruppenText,
        Leistungsbereich = leistungsbereichId,
        Leistungsbereich_bez = leistungsbereichText,
        BestimmendeDefinition = bestimmendesKriterium
      };
      _erg_fall.Ergebnis = _erg_LG;
    }

    /// <summary>
    /// Leistungsgruppe festhalten
    /// </summary>
    /// <param name="leistungsgruppenId"></param>
    /// <param name="bestimmendesKriterium"></param>
    /// <param name="_erg_fall"></param>
    private void ErgebnisFesthalten(string leistungsgruppenId, string bestimmendesKriterium, ref cErgebnis_Fall _erg_fall)
    {
      // The description row is found by LG_ID, Systematik and Systemjahr compared as text. Exactly
      // one row is required; with none or several, only an error is logged and Ergebnis stays as
      // it was.
      string LGWhere = "[" + "LG_ID" + "] = '" + leistungsgruppenId + "' "
             + "AND [" + "Systematik" + "] = '" + _systematik + "' "
             + "AND [" + "Systemjahr" + "] = '" + _systemjahr + "' ";

      DataRow[] drLeistungsgruppe = _stammDB.TblLeistungsgruppen_bezeichnung.Select(LGWhere);
      if (drLeistungsgruppe != null && drLeistungsgruppe.Length == 1)
      {
        ErgebnisFesthalten(leistungsgruppenId, drLeistungsgruppe[0]["LG_TEXT"].ToString(),
                           drLeistungsgruppe[0]["LB_ID"].ToString(), drLeistungsgruppe[0]["LB_TEXT"].ToString(),
                           bestimmendesKriterium, ref _erg_fall);
      }
      else if (drLeistungsgruppe != null && drLeistungsgruppe.Length > 1)
      {
        Messaging.Error("Fehler: Es wurden in der Tabelle 'leistungsgruppen_bezeichnung' mehr als eine Leistungsgruppe als Standard festgelegt.");
      }
      else
      {
        Messaging.Error("Fehler: Es wurden in der Tabelle 'leistungsgruppen_bezeichnung' keine Leistungsgruppe als Standard festgelegt.");
      }
    }

    /// <summary>
    /// Die Standardleistungsgruppe festhalten
    /// </summary>
    /// <param name="_erg_fall"></param>
    private void StandardFesthalten(ref cErgebnis_Fall _erg_fall)
    {
      //Standard suchen.
      string LGWhere = "[" + "LG_Default" + "] = 1 "
             + "AND [" + "Systematik" + "] = '" + _systematik + "' "
             + "AND [" + "Systemjahr" + "] = '" + _systemjahr + "' ";

      // The default group is the single row with LG_Default = 1 for this Systematik and
      // Systemjahr; its own LG_ID becomes the result.
      DataRow[] drLeistungsgruppe = _stammDB.TblLeistungsgruppen_bezeichnung.Select(LGWhere);
      if (drLeistungsgruppe != null && drLeistungsgruppe.Length == 1)
      {
        var bestimmendesKriterium = "Standard Leistungsgruppe";
        ErgebnisFesthalten(drLeistungsgruppe[0]["LG_ID"].ToString(), drLeistungsgruppe[0]["LG_TEXT"].ToString(),
                           drLeistungsgruppe[0]["LB_ID"].ToString(), drLeistungsgruppe[0]["LB_TEXT"].ToString(),
                           bestimmendesKriterium, ref _erg_fall);
      }
      else if (drLeistungsgruppe != null && drLeistungsgruppe.Length > 1)
      {
        Messaging.Error("Fehler: Es wurde in der Tabelle 'leistungsgruppen_bezeichnung' mehr als eine Leistungsgruppe als Standard festgelegt.");
      }
      else
      {
        Messaging.Error("Fehler: Es wurde in der Tabelle 'leistungsgruppen_bezeichnung' keine Leistungsgruppe als Standard festgelegt.");
      }
    }
    #endregion Ergebnisfunktionen

    #region Pruefung Kriterien

    /// <summary>
    /// Prüfen ob die im folgenden geprüften Kriterien erfüllt sind
    /// </summary>
    /// <returns>True wenn alle Kriterien erfüllt sind, false wenn eine von mehreren geprüften Kriterien false ist</returns>
    private bool AuswertungKriterienErfuellt()
    {
      // The checks are evaluated left to right with short-circuit, so the general criterion runs
      // first and the remaining checks are skipped once one fails. A definition with all fields
      // empty matches every case.
      if (PruefungAllgemeineKriterien()
          && PruefungIcdZwingendKriterien()
          && PruefungIcdAusschlussKriterien()
          && PruefungOpsKriterien())
      {
        return true;
      }
      return false;
    }

    #region ICD
    /// <summary>
    /// Prüfung von den Zwingenden ICD Kriterien.
    /// </summary>
    /// <returns>True wenn Prüfung stattgefunden hatt und Feld IN etwas erhaltet. False wenn nicht erfüllt.</returns>
    private bool PruefungIcdZwingendKriterien()
    {
      if (_LG_Kriterien.ICD_IN == null)
        return true;              //Wenn Feld leer ist, dann Prüfung erfüllt

      // HD looks only at the first ICD row; an empty ICD table then fails the check.
      if (_LG_Kriterien.ICDArt_IN == Konstanten_LG.ICD_ART.HD.ToString())     //Entlassungsdiagnose = Erste Diagnose!
      {
        if (_fallDaten.Tables["Icd"].Rows?.Count > 0)
        {
          var icd = _fallDaten.Tables["Icd"].Rows[0]["ICD-Kode"].ToString();
          return CheckRegexCode(icd, _LG_Kriterien.ICD_IN);    //Code prüfen
        }
        return false;
      }
      // ND starts at the second row, and any other or empty kind searches all rows. Example: with
      // ICD rows A and B and kind ND, only B is tested.
      int index = (_LG_Kriterien.ICDArt_IN == Konstanten_LG.ICD_ART.ND.ToString()) ? 1 : 0;    //ND beginnt erst bei der zweiten ICD!

      for (int i = index; i < _fallDaten.Tables["Icd"].Rows.Count; i++)
      {
        string sCode = _fallDaten.Tables["Icd"].Rows[i]["ICD-Kode"].ToString();
        if (!string.IsNullOrEmpty(sCode) && CheckRegexCode(sCode, _LG_Kriterien.ICD_IN))   //Code prüfen
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Prüfung von den ICD Ausschlusskriterien.
    /// </summary>
    /// <returns>True wenn kein ausgeschlossener ICD vorhanden ist. False wenn ein ausgeschlossener ICD gefunden wurde.</returns>
    private bool PruefungIcdAusschlussKriterien()
    {
      if (_LG_Kriterien.ICD_OUT == null)
        return true;              //Wenn Feld leer ist, dann Prüfung erfüllt

      // Mirrors the required-ICD check with inverted results: a matching excluded code fails the
      // definition, and HD with no ICD rows passes.
      if (_LG_Kriterien.ICDArt_OUT == Konstanten_LG.ICD_ART.HD.ToString()) //Entlassungsdiagnose = Erste Diagnose!
      {
        if (_fallDaten.Tables["Icd"].Rows?.Count > 0)
        {
          var icd = _fallDaten.Tables["Icd"].Rows[0]["ICD-Kode"].ToString();
          //Wenn der ICD FALSCH ist, dann ist er OK
          return !CheckRegexCode(icd, _LG_Kriterien.ICD_OUT);    //Code prüfen
        }
        return true;
      }
      int index = (_LG_Kriterien.ICDArt_OUT == Konstanten_LG.ICD_ART.ND.ToString()) ? 1 : 0;    //ND beginnt erst bei der zweiten ICD!

      for (int i = index; i < _fallDaten.Tables["Icd"].Rows.Count; i++)
      {
        string sCode = _fallDaten.Tables["Icd"].Rows[i]["ICD-Kode"].ToString();
        if (!string.IsNullOrEmpty(sCode) && CheckRegexCode(sCode, _LG_Kriterien.ICD_OUT))   //Code prüfen
        {
          return false;
        }
      }
      return true;
    }
    #endregion ICD

    #region OPS Kode
    private bool PruefungOpsKriterien()
    {
      if (_LG_Kriterien.OPS_IN == null)
        return true;              //Wenn Feld leer ist, dann Prüfung erfüllt

      // One matching OPS row is enough; an empty OPS table fails whenever OPS_IN is set.
      foreach (DataRow ops in _fallDaten.Tables["Ops"].Rows)
      {
        string sCode = ops["OPS-Kode"].ToString();
        if (!String.IsNullOrEmpty(sCode) && CheckRegexCode(sCode, _LG_Kriterien.OPS_IN))   //Code prüfen
        {
          return true;
        }
      }
      return false;
    }
    #endregion OPS Kode

    #region Allgemein
    private bool PruefungAllgemeineKriterien()
    {
      if (_LG_Kriterien.Kriterium == null)
        return true;              //Wenn Feld leer ist, dann Prüfung erfüllt

      // The criterion becomes a Select filter on the Fall table, and the check passes when any
      // Fall row meets it.
      DataRow[] drFall = _fallDaten.Tables["Fall"].Select(_LG_Kriterien.KriteriumSQL);

      return (drFall != null && drFall.Length > 0);
    }
    #endregion Allgemein

    #endregion Pruefung Kriterien

    #region Funktion Code Logik Prüfung
    internal bool CheckRegexCode(string sCode, string sRegexDB)
    {
      // Both sides are cleaned before matching: the code by Funktionen.RemoveSpecialCharacters,
      // and the pattern by RemoveSonderzeichen, which drops '-' and '.' outside brackets.
      sCode = Funktionen.RemoveSpecialCharacters(sCode);
      string sRegexDBClear = RemoveSonderzeichen(sRegexDB);

      #region Replaces
      //CODE: Regex für DB ist aber anders    |  C%         -> C.*
      sRegexDBClear = sRegexDBClear.Replace(@"%", @".*");
      //CODE: Fehler bei Replace              |  W3.[1]*     -> W3.[1].*
      if (sRegexDBClear.Contains(@"]*"))
      {
        // 'W3.[1]*' arrives here as 'W3[1]*', because its dot was already removed, and becomes
        // 'W3[1].*'.
        sRegexDBClear = sRegexDBClear.Replace(@"]*", @"].*");
      }
      //CODE: Regex für internationale Zeichen|  C[A-Z]0   -> C[A-Za-z]0
      if (sRegexDBClear.Contains(@"A-Z"))
      {
        // Widens each upper-case range to include lower case, so a lower-case letter in the code
        // still matches.
        sRegexDBClear = sRegexDBClear.Replace(@"A-Z", @"A-Za-z");
      }
      #endregion Replaces

      // Anchoring makes the pattern match the whole code, not just part of it. Example: 'C%'
      // becomes '^C.*$', which matches 'C123' but not 'AC1'. The Regex is built on every call, and
      // a pattern the Regex class cannot parse throws ArgumentException.
      sRegexDBClear = "^" + sRegexDBClear + "$";
      Regex reRegex = new Regex(sRegexDBClear);

      return reRegex.Match(sCode).Success;
    }

    private string RemoveSonderzeichen(string sValue)
    {

      bool bEckigeKlammernFound = false;
      // Iterates over a copy of the original characters, so removing from sValue does not disturb
      // the loop; the flag tracks whether the current character is inside brackets. Example:
      // '8-83.1' becomes '8831', while '[A-Z]' keeps its hyphen.
      foreach (char ch in sValue.ToCharArray())
      {
        if (ch == '[')
        {
          bEckigeKlammernFound = true;
        }
        else if ((bEckigeKlammernFound) && ch == ']')
        {
          bEckigeKlammernFound = false;
        }
        if ((ch == '-') && (bEckigeKlammernFound == false)) //- außerhalb von Eckigen Klammern entfernen.
        {
          // Remove together with IndexOf deletes the first occurrence of the character in the
          // current string.
          sValue = sValue.Remove(sValue.IndexOf(ch), 1);
        }
        if ((ch == '.') && (bEckigeKlammernFound == false))         //. außerhalb von Klammern entfernen.
        {
          sValue = sValue.Remove(sValue.IndexOf(ch), 1);
        }
      }
      return sValue;
    }
    #endregion Funktion Code Logik Prüfung

    #endregion Methoden
  } //Class

} //Namespace
