/*
 * Result containers for one case and its group, the field names allowed in a definition's
 * free-text criterion, and cLG_Kriterien, which holds the criteria of one definition row.
 * KriteriumSQL turns the criterion into a DataTable.Select filter. It wraps the known field names
 * in Convert calls to Int32 and rewrites one 'between ... and' range into two comparisons.
 */
using System;

using Norbemex.Grouper;

namespace Norbemex.GetLG
{
  internal class cErgebnis_LG
  {
    #region Eigenschaften
    public string Leistungsgruppe { get; set; }
    public string Leistungsgruppe_bez { get; set; }
    public string Leistungsbereich { get; set; }
    public string Leistungsbereich_bez { get; set; }
    public string BestimmendeDefinition { get; set; }
    #endregion Eigenschaften
  }

  internal class cErgebnis_Fall
  {
    #region Eigenschaften
    public string IK { get; set; }
    public string EntlassenderStandort { get; set; }
    public string Entgeltbereich { get; set; }
    public string KHInternKZ { get; set; }
    public string Systematik { get; set; }
    public string Systemjahr { get; set; }
    public cErgebnis_LG Ergebnis { get; set; }
    #endregion Eigenschaften
  }

  /// <summary>
  /// Stellt alle Kriterienfelder zur Verfuegung.
  /// </summary>
  internal class cKriterienFelder
  {
    #region Konstanten
    /// <summary>
    /// The trailing space keeps 'Alter_Tage' from matching this name, so the age-in-years and
    /// age-in-days replacements below do not interfere.
    /// </summary>
    internal const string Alter = "Alter ";
    internal const string Alter_Tage = "Alter_Tage";
    internal const string Aufnahmegewicht = "Aufnahmegewicht";
    internal const string between = "between";
    internal const string and = "and";
    #endregion Konstanten
  }

  internal class cLG_Kriterien
  {
    private static object m_lock = new object();
    private static volatile cLG_Kriterien instance = null;

    #region Konstruktoren
    public cLG_Kriterien()
    {
    }
    #endregion Konstruktoren

    #region Eigenschaften
    public string ICD_IN { get; set; }
    public string ICDArt_IN { get; set; }
    public string ICD_OUT { get; set; }
    public string ICDArt_OUT { get; set; }
    public string OPS_IN { get; set; }
    public string Kriterium { get; set; }
    internal string KriteriumSQL
    {
      get
      {
        string sql = Kriterium.Replace(cKriterienFelder.Alter, "Convert([Alter-in-Jahren-am-Aufnahmetag],System.Int32) ");
        sql = sql.Replace(cKriterienFelder.Alter_Tage, "Convert([Alter-in-Tagen-am-Aufnahmetag],System.Int32) ");
        sql = sql.Replace(cKriterienFelder.Aufnahmegewicht, "Convert([Aufnahmegewicht],System.Int32) ");

        // Contains is case-sensitive, so only a lower-case 'between' is rewritten, and only its
        // first occurrence.
        if (sql.Contains(cKriterienFelder.between))
          sql = ReplaceBetween(sql);

        return sql;
      }
    }
    #endregion Eigenschaften

    #region Methoden
    private string ReplaceBetween(string sql)
    {
      // Example: 'Alter between 18 and 65' arrives as
      // 'Convert([Alter-in-Jahren-am-Aufnahmetag],System.Int32) between 18 and 65'. Here left is
      // the Convert text before 'between'. The slice 'between 18 and ' becomes '>= 18 and '
      // followed by left and ' <= ', and '65' is appended, giving a two-sided comparison. With no
      // 'Convert(' before 'between', left starts at the beginning of the string.
      int posBetween = sql.IndexOf(cKriterienFelder.between);
      int start = Math.Max(0, sql.LastIndexOf("Convert(", posBetween));
      string left = sql.Substring(start, posBetween - start);
      int posAnd = sql.IndexOf(cKriterienFelder.and, posBetween);
      // The slice ends four characters past the start of 'and', that is the word plus the one
      // character after it.
      return sql.Substring(0, posBetween)
             + sql.Substring(posBetween, posAnd + 4 - posBetween)  //LEFT-Teil
             .Replace(cKriterienFelder.between, ">=")
             .Replace(cKriterienFelder.and, "and " + left + " <= ")
             + sql.Substring(posAnd + 4); //RIGHT-Teil
    }

    #region Singletonmethoden
    public static cLG_Kriterien getInstance()
    {
      if (instance == null)
      {
        // Double-checked locking: the volatile field lets callers skip the lock once an instance
        // exists.
        lock (m_lock)
        {
          if (instance == null)
          {
            instance = new cLG_Kriterien();
          }
        }
      }
      return instance;
    }

    /// <summary>
    /// Drops the shared object, so the next getInstance creates a fresh one.
    /// </summary>
    public static void clearInstance()
    {
      if (instance != null)
      {
        instance = null;
      }
    }
    #endregion Singletonmethoden
    #endregion Methoden
  }   //CLass
}
