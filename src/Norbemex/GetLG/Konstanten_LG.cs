/*
 * Shared values: the AUFDAT keyword accepted as Systemjahr, the process exit codes, and the ICD
 * kinds whose names are compared with definition columns.
 */
namespace Norbemex.GetLG
{
  public static class Konstanten_LG
  {
    #region Konstanten
    public static string AUFDAT = "AUFDAT";
    #endregion Konstanten

    #region Aufzählungen
    public enum EXIT_Code
    {
      Success = 0,
      ArgumentsNotOk = -2,
      DataNotOk = -3,
      GrouperNotOk = -4,
      GetLGNotOk = -5,
      INITTraceNotOk = -6,
      Error = -1,
      MitFehlern = 1,
    }

    internal enum ICD_ART
    {
      HD,
      ND,
    }
    #endregion Aufzählungen

  }
}
