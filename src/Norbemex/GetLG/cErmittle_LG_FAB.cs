/*
 * Finds a Leistungsgruppe from the case's department; this is the second stage, used when no
 * definition matched. It picks one department code: either the discharging department from
 * 'Fall_gen', or the non-pseudo department with the longest stay in 'Fab'. It then looks for rows
 * with that code and Systemjahr in the department table of DatenbankStamm. The first row whose
 * condition the case meets gives the group and a text describing the match. A condition is either
 * empty or a whitespace-separated triple of field, operator and value, and AGR is the only field
 * read from the case.
 */
using System;
using System.Data;

using Norbemex.Grouper;

namespace Norbemex.GetLG
{
  internal class cErmittle_LG_FAB
  {
    #region Konstanten
    /// <summary>
    /// Pseudo department codes, skipped in the longest-stay search.
    /// </summary>
    private const string PSEUDO_FAB1 = "0001";
    private const string PSEUDO_FAB2 = "0002";
    private const string PSEUDO_FAB3 = "0003";
    #endregion Konstanten

    #region Nested Types
    public struct Felder
    {
      public const string Aufnahmegrund = "AGR";
    }

    public struct Operator
    {
      /// <summary>
      /// ~ and !~ test whether the case value starts with the condition value; = and != compare the
      /// whole text.
      /// </summary>
      public const string Like = "~";
      public const string UnLike = "!~";
      public const string Equal = "=";
      public const string NotEqual = "!=";
    }
    #endregion Nested Types

    #region Methoden
    internal bool ErmittleLeistungsgruppe(DatenbankStamm StammDB, DataSet aktuellerFall, string systemjahr, bool entlassendeFachabteilungAktiv,
                                           out string leistungsgruppenId, out string bestimmendeDefinition)
    {
      string fachabteilung;

      if (entlassendeFachabteilungAktiv)
      {
        fachabteilung = EntlassendeFachabteilung(aktuellerFall);
      }
      else
      {
        fachabteilung = FachabteilungMitLaengsterVerweildauer(aktuellerFall);
      }
      return PruefungFachabteilungBesitztLeistungsgruppe(StammDB, systemjahr, fachabteilung, aktuellerFall.Tables["Fall"],
                                                         out leistungsgruppenId, out bestimmendeDefinition);
    }

    internal string EntlassendeFachabteilung(DataSet aktuellerFall)
    {
      // Reads only the first Fall_gen row.
      return aktuellerFall.Tables["Fall_gen"].Rows[0]["entlassende Fachabteilung"].ToString();
    }

    internal string FachabteilungMitLaengsterVerweildauer(DataSet aktuellerFall)
    {
      string fachabteilung = "";
      TimeSpan tsVerweildauerLG = new System.TimeSpan();
      string fachabteilungMitLangsterVWD = "";
      foreach (DataRow rowFab in aktuellerFall.Tables["Fab"].Rows)
      {
        // Columns are read by position: 5 is the department code, and 6 and 7 are the start and
        // end passed to GetVWD.
        fachabteilung = rowFab[5].ToString();

        //Pseudo-Fachabteilungen werden bei der Suche ausgeschlossen.
        if (!String.IsNullOrEmpty(fachabteilung))
        {
          // Longer codes keep their last four characters, e.g. 'XY0100' becomes '0100'.
          if (fachabteilung.Length > 4)
          {
            fachabteilung = fachabteilung.Substring(fachabteilung.Length - 4);
          }

          if (fachabteilung != PSEUDO_FAB1 && fachabteilung != PSEUDO_FAB2 && fachabteilung != PSEUDO_FAB3)
          {
            TimeSpan wertFab = GetVWD(rowFab[6].ToString(), rowFab[7].ToString());
            // The comparison is strictly greater, so on equal stays the earlier row wins, and a
            // zero or negative stay from unusable dates never beats the initial zero.
            if (wertFab > tsVerweildauerLG)
            {
              tsVerweildauerLG = wertFab;
              fachabteilungMitLangsterVWD = fachabteilung;
            }
          }
        }
      }

      if (fachabteilungMitLangsterVWD.Length > 4)
      {
        fachabteilungMitLangsterVWD = fachabteilungMitLangsterVWD.Substring(fachabteilungMitLangsterVWD.Length - 4);
      }
      //Wenn nur Pseudo-Fachabteilungen vorhanden sind, dann die letzte zurückgeben.
      if (String.IsNullOrEmpty(fachabteilungMitLangsterVWD))
      {
        // If no row gave a positive stay, the code from the last loop pass is returned, already
        // cut to four characters when it was longer; with no rows in 'Fab' the result is empty.
        fachabteilungMitLangsterVWD = fachabteilung;
      }
      return fachabteilungMitLangsterVWD;
    }

