using Norbemex.Grouper.Datentypen;
using System.Collections.Generic;
using System.Data;

namespace Norbemex.Grouper.FileHandler
{
    /// <summary>
    /// This is the shared contract for the format handlers. A handler for a read-only format throws
    /// NotSupportedException from every GenerateFile overload. ReadFile returns object, so callers
    /// cast it to the handler's file type. A failed file check is logged and returns a value that
    /// is not that type, instead of throwing.
    /// </summary>
    public interface IFileHandler
    {
        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        bool GenerateFile(string savePath, object data);


        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an. Zum generieren der Daten wird eine DataSet als Parameter angegeben
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        bool GenerateFile(string savePath, DataSet data);


        /// <summary>
        /// Diese Methode legt eine Datei am angegebenen Speicherort an.
        /// </summary>
        /// <param name="savePath">Speicherort, in welchem die Datei abgelegt wird.</param>
        /// <param name="data">Übergebene Daten, die geschrieben werden sollen.</param>
        /// <returns>Gibt einen boolean false aus, wenn die Datei nicht geschrieben werden konnte, andernfalls true.</returns>
        bool GenerateFile(string savePath, string data);


        /// <summary>
        /// Liest eine Datei ein der angegebenen Datenstruktur(z.B. List) die übergeben wird.
        /// </summary>
        /// <param name="path">Datei deren Pfad eingelesen werden soll.</param>
        /// <returns>Gibt als object die eingelesen Daten der Datei aus.</returns>
        object ReadFile(string path);
    }
}
