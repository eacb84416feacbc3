using Norbemex.Grouper.Enumerationen;
using static Norbemex.Grouper.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;

namespace Norbemex.Grouper.Database
{
    /// <summary>
    /// Every member is static, so the provider lists are shared by the whole process.
    /// </summary>
    public static class DatenbankHelfer
    {
        /// <summary>
        /// This key is tested with string.Contains, which is ordinal and case-sensitive. Only the
        /// upper-case spelling "DRIVER" marks an ODBC string as having a driver entry, and every
        /// ODBC branch below depends on that test.
        /// </summary>
        private static readonly string MySqlDriver = "DRIVER";

        /// <summary>
        /// SetEnumProviders appends to this list and to the next one without clearing them, so
        /// calling it a second time adds each found provider again.
        /// </summary>
        public static List<EnumProvider> EnumProviders = new List<EnumProvider>();

        public static List<EnumProvider> EnumProvidersGetDrg = new List<EnumProvider>();

        /// <summary>
        /// Lädt alle verfügbaren Provider (OLEDB Zugriffsmethoden) in die Variable "Norbemex.Grouper.Database.DatenbankHelfer.EnumProviders"
        /// </summary>
        public static void SetEnumProviders()
        {
            OleDbEnumerator oleDbEnumerator = new OleDbEnumerator();

            DataTable oleDbQuellen;
            try
            {
                oleDbQuellen = oleDbEnumerator.GetElements();
            }
            catch (NotImplementedException)
            {
                // Mono has no OLE DB: no source is installed, only providers without one count,
                // and SQLite, which runs here through System.Data.SQLite.
                oleDbQuellen = new DataTable();
                oleDbQuellen.Columns.Add("SOURCES_NAME");
                oleDbQuellen.Rows.Add(EnumProvider.Sqlite.GetDescription());
            }
            EnumerableRowCollection<DataRow> oleDbCollection = oleDbQuellen.AsEnumerable();

            // Each enum value is kept only if a matching OLE DB source is installed. The order of
            // the lists follows the declaration order of EnumProvider.
            foreach (EnumProvider enumProvider in Enum.GetValues(typeof(EnumProvider)))
            {
                if (UeberpruefeProvider(enumProvider.GetDescription(), oleDbCollection))
                {
                    EnumProviders.Add(enumProvider);
                    // SQLite counts as available, but it is kept out of the GetDrg list.
                    if (enumProvider != EnumProvider.Sqlite)
                    {
                        EnumProvidersGetDrg.Add(enumProvider);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the provider needs no OLE DB source or when one is registered under
        /// its description. The SOURCES_NAME match is exact and case-sensitive.
        /// </summary>
        private static bool UeberpruefeProvider(string providername, IEnumerable<DataRow> oleDbCollection)
        {
            // A provider whose description is empty needs no installed source and is always
            // accepted.
            if (string.IsNullOrEmpty(providername))
            {
                return true;
            }

            // MSDASQL (ODBC) is always accepted, whatever the enumerator returns.
            if (providername.Equals(EnumProvider.MySql.GetDescription()))
            {
                return true;
            }

            // The DB3 variant has no source of its own, so it is accepted when a source named
            // after the SQLite description is registered.
            if (providername.Equals(EnumProvider.Sqlite.GetDescription()))
            {
                return oleDbCollection.Any((DataRow x) => x.Field<string>("SOURCES_NAME").Equals(EnumProvider.Sqlite.GetDescription()));
            }

            return oleDbCollection.Any((DataRow x) => x.Field<string>("SOURCES_NAME").Equals(providername));
        }

        /// <summary>
        /// Ermittelt den Provider aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Provider, falls vorhanden</returns>
        public static string ErmittleProviderAusConnectionstring(string connectionString, EnumDatenbank datenbank)
        {
            // This is a case-sensitive substring test on the whole string, checked before any
            // Provider key. Any occurrence of "db3", including inside a path or a password,
            // selects the SQLite DB3 provider.
            if (connectionString.Contains("db3"))
            {
                return EnumProvider.Sqlite.GetDescription();
            }

            return ErmittleEintragAusConnectionstring(connectionString, "Provider", datenbank);
        }

        /// <summary>
        /// Ermittelt den Server aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// Bei den Typen ACCESS und SQLITE wird string.Empty zurückgegeben.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Server, falls vorhanden.</returns>
        public static string ErmittleServerAusConnectionstring(string connectionString, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.SqLite:
                    return string.Empty;
                case EnumDatenbankArt.MySql:
                    // An ODBC string with an upper-case DRIVER entry is read by its SERVER key,
                    // and any other ODBC string by its DSN.
                    suchBegriff = connectionString.Contains(DatenbankHelfer.MySqlDriver) ? "SERVER" : "DSN";
                    break;
                default:
                    suchBegriff = "Data Source";
                    break;
            }

            return ErmittleEintragAusConnectionstring(connectionString, suchBegriff, datenbank);
        }

        /// <summary>
        /// Ermittelt den Datenbanknamen (bei Access und SQLite den Dateinamen) aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Datenbankname, falls vorhanden.</returns>
        public static string ErmittleDatabaseNameAusConnectionstring(string connectionString, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.SqLite:
                    suchBegriff = "Data Source";
                    break;
                case EnumDatenbankArt.MySql:
                    // Without a DRIVER entry the ODBC string is treated as DSN-based, and it
                    // yields no database name.
                    if (!connectionString.Contains(DatenbankHelfer.MySqlDriver))
                    {
                        return string.Empty;
                    }

                    suchBegriff = "DATABASE";
                    break;
                default:
                    suchBegriff = "Initial Catalog";
                    break;
            }

            // This runs after the switch, so for every database type a string containing both
            // "db3" and "DRIVER" is read by its Database key.
            if (connectionString.Contains("db3") && connectionString.Contains(DatenbankHelfer.MySqlDriver))
            {
                suchBegriff = "Database";
            }

            string text = ErmittleEintragAusConnectionstring(connectionString, suchBegriff, datenbank);
            // For SQLite, a value that begins with four backslashes has every pair collapsed to
            // one. For example, \\\\srv\\db becomes \\srv\db.
            if (datenbankArtTyp == EnumDatenbankArt.SqLite && text.StartsWith("\\\\\\\\"))
            {
                text = text.Replace("\\\\", "\\");
            }

            return text;
        }

        /// <summary>
        /// Ermittelt den ODBC Treiber aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionstring">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>ODBC Treiber, falls vorhanden.</returns>
        public static string ErmittleDriverAusConnectionstring(string connectionstring, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            if (datenbankArtTyp == EnumDatenbankArt.MySql)
            {
                suchBegriff = DatenbankHelfer.MySqlDriver;
            }
            else
            {
                return string.Empty;
            }

            // The braces around an ODBC driver name are stripped, so {Some Driver} is returned as
            // Some Driver.
            return ErmittleEintragAusConnectionstring(connectionstring, suchBegriff, datenbank).Replace("{", "").Replace("}", "");
        }

        /// <summary>
        /// Ermittelt den PORT aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionstring">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Port, falls vorhanden.</returns>
        public static string ErmittlePortAusConnectionstring(string connectionstring, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            if (datenbankArtTyp == EnumDatenbankArt.MySql)
            {
                suchBegriff = "PORT";
            }
            else
            {
                return string.Empty;
            }

            return ErmittleEintragAusConnectionstring(connectionstring, suchBegriff, datenbank);
        }

        /// <summary>
        /// Ermittelt den Benutzer aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Benutzer, falls vorhanden.</returns>
        public static string ErmittleBenutzerAusConnectionstring(string connectionString, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.SqLite:
                    return string.Empty;
                case EnumDatenbankArt.MySql:
                    if (!connectionString.Contains(DatenbankHelfer.MySqlDriver))
                    {
                        return string.Empty;
                    }

                    suchBegriff = "UID";
                    break;
                default:
                    suchBegriff = "USER ID";
                    break;
            }

            return ErmittleEintragAusConnectionstring(connectionString, suchBegriff, datenbank);
        }

        /// <summary>
        /// Ermittelt das Passwort als Plaintext aus einem Connectionstring - falls nicht enthalten string.Empty.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Passwort in Plaintext, falls vorhanden.</returns>
        public static string ErmittlePasswortAusConnectionstring(string connectionString, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                    // Access keeps its password under the Jet key. Because lookup is a substring
                    // match, this key also contains "Password".
                    suchBegriff = "Jet OLEDB:Database Password";
                    break;
                case EnumDatenbankArt.MySql:
                    if (!connectionString.Contains(DatenbankHelfer.MySqlDriver))
                    {
                        return string.Empty;
                    }

                    suchBegriff = "PASSWORD";
                    break;
                case EnumDatenbankArt.SqLite:
                    return string.Empty;
                default:
                    suchBegriff = "Password";
                    break;
            }

            return ErmittleEintragAusConnectionstring(connectionString, suchBegriff, datenbank);
        }

