using System;

namespace Norbemex.Grouper.Zusammenführung
{
    /// <summary>
    /// Fehler der Fallzusammenführung (FZS), dessen Text dem Benutzer unverändert angezeigt wird.
    /// </summary>
    public class FZSException : Exception
    {
        public FZSException(string message)
            : base(message)
        {
        }
    }
}
