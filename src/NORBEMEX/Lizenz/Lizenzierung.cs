/*
 * COM entry point for licensing: it shows the licence dialog, resolves a key into a catalogue
 * product and relays asynchronous key checks. A key is decoded and matched by product id or short
 * name in a new ProdukteRepository. Its features, text and expiry are then written onto that fresh
 * product. Check results from Pruefung are re-raised as the COM-visible LizenzAuswertung.
 */
using System;
using System.Runtime.InteropServices;
using NORBEMEX.Lizenz.Business;
using NORBEMEX.Lizenz.Decoding;
using NORBEMEX.Lizenz.Dialog;
using NORBEMEX.Lizenz.Pruefung;

namespace NORBEMEX.Lizenz
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("3df82d10-dfde-43fd-b1d4-988fbe8566b8")]
    public class Lizenzierung : ILizenz
    {
        public void ZeigeLizenzDialog(Produkt produkt)
        {
            LizenzDialogView lizenzDialogView = new LizenzDialogView(produkt);
            lizenzDialogView.ShowDialog();
        }

        public Produkt GetLizenziertesProdukt()
        {
            SchluesselRepository repository = new SchluesselRepository();
            var schluessel = repository.LadeAktuellenSchluessel();
            return this.GetLizenziertesProdukt(schluessel);
        }

        public Produkt GetLizenziertesProdukt(string lizenzschluessel)
        {
            // A null or empty key skips decoding, and a null result from Dekodieren also ends in
            // null.
            LizenzSchluessel schluesseldaten = string.IsNullOrEmpty(lizenzschluessel) ? null : Dekodierung.Dekodieren(lizenzschluessel);

            if (schluesseldaten == null)
            {
                return null;
            }

            ProdukteRepository produktRepository = new ProdukteRepository();
            var produktListe = produktRepository.GetProdukt(schluesseldaten.ProduktId, schluesseldaten.Produkt);

            // Goes through the virtual Features setter, so for a GetDRG it sets
            // Fallzusammenfuehrung and Eingruppierung; the base property just stores the array.
            produktListe.Features = schluesseldaten.Features;
            produktListe.Lizenzschluessel = schluesseldaten.Schluessel;
            produktListe.GueltigBis = schluesseldaten.GueltigBis;
            // Strict comparison: a key valid until today is not yet expired.
            produktListe.IstAbgelaufen = schluesseldaten.GueltigBis < DateTime.Today;

            return produktListe;
        }

        public delegate void Callback(LizenzAuswertung auswertung);

        public event Callback OnLizenzpruefungAbgeschlossen;

        public void PruefeLizenzAsync(string lizenzSchluessel)
        {
            Pruefung.Pruefung pruefung = new Pruefung.Pruefung();
            pruefung.OnPruefungAbgeschlossen += OnAbgeschlossen;
            pruefung.PruefeLizenzAsync(lizenzSchluessel);
        }

        private void OnAbgeschlossen(Pruefung.Datentypen.LizenzAuswertung auswertung)
        {
            LizenzAuswertung myAuswertung = new LizenzAuswertung(auswertung.ExitCode, auswertung.Ausgabe, auswertung.Fehler, auswertung.Warnung);
            // With no subscribers the result is dropped.
            OnLizenzpruefungAbgeschlossen?.Invoke(myAuswertung);
        }
    }
}
