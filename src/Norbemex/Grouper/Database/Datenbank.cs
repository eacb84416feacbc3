/*
 * Wraps SQL Server, ODBC (used for MySql), SQLite and OleDb (used for every other kind)
 * connections behind one class, and picks the ADO.NET type by DatabaseType, which the Provider
 * setter derives. Connection details are kept as separate properties: the string constructor
 * parses them from a connection string, and GetConnectionString builds a new string from them on
 * each read. Execute and ExecuteSql open the connection when needed, bind it and any pending
 * transaction to the command, run it, and close it afterwards unless DatabaseStayOpen is set.
 * Commands should come from GetDbCommand so their class matches the connection. A transaction
 * lives in a field between BeginnTransaction and CommitTransaction or RollbackTransaction, and
 * CloseDatabase keeps the connection open while one is pending.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.SQLite;

using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Database
{
    /// <summary>
    /// Datenbankklasse die verschiedene Datenbanken verwalten kann. 
    /// </summary>
    public class Datenbank
    {
        #region Variable

        /// <summary>
        /// Datenbankenverknüpfungen
        /// </summary>
        public EnumDatenbank DatenbankEnum;

        /// <summary>
        /// Datenbanktyp
        /// </summary>
        public EnumDatenbankArt DatabaseType;

        /// <summary>
        /// Datenbank ist offen (geöffnet) bleiben
        /// </summary>
        public bool DatabaseStayOpen;

        /// <summary>
        /// Connectionobjekt
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Connectionobjekt SQL Server
        /// </summary>
        private SqlConnection _sqlConnection;

        /// <summary>
        /// Connectionobjekt ODBC
        /// </summary>
        private OdbcConnection _odbcConnection;

        /// <summary>
        /// Transactionobjekt
        /// </summary>
        private SqlTransaction _sqlTransaction;

        /// <summary>
        /// Transactionobjekt
        /// </summary>
        private OleDbTransaction _oleDbTransaction;

        /// <summary>
        /// Transactionobjekt ODBC
        /// </summary>
        private OdbcTransaction _odbcTransaction;

        /// <summary>
        /// Connectionobjekt SQLite
        /// </summary>
        private SQLiteConnection _sqLiteConnection;

        /// <summary>
        /// Transactionobjekt SQLite
        /// </summary>
        private SQLiteTransaction _sqLiteTransaction;

        /// <summary>
        /// Connectionstring
        /// </summary>
        private string _connectionstring;

        /// <summary>
        /// Connectionstring
        /// </summary>
        private string _connectionstringAnzeige;


        /// <summary>
        /// Provider der Datenbank
        /// </summary>
        private string _provider;

        /// <summary>
        /// Server der Datenbank 
        /// </summary>
        private string _server = string.Empty;

        /// <summary>
        /// Datenbankname 
        /// </summary>
        private string _datenbankname = string.Empty;

        /// <summary>
        /// Port der Datenbank 
        /// </summary>
        private string _port;

        /// <summary>
        /// Timeout
        /// </summary>
        public int Timeout { get; set; } = Konstanten.DefaultConnectionTmeout;

        /// <summary>
        /// Treiber der Datenbank für ODBC-Verbindungen
        /// </summary>
        public string Driver { get; set; } = string.Empty;

        /// <summary>
        /// Datenbankbenutzer 
        /// </summary>
        public string Benutzer { get; set; } = string.Empty;

        /// <summary>
        /// Datenbankpasswort 
        /// </summary>
        public string Passwort { get; set; } = string.Empty;

        #endregion

        #region Dynamische Variable

        /// <summary>
        /// Fehlermeldung
        /// </summary>
        private const string FehlermeldungVerbunden = "Es ist ein Fehler beim Ausführen der Datenbankabfrage aufgetreten.";

        /// <summary>
        /// Fehlermeldung
        /// </summary>
        private string Fehlermeldung => "Es ist ein Fehler beim Verbindungsversuch mit der " + DatenbankEnum.GetDescription() + " Datenbank aufgetreten, bitte prüfen sie ihre Datenbankeinstellungen.";

        /// <summary>
        /// Fehlermeldung
        /// </summary>
        private const string FehlermeldungClose = "Es ist ein Fehler beim schließen der Datenbankverbindung aufgetreten.";

        // <summary>
        // Fehlermeldung
        // </summary>
        private const string FehlermeldungTransactionBeginn = "Es ist ein Fehler beim Starten der Datenbank-Transaction aufgetreten.";

        // <summary>
        // Fehlermeldung
        // </summary>
        private const string FehlermeldungTransactionRollback = "Es ist ein Fehler beim Zurücksetzen der Datenbank-Transaction aufgetreten.";

        // <summary>
        // Fehlermeldung
        // </summary>
        private const string FehlermeldungTransactionCommit = "Es ist ein Fehler beim Bestätigen der Datenbank-Transaction aufgetreten.";

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Datenbank-Konstruktor für Datenbankverbindungen
        /// </summary>
        /// <param name="datenbank"></param>
        /// <param name="stayOpen"></param>
        public Datenbank(EnumDatenbank datenbank, bool stayOpen = true)
        {
            // This constructor leaves the connection details empty, so Provider, Server and the
            // other values must be set through their properties before anything opens the
            // connection. DatabaseType is only derived in the Provider setter and otherwise keeps
            // the enum's default value.
            DatenbankEnum = datenbank;
            DatabaseStayOpen = stayOpen;
        }

        /// <summary>
        /// Datenbank-Konstruktor für Datenbankverbindungen
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="datenbank"></param>
        /// <param name="stayOpen"></param>
        public Datenbank(string connectionstring, EnumDatenbank datenbank, bool stayOpen = true)
        {
            DatenbankEnum = datenbank;
            DatabaseStayOpen = stayOpen;

            // The raw string is stored, but every later read of ConnectionString builds a new
            // string from the properties parsed below, so the connection always uses that rebuilt
            // form.
            ConnectionString = connectionstring;

            // Provider must be set before the other parsers run, because its setter fills
            // DatabaseType, which each of the following helper calls receives as an argument.
            Provider = DatenbankHelfer.ErmittleProviderAusConnectionstring(connectionstring, datenbank);
            // Datenbankname is read before the port, because the MySql port lookup further down
            // only runs when a database name was found.
            Datenbankname = DatenbankHelfer.ErmittleDatabaseNameAusConnectionstring(connectionstring, DatabaseType, datenbank);
            // The Server setter splits a "host,port" value: for "srv,1433", Server becomes "srv"
            // and the port field is set to "1433" directly, without the numeric check of the Port
            // setter.
            Server = DatenbankHelfer.ErmittleServerAusConnectionstring(connectionstring, DatabaseType, datenbank);
            Driver = DatenbankHelfer.ErmittleDriverAusConnectionstring(connectionstring, DatabaseType, datenbank);
            Benutzer = DatenbankHelfer.ErmittleBenutzerAusConnectionstring(connectionstring, DatabaseType, datenbank);
            Passwort = DatenbankHelfer.ErmittlePasswortAusConnectionstring(connectionstring, DatabaseType, datenbank);
            // A timeout read from the connection string replaces the default that the property
            // initializer took from Konstanten.
            Timeout = DatenbankHelfer.ErmittleTimeoutAusConnectionstring(connectionstring, DatabaseType, datenbank);
            IntegratedSecurity = DatenbankHelfer.ErmittleIntegratedSecurityAusConnectionstring(connectionstring, DatabaseType, datenbank);
            Encrypt = DatenbankHelfer.ErmittleEncryptedAusConnectionstring(connectionstring, DatabaseType, datenbank);
            TrustServerCertificate = DatenbankHelfer.ErmittleTrustServerCertificateAusConnectionstring(connectionstring, DatabaseType, datenbank);

            // Only MySql with a database name reads a separate port entry; for other kinds the
            // port can only come from a comma in the server value. This must run after Server is
            // assigned, because the Port setter ignores values while Server is empty.
            if (DatabaseType == EnumDatenbankArt.MySql && !string.IsNullOrEmpty(Datenbankname))
            {
                Port = DatenbankHelfer.ErmittlePortAusConnectionstring(connectionstring, DatabaseType, datenbank);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Provider der Datenbank
        /// </summary>
        public string Provider
        {
            get
            {
                return _provider;
            }

            set
            {
                // Every provider assignment derives DatabaseType again. That value selects the
                // connection, command and connection-string branch in every other method, so
                // changing Provider on a live object switches which connection field the class
                // looks at.
                DatabaseType = DatenbankHelfer.ErmittleDatenbankTypByProvider(value);
                _provider = value;
            }
        }

        /// <summary>
        /// Server der Datenbank 
        /// </summary>
        public string Server
        {
            get
            {
                return _server;
            }

            set
            {
                // Null or empty values are ignored and the previous server is kept, so this setter
                // cannot clear the property back to empty.
                if (!string.IsNullOrEmpty(value))
                {
                    int kommaIndex = value.IndexOf(',');

                    // A comma at index 0 is not treated as a separator, so ",1433" becomes the
                    // whole server name.
                    if (kommaIndex > 0)
                    {
                        string[] serverport = value.Split(',');

                        if (serverport.Length != 0)
                        {
                            _server = serverport[0].Trim();
                        }

                        // Text after a second comma is dropped: "srv,1433,x" gives server "srv"
                        // and port "1433", while "srv," gives an empty port.
                        if (serverport.Length > 1)
                        {
                            _port = serverport[1].Trim();
                        }
                    }
                    else
                    {
                        // Without a comma the value is only trimmed, and any port stored earlier
                        // stays unchanged.
                        _server = value.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Datenbankname 
        /// </summary>
        public string Datenbankname
        {
            get
            {
                // Double-quote characters are removed on every read, so a quoted file path comes
                // back without its quotes; the stored field still holds them.
                return _datenbankname.Replace("\"", "");
            }
            set
            {
                _datenbankname = value;
            }
        }

        /// <summary>
        /// Only the SQL Server branch of GetConnectionString reads this flag and adds Integrated
        /// Security=SSPI; User ID and Password are still written next to it.
        /// </summary>
        public bool IntegratedSecurity { get; set; }

        /// <summary>
        /// Port der Datenbank 
        /// </summary>
        public string Port
        {
            get
            {
                return _port;
            }
            set
            {
                // While no server is known, assignments are dropped without notice and the
                // previous port remains, so Server has to be set before Port.
                if (string.IsNullOrEmpty(Server))
                {
                    return;
                }

                // A value that parses as a long, such as "3306", is kept as given. Anything else,
                // including null, empty or "abc", clears the port to an empty string, and the SQL
                // Server and PostgreSql data sources then omit it.
                if (long.TryParse(value, out long _))
                {
                    _port = value;
                }
                else
                {
                    _port = string.Empty;
                }
            }
        }

        /// <summary>
        /// Kompatibilität verschiedener Treiber zu einander
        /// </summary>
        public bool? Encrypt { get; set; }

        /// <summary>
        /// Vertrauenstellung unabhängig vom MS SQL Server SSL-Zertifikat-Trust-Store
        /// </summary>
        public bool? TrustServerCertificate { get; set; }

        /// <summary>
        /// Connectionstring
        /// </summary>
        public string ConnectionStringAnzeige
        {
            get
            {
                // Built on each read with the password replaced by asterisks, for display; the
                // value passed to the setter is stored but this getter does not read it.
                return GetConnectionString(true);
            }
            set
            {
                _connectionstringAnzeige = value;
            }
        }

        /// <summary>
        /// Connectionstring
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Rebuilt on every read from the current properties, with the real password and,
                // for SQL Server, no provider entry. OpenDatabase uses this value, so property
                // changes take effect at the next open.
                return GetConnectionString(false);
            }
            set
            {
                _connectionstring = value;
            }
        }

        /// <summary>
        /// Produces one asterisk per character, so "abc" becomes "***" and an empty password gives
        /// an empty string; the mask still shows the password's length.
        /// </summary>
        private string GetPasswortAnzeige(string passwort)
        {
            string value = string.Empty;

            foreach (char c in passwort)
            {
                value += "*";
            }

            return value;
        }

        #endregion

        #region Datenbank

        #region Verbindung

        /// <summary>
        /// Command-Objekt zurückgeben
        /// </summary>
        public DbCommand GetDbCommand()
        {
            // The command class must match the cast in Execute and ExecuteSql for the same
            // DatabaseType. A command of another class makes Execute return -1 and ExecuteSql
            // return null without running anything.
            if (DatabaseType == EnumDatenbankArt.SqlServer)
            {
                return new SqlCommand();
            }
            else if (DatabaseType == EnumDatenbankArt.MySql)
            {
                // MySql is reached through ODBC, so its commands are OdbcCommand and have their @
                // names rewritten to ? before they run.
                return new OdbcCommand();
            }
            else if (DatabaseType == EnumDatenbankArt.SqLite)
            {
                return new SQLiteCommand();
            }
            else
            {
                // Every remaining kind, including Access and PostgreSql, goes through OleDb.
                return new OleDbCommand();
            }
        }

        /// <summary>
        /// Parameter zum Sql-Command hinzufügen
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameterName"></param>
        /// <param name="parameterValue"></param>
        public void AddCommandParameter(IDbCommand command, string parameterName, object parameterValue)
        {
            // A null command is ignored without an error.
            if (command != null)
            {
                IDbDataParameter param = command.CreateParameter();
                param.ParameterName = parameterName;

                // DateTime values are rebuilt from their parts down to whole seconds, so
                // 12:30:45.678 is stored as 12:30:45, and the new value has an unspecified Kind.
                // Values of other types pass through unchanged.
                if (parameterValue is DateTime time)
                {
                    parameterValue = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
                }

                param.Value = parameterValue;
                command.Parameters.Add(param);
            }
        }

        /// <summary>
        /// Hinzufügen eines LIKE-Parameters zum Sql-Command
        /// </summary>
        public void AddCommandParameterWithLike(IDbCommand command, string parameterName, object parameterValue, bool links = true, bool rechts = true)
        {
            // The value is turned into text, then wrapped: "abc" with both flags gives "%abc%",
            // with only links "%abc", and with neither just "abc". Percent or underscore
            // characters already in the value stay as they are and keep their LIKE meaning.
            string likeWert = Converting.ConvertToString(parameterValue);

            if (links)
            {
                likeWert = "%" + likeWert;
            }

            if (rechts)
            {
                likeWert += "%";
            }

            AddCommandParameter(command, parameterName, likeWert);
        }

        /// <summary>
        /// ODBC Provider ersetzt @ Parameter-Presentation nicht
        /// </summary>
        public string ReplaceQueryParameterForOdbc(IDbCommand cmd)
        {
            // The rewrite only happens when the command has parameters; otherwise the text,
            // including any @ characters, is left unchanged.
            if (cmd.Parameters.Count > 0)
            {
                // Every @ followed by letters, digits or underscores becomes a positional ?
                // marker, except tokens that begin with @row_number. "WHERE id = @id AND name =
                // @name" becomes "WHERE id = ? AND name = ?", so parameters must be added in the
                // order their names appear in the text.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("(?!@row_number)@[a-zA-Z0-9_]+");

                // The passed command's CommandText is changed in place; the same text is also
                // returned, and callers assign it back.
                cmd.CommandText = reg.Replace(cmd.CommandText, "?");
            }

            return cmd.CommandText;
        }

        #endregion Datenbank

        #region Execute

        /// <summary>
        /// Führen von Sql-Statements INSERT, UPDATE und DELETE ohne Resultat
        /// </summary>
        /// <param name="dbCommand"></param>
        public int Execute(IDbCommand dbCommand)
        {
            try
            {
                // The connection is opened only if needed; an already open one is reused together
                // with any pending transaction.
                if (!IsDatabaseOpen())
                {
                    OpenDatabase();
                }
            }
            catch (Exception ex)
            {
                // Open failures are rethrown as a new general Exception that carries the
                // connection message and the inner message text.
                throw new Exception(Fehlermeldung + Environment.NewLine + Environment.NewLine + " Details: " + ex.Message);
            }

            try
            {
                int result = -1;

                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // The using block disposes the passed command when this branch finishes.
                    using (SqlCommand cmd = dbCommand as SqlCommand)
                    {
                        if (cmd == null)
                        {
                            // A command of another class is not run; -1 tells the caller that
                            // nothing was executed.
                            return result;
                        }

                        cmd.Connection = _sqlConnection;
                        // Binding the stored transaction puts the statement into a transaction
                        // started with BeginnTransaction; when none is pending the field is null
                        // and the statement runs on its own.
                        cmd.Transaction = _sqlTransaction;

                        foreach (IDataParameter param in cmd.Parameters)
                        {
                            // ADO.NET treats a parameter whose Value is null as not supplied, so
                            // null is replaced by DBNull.Value to send SQL NULL.
                            if (param.Value == null)
                            {
                                param.Value = DBNull.Value;
                            }
                        }

                        result = cmd.ExecuteNonQuery();
                    }
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    using (OdbcCommand cmd = dbCommand as OdbcCommand)
                    {
                        if (cmd == null)
                        {
                            return result;
                        }

                        // The ODBC driver expects positional ? markers, so named @ parameters are
                        // rewritten before the command runs.
                        cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);

                        cmd.Connection = _odbcConnection;
                        cmd.Transaction = _odbcTransaction;

                        foreach (IDataParameter param in cmd.Parameters)
                        {
                            if (param.Value == null)
                            {
                                param.Value = DBNull.Value;
                            }
                        }

                        result = cmd.ExecuteNonQuery();

                    }
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    using (SQLiteCommand cmd = dbCommand as SQLiteCommand)
                    {
                        if (cmd == null)
                        {
                            return result;
                        }

                        cmd.Connection = _sqLiteConnection;
                        cmd.Transaction = _sqLiteTransaction;

                        foreach (IDataParameter param in cmd.Parameters)
                        {
                            if (param.Value == null)
                            {
                                param.Value = DBNull.Value;
                            }
                        }

                        result = cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    using (OleDbCommand cmd = dbCommand as OleDbCommand)
                    {
                        if (cmd == null)
                        {
                            return result;
                        }

                        // PostgreSql over OleDb gets the same @-to-? rewrite; Access statements
                        // are sent unchanged.
                        if (DatabaseType == EnumDatenbankArt.PostgreSql)
                        {
                            cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);
                        }

                        cmd.Connection = _connection;
                        cmd.Transaction = _oleDbTransaction;

                        foreach (IDataParameter param in cmd.Parameters)
                        {
                            if (param.Value == null)
                            {
                                param.Value = DBNull.Value;
                            }
                        }

                        result = cmd.ExecuteNonQuery();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // The wrapped message adds the command text, so the failing statement appears in
                // the error; parameter values are not included.
                throw new Exception(FehlermeldungVerbunden + Environment.NewLine + Environment.NewLine + " Details: " + ex.Message + Environment.NewLine + dbCommand.CommandText);
            }
            finally
            {
                // With DatabaseStayOpen false, the connection is closed after every call, whether
                // it succeeded or failed. CloseDatabase still leaves it open while a transaction
                // is pending.
                if (!DatabaseStayOpen)
                {
                    CloseDatabase();
                }
            }
        }

        /// <summary>
        /// Ausführen von Sql-Statements
        /// </summary>
        public DataTable ExecuteSql(IDbCommand dbCommand, string tabellenName = "")
        {
            try
            {
                // Like Execute, this opens the connection on demand, but the result is a filled
                // DataTable instead of a row count.
                if (!IsDatabaseOpen())
                {
                    OpenDatabase();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Fehlermeldung + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }

            try
            {
                // tabellenName only names the DataTable, and an empty string gives an unnamed
                // table; rows and columns come from the adapter's Fill.
                DataTable dataTable = new DataTable(tabellenName);

                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    using (SqlCommand cmd = dbCommand as SqlCommand)
                    {
                        if (cmd == null)
                        {
                            // A command whose class does not match DatabaseType gives null instead
                            // of a table, so callers must check for null as well as for an empty
                            // table.
                            return null;
                        }

                        cmd.Connection = _sqlConnection;
                        cmd.Transaction = _sqlTransaction;

                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                        // Fill runs on the connection that is already open and leaves it open; the
                        // finally block decides whether it is closed.
                        adapter.Fill(dataTable);
                    }
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    using (OdbcCommand cmd = dbCommand as OdbcCommand)
                    {
                        if (cmd == null)
                        {
                            return null;
                        }

                        cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);

                        cmd.Connection = _odbcConnection;
                        cmd.Transaction = _odbcTransaction;

                        OdbcDataAdapter adapter = new OdbcDataAdapter(cmd);

                        adapter.Fill(dataTable);
                    }
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    using (SQLiteCommand cmd = dbCommand as SQLiteCommand)
                    {
                        if (cmd == null)
                        {
                            return null;
                        }

                        cmd.Connection = _sqLiteConnection;
                        cmd.Transaction = _sqLiteTransaction;

                        SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);

                        adapter.Fill(dataTable);
                    }
                }
                else
                {
                    using (OleDbCommand cmd = dbCommand as OleDbCommand)
                    {
                        if (cmd == null)
                        {
                            return null;
                        }

                        if (DatabaseType == EnumDatenbankArt.PostgreSql)
                        {
                            cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);
                        }

                        cmd.Connection = _connection;
                        cmd.Transaction = _oleDbTransaction;

                        OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);

                        adapter.Fill(dataTable);
                    }
                }

                return dataTable;
            }
            catch (Exception ex)
            {
                // Unlike Execute, this message does not include the command text.
                throw new Exception(FehlermeldungVerbunden + Environment.NewLine + Environment.NewLine + " Details: " + ex.Message + Environment.NewLine);
            }
            finally
            {
                if (!DatabaseStayOpen)
                {
                    CloseDatabase();
                }
            }
        }

        /// <summary>
        /// Ausführen von Sql-Statements
        /// </summary>
        public DataTable ExecuteSql(string sqlStatement, string tabellenName = "")
        {
            try
            {
                if (!IsDatabaseOpen())
                {
                    OpenDatabase();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Fehlermeldung + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }

            try
            {
                DataTable dataTable = new DataTable(tabellenName);

                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // The command is built on the connection and transaction fields, which
                    // OpenDatabase has just filled if the connection was closed.
                    SqlCommand cmd = new SqlCommand(sqlStatement, _sqlConnection, _sqlTransaction);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                    adapter.Fill(dataTable);
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    OdbcCommand cmd = new OdbcCommand(sqlStatement, _odbcConnection, _odbcTransaction);

                    cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);

                    OdbcDataAdapter adapter = new OdbcDataAdapter(cmd);

                    adapter.Fill(dataTable);
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    SQLiteCommand cmd = new SQLiteCommand(sqlStatement, _sqLiteConnection, _sqLiteTransaction);
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);

                    adapter.Fill(dataTable);
                }
                else
                {
                    OleDbCommand cmd = new OleDbCommand(sqlStatement, _connection, _oleDbTransaction);

                    if (DatabaseType == EnumDatenbankArt.PostgreSql)
                    {
                        cmd.CommandText = ReplaceQueryParameterForOdbc(cmd);
                    }

                    OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);

                    adapter.Fill(dataTable);
                }

                // This closes the connection before returning; the finally block then calls
                // CloseDatabase again, which finds the connection closed and returns at once.
                if (!DatabaseStayOpen)
                {
                    CloseDatabase();
                }

                return dataTable;

            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungVerbunden + Environment.NewLine + Environment.NewLine + " Details: " + ex.Message + Environment.NewLine + sqlStatement);
            }
            finally
            {
                if (!DatabaseStayOpen)
                {
                    CloseDatabase();
                }
            }
        }

        #endregion Execute

        #region OpenClose

        /// <summary>
        /// Datenbank geöffnet?
        /// </summary>
        public bool IsDatabaseOpen()
        {
            // Only the connection field for the current DatabaseType is checked; connections held
            // in the other fields are ignored.
            if (DatabaseType == EnumDatenbankArt.SqlServer)
            {
                return (_sqlConnection != null && _sqlConnection.State == ConnectionState.Open);
            }
            else if (DatabaseType == EnumDatenbankArt.MySql)
            {
                return (_odbcConnection != null && _odbcConnection.State == ConnectionState.Open);
            }
            else if (DatabaseType == EnumDatenbankArt.SqLite)
            {
                return (_sqLiteConnection != null && _sqLiteConnection.State == ConnectionState.Open);
            }
            else
            {
                return (_connection != null && _connection.State == ConnectionState.Open);
            }
        }

        /// <summary>
        /// Öffnen der Datenbank
        /// </summary>
        private void OpenDatabase()
        {
            // Each call creates a new connection object from the freshly built ConnectionString
            // and overwrites the field, which is why the Execute methods call it only after
            // IsDatabaseOpen returned false.
            if (DatabaseType == EnumDatenbankArt.SqlServer)
            {
                _sqlConnection = new SqlConnection(ConnectionString);
                _sqlConnection.Open();
            }
            else if (DatabaseType == EnumDatenbankArt.MySql)
            {
                _odbcConnection = new OdbcConnection(ConnectionString);
                _odbcConnection.Open();
            }
            else if (DatabaseType == EnumDatenbankArt.SqLite)
            {
                _sqLiteConnection = new SQLiteConnection(ConnectionString);
                _sqLiteConnection.Open();
            }
            else
            {
                _connection = new OleDbConnection(ConnectionString);
                _connection.Open();
            }
        }

        /// <summary>
        /// Schließen der Datenbank
        /// </summary>
        public void CloseDatabase()
        {
            // Nothing happens if the connection for the current type is not open, so calling this
            // again has no effect.
            if (!IsDatabaseOpen())
            {
                return;
            }

            try
            {
                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // While a transaction is pending the connection stays open, because closing it
                    // would end the transaction. It is closed by the next CloseDatabase call after
                    // CommitTransaction or RollbackTransaction has cleared the field.
                    if (_sqlTransaction == null)
                    {
                        _sqlConnection.Close();
                        _sqlConnection.Dispose();
                    }
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    if (_odbcTransaction == null)
                    {
                        _odbcConnection.Close();
                        _odbcConnection.Dispose();
                    }
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    if (_sqLiteTransaction == null)
                    {
                        // The SQLite connection is closed but not disposed, unlike the other
                        // branches.
                        _sqLiteConnection.Close();
                    }
                }
                else
                {
                    if (_oleDbTransaction == null)
                    {
                        _connection.Close();
                        _connection.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungClose + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        #endregion OpenClose 

        #region Transaction

        /// <summary>
        /// Transaction-Beginn
        /// </summary>
        public void BeginnTransaction()
        {

            try
            {
                // A transaction needs an open connection, so one is opened if necessary. It then
                // stays open until the transaction is finished, even when DatabaseStayOpen is
                // false.
                if (!IsDatabaseOpen())
                {
                    OpenDatabase();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungClose + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }

            try
            {
                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // The transaction is kept in a field, so every following Execute and
                    // ExecuteSql call on this object joins it; a second call overwrites the field.
                    _sqlTransaction = _sqlConnection.BeginTransaction();
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    // No transaction is started for MySql; its statements run without one, and
                    // commit and rollback also return without doing anything.
                    return;
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    _sqLiteTransaction = _sqLiteConnection.BeginTransaction();
                }
                else
                {
                    _oleDbTransaction = _connection.BeginTransaction();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungTransactionBeginn + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Return to the state prior to the start of the current transaction.
        /// </summary>
        public void RollbackTransaction()
        {
            try
            {
                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // When no transaction is pending, the null-conditional call does nothing. The
                    // field is cleared after a successful rollback so that CloseDatabase can close
                    // the connection again.
                    _sqlTransaction?.Rollback();
                    _sqlTransaction = null;
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    return;
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    _sqLiteTransaction?.Rollback();
                    _sqLiteTransaction = null;
                }
                else
                {
                    _oleDbTransaction?.Rollback();
                    _oleDbTransaction = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungTransactionRollback + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        ///  Flushes all changes to the underlying store, and releases this transaction.
        /// </summary>
        public void CommitTransaction()
        {
            try
            {
                if (DatabaseType == EnumDatenbankArt.SqlServer)
                {
                    // If Commit throws, the assignment below is skipped and the field still holds
                    // the transaction when the wrapped exception is thrown.
                    _sqlTransaction?.Commit();
                    _sqlTransaction = null;
                }
                else if (DatabaseType == EnumDatenbankArt.MySql)
                {
                    return;
                }
                else if (DatabaseType == EnumDatenbankArt.SqLite)
                {
                    _sqLiteTransaction?.Commit();
                    _sqLiteTransaction = null;
                }
                else
                {
                    _oleDbTransaction?.Commit();
                    _oleDbTransaction = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(FehlermeldungTransactionCommit + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        #endregion Transaction

        #region Database Connection

        /// <summary>
        /// Datenbankverbindung erfolgreich testen.
        /// </summary>
        public bool TestOpenDataBase()
        {
            try
            {
                // The start of the test is reported through Messaging with the database
                // description; the matching end entry is written in finally, on success and on
                // failure.
                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Start, DatenbankEnum.GetDescription());

                // A None type cannot select a connection class, so the test stops early with this
                // message, which the catch below reports.
                if (DatabaseType == EnumDatenbankArt.None)
                {
                    throw new Exception("Datenbanktyp ist unbekannt!");
                }

                // Opening always creates a new connection and replaces the current field; the
                // close that follows leaves it open if a transaction is pending.
                OpenDatabase();
                CloseDatabase();

                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and turned into a false return instead of being thrown.
                Messaging.Error(Fehlermeldung + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message);

                return false;
            }
            finally
            {
                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Ende, DatenbankEnum.GetDescription());
            }
        }


        /// <summary>
        /// Datenbankverbindung erfolgreich testen.
        /// </summary>
        public bool TestOpenDataBase(out string error)
        {
            try
            {
                // error is set first so it has a value on the success path; the catch replaces it
                // with the full message that is also logged.
                error = string.Empty;

                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Start, DatenbankEnum.GetDescription());

                if (DatabaseType == EnumDatenbankArt.None)
                {
                    throw new Exception("Datenbanktyp ist unbekannt!");
                }

                OpenDatabase();
                CloseDatabase();

                return true;
            }
            catch (Exception ex)
            {
                error = Fehlermeldung + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
                return false;
            }
            finally
            {
                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Ende, DatenbankEnum.GetDescription());
            }
        }

        #endregion Datenbank Connections
        #endregion

        #region Methoden

        /// <summary>
        /// Gibt eine Version der <see cref="ConnectionString"/> zurück, die für die Anzeige initialisiert wurde.
        /// </summary>
        /// <param name="anzeige">Gibt an, ob der Connectionstring das Passwort maskiert (true) oder dass Original (false) angezeigt werden soll.</param>
        /// <param name="withProvider">Gibt an, ob der Provider enthalten sein soll.</param>
        /// <returns>Einen <see cref="ConnectionString"/> für die Anzeige.</returns>
        public string GetConnectionString(bool anzeige, bool withProvider = false)
        {
            // The builder formats and separates the key/value pairs; each case adds its keys and
            // reads the builder's ConnectionString at the end.
            DbConnectionStringBuilder db = new DbConnectionStringBuilder();
            string result = string.Empty;

            switch (DatabaseType)
            {
                case EnumDatenbankArt.SqlServer:
                    // Without a server no SQL Server string can be built, so an empty string is
                    // returned, and opening the connection with it fails later.
                    if (string.IsNullOrEmpty(Server))
                    {
                        return string.Empty;
                    }

                    if (withProvider)
                    {
                        string prov = _provider;

                        if (string.IsNullOrEmpty(prov))
                        {
                            // This fallback is used only when a provider entry is requested and
                            // none is set.
                            prov = "SQLOLEDB.1";
                        }

                        db.Add("Provider", prov);
                    }

                    // A set port is appended after a comma: Server "srv" with Port "1433" gives
                    // Data Source "srv,1433"; an empty port leaves just "srv".
                    db.Add("Data Source", $"{Server}{(string.IsNullOrEmpty(Port) ? string.Empty : "," + Port)}");
                    db.Add("Initial Catalog", Datenbankname);
                    db.Add("User ID", Benutzer);
                    // When anzeige is true only the password value is masked, for example "abcd"
                    // becomes "****"; every other value appears as it is.
                    db.Add("Password", (anzeige ? GetPasswortAnzeige(Passwort) : Passwort));
                    db.Add("Connect Timeout", Timeout);

                    if (IntegratedSecurity)
                    {
                        db.Add("Integrated Security", "SSPI");
                    }

                    result = db.ConnectionString;

                    break;
                case EnumDatenbankArt.Access:
                    db.Add("Provider", _provider);
                    // For Access the database name holds the file path used as Data Source, and
                    // the password goes into the Jet database password key.
                    db.Add("Data Source", Datenbankname);
                    db.Add("Jet OLEDB:Database Password", (anzeige ? GetPasswortAnzeige(Passwort) : Passwort));
                    result = db.ConnectionString;

                    break;
                case EnumDatenbankArt.SqLite:
                    {
                        if (withProvider)
                        {
                            // When a provider is requested, this returns a fixed ODBC-style string
                            // for a SQLite ODBC driver instead; the doubled braces in the
                            // interpolated string produce literal braces.
                            return $"Provider=MSDASQL;DRIVER={{SQLite3 ODBC Driver}};Database={Datenbankname}";
                        }

                        var datasource = Datenbankname;

                        // A UNC path that begins with two backslashes has every backslash doubled,
                        // so \\server\share\db.sqlite becomes \\\\server\\share\\db.sqlite. A path
                        // that already begins with four backslashes is left alone.
                        if (datasource.StartsWith(@"\\") && !datasource.StartsWith(@"\\\\"))
                        {
                            datasource = datasource.Replace(@"\", @"\\");
                        }

                        // The SQLite string holds only the data source; user, password and timeout
                        // are not written, and it is returned directly instead of through result.
                        return new SQLiteConnectionStringBuilder
                        {
                            DataSource = datasource
                        }.ConnectionString;
                    }
                case EnumDatenbankArt.MySql:
                    // With a database name a driver-based ODBC string is built; without one, the
                    // server value, plus any port, is used as the DSN.
                    if (!string.IsNullOrEmpty(Datenbankname))
                    {
                        db.Add("Provider", Provider);
                        db.Add("SERVER", Server);
                        db.Add("PORT", Port);
                        db.Add("DATABASE", Datenbankname);
                        db.Add("UID", Benutzer);
                        db.Add("PASSWORD", (anzeige ? GetPasswortAnzeige(Passwort) : Passwort));
                        db.Add("Connect Timeout", Timeout);
                        db.Add("OPTION", 3);

                        // The DRIVER entry is appended as raw text after the builder output, so
                        // the driver name goes inside braces exactly as given; an empty Driver
                        // gives DRIVER={}.
                        result = db.ConnectionString + ";DRIVER={" + Driver + "}";
                    }
                    else
                    {
                        db.Add("Provider", _provider);
                        db.Add("DSN", $"{Server}{(string.IsNullOrEmpty(Port) ? string.Empty : "," + Port)}");

                        result = db.ConnectionString;
                    }
                    break;
                case EnumDatenbankArt.PostgreSql:
                    db.Add("Provider", _provider);
                    db.Add("Data Source", $"{Server}{(string.IsNullOrEmpty(Port) ? string.Empty : "," + Port)}");
                    db.Add("Initial Catalog", Datenbankname);
                    db.Add("User ID", Benutzer);
                    db.Add("Password", (anzeige ? GetPasswortAnzeige(Passwort) : Passwort));
                    db.Add("Connect Timeout", Timeout);

                    // encrypt and TrustServerCertificate are written only when set; a null value
                    // leaves the key out of the string.
                    if (Encrypt != null)
                    {
                        db.Add("encrypt", Converting.ConvertToString(Encrypt));
                    }

                    if (TrustServerCertificate != null)
                    {
                        db.Add("TrustServerCertificate", Converting.ConvertToString(TrustServerCertificate));
                    }

                    result = db.ConnectionString;

                    break;

            }

            // Kinds without a case, such as None, return an empty string, which OpenDatabase would
            // then pass to the connection.
            return result;
        }


        #endregion Methoden
    }
}
