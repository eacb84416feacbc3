/*
 * Coordinates a second start of the program with the instance already running. The second instance
 * writes its command-line arguments to a shared file and signals the first through a named pipe by
 * sending one byte. The first instance reads the file back and raises PipeMessage with the
 * arguments joined by semicolons. Forwarding happens only when the other process's owner, found
 * via WMI, matches the current user. ListenFromPipe must be called in the first instance to start
 * the accept loop, which re-arms itself after each connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Management;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.ProgrammStartEnde
{
    public static class EinzelInstanz
    {
        #region events

        public static event DelegateMessage PipeMessage;

        #endregion

        #region const

        private const int PositionUser = 0;
        private const int PositionDomain = 1;
        private const string PipeName = "GetDrgPipe";

        #endregion

        #region private methods

        /// <summary>
        /// ermittelt den Besitzer des mehrfach zu startenden Programms
        /// </summary>
        private static string GetUser(string programmName, string user)
        {
            // Both branches yield the owner found by GetProcessOwner, since user is returned only
            // when it equals that owner.
            string besitzer = GetProcessOwner(programmName);
            return besitzer == user ? user : besitzer;
        }

        private static string GetUserNameWithDomain()
        {
            try
            {
                string domain = Environment.UserDomainName;
                string login = Environment.UserName;
                string sRueckgabe = domain + @"\" + login;
                // When both domain and name are empty, the joined value is just a backslash, which
                // is reported as Unbekannt.
                return sRueckgabe.Equals(@"\") ? "Unbekannt" : sRueckgabe;
            }
            catch (Exception)
            {
                return "Unbekannt";
            }
        }

        private static string GetProcessOwner(string programName)
        {
            // Backslashes and double quotes are escaped so that the name fits inside the quoted
            // WQL string.
            string name = (programName ?? string.Empty).Replace(@"\", @"\\").Replace("\"", "\\\"");
            using (ManagementObjectSearcher query = new ManagementObjectSearcher("Select * from Win32_Process Where Name = \"" + name + "\""))
            {
                var objProcessCollection =
                    query.Get().OfType<ManagementObject>().ToArray();
                // With zero or one matching process there is no other instance, so the owner is
                // empty, and HandleArguments then forwards nothing.
                if (objProcessCollection.Length <= 1)
                    return string.Empty;

                foreach (var processObject in objProcessCollection)
                {
                    string[] argList = { string.Empty, string.Empty };
                    // GetOwner fills the array in place, with the user at index 0 and the domain
                    // at index 1.
                    processObject.InvokeMethod("GetOwner", argList);

                    string result = argList[PositionUser];
                    string domain = argList[PositionDomain];
                    string erg = domain + @"\" + result;

                    if (result == Environment.UserName && domain == Environment.UserDomainName)
                    {
                        if (processObject.Equals(objProcessCollection.Last()))
                            return erg;

                        continue;
                    }

                    return result == null ? string.Empty : erg;
                }

                return string.Empty;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Counts processes that share this process's name, including this one, so a count above
        /// one means another instance is running.
        /// </summary>
        public static bool IsCurrentProcessRunning()
        {
            var current = Process.GetCurrentProcess();
            Console.WriteLine(current.ProcessName ?? string.Empty);
            return Process.GetProcesses().Count(clsProcess => clsProcess.ProcessName.Equals(current.ProcessName)) > 1;
        }

        /// <summary>
        /// Returns true only when the arguments were handed to the running instance, which lets the
        /// caller end this one. Any exception yields false with an error text.
        /// </summary>
        public static bool HandleMultipleInstances(string[] args, out string error)
        {
            try
            {
                #region ermitteln Besitzer Prozess

                string user = GetUser(AppDomain.CurrentDomain.FriendlyName, GetUserNameWithDomain());
                #endregion

                if (HandleArguments(args, user, out error))
                    return true;


                return false;
            }
            catch (Exception ex)
            {
                error = "Beim Start der zweiten Instanz ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// verarbeitet Argumente an zweite Instanz und sendet diese an die erste Instanz
        /// </summary>
        private static bool HandleArguments(string[] args, string user, out string error)
        {
            try
            {
                error = string.Empty;

                // Only a matching owner triggers the file and pipe handoff; otherwise the result
                // is false with an empty error.
                if (user == GetUserNameWithDomain())
                {
                    #region wenn gleicher Besitzer schreibe Argumente in File, sende Signal an Pipe und beende Prozess

                    // The file must be complete before the pipe signal is sent, because the
                    // listener reads it as soon as the byte arrives.
                    if (CreateArgumentsFile(args, out error))
                    {
                        if (SendToPipe(out error))
                        {
                            return true;
                        }
                    }

                    #endregion
                }

                return false;

            }
            catch (Exception ex)
            {
                error = "Beim bearbeiten der Argumente der zweiten Instanz ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Erzeugung der Datei, in der die Argumente aus der zweiten Instanz abgelegt werden
        /// </summary>
        private static bool CreateArgumentsFile(string[] args, out string error)
        {
            try
            {
                error = string.Empty;
                if (File.Exists(Konstanten.GetDrgArugmentsFile))
                    File.Delete(Konstanten.GetDrgArugmentsFile);

                // Writes one argument per line, so an empty argument array produces an empty file.
                File.WriteAllLines(Konstanten.GetDrgArugmentsFile, args);

                return true;
            }
            catch (Exception ex)
            {
                error = "Die Datei " + Konstanten.GetDrgArugmentsFile + " konnte nicht erzeugt werden." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }

        }

        /// <summary>
        /// sendet Signal an die erste Instanz
        /// </summary>
        private static bool SendToPipe(out string error)
        {
            error = string.Empty;
            NamedPipeClientStream pipe = null;
            try
            {
                // Connects to the pipe on the local machine with a 2000 ms timeout and writes the
                // single byte 1 that the listener checks for. Only a timeout becomes an error
                // text; other exceptions reach HandleArguments.
                pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.Out,
                    PipeOptions.Asynchronous);
                pipe.Connect(2000);
                pipe.WriteByte(1);
                return true;
                
            }
            catch (TimeoutException ex)
            {
                error = "Bei der Übertragung an die erste Instanz ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }
            finally
            {
                pipe?.Close();
                pipe?.Dispose();
            }
        }

        /// <summary>
        /// hört auf einen Named Pipe Event
        /// </summary>
        public static void ListenFromPipe()
        {
            try
            {
                // Creates an inbound byte pipe that accepts one client at a time. The wait is
                // asynchronous, so this call returns at once, and any failure to create the pipe
                // is ignored.
                NamedPipeServerStream pipe = new NamedPipeServerStream(PipeName, PipeDirection.In, 1,
                    PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                pipe.BeginWaitForConnection(WaitForConnectionCallBack, pipe);
            }
            catch
            {
                //&& ignorieren
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// behandelt Event über den Named Pipe
        /// </summary>
        private static void WaitForConnectionCallBack(IAsyncResult iar)
        {
            NamedPipeServerStream streamPtr = null;
            try
            {
                // The server stream travels as AsyncState; only a first byte equal to 1 triggers
                // CallBackFunction.
                streamPtr = (NamedPipeServerStream)iar.AsyncState;
                streamPtr.EndWaitForConnection(iar);
                if (streamPtr.ReadByte() == 1)
                {
                    CallBackFunction();
                }

            }
            catch
            {
                //&& ignorieren
            }
            finally
            {
                // Whatever happened, the used stream is closed and a fresh server is created and
                // armed, so the pipe keeps accepting one sender after another.
                try
                {
                    if (streamPtr != null) streamPtr.Close();
                    streamPtr = new NamedPipeServerStream(PipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    streamPtr.BeginWaitForConnection(WaitForConnectionCallBack, streamPtr);
                }
                catch (Exception)
                {
                    //&& ignorieren
                }
            }
        }

        /// <summary>
        /// liest ein Event der zweiten Instanz ein und triggert Methode in der ersten Instanz
        /// </summary>
        private static void CallBackFunction()
        {
            // The argument file is read but not deleted; the next second instance replaces it.
            if (File.Exists(Konstanten.GetDrgArugmentsFile))
            {
                string[] read = File.ReadAllLines(Konstanten.GetDrgArugmentsFile);
                if (read.Length == 0)
                    return;

                // Lines are joined with ';', e.g. lines a and b give "a;b". An empty file raises
                // no event.
                string args = string.Empty;
                foreach (string s in read)
                {
                    if (args == string.Empty)
                        args = s;
                    else
                        args += ";" + s;
                }

                // The event is raised on the thread that completes the asynchronous wait, not
                // necessarily the UI thread.
                PipeMessage?.Invoke(args);
            }
        }

        #endregion

    }
}