        /// <summary>
        /// Ermittelt den Timeout aus einem Connectionstring - falls nicht enthalten Standardwert 15(s).
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Typ der Datenbank.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Timeout, falls vorhanden.</returns>
        public static int ErmittleTimeoutAusConnectionstring(string connectionString, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.SqLite:
                    // Access and SQLite always report 15 without reading the string.
                    return Konstanten.DefaultConnectionTmeout;
                case EnumDatenbankArt.MySql:
                    if (!connectionString.Contains(DatenbankHelfer.MySqlDriver))
                    {
                        // An ODBC string without a DRIVER entry returns 0, not the default of 15.
                        return 0;
                    }

                    suchBegriff = "Connection Timeout";
                    break;
                default:
                    suchBegriff = "Connect Timeout";
                    break;
            }

            // When the key is missing or has no usable value, the default is 15. Any text that is
            // found is passed to ConvertToInt32 as it stands.
            string text = ErmittleEintragAusConnectionstring(connectionString, suchBegriff, datenbank);
            if (string.IsNullOrEmpty(text))
            {
                return Konstanten.DefaultConnectionTmeout;
            }

            return Converting.ConvertToInt32(text);
        }

        /// <summary>
        /// Ermittelt, ob Nt-Security aus einem Connectionstring - falls nicht enthalten "false".
        /// </summary>
        /// <param name="connectionstring">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Datnebnktyp.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Security, falls vorhanden.</returns>
        public static bool ErmittleIntegratedSecurityAusConnectionstring(string connectionstring, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.MySql:
                case EnumDatenbankArt.SqLite:
                    return false;
                default:
                    {
                        string suchBegriff = "Integrated Security";
                        // The comparison is ordinal and ignores case, so SSPI or true in any
                        // casing gives true.
                        string wert = ErmittleEintragAusConnectionstring(connectionstring, suchBegriff, datenbank);
                        return wert.Equals("SSPI", StringComparison.OrdinalIgnoreCase) || wert.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
            }
        }

