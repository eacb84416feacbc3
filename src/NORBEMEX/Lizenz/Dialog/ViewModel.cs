/*
 * Decodes the given product's license key and exposes the result as bindable properties for the
 * license dialog, with each setter raising a change notification. Initialisieren runs the
 * decoding. The setters of IstLizenzGueltig, IstMehrplatz and GueltigBis also fill the matching
 * display texts, so those texts follow their source values. SetView hands the view to the base
 * class only when IsOsUnix reports true. A blank key part or any exception during decoding marks
 * the license as invalid.
 */
using System;
using NORBEMEX.Lizenz.Decoding;

namespace NORBEMEX.Lizenz.Dialog
{
    internal class ViewModel : ViewModelBase
    {
        private Produkt produkt;
        private string produktLizenziert;
        private bool istLizenzGueltig;
        private string lizenzGueltigString;
        private string kundenId;
        private string schluessel;
        private bool istMehrplatz;
        private string anzahlText;
        private DateTime? gueltigBis;
        private bool gueltigBisVorhanden;
        private string gueltigBisString;
        private bool istDemo;
        /// <summary>
        /// Starts as an empty array so bindings never see null before a valid key has been decoded.
        /// </summary>
        private ProduktFeature[] produktFeatures = new ProduktFeature[]{};

        public ViewModel(Produkt produkt)
        {
            this.produkt = produkt;
        }

        public void SetView(LizenzDialogView view)
        {
            // On any other result the view is not passed on, and this method does nothing.
            if (IsOsUnix())
            {
                base.SetView(view);
            }
        }

        public void Initialisieren()
        {
            ZeigeSchluessel();
        }
        

        private void ZeigeSchluessel()
        {
            try
            {
                // Set to true first so the "Lizenziert für:" text is in place; every failure path
                // below sets it back to false.
                IstLizenzGueltig = true;
                // The result may be null; the null-conditional reads then leave Schluessel and
                // KundenId null, and the blank check below rejects them.
                var lizenz = Dekodierung.Dekodieren(produkt.Lizenzschluessel);
                Schluessel = lizenz?.Schluessel;
                KundenId = lizenz?.KundenId;
               
                // Both parts must be non-blank. A key of only spaces is trimmed to empty by the
                // Schluessel setter and fails here. On failure, the features, product name and
                // Mehrplatz flag stay unchanged.
                if (string.IsNullOrWhiteSpace(KundenId) || string.IsNullOrWhiteSpace(Schluessel))
                {
                    IstLizenzGueltig = false;
                    return;
                }
         
                ProduktFeatures = produkt.GetProduktFeatures();
                ProduktLizenziert = produkt.BezeichnungLang;
                // lizenz cannot be null here, because a non-blank KundenId could only come from a
                // non-null result.
                IstMehrplatz = lizenz.Mehrplatz;
               
                // Only GetDRG products supply an expiry date and a demo flag; for all other
                // products GueltigBis stays as it was.
                if (produkt is Produkt.GetDRG getDrg)
                {
                    GueltigBis = getDrg.GueltigBis;
                    IstDemo = getDrg.IsDemo;
                }
            }
            catch (Exception)
            {
                // Only the key data and the date are cleared; values set before the exception,
                // such as features or the product name, remain.
                Schluessel = null;
                KundenId = null;
                GueltigBis = null;
                IstLizenzGueltig = false;
            }
        }

        private void LizenzGueltigStringHelper(bool value)
        {
            LizenzGueltigString = value ? "Lizenziert für:" : "Nicht lizenziert";
        }

        private void AnzahlLizenzStringHelper(bool mehrplatz)
        {
            AnzahlText = mehrplatz ? "Mehrplatz" : "Einplatz";
        }

        public ProduktFeature[] ProduktFeatures
        {
            get => produktFeatures;
            set
            {
                produktFeatures = value;
                OnPropertyChanged("ProduktFeatures");
            }
        }

        public string ProduktLizenziert
        {
            get => produktLizenziert;
            set
            {
                produktLizenziert = value;
                OnPropertyChanged("ProduktLizenziert");
            }
        }

        public bool IstLizenzGueltig
        {
            get => istLizenzGueltig;
            set
            {
                istLizenzGueltig = value;
                // The display text is updated before the notification, so listeners see both
                // values consistent.
                LizenzGueltigStringHelper(value);
                OnPropertyChanged("IstLizenzGueltig");
            }
        }

        public string LizenzGueltigString
        {
            get => lizenzGueltigString;
            set
            {
                lizenzGueltigString = value;
                OnPropertyChanged("LizenzGueltigString");
            }
        }

        public string KundenId
        {
            get => kundenId;
            set
            {
                kundenId = value;
                OnPropertyChanged("KundenId");
            }
        }

        public string Schluessel
        {
            get => schluessel;
            set
            {
                // Surrounding whitespace is removed; null stays null.
                schluessel = value?.Trim();
                OnPropertyChanged("Schluessel");
            }
        }

        public bool IstMehrplatz
        {
            get => istMehrplatz;
            // The setter is private, so only the decoding sets it, keeping AnzahlText in step.
            private set
            {
                istMehrplatz = value;
                AnzahlLizenzStringHelper(value);
                OnPropertyChanged("IstMehrplatz");
            }
        }

        public string AnzahlText
        {
            get => anzahlText;
            set
            {
                anzahlText = value;
                OnPropertyChanged("AnzahlText");
            }
        }

        public DateTime? GueltigBis
        {
            get => gueltigBis;
            set
            {
                gueltigBis = value;
                if (value != null)
                {
                    // Formatted as two-digit day, two-digit month and four-digit year, separated
                    // by dots; the GueltigBisString setter then adds its prefix.
                    GueltigBisString = value.Value.ToString("dd.MM.yyyy");
                    GueltigBisVorhanden = true;
                }
                else
                {
                    // Through the GueltigBisString setter the stored text becomes the bare prefix,
                    // while GueltigBisVorhanden becomes false.
                    GueltigBisString = string.Empty;
                    GueltigBisVorhanden = false;
                }
                OnPropertyChanged("GueltigBis");
            }
        }

        public bool GueltigBisVorhanden
        {
            get => gueltigBisVorhanden;
            set
            {
                gueltigBisVorhanden = value;
                OnPropertyChanged("GueltigBisVorhanden");
            }
        }

        public string GueltigBisString
        {
            get => gueltigBisString;
            set
            {
                // The prefix is added on every assignment, so callers must pass only the bare date
                // text.
                gueltigBisString = "Gültig bis: " + value;
                OnPropertyChanged("GueltigBisString");
            }
        }

        public bool IstDemo
        {
            get => istDemo;
            private set
            {
                istDemo = value;
                OnPropertyChanged("IstDemo");
            }
        }
    }
}
