/*
 * Reads the licence key as raw text from Lizenz.txt in the application's base directory, giving
 * null when the file is missing or empty.
 */
using System.IO;
using System;

namespace NORBEMEX.Lizenz.Business
{
    internal class SchluesselRepository
    {
        internal string lizenzDateiPfad = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lizenz.txt");

        public string LadeAktuellenSchluessel()
        {
            if (!File.Exists(this.lizenzDateiPfad))
            {
                return null;
            }

            string inhalt = File.ReadAllText(this.lizenzDateiPfad);

            // Only zero-length content counts as empty; whitespace is returned as is.
            if (inhalt == string.Empty)
            {
                return null;
            }

            return inhalt;
        }
    }
}
