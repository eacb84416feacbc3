/*
 * Base class for the per-database readers and writers. Each subclass passes two key names from
 * section CONNECTION: one for the connection string and one for the encrypted password. Einlesen
 * reads both from an INI file, decrypts the password with Pcrypt, and rebuilds the string through
 * Datenbank into the ConnectionString field, which the subclasses then test or pass on. Schreiben
 * does the reverse: it stores the string without a password and the password encrypted under its
 * own key.
 */
using System;
using System.IO;
using Common.Funktionen.VerEntschlusseln;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	/// <summary>
	/// Klasse zum Lesen/Schreiben der Datenbank-Verbindungsinformationen. 
	/// Hauptsächlich lese/schreibe ich hier die config.ini Dateien
	/// </summary>
	public class DatenbankInfo
	{
		#region Konstanten

		private const string Bereich = "CONNECTION";
		private readonly string _connection;
		private readonly string _connectionPwd;

		#endregion

		#region Konstruktoren/Destruktoren

		public DatenbankInfo(string connection, string connectionPwd)
		{
			_connection = connection;
			_connectionPwd = connectionPwd;
		}

		#endregion

		#region Public
		public string GetDefaultConnection(string datenbankname)
		{
			return "Provider=" + EnumExtensions.GetDescription(EnumProvider.MySql) + ";" +
					"DRIVER={SQLite3 ODBC Driver};" +
					"Database=" + datenbankname;
		}

		/// <summary>
		/// Result of Einlesen. It is left empty when the file or the entry is missing, which the
		/// subclasses treat as having no connection.
		/// </summary>
		internal string ConnectionString;

		internal void Einlesen(string dateipfad, EnumDatenbank datenbank)
		{
			try
			{
				if (!File.Exists(dateipfad))
				{
					ConnectionString = string.Empty;
					return;
				}

				var parser = new IniParser(dateipfad);
				// %DRGPARAM% and other environment variables in the entry are expanded, so a shipped
				// config.ini can name the SQLite files without a fixed path.
				var verbindung = Environment.ExpandEnvironmentVariables(parser.GetSettingOrNULL(Bereich, _connection) ?? string.Empty);
				var verbindungPwd = parser.GetSettingOrNULL(Bereich, _connectionPwd);


				if (string.IsNullOrEmpty(verbindung))
				{
					ConnectionString = string.Empty;
					return;
				}

				var db = new Datenbank(verbindung, datenbank, true);

				if (!string.IsNullOrEmpty(verbindungPwd))
				{
					var password = string.Empty;
					var fehler = string.Empty;
					// A non-zero result counts as failure. The user sees the message, and the
					// connection string is built without a password.
					if (Pcrypt.Entschluesseln(verbindungPwd, ref password, ref fehler) == 0)
					{
						db.Passwort = password;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Beim Entschlüsseln des Datenbank-Passwort ist ein Fehler aufgetreten." + Environment.NewLine +
						                Environment.NewLine + "Details: " + fehler);
					}
				}

				ConnectionString = db.GetConnectionString(false);
			}
			catch (Exception e)
			{
				// The error is reported and then rethrown with its message and stack trace, so the
				// calling Einlesen does not go on.
				Messaging.HandleError(e);
				throw new Exception("Fehler beim Einlesen der Datenbankinformationen: " + e.Message + Environment.NewLine + " + Details: " + e.StackTrace);
			}
		}

		internal void Schreiben(Datenbank datenbank, string dateipfad)
		{
			try
			{
				var verzeichnis = Path.GetDirectoryName(dateipfad);
				if (!string.IsNullOrEmpty(verzeichnis))
					Directory.CreateDirectory(verzeichnis);

				var parser = new IniParser(dateipfad);

				// The password is blanked only while the connection string is built, so the plain
				// password does not go into the connection entry. It is restored right after.
				var tmpDbPassword = datenbank.Passwort;
				datenbank.Passwort = string.Empty;

				var connectionString = datenbank.GetConnectionString(false);
				datenbank.Passwort = tmpDbPassword;

				parser.AddSetting(Bereich, _connection, connectionString);

				var verschluesseltesPwd = string.Empty;
				var fehler = string.Empty;
				// If encryption fails the user is told, but the settings are still saved.
				if (Pcrypt.Verschluesseln(tmpDbPassword, ref verschluesseltesPwd, ref fehler) != 0)
				{
					System.Windows.Forms.MessageBox.Show("Beim Verschlüsseln des Datenbank-Passwort ist ein Fehler aufgetreten." + Environment.NewLine +
													Environment.NewLine + "Details: " + fehler);
				}

				parser.AddSetting(Bereich, _connectionPwd, verschluesseltesPwd);
				parser.SaveSettings();
			}
			catch (Exception e)
			{
				Messaging.HandleError(e);
			}
		}

		#endregion
    }
}
