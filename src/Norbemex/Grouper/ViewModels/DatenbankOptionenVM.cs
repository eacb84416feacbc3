/*
 * View model for the database connection options: it edits one Datenbank object in place. Each
 * connection property setter stores its value, sends a change notification, and writes the value
 * back into that object through GetConnectionString. GetConnectionString then refreshes the
 * Verbindung display text. Setting Provider also clears the password once a provider was already
 * set, and switches which input fields are active based on the database type. There are two ways
 * to build it. One constructor initialises at once. The other only stores the view, and
 * InitViewModelMono must run before any property is set. OnPropertyChanged sends notifications to
 * that view on Unix and raises PropertyChanged otherwise.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.UserControls;
using Funktionen = Common.Funktionen.Funktionen;

namespace Norbemex.Grouper.ViewModels
{
    public class DatenbankOptionenVM : INotifyPropertyChanged
    {
        #region Felder

        /// <summary>
        /// The object being edited. Setters write into it directly, and it stays null until
        /// KonstruktorHelper runs. Any setter that calls GetConnectionString before that would
        /// dereference null.
        /// </summary>
        private Datenbank _dbConnection;

        /// <summary>
        /// Set only by the view constructor. With the other constructor it is null, and on Unix
        /// notifications then go nowhere.
        /// </summary>
        private readonly DatenbankOptionen _view;

        /// <summary>
        /// Its default enum value also marks "not yet set" in the Provider setter, so the first
        /// assignment does not clear the password.
        /// </summary>
        private EnumProvider _provider;
        private string _datenbank;
        private string _driver;
        private string _server;
        private string _port;
        private string _benutzer;
        private string _passwort;
        private string _verbindung;
        private string _warnhinweisTooltip;
        /// <summary>
        /// Used only when no connection string is loaded, because SetVonConnectionString otherwise
        /// overwrites it with the stored timeout.
        /// </summary>
        private string _timeout = Konstanten.DefaultConnectionTimeoutString;

        private bool _authentifizierung;
        private bool _encrypted;
        private bool _serverZertifikatVertrauen;

        // Aktivieren/Desaktivieren von Feldern
        private bool _datenbankAktiv;
        private bool _driverAktiv;
        private bool _serverAktiv;
        private bool _portAktiv;
        private bool _benutzerAktiv;
        private bool _passwortAktiv;
        private bool _timeoutAktiv;
        private bool _authentifizierungAktiv;
        private bool _encryptedAktiv;
        private bool _serverZertifikatVertrauenAktiv;
        private bool _dateiAuswahl;

        private bool _schreibrechte;
        /// <summary>
        /// True exactly when there are no write rights, because KonstruktorHelper sets it as the
        /// negation.
        /// </summary>
        private bool _warnhinweis;

        #endregion

        #region PropertyNames

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// These names serve both as notification names and as the switch keys in
        /// GetConnectionString, so changing one changes both uses.
        /// </summary>
        private const string ProviderProperty = "Provider";
        private const string DatenbankProperty = "Datenbank";
        private const string ServerProperty = "Server";
        private const string DriverProperty = "Driver";
        private const string PortProperty = "Port";
        private const string BenutzerProperty = "Benutzer";
        private const string PasswortProperty = "Passwort";
        private const string TimeoutProperty = "Timeout";
        private const string AuthentifizierungProperty = "Authentifizierung";
        private const string EncryptedProperty = "Encrypted";
        private const string ServerZertifikatVertrauenProperty = "ServerZertifikatVertrauen";

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="datenbank">Datenbank</param>
        /// <param name="schreibrechte">Schreibrechte</param>
        public DatenbankOptionenVM(Datenbank datenbank, bool schreibrechte) => KonstruktorHelper(datenbank, schreibrechte);

        /// <summary>
        /// Konstruktor zum initialisieren des Viewmodels für Linux/macOS
        /// </summary>
        /// <param name="view">Datenbankoptionen Usercontrol</param>
        public DatenbankOptionenVM(DatenbankOptionen view) => _view = view;

        /// <summary>
        /// Initialisierung für Linux/macOS
        /// </summary>
        /// <param name="datenbank">Datenbank</param>
        /// <param name="schreibrechte">Schreibrechte</param> 
        public void InitViewModelMono(Datenbank datenbank, bool schreibrechte) => KonstruktorHelper(datenbank, schreibrechte);

        /// <summary>
        /// Helper für Mono und Windowsversion
        /// </summary>
        /// <param name="datenbank">Datenbank</param>
        /// <param name="schreibrechte">Schreibrechte</param>
        private void KonstruktorHelper(Datenbank datenbank, bool schreibrechte)
        {
            _dbConnection = datenbank;
            // Runs while _dbConnection is already set, because each setter it calls writes back
            // into that same object.
            SetVonConnectionString();
            Schreibrechte = schreibrechte;
            Warnhinweis = !schreibrechte;
            // The tooltip text is set regardless of the rights; only Warnhinweis depends on them.
            WarnhinweisTooltip = GetWarnhinweisTooltipText();
        }

        #endregion

        #region Eigenschaften

        #region Setzen von Connectionstring

        /// <summary>
        /// Provider
        /// </summary>
        public EnumProvider Provider
        {
            get => _provider;
            set
            {
                // Once a provider is set, every later assignment clears the password, even one
                // with the same value. The cleared value is written into _dbConnection too.
                if (_provider != default(EnumProvider))
                {
                    Passwort = string.Empty;
                }
                _provider = value;
                OnPropertyChanged(ProviderProperty);
                // The new provider is stored in _dbConnection before the active fields are worked
                // out from its DatabaseType.
                GetConnectionString(ProviderProperty);
                // Aktivieren/Desaktivieren von Eingabefelder aufgrund der DB-Art
                SetSichtbarkeit(_dbConnection.DatabaseType);
            }
        }

        /// <summary>
        /// Datenbank
        /// </summary>
        public string Datenbank
        {
            // Like the other text getters, this returns an empty string instead of null.
            get => _datenbank ?? string.Empty;
            set
            {
                _datenbank = value;
                OnPropertyChanged(DatenbankProperty);
                GetConnectionString(DatenbankProperty);
            }
        }

        /// <summary>
        /// Driver
        /// </summary>
        public string Driver
        {
            get => _driver ?? string.Empty;
            set
            {
                _driver = value;
                OnPropertyChanged(DriverProperty);
                GetConnectionString(DriverProperty);
            }
        }

        /// <summary>
        /// Server
        /// </summary>
        public string Server
        {
            get => _server ?? string.Empty;
            set
            {
                _server = value;
                OnPropertyChanged(ServerProperty);
                GetConnectionString(ServerProperty);
            }
        }

        /// <summary>
        /// Port
        /// </summary>
        public string Port
        {
            get => _port ?? string.Empty;
            set
            {
                _port = value;
                OnPropertyChanged(PortProperty);
                GetConnectionString(PortProperty);
            }
        }

        /// <summary>
        /// Benutzer
        /// </summary>
        public string Benutzer
        {
            get => _benutzer ?? string.Empty;
            set
            {
                _benutzer = value;
                OnPropertyChanged(BenutzerProperty);
                GetConnectionString(BenutzerProperty);
            }
        }

        /// <summary>
        /// Passwort
        /// </summary>
        public string Passwort
        {
            get => _passwort ?? string.Empty;
            set
            {
                _passwort = value;
                OnPropertyChanged(PasswortProperty);
                GetConnectionString(PasswortProperty);
            }
        }

        /// <summary>
        /// Verbindung
        /// </summary>
        public string Verbindung
        {
            get => _verbindung ?? string.Empty;
            set
            {
                _verbindung = value;
                // Verbindung is the output of GetConnectionString, so setting it does not write
                // back into _dbConnection.
                OnPropertyChanged("Verbindung");
            }
        }

        /// <summary>
        /// Timeout
        /// </summary>
        public string Timeout
        {
            get => _timeout ?? string.Empty;
            set
            {
                _timeout = value;
                OnPropertyChanged(TimeoutProperty);
                // The text is stored here as entered; it is converted to a number only when it is
                // written into _dbConnection.
                GetConnectionString(TimeoutProperty);
            }
        }

        /// <summary>
        /// Authentifizierung
        /// </summary>
        public bool Authentifizierung
        {
            get => _authentifizierung;
            set
            {
                _authentifizierung = value;
                OnPropertyChanged(AuthentifizierungProperty);
                GetConnectionString(AuthentifizierungProperty);
            }
        }

        /// <summary>
        /// Encrypt
        /// </summary>
        public bool Encrypted
        {
            get => _encrypted;
            set
            {
                _encrypted = value;
                OnPropertyChanged(EncryptedProperty);
                GetConnectionString(EncryptedProperty);
            }
        }

        /// <summary>
        /// ServerZertifikatVertrauen
        /// </summary>
        public bool ServerZertifikatVertrauen
        {
            get => _serverZertifikatVertrauen;
            set
            {
                _serverZertifikatVertrauen = value;
                OnPropertyChanged(ServerZertifikatVertrauenProperty);
                GetConnectionString(ServerZertifikatVertrauenProperty);
            }
        }

        #endregion


        #region Aktive Eingabefelder

        /// <summary>
        /// DatenbankAktiv
        /// </summary>
        public bool DatenbankAktiv
        {
            get => _datenbankAktiv;
            set
            {
                _datenbankAktiv = value;
                OnPropertyChanged("DatenbankAktiv");
            }
        }

        /// <summary>
        /// DriverAktiv
        /// </summary>
        public bool DriverAktiv
        {
            get => _driverAktiv;
            set
            {
                _driverAktiv = value;
                OnPropertyChanged("DriverAktiv");
            }
        }

        /// <summary>
        /// ServerAktiv
        /// </summary>
        public bool ServerAktiv
        {
            get => _serverAktiv;
            set
            {
                _serverAktiv = value;
                OnPropertyChanged("ServerAktiv");
            }
        }

        /// <summary>
        /// PortAktiv
        /// </summary>
        public bool PortAktiv
        {
            get => _portAktiv;
            set
            {
                _portAktiv = value;
                OnPropertyChanged("PortAktiv");
            }
        }

        /// <summary>
        /// BenutzerAktiv
        /// </summary>
        public bool BenutzerAktiv
        {
            get => _benutzerAktiv;
            set
            {
                _benutzerAktiv = value;
                OnPropertyChanged("BenutzerAktiv");
            }
        }

        /// <summary>
        /// PasswortAktiv
        /// </summary>
        public bool PasswortAktiv
        {
            get => _passwortAktiv;
            set
            {
                _passwortAktiv = value;
                OnPropertyChanged("PasswortAktiv");
            }
        }

        /// <summary>
        /// TimeoutAktiv
        /// </summary>
        public bool TimeoutkAktiv
        {
            get => _timeoutAktiv;
            set
            {
                _timeoutAktiv = value;
                // The notification name matches the property name as spelled, so bindings must use
                // TimeoutkAktiv.
                OnPropertyChanged("TimeoutkAktiv");
            }
        }

        /// <summary>
        /// Authentifizierung
        /// </summary>
        public bool AuthentifizierungAktiv
        {
            get => _authentifizierungAktiv;
            set
            {
                _authentifizierungAktiv = value;
                OnPropertyChanged("AuthentifizierungAktiv");
            }
        }

        /// <summary>
        /// EncryptedAktiv
        /// </summary>
        public bool EncryptedAktiv
        {
            get => _encryptedAktiv;
            set
            {
                _encryptedAktiv = value;
                OnPropertyChanged("EncryptedAktiv");
            }
        }

        /// <summary>
        /// ServerZertifikatVertrauenAktiv
        /// </summary>
        public bool ServerZertifikatVertrauenAktiv
        {
            get => _serverZertifikatVertrauenAktiv;
            set
            {
                _serverZertifikatVertrauenAktiv = value;
                OnPropertyChanged("ServerZertifikatVertrauenAktiv");
            }
        }
        /// <summary>
        /// DateiAuswahl
        /// </summary>
        public bool DateiAuswahl
        {
            get => _dateiAuswahl;
            set
            {
                _dateiAuswahl = value;
                OnPropertyChanged("DateiAuswahl");
            }
        }

        #endregion

        /// <summary>
        /// Schreibrechte
        /// </summary>
        public bool Schreibrechte
        {
            get => _schreibrechte;
            set
            {
                _schreibrechte = value;
                OnPropertyChanged("Schreibrechte");
            }
        }

        /// <summary>
        /// Warnhinweis
        /// </summary>
        public bool Warnhinweis
        {
            get => _warnhinweis;
            set
            {
                _warnhinweis = value;
                OnPropertyChanged("Warnhinweis");
            }
        }

        /// <summary>
        /// WarnhinweisTooltip
        /// </summary>
        public string WarnhinweisTooltip
        {
            get => _warnhinweisTooltip;
            set
            {
                _warnhinweisTooltip = value;
                OnPropertyChanged("WarnhinweisTooltip");
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Testet ob die Verbindung erfolgreich ist
        /// </summary>
        public bool VerbindungErfolgreich() => _dbConnection.TestOpenDataBase();

        /// <summary>
        /// Setzt die Eigenschaften auf ausgewählte Verbindungsdaten
        /// </summary>
        private void SetVonConnectionString()
        {
            // A missing object or an empty connection string leaves every field at its default.
            // After this check _dbConnection is non-null, which the lines below rely on.
            if (string.IsNullOrEmpty(_dbConnection?.ConnectionString))
            {
                return;
            }

            // The Felddaten database type always gets provider None, whatever provider is stored.
            // Provider is set before Passwort, so a password cleared by the Provider setter is
            // restored from _dbConnection two lines later.
            Provider = _dbConnection?.DatabaseType == EnumDatenbankArt.Felddaten ? EnumProvider.None : Converting.GetProviderAsEnum(_dbConnection?.Provider);
            Datenbank = _dbConnection?.Datenbankname ?? string.Empty;
            Server = _dbConnection?.Server ?? string.Empty;
            Driver = _dbConnection?.Driver ?? string.Empty;
            Port = Converting.ConvertToString(_dbConnection?.Port);
            Benutzer = _dbConnection?.Benutzer ?? string.Empty;
            Passwort = _dbConnection?.Passwort ?? string.Empty;
            Authentifizierung = _dbConnection.IntegratedSecurity;
            // Encrypt and TrustServerCertificate may be unset, and they are then shown as false.
            Encrypted = _dbConnection.Encrypt ?? false;
            ServerZertifikatVertrauen = _dbConnection.TrustServerCertificate ?? false;
            Timeout = Converting.ConvertToString(_dbConnection?.Timeout);
        }

        /// <summary>
        /// Verbindung erstellen
        /// </summary>
        /// <param name="property">property</param>
        private void GetConnectionString(string property)
        {
            // A null name skips the write-back, but the display text below is still refreshed. A
            // name not in the switch behaves the same way.
            if (property != null)
            {
                switch (property)
                {
                    case ProviderProperty:
                        // The provider is stored as its description text, not as the enum name.
                        _dbConnection.Provider = Provider.GetDescription();
                        break;
                    case DatenbankProperty:
                        _dbConnection.Datenbankname = Datenbank;
                        break;
                    case ServerProperty:
                        _dbConnection.Server = Server;
                        break;
                    case DriverProperty:
                        _dbConnection.Driver = Driver;
                        break;
                    case PortProperty:
                        _dbConnection.Port = Port;
                        break;
                    case BenutzerProperty:
                        _dbConnection.Benutzer = Benutzer;
                        break;
                    case PasswortProperty:
                        _dbConnection.Passwort = Passwort;
                        break;
                    case AuthentifizierungProperty:
                        _dbConnection.IntegratedSecurity = Authentifizierung;
                        break;
                    case EncryptedProperty:
                        _dbConnection.Encrypt = Encrypted;
                        break;
                    case ServerZertifikatVertrauenProperty:
                        _dbConnection.TrustServerCertificate = ServerZertifikatVertrauen;
                        break;
                    case TimeoutProperty:
                        // The timeout is kept as text in the view model but as a number in
                        // _dbConnection.
                        _dbConnection.Timeout = Converting.ConvertToInt32(Timeout);
                        break;
                }
            }

            // The display string is refreshed after every change, so it always matches the fields
            // entered so far.
            Verbindung = _dbConnection.ConnectionStringAnzeige;
        }

        /// <summary>
        /// Von DB-Art abhängige Eingabefelder sichtbar/unsichtbar setzen
        /// </summary>
        /// <param name="datenbankArtTyp">DB-Art</param>
        private void SetSichtbarkeit(EnumDatenbankArt datenbankArtTyp)
        {
            // Examples of the result: SqLite enables only Datenbank and Passwort. Datei enables
            // only Datenbank. MySql enables everything except Authentifizierung, Encrypted and
            // ServerZertifikatVertrauen, and it is the only type that enables Driver. SqlServer
            // enables everything except Driver.
            switch (datenbankArtTyp)
            {
                case EnumDatenbankArt.SqLite:

                    DatenbankAktiv = true;
                    ServerAktiv = false;
                    PortAktiv = false;
                    BenutzerAktiv = false;
                    PasswortAktiv = true;
                    TimeoutkAktiv = false;
                    AuthentifizierungAktiv = false;
                    EncryptedAktiv = false;
                    ServerZertifikatVertrauenAktiv = false;
                    DateiAuswahl = false;
                    DriverAktiv = false;
                    break;
                case EnumDatenbankArt.MySql:

                    DatenbankAktiv = true;
                    ServerAktiv = true;
                    PortAktiv = true;
                    BenutzerAktiv = true;
                    PasswortAktiv = true;
                    TimeoutkAktiv = true;
                    AuthentifizierungAktiv = false;
                    EncryptedAktiv = false;
                    ServerZertifikatVertrauenAktiv = false;
                    DateiAuswahl = true;
                    DriverAktiv = true;
                    break;
                case EnumDatenbankArt.Datei:

                    ServerAktiv = false;
                    PortAktiv = false;
                    DatenbankAktiv = true;
                    BenutzerAktiv = false;
                    PasswortAktiv = false;
                    AuthentifizierungAktiv = false;
                    EncryptedAktiv = false;
                    ServerZertifikatVertrauenAktiv = false;
                    TimeoutkAktiv = false;
                    DateiAuswahl = false;
                    DriverAktiv = false;
                    break;
                case EnumDatenbankArt.SqlServer:

                    DatenbankAktiv = true;
                    ServerAktiv = true;
                    PortAktiv = true;
                    BenutzerAktiv = true;
                    PasswortAktiv = true;
                    TimeoutkAktiv = true;
                    AuthentifizierungAktiv = true;
                    EncryptedAktiv = true;
                    ServerZertifikatVertrauenAktiv = true;
                    DateiAuswahl = true;
                    DriverAktiv = false;
                    break;
                // Any other type gets the SqlServer set except Encrypted and
                // ServerZertifikatVertrauen. The return has the same effect as a break here.
                default:

                    DatenbankAktiv = true;
                    ServerAktiv = true;
                    PortAktiv = true;
                    BenutzerAktiv = true;
                    PasswortAktiv = true;
                    TimeoutkAktiv = true;
                    AuthentifizierungAktiv = true;
                    EncryptedAktiv = false;
                    ServerZertifikatVertrauenAktiv = false;
                    DateiAuswahl = true;
                    DriverAktiv = false;
                    return;
            }
        }

        /// <summary>
        /// Warnhinweis Text anhand OS
        /// </summary>
        /// <returns>Text des Warnhinweises</returns>
        private string GetWarnhinweisTooltipText() => "Um die Datenbankverbindung ändern zu können benötigen Sie Schreibrechte in " + Konstanten.DrgParam;

        /// <summary>
        /// Anhand des Betriebssystems werden die On Property Changed Methoden anders aufgerufen
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged(string propertyName)
        {
            // Linux/macOS-Abhängig
            if (Funktionen.IsOsUnix())
            {
                // On Unix the notification goes only to the view's InvokeUiControl, and
                // PropertyChanged is not raised.
                _view?.InvokeUiControl(propertyName);
                // Returning here keeps the PropertyChanged event from also firing on Unix.
                return;
            }

            // Windows-Abhängig
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