    internal bool PruefungFachabteilungBesitztLeistungsgruppe(DatenbankStamm StammDB, string systemjahr, string fachabteilung, DataTable dtFall,
                                                              out string leistungsgruppeId, out string bestimmendeDefiniton)
    {
      bestimmendeDefiniton = string.Empty;
      leistungsgruppeId = string.Empty;
      // Rows are matched on FAB_ID and Systemjahr only, both as text.
      string FachabteilungWhere = "[" + "FAB_ID" + "] = '" + fachabteilung + "' "
                                  + "AND [" + "Systemjahr" + "] = '" + systemjahr + "' ";

      DataRow[] drFachabteilung = StammDB.TblLeistungsgruppen_fachabteilung.Select(FachabteilungWhere);
      if (drFachabteilung != null && drFachabteilung.Length != 0)
      {
        foreach (DataRow drLeistungsgruppe in drFachabteilung)
        {
          var bedingungFab = drLeistungsgruppe["Bedingung"].ToString();
          // Rows are tried in the order Select returns them, and the first whose condition holds
          // decides. Example: department '0100' with condition 'AGR ~ 01' gives 'FAB: 0100
          // BEDINGUNG: AGR ~ 01'.
          if (BedingungFachabteilung(bedingungFab, dtFall))
          {
            leistungsgruppeId = drLeistungsgruppe["LG_ID"].ToString();
            bestimmendeDefiniton = "FAB" + ": " + fachabteilung;
            if (!string.IsNullOrEmpty(bedingungFab))
              bestimmendeDefiniton += " BEDINGUNG" + ": " + bedingungFab;
            return true;
          }
        }
      }
      return false;
    }

    private bool BedingungFachabteilung(string bedingung, DataTable dtFall)
    {
      if (string.IsNullOrEmpty(bedingung))
        return true;

      // Split with no arguments cuts at every whitespace character. 'AGR ~ 01' gives three parts,
      // but a double space adds an empty part and fails the length test.
      string[] bedingungArr = bedingung.Split();

      if (bedingungArr.Length == 3)
      {
        var feld = bedingungArr[0].Trim();
        var op = bedingungArr[1].Trim();
        var bedingungWert = bedingungArr[2].Trim();
        var fallWert = ErmittleFeldWertAusFall(feld, dtFall);

        return AuswertungBedingungFab(fallWert, op, bedingungWert);
      }
      return false;
    }

    private bool AuswertungBedingungFab(string fallWert, string operation, string bedingungWert)
    {
      switch (operation)
      {
        case Operator.Like:
          return fallWert.StartsWith(bedingungWert);
        case Operator.UnLike:
          return !fallWert.StartsWith(bedingungWert);
        case Operator.Equal:
          return fallWert.Equals(bedingungWert);
        case Operator.NotEqual:
          return !fallWert.Equals(bedingungWert);
        default:
          // An unknown operator never matches.
          return false;
      }
    }

    private string ErmittleFeldWertAusFall(string feld, DataTable dtFall)
    {
      switch (feld)
      {
        case Felder.Aufnahmegrund:
          return dtFall.Rows[0]["Aufnahmegrund"].ToString();
        default:
          // Any field other than AGR gives an empty string to compare against.
          return string.Empty;
      }
    }

    private TimeSpan GetVWD(string sVon, string sBis)
    {
      DateTime dtVon = GetDatum(sVon);
      DateTime dtBis = GetDatum(sBis);
      TimeSpan tsDauer = new TimeSpan();

      // Both dates must lie after the fallback date that GetDatum returns for unusable input;
      // otherwise the stay is zero. An end before the start gives a negative span.
      if (dtVon > new DateTime(1900, 01, 01) && dtBis > new DateTime(1900, 01, 01))
      {
        tsDauer = dtBis.Subtract(dtVon);
      }
      return tsDauer;
    }

    /// <summary>
    /// Expects yyyyMMdd, plus HHmm only when the string is exactly 12 characters. Strings shorter
    /// than 8, or an invalid month or day, give the fallback date.
    /// </summary>
    private DateTime GetDatum(string sDatum)
    {
      int iJahr;
      int iMonat;
      int iTag;
      int iStunde = 0;
      int iMinute = 0;
      DateTime dtDatum = new DateTime(1900, 01, 01);
      if (!String.IsNullOrEmpty(sDatum) && sDatum.Length >= 8)
      {
        if (Int32.TryParse(sDatum.Substring(0, 4), out iJahr) &&
            Int32.TryParse(sDatum.Substring(4, 2), out iMonat) &&
            Int32.TryParse(sDatum.Substring(6, 2), out iTag))
        {
          // Positions 8-9 and 10-11 give hour and minute only for 12-character input; any other
          // length gives midnight. A non-numeric hour or minute counts as 0, because TryParse
          // writes 0 when it fails.
          if (sDatum.Length == 12)
          {
            Int32.TryParse(sDatum.Substring(8, 2), out iStunde);
            Int32.TryParse(sDatum.Substring(10, 2), out iMinute);
          }

          try
          {
            dtDatum = new DateTime(iJahr, iMonat, iTag, iStunde, iMinute, 0);
          }
          catch (ArgumentOutOfRangeException)
          {
            // An out-of-range hour or minute also ends up at the fallback date.
            dtDatum = new DateTime(1900, 01, 01);
          }
        }

      }

      return dtDatum;
    }
    #endregion Methoden
  }   //CLass
}
