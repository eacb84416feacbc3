using System;
using System.IO;

namespace Norbemex.Grouper.Datentypen
{
   /// <summary>
   /// Prüft Ordner auf Schreibrechte.
   /// </summary>
    public static class Schreibrechte
    {
        /// <summary>
        /// Soll den übergebenen Ordner auf Schreibrechte überprüfen
        /// </summary>
        /// <param name="ordnerPfad">Der zu überprüfende Ordner</param>
        /// <returns>Status ob es Schreibrechte für den Ordner gibt oder nicht</returns>
        public static bool HatOrdnerSchreibrechte(string ordnerPfad)
        {
            //eine temporäre Datei dient zur Prüfung von Schreibrechten.
           var temporaereTestDatei = Path.Combine(ordnerPfad, "GetDrgSchreibrechteTest.tmp");
           // Stays false unless the test file was written and also deleted. Errors other than
           // denied access are reported and also end in false.
           var pruefungErfolgreich = false;
         
            // Nur fortfahren wenn Pfad Existiert
            if (!Directory.Exists(ordnerPfad)) { return false; }

           // Probe auf Schreibrechte
           try
           {
               //Stream wird angelegt
               using (var testStream = new FileStream(temporaereTestDatei, FileMode.OpenOrCreate, FileAccess.Write))
               {
                   //Schreibt Byte-Wert auf Stream
                   testStream.WriteByte(0xFF);
               }
                  //File wird gelöscht
               if (!File.Exists(temporaereTestDatei)) { return pruefungErfolgreich; }
                  // The probe only counts as passed once the test file could also be removed.
                  // OpenOrCreate means a leftover file of that name is reused and then deleted.
                  File.Delete(temporaereTestDatei); //Löschen der temporären Datei
                  pruefungErfolgreich = true;
               
               
           }
           //Fängt Fehler bei Rechten
           catch (UnauthorizedAccessException)
           {
               // Denied access is an expected outcome and returns false without reporting an
               // error.
               return false;
           }
           //Fehlermeldung
           catch (Exception ex)
           {
               
               Messaging.HandleError(ex);
           }

           return pruefungErfolgreich;

        }

    }
}
