/*
 * Holds the connection to the master-data database and the tables loaded from it; each table is
 * fetched through StammStammdaten at most once and then kept. The constructor opens the connection
 * from the CONNECTION section of the ini file unless told not to; otherwise StammdatenDB opens it
 * on first use. Callers set Systemtik and Systemjahr before Lade_LG_Tabellen, which fills the
 * description, definition and department tables that the group lookup reads. A table already
 * loaded is not loaded again, even when the arguments change.
 */
using System;
using System.Data;
using System.IO;
using NORBEMEX.IniParser;
using Common.Funktionen.VerEntschlusseln;
using Norbemex.Grouper;
using Norbemex.Grouper.Database;

namespace Norbemex.GetLG
{
  public class DatenbankStamm
  {
    #region Felder
    private StammStammdaten _stammdatenDB;
    internal Datenbank DBStamm;
    internal DataTable TblLeistungsgruppen_bezeichnung;
    internal DataTable TblLeistungsgruppen_definition;
    internal DataTable TblLeistungsgruppen_fachabteilung;
    internal DataTable TblSystematik;
    internal DataTable TblSystemjahre;

    #endregion Felder

    #region Konstruktoren
    
    public DatenbankStamm(bool doOpen = true)
    {
      if (doOpen)
      {
        OpenStammDB();
      }
    }
    #endregion Konstruktoren

    #region Eigenschaften
    internal StammStammdaten StammdatenDB
    {
      get
      {
        // Created on first access. If no Datenbank exists yet, the connection is opened first, so
        // doOpen false only defers the opening.
        if (this._stammdatenDB == null)
        {
          if (this.DBStamm == null)
          {
            OpenStammDB();
          }
          this._stammdatenDB = new StammStammdaten(this.DBStamm);
        }
        return this._stammdatenDB;
      }
    }

    internal string Systemtik { get; set; }
    internal string Systemjahr { get; set; }
    #endregion Eigenschaften

    #region Methoden

    #region Interne Methoden
    internal bool OpenStammDB()
    {
      try
      {
        string fileNameIni = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);
        // A missing ini file returns false without creating DBStamm.
        if (File.Exists(fileNameIni) == false) return false;

        IniParser parser = new IniParser(fileNameIni);
        // QS set to 1 switches both key names of this instance to the QS entries.
        if (parser.GetSettingOrNULL(Bereich, "QS") == "1")
        {
          _connection = "STAMM_QS";
          _connectionPwd = "STAMM_QSPWD";
        }
        // %DRGPARAM% in the entry is expanded as in DatenbankInfo, so the shipped config.ini works.
        string stammServer = Environment.ExpandEnvironmentVariables(parser.GetSettingOrNULL(Bereich, _connection) ?? string.Empty);
        string stammPwd = parser.GetSettingOrNULL(Bereich, _connectionPwd);

        // With no server entry the method returns true and DBStamm stays unset.
        if (string.IsNullOrEmpty(stammServer)) return true;

        DBStamm = new Datenbank(stammServer, Grouper.Enumerationen.EnumDatenbank.Stammdaten, true);
        if (string.IsNullOrEmpty(stammPwd) == false)
        {
          String sKlar = string.Empty;
          String sMeldung = string.Empty;
          // A return value of 0 counts as success. On any other value the error is only logged and
          // the Datenbank gets no password.
          if (Pcrypt.Entschluesseln(stammPwd, ref sKlar, ref sMeldung) == 0)
          {
            DBStamm.Passwort = sKlar;
          }
          else
          {
            Messaging.Error("Beim Entschlüsseln des Datenbank-Passwort ist ein Fehler aufgetreten."
                 + Environment.NewLine
                 + Environment.NewLine + " Details: " + sMeldung);
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        Messaging.HandleError(ex);
        // Any exception is logged and then thrown again with its message and stack trace, so
        // callers see a throw rather than false.
        throw new Exception("Fehler beim Einlesen der Datenbankinformationen: " + ex.Message + Environment.NewLine + " + Details: " + ex.StackTrace);
      }
    }

    internal void Lade_LG_Tabellen()
    {
      // Each loader runs only while its table is still null, so these property values take effect
      // on the first call only.
      LadeBezeichnung(this.Systemtik, this.Systemjahr);
      LadeDefinition(this.Systemtik, this.Systemjahr);
      LadeFachabteilung(this.Systemtik, this.Systemjahr);
    }
    #endregion Interne Methoden

    #region Private Methoden
    /// <summary>
    /// Key names in the CONNECTION section; OpenStammDB may replace both with the QS names.
    /// </summary>
    private string _connection = "STAMM";
    private string _connectionPwd = "STAMMPWD";

    #endregion Privat Methoden
    #region Public Methoden
    public void LadeSystematik()
    {
      if (this.TblSystematik == null)
      {
        this.TblSystematik = this.StammdatenDB.GetSystematik(false);
      }
    }

    public void LadeSystemjahre(string sytematik)
    {
      if (this.TblSystemjahre == null)
      {
        this.TblSystemjahre = this.StammdatenDB.GetSystemjahre(sytematik);
      }
    }

    internal void LadeBezeichnung(string systematik, string systemjahr)
    {
      if (this.TblLeistungsgruppen_bezeichnung == null)
      {
        this.TblLeistungsgruppen_bezeichnung = this.StammdatenDB.GetLeistungsgruppen(systematik, systemjahr);
      }
    }

    internal void LadeDefinition(string systematik, string systemjahr)
    {
      if (this.TblLeistungsgruppen_definition == null)
      {
        this.TblLeistungsgruppen_definition = this.StammdatenDB.GetLeistungsgruppen_def(systematik, systemjahr);
      }
    }

    internal void LadeFachabteilung(string systematik, string systemjahr)
    {
      if (this.TblLeistungsgruppen_fachabteilung == null)
      {
        this.TblLeistungsgruppen_fachabteilung = this.StammdatenDB.GetLeistungsgruppen_Fab(systematik, systemjahr);
      }
    }
    #endregion Public Methoden
    #endregion Methoden

    private const string Bereich = "CONNECTION";
  }
}
