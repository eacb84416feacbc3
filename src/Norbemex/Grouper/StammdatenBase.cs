/*
 * Holds a Datenbank connection that callers can read, replace or close, and offers helpers for
 * master-data queries. It strips certain characters from search terms, and turns ICD and OPS
 * catalog names into years and negative version numbers. It also wraps a value in a Year function
 * for databases other than SQLite. GetJahrFromVersion inverts the version formulas, with base 2001
 * for ICD and 2000 for OPS.
 */
using System;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{
    public class StammdatenBase
    {
        /// <summary>
        /// Read at each call, so a connection set through SetzeNeueDatenbankverbindung applies to
        /// every later call.
        /// </summary>
        public Datenbank DbVerbindung;

        public StammdatenBase(Datenbank dbVerbindung)
        {
            DbVerbindung = dbVerbindung;
        }

        public void SetzeNeueDatenbankverbindung(Datenbank dbVerbindung)
        {
            DbVerbindung = dbVerbindung;
        }

        public void CloseStammdaten()
        {
            DbVerbindung.CloseDatabase();
        }

        public string GetConnectionString()
        {
            return DbVerbindung.ConnectionString;
        }

        public string GetConnectionStringMitProvider()
        {
            return DbVerbindung.GetConnectionString(false, true);
        }

        /// <summary>
        /// Returns the term without '.', '*', '-', '+' and '!'; for example "A-1.2*" gives "A12".
        /// Null or empty input gives an empty string.
        /// </summary>
        public string ClearSonderzeichen(string suchbegriff)
        {
            String ret = string.Empty;

            if (String.IsNullOrEmpty(suchbegriff))
            {
                return String.Empty;
            }

            foreach (char strz in suchbegriff)
            {
                switch (strz)
                {
                    case '.':
                    case '*':
                    case '-':
                    case '+':
                    case '!':
                        //Nichts
                        break;
                    default:
                        ret += strz;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Ermittelt die Versionsnummer des Icd-Kataloges
        /// Jahr: 2010 --> Version -9; Jahr: 2011 --> Version -10;
        /// </summary>
        public int GetIcdKatalogVersion(string icdKatalog)
        {
            return (GetIcdKatalogJahr(icdKatalog) - 2001)*-1;
        }

        /// <summary>
        /// Ermittelt die Jahreszahl des Icd-Kataloges
        /// </summary>
        public int GetIcdKatalogJahr(string icdKatalog)
        {
            var version = string.Empty;

            var retInt = 0;
            // A purely numeric name is taken as the year itself.
            if (Int32.TryParse(icdKatalog, out retInt))
            {
                version = retInt.ToString();
            }

            // With "GM", the year is the four characters starting three after it: "ICD-10-GM 2010"
            // has GM at index 7 and reads from index 10, giving 2010.
            var gmPos = icdKatalog.IndexOf("GM", StringComparison.Ordinal);
            if (gmPos < 0)
            {
                // Without "GM", only these two names map to fixed values. Any other name that is
                // not numeric reaches Convert.ToInt32 with an empty string, which throws a
                // FormatException.
                switch (icdKatalog)
                {
                    case "ICD 10 Version 1.3":
                        return -1;
                    case "ICD 10 Version 2.0":
                        return -2;
                }
            }
            else
            {
                version = icdKatalog.Substring(gmPos + 3, 4);
            }

            return Convert.ToInt32(version);
        }

        /// <summary>
        /// Ermittelt die Versionsnummer des Ops-Kataloges (<see cref="GetIcdKatalogVersion"/>)
        /// </summary>
        public int GetOpsKatalogVersion(string opsKatalog)
        {
            // For example, "OPS 2010" gives year 2010 and version -10.
            return (GetOpsKatalogJahr(opsKatalog) - 2000)*-1;
        }

        public int GetOpsKatalogJahr(string opsKatalog)
        {
            string version = string.Empty;

            var retInt = 0;
            if (Int32.TryParse(opsKatalog, out retInt))
            {
                version = retInt.ToString();
            }

            var opsPos = opsKatalog.IndexOf("OPS", StringComparison.Ordinal);
            // The named catalogs are checked before the year is read, so they return -1 to -3 even
            // though they contain "OPS".
            switch (opsKatalog)
            {
                case "OPS 1.1":
                    return -1;
                case "OPS 2.0":
                    return -2;
                case "OPS 2.1":
                    return -3;
            }

            if (opsPos >= 0)
            {
                // Reads the four characters after "OPS " as the year.
                version = opsKatalog.Substring(opsPos + 4, 4);
            }

            return Convert.ToInt32(version);
        }

        #region Jahrsfilter
        protected int GetJahrFromVersion(int version, EnumVersionArt codeArt)
        {
            var jahr = 0;

            // Any other codeArt leaves the year at 0.
            switch (codeArt)
            {
                case EnumVersionArt.ICD:
                    jahr = (version * -1) + 2001;
                    break;
                case EnumVersionArt.OPS:
                    jahr = (version * -1) + 2000;
                    break;
            }

            return jahr;
        }

        protected string GetYearFunktion(EnumDatenbankArt art, string value)
        {
            switch (art)
            {
                // SQLite gets the value unchanged; every other database gets it wrapped in a
                // Year(...) expression.
                case EnumDatenbankArt.SqLite:
                    return value;
                default:
                    return "Year(" + value + ")";
            }
        }
        #endregion
    }
}
