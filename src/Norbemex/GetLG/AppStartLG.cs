/*
 * Startup helpers for the console call: they set up the trace once per process, check the
 * Systematik, Systemjahr and FABENT arguments against the master data in a DatenbankStamm, check
 * that case data was read, and empty the result table before it is written again. The argument
 * checks run in a fixed order and each throws on failure. PruefeAufrufArgumente turns the first
 * failure into a logged error and a false result. The Systemjahr check uses the year table that
 * DatenbankStamm caches on its first load.
 */
using System;
using System.IO;
using System.Data;
using Norbemex.Grouper;

namespace Norbemex.GetLG
{
  public static class AppStartLG
  {
    #region Methoden

    #region Public Methoden
    #endregion Public Methoden

    #region Interne Methoden
    internal static bool InitTrace(string programmName, string version)
    {
      try
      {
        // The trace file name, path and level are set only while Messaging is not yet initialised;
        // later calls only log the library line below.
        if (Messaging.Initialisiert == false)
        {
          Messaging.SetTraceFileName("GetLG_Trace");

          string tracepath = Environment.GetEnvironmentVariable("TRACEPATH");
          // A TRACEPATH that is unset, empty or names no existing directory falls back to the
          // user's temp folder.
          if (string.IsNullOrEmpty(tracepath) || (Directory.Exists(tracepath) == false))
          {
            tracepath = Path.GetTempPath();
          }

          Messaging.InitialisiereTrace(tracepath, 2);

          int tracelevel;
          // An unset or non-numeric TRACELEVEL leaves tracelevel at 0, because TryParse writes 0
          // when it fails.
          int.TryParse(Environment.GetEnvironmentVariable("TRACELEVEL"), out tracelevel);
          Messaging.SetTraceLevel(tracelevel);

          Messaging.Info("-----------------------");
        }

        Messaging.Info("Initialisiere Programmbibliothek: " + programmName + ".dll Version: " + version);

        return true;
      }
      catch (Exception) { return false; }
    }

    /// <summary>
    /// Kontrollieren der von der Konsolenanwendung übergebenen Argmument.
    /// </summary>
    /// <param name="systematik"></param>
    /// <param name="systemjahr"></param>
    /// <param name="FABENT"></param>
    /// <param name="stammDB"></param>
    /// <returns></returns>
    public static bool PruefeAufrufArgumente(string systematik, string systemjahr, int FABENT, DatenbankStamm stammDB)
    {
      try
      {
        Messaging.Info(string.Format("Kontrolliere Aufrufargumente: '{0}' '{1}' '{2}'.", systematik, systemjahr, FABENT));
        // The checks stop at the first exception, so a bad Systematik hides any problem with
        // Systemjahr or FABENT.
        PruefungSystematik(systematik, stammDB);
        PruefungSystemjahr(systemjahr, systematik, stammDB);
        PruefungParameterEntlassendeFachabteilung(FABENT);

        return true;
      }
      catch (Exception ex)
      {
        Messaging.Error("Fehler: " + ex.Message);
        return false;
      }
    }

    internal static void PruefungSystematik(string systematik, DatenbankStamm stammDB)
    {
      stammDB.LadeSystematik();
      // A null or empty Systematik goes straight to the else branch. Otherwise the first row whose
      // Systematik column matches, ignoring case, ends the check, and no match throws.
      if (string.IsNullOrEmpty(systematik) == false)
      {
        foreach (DataRow row in stammDB.TblSystematik.Rows)
        {
          if (row["Systematik"].ToString().Equals(systematik, StringComparison.CurrentCultureIgnoreCase))
            return;
        }
        throw new Exception("Für die Systematik '" + systematik + "' wurden keine Datensätze in der Datenbank gefunden.");
      }
      else
      {
        throw new Exception("Die Systematik wurde leer übergeben.");
      }

    }

    /// <summary>
    /// Prüfen ob das vom Anwender übergebene Systemjahr für die Systematik gültig ist.
    /// </summary>
    /// <param name="systematik"></param>
    /// <param name="systemjahr"></param>
    /// <param name="stammDB"></param>
    internal static void PruefungSystemjahr(string systemjahr, string systematik, DatenbankStamm stammDB)
    {
      // LadeSystemjahre fills the table only while it is null, so the years are those of the
      // Systematik passed on the first load.
      stammDB.LadeSystemjahre(systematik);

      // AUFDAT, in any letter case, is accepted as soon as the Systematik has at least one year. A
      // null systemjahr throws here and is reported by PruefeAufrufArgumente.
      if ((systemjahr.ToUpper() == Konstanten_LG.AUFDAT) && (stammDB.TblSystemjahre.Rows.Count > 0))
        return;

      foreach (DataRow row in stammDB.TblSystemjahre.Rows)
      {
        // Each stored year goes through int and back to text, so a stored '07' compares as '7' and
        // the argument must match that text exactly.
        var jahr = Convert.ToInt32(row["Systemjahr"].ToString());
        if (systemjahr.Equals(jahr.ToString(), StringComparison.CurrentCultureIgnoreCase))
          return;
      }

      throw new Exception(string.Format("Das Systemjahr ({0}) ist für die Systematik ({1}) nicht korrekt.", systemjahr, systematik));
    }

    internal static void PruefungParameterEntlassendeFachabteilung(int FABENT)
    {
      // Only 0 and 1 pass.
      if ((FABENT > 1) || (FABENT < 0))
      {
        throw new Exception(string.Format("Das Argument FABENT ({0}) entspricht keinem gültigen Wert (0 oder 1)", FABENT));
      }
    }

    /// <summary>
    /// Prüfen ob die durch den FileReader ausgelesene Daten Prüfwürdig sind. 
    /// </summary>
    /// <param name="dsFall"></param>
    /// <returns></returns>
    internal static bool PruefungFallDaten(DataSet dsFall)
    {
      if (dsFall == null || dsFall.Tables == null)
      {
        Messaging.Error("Fehler: Die Tabellen des Fall Dataset sind NULL");
        return false;
      }
      // The 'Fall' table must hold at least one row, because the group lookup reads its first row.
      if (dsFall.Tables["Fall"].Rows.Count == 0)
      {
        Messaging.Error("Fehler: Die Tabelle [FALL] beinhaltet keine Daten.");
        return false;
      }

      return true;
    }

    /// <summary>
    /// Wenn die Datein auf der Festplatte mehrmals beschrieben werden, dann leeren der Ergebnis  Tabelle
    /// </summary>
    /// <param name="dsFalldaten"></param>
    internal static void LeereErgebnisTabellen(DataSet dsFalldaten)
    {
      // Runs from the last row down, so each RemoveAt leaves the indices still to be visited
      // unchanged.
      for (int i = (dsFalldaten.Tables["Lg"].Rows.Count - 1); i >= 0; i--)
      {
        dsFalldaten.Tables["Lg"].Rows.RemoveAt(i);
      }
    }
    #endregion Interne Methoden

    #endregion Methoden
  }
}
