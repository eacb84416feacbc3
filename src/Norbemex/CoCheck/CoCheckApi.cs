/*
 * Binds functions of the native codecheck.dll through P/Invoke and wraps them, so callers get
 * return codes and error text instead of raw native results. DoCocheckHistorie and DoCocheck pass
 * one input string to check_add_hist and check_it. GetCocheckergebnis then pulls messages one at a
 * time with check_get_next_message and turns each semicolon-separated message into a
 * PrueffehlerAnzeige through CoCheckDatentypen.MeldungsstringZuDatentyp, whose field positions are
 * the Ausgabestring values. The wrappers keep no managed state, so whatever links a check to its
 * later messages is held inside the native library.
 */
using Common.Funktionen;
using Norbemex.Grouper;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Norbemex.CoCheck
{
    public class CoCheckApi
    {
        /// <summary>
        /// Passed as buflen on every check_get_next_message call in GetCocheckergebnis, as the
        /// length of the CocheckMsg buffer.
        /// </summary>
        private const int CocheckMsgLen = 2000;

        /// <summary>
        /// Each import binds to codecheck.dll by entry-point name and marshals strings as ANSI C
        /// strings. ErrorMessage goes by ref so the native call can fill it, and the wrappers read
        /// msg.smsg only when the return code is negative.
        /// </summary>
        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern int check_init([MarshalAs(UnmanagedType.LPStr)] string confdat, ref ErrorMessage msg);

        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern int codecheck_init(ref ErrorMessage msg);

        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern void check_exit();

        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern int check_add_hist([MarshalAs(UnmanagedType.LPStr)] string infall,
            ref ErrorMessage msg);

        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern int check_it([MarshalAs(UnmanagedType.LPStr)] string infall, ref ErrorMessage msg);

        /// <summary>
        /// The return value steers the loop in GetCocheckergebnis: 1 keeps the loop going after
        /// cmsg.sout is parsed, 0 ends it at once, and any other value ends it after that one
        /// parse.
        /// </summary>
        [DllImport("codecheck.dll", CharSet = CharSet.Ansi)]
        public static extern int check_get_next_message(ref CocheckMsg buffer, int buflen);

        /// <summary>
        /// Aufruf von check_add_hist der CoCheck DLL
        /// </summary>
        /// <param name="eingabestring">Eingabestring für die Funktion</param>
        /// <param name="error">Fehlermeldung als Rückgabewert</param>
        /// <returns>0->Ok -1->Fehler-1</returns>
        public static int DoCocheckHistorie(string eingabestring, out string error)
        {
            try
            {
                error = string.Empty;
                var msg = new ErrorMessage();

                // A null input is rejected here, before any native call, with -1 and a fixed
                // message.
                if (eingabestring == null)
                {
                    error = "Fehler bei DoCocheckHistorie, der IN-String ist null";
                    return -1;
                }
                
                var rueckgabe = check_add_hist(eingabestring, ref msg);
                // Only negative codes copy the native error text; zero and positive codes are
                // returned unchanged with error left empty.
                if (rueckgabe < 0)
                {
                    error = msg.smsg;
                }
                return rueckgabe;

            }
            catch (Exception ex)
            {
                // Exceptions from the call itself, such as a DllNotFoundException when the library
                // cannot be loaded, become -1 with the exception message instead of propagating.
                error = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Aufruf von check_it der CoCheck DLL
        /// </summary>
        /// <param name="eingabestring">Eingabestring für die Funktion</param>
        /// <param name="error">Fehlermeldung als Rückgabewert</param>
        /// <returns>0->Ok -1->Fehler-1</returns>
        public static int DoCocheck(string eingabestring, out string error)
        {
            try
            {
                error = string.Empty;
                var msg = new ErrorMessage();

                if (eingabestring == null)
                {
                    error = "Fehler bei DoCocheck, der IN-String ist null";
                    return -1;
                }

                // Same code handling as DoCocheckHistorie: a negative result carries msg.smsg, and
                // everything else passes through unchanged.
                var rueckgabe = check_it(eingabestring, ref msg);
                if (rueckgabe < 0)
                {
                    error = msg.smsg;
                }
                return rueckgabe;

            }
            catch (Exception ex)
            {
                error = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Collects the pending native messages into a list. A message that fails to parse is
        /// counted in fehlerhafteMeldungen and logged through Messaging.Error instead of aborting
        /// the loop. An exception outside the per-message parse returns null with the count reset
        /// to 0.
        /// </summary>
        public static List<CoCheckDatentypen.PrueffehlerAnzeige> GetCocheckergebnis(out int fehlerhafteMeldungen, out string error)
        {
            try
            {
                var ausgabeliste = new List<CoCheckDatentypen.PrueffehlerAnzeige>();
                var msg = new ErrorMessage();
                var cmsg = new CocheckMsg();
                // Starts at 1 so the while condition admits the first fetch.
                var loop = 1;
                error = string.Empty;
                fehlerhafteMeldungen = 0;

                while (loop == 1)
                {
                    loop = check_get_next_message(ref cmsg, CocheckMsgLen);

                    if (loop == 0)
                    {
                        break;
                    }

                    try
                    {
                        var meldung = CoCheckDatentypen.MeldungsstringZuDatentyp(cmsg.sout);
                        // A null or empty sout makes MeldungsstringZuDatentyp return null, and
                        // such a message is skipped without being counted as faulty.
                        if (meldung != null)
                        {
                            ausgabeliste.Add(meldung);
                        }
                    }
                    catch (Exception exe)
                    {
                        fehlerhafteMeldungen++;
                        Messaging.Error("Der Prüffehler \"" + cmsg.sout + "\" konnte nicht hinzugefügt werden." + Environment.NewLine + "Grund: " + exe.Message);
                    }
                }

                if (loop < 0)
                {
                    error = msg.smsg;
                }

                return ausgabeliste;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                fehlerhafteMeldungen = 0;
                return null;
            }
        }

        /// <summary>
        /// Aufruf der codecheck_init Funktion der CoCheckDll
        /// </summary>
        /// <returns>0->Ok, -1-> Fehler</returns>
        public static int CocheckInit()
        {
            // Unlike the other wrappers, a negative code here throws with the native text, so
            // callers must catch instead of testing for -1.
            var msg = new ErrorMessage();
            var rueck = codecheck_init(ref msg);
            if (rueck < 0)
            {
                throw new Exception(msg.smsg);
            }
            return rueck;
        }

        /// <summary>
        /// Aufruf der check_exit Funktion der CoCheckDll
        /// </summary>
        public static void CocheckExit()
        {
            check_exit();
        }

        /// <summary>
        /// Kategorien welche im Ausgabestring der CoCheckDll gefunden werden können.
        /// </summary>
        public enum Ausgabestring
        {
            /// <summary>
            /// Values are zero-based positions in a message split on ';'. MeldungsstringZuDatentyp
            /// reads up to index 18 (KgwPflegeNeu), so a message with fewer than 19 fields throws
            /// there and GetCocheckergebnis counts it as faulty.
            /// </summary>
            Meldungstext = 0,
            Regeldatei = 1,
            RegeldateiSeite = 2,
            RegeldateiRegelNummer = 3,
            Fehlercode = 4,
            MeldungstextZusammengefasst = 5,
            Kategorie = 6,
            DrgAlt = 7,
            PcclAlt = 8,
            KostengewichtAlt = 9,
            BetragZeAlt = 10,
            BetragMorbiAlt = 11,
            DrgNeu = 12,
            PcclNeu = 13,
            KostengewichtNeu = 14,
            BetragZeNeu = 15,
            BetragMorbiNeu = 16,
            KgwPflegeAlt = 17,
            KgwPflegeNeu = 18
        }
    }
}