        /// <summary>
        /// Ermittelt "Encrypted" aus einem Connectionstring - falls nicht enthalten null.
        /// </summary>
        /// <param name="connectionstring">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Datnebnktyp.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Encrypted, falls vorhanden.</returns>
        public static bool? ErmittleEncryptedAusConnectionstring(string connectionstring, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            if (datenbankArtTyp == EnumDatenbankArt.SqlServer)
            {
                suchBegriff = "encrypt";
            }
            else
            {
                return null;
            }

            string text = ErmittleEintragAusConnectionstring(connectionstring, suchBegriff, datenbank);
            // A missing entry yields null rather than false, so callers can tell "not set" apart
            // from "set to false".
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            return Converting.ConvertToBoolean(text, null);
        }

        /// <summary>
        /// Ermittelt "TrustServerCertificate" aus einem Connectionstring - falls nicht enthalten null.
        /// </summary>
        /// <param name="connectionstring">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="datenbankArtTyp">Datnebnktyp.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>TrustServerCertificate, falls vorhanden.</returns>
        public static bool? ErmittleTrustServerCertificateAusConnectionstring(string connectionstring, EnumDatenbankArt datenbankArtTyp, EnumDatenbank datenbank)
        {
            string suchBegriff;
            if (datenbankArtTyp == EnumDatenbankArt.SqlServer)
            {
                suchBegriff = "TrustServerCertificate";
            }
            else
            {
                return null;
            }

            string text = ErmittleEintragAusConnectionstring(connectionstring, suchBegriff, datenbank);
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            return Converting.ConvertToBoolean(text, null);
        }

        /// <summary>
        /// Ermittelt den Eintrag keyName aus dem übergebenen Connectionstring.
        /// </summary>
        /// <param name="connectionString">Aus der Datenbankdatei eingelesener ConnectionString.</param>
        /// <param name="keyName">Stichwort für den zu ermittelnden Eintrag im Connectionstring.</param>
        /// <param name="datenbank">Zu bearbeitende Datenbank, für spätere Fehlermeldungen.</param>
        /// <returns>Gesuchter Eintrag aus Connectionstring, falls vorhanden.</returns>
        public static string ErmittleEintragAusConnectionstring(string connectionString, string keyName, EnumDatenbank datenbank)
        {
            // Only the empty string is caught here. A null connection string reaches Split, so
            // callers must pass a non-null value.
            if (connectionString == string.Empty)
            {
                return string.Empty;
            }

            CompareInfo compareInfo = CultureInfo.CurrentCulture.CompareInfo;
            // Values are not unquoted, and a ';' inside a quoted value splits that value into
            // separate segments.
            string[] segmente = connectionString.Split(';');
            foreach (string segment in segmente)
            {
                // This is a case-insensitive substring test in the current culture, and the first
                // segment that contains keyName wins. For example, "Password" also matches "Jet
                // OLEDB:Database Password" and "Pwd=...;Password" segments, so segment order
                // decides the result.
                if (compareInfo.IndexOf(segment, keyName, CompareOptions.IgnoreCase) >= 0)
                {
                    // A segment counts only if it holds exactly one '='. A value that itself
                    // contains '=' is skipped, and the search goes on to later segments.
                    string[] schluesselUndWert = segment.Split('=');
                    if (schluesselUndWert.Length == 2)
                    {
                        return schluesselUndWert[1];
                    }
                }
            }

            // A warning is logged whenever nothing is found, including for optional keys such as
            // encrypt or Connect Timeout.
            Messaging.Warnung($"ErmittleEintragAusConnectionstring liefert keinen gültigen Eintrag für keyName '{keyName}'. - {datenbank.GetDescription()}");
            return string.Empty;
        }

