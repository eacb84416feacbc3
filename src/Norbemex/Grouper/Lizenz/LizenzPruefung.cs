/*
 * Wraps Lizenzierung for the licence steps: reading the licensed product, letting the user edit
 * the key in a dialog, and starting an asynchronous check. That check's completion handler either
 * warns or ends the process.
 */
using NORBEMEX.Lizenz;
using System;
using System.Windows.Forms;

namespace Norbemex.Grouper.Lizenz
{
    public static class LizenzPruefung
    {
        public static Produkt ErmittleProduktDerLizenz()
        {
            var lizenz = new Lizenzierung();
            var produkt = lizenz.GetLizenziertesProdukt();
            // A product without a licence key counts as no licence and yields null.
            return produkt?.Lizenzschluessel == null ? null : produkt;
        }

        public static bool LizenzschluesselAnpassen(Produkt produkte)
        {
            var lizenz = new Lizenzierung();
            lizenz.ZeigeLizenzDialog(produkte);
            var produkt = lizenz.GetLizenziertesProdukt();
            // The dialog's result is not used. Instead the product is read again, and it must
            // exist, be unexpired and carry a key.
            return !(produkt == null || produkt.IstAbgelaufen || string.IsNullOrEmpty(produkt.Lizenzschluessel));
        }

        public static void PruefeLizenz(string lizenzschluessel)
        {
            var pruefung = new Lizenzierung();
            pruefung.OnLizenzpruefungAbgeschlossen += Pruefung_OnPruefungAbgeschlossen;
            pruefung.PruefeLizenzAsync(lizenzschluessel);
        }

        static void Pruefung_OnPruefungAbgeschlossen(LizenzAuswertung auswertung)
        {
            // Exit code 0 means success, and any warning is only shown.
            if (auswertung.ExitCode == 0)
            {
                if (!string.IsNullOrEmpty(auswertung.Warnung))
                {
                    MessageBox.Show(auswertung.Warnung, "Lizenzprüfung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }

            // Any other code logs the error text, shows the output and ends the process with that
            // same code.
            Messaging.System(auswertung.Fehler);
            MessageBox.Show(auswertung.Ausgabe, "Lizenzprüfung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Environment.Exit(auswertung.ExitCode);
        }
    }
}