        /// <summary>
        /// Ermittelt den keyName für den Schlüssel für ein Passwort innerhalb des ConnectionStrings zum übergebenen Provider.
        /// </summary>
        /// <param name="provider">Zugriffsmethode.</param>
        /// <returns>Schlüssel als Zeichenkette.</returns>
        public static string ErmittlePasswortKeyFuerProviderstring(string provider)
        {
            // Access uses the Jet password key. Every other type, including ODBC, uses "Password",
            // which also matches "PASSWORD" because lookup ignores case.
            EnumDatenbankArt datenbankTyp = ErmittleDatenbankTypByProvider(provider);
            if (datenbankTyp == EnumDatenbankArt.Access)
            {
                return "Jet OLEDB:Database Password";
            }

            return "Password";
        }

        /// <summary>
        /// Ermittelt den Datenbanktypen anhand der verwendeten Zugriffsmethode innerhalb des ConnectionStrings
        /// </summary>
        /// <param name="provider">Zugriffsmethode</param>
        /// <returns>Datenbanktyp</returns>
        public static EnumDatenbankArt ErmittleDatenbankTypByProvider(string provider)
        {
            // ToUpper uses the current culture, and a null provider throws here.
            string providerGross = provider.ToUpper();
            // Exact names only, so "Microsoft.ACE.OLEDB.12.0" maps to Access while a provider with
            // a different version suffix falls through to OleDb.
            if (!(providerGross == "MICROSOFT.JET.OLEDB.4.0") && !(providerGross == "MICROSOFT.ACE.OLEDB.12.0"))
            {
                if (!(providerGross == "MSDASQL"))
                {
                    if (!(providerGross == "SQLITE"))
                    {
                        if (providerGross == "MSOLEDBSQL")
                        {
                            return EnumDatenbankArt.SqlServer;
                        }

                        // Any provider name not listed here is treated as generic OleDb.
                        return EnumDatenbankArt.OleDbSql;
                    }

                    return EnumDatenbankArt.SqLite;
                }

                return EnumDatenbankArt.MySql;
            }

            return EnumDatenbankArt.Access;
        }

        /// <summary>
        /// Erstellt aus dem Suchbegriff einen Where-query.
        /// </summary>
        /// <param name="suchbegriff">Begriff nach dem gesucht werden soll.</param>
        /// <param name="wildCardLinks">true, wenn vor dem Suchbegriff beliebig viele Zeichen als Platzhalter verwendet werden sollen.</param>
        /// <param name="wildCardRechts">true, wenn nach dem Suchbegriff beliebig viele Zeichen als Platzhalter verwendet werden sollen.</param>
        /// <param name="datenbank">Datenbank in der gesucht werden soll.</param>
        /// <returns>Query.</returns>
        public static string GetSqlSuchbegriff(string suchbegriff, bool wildCardLinks, bool wildCardRechts, Datenbank datenbank)
        {
            // Only Access, OleDb and SqlServer produce a literal. Every other type returns an
            // empty string.
            string literal = string.Empty;
            switch (datenbank.DatabaseType)
            {
                case EnumDatenbankArt.Access:
                case EnumDatenbankArt.OleDbSql:
                case EnumDatenbankArt.SqlServer:
                    // The result is a quoted SQL literal, not a full WHERE clause. For example,
                    // O'Brien with both wildcards gives '%O''Brien%'.
                    literal = wildCardLinks ? "'%" : "'";
                    // Single quotes are doubled so the term cannot end the literal early. A null
                    // term yields '' or '%%', depending on the wildcard flags.
                    literal += suchbegriff?.Replace("'", "''");
                    literal += (wildCardRechts ? "%'" : "'");
                    break;
            }

            return literal;
        }
    }
}
