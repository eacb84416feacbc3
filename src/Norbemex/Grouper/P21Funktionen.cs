using System;
using System.Collections.Generic;
using System.Data;
using Norbemex.Grouper;
using Norbemex.Grouper.Datentypen;
using Common.Funktionen;
using System.Linq;


namespace Norbemex.Grouper
{
    public class P21FallNichtGefundenException : Exception
    {
        public P21FallNichtGefundenException(string message, Exception innerException) : base(message, innerException)
        {

        }

        public P21FallNichtGefundenException(string message) : base(message)
        {

        }
    }

    public static class P21Funktionen
    {
        /// <summary>
        /// Namen der Tabellen im DataSet der Falldaten (wie "tab" in Feldbeschreibung.xml).
        /// </summary>
        public static class P21Datei
        {
            public const string Fall = "Fall";
            public const string Fall_gen = "Fall_gen";
            public const string Fall_grp = "Fall_grp";
            public const string Fab = "Fab";
            public const string Fab_grp = "Fab_grp";
            public const string Icd = "Icd";
            public const string Icd_grp = "Icd_grp";
            public const string Ops = "Ops";
            public const string Ops_grp = "Ops_grp";
            public const string Ent = "Ent";
            public const string Ent_grp = "Ent_grp";
            public const string Erfb_grp = "Erfb_grp";
            public const string Krankenhaus = "Krankenhaus";
            public const string Lg = "Lg";
        }

        /// <summary>
        /// Die Methode wandelt das datetime-Format aus P21 in das für das Protokoll geforderte Format um
        /// </summary>
        public static string DatumFormatJJJJMMTTHHmm(string datum, bool withTime = true)
        {
            var dt = Converting.ConvertObjectToDateTime(datum);
            // An unparseable value is returned unchanged rather than formatted.
            if (dt == null)
                return datum;
            return dt.Value.ToString("yyyyMMddHHmm");
        }

        public static string UhrzeitFromJJJJMMTTHHmm(string datumInklUhrzeit)
        {
            // Expects the format yyyyMMddHHmm and returns HHmm. Any other length returns "". A
            // null input throws.
            if (datumInklUhrzeit.Length != 12)
                return "";
            return datumInklUhrzeit.Substring(8, 4);
        }

        /// <summary>
        /// Entgelt '00000000' wird für auapay nicht benötigt also raus damit
        /// </summary>
        public static void RemoveEntgelt00000000(DataTable dtEntgelte)
        {
            foreach (DataRow item in dtEntgelte.Rows)
            {
                // The comparison ignores case under the current culture. At most one matching row
                // is removed.
                if (item[5].ToString().Equals(Konstanten.RechsummenEntgelt, StringComparison.CurrentCultureIgnoreCase))
                {
                    dtEntgelte.Rows.Remove(item); // Zeile '00000000' entfernen 
                    break; // break nach remove, da Zeile entfernt wird und deshalb die Schleife unterbrechen
                }
            }
        }

        /// <summary>
        /// Entgelt '00pflege' wird benötigt wird, aber nicht in Rechnung bzw Protokoll gezeigt werden soll, raus damit.
        /// </summary>
        public static void RemoveEntgelt00Pflege(DataTable dtEntgelte)
        {
            foreach (DataRow item in dtEntgelte.Rows)
            {
                // The comparison ignores case under the current culture. At most one matching row
                // is removed.
                if (item[5].ToString().Equals(Konstanten.PflegesummeEntgelt, StringComparison.CurrentCultureIgnoreCase))
                {
                    dtEntgelte.Rows.Remove(item); // Zeile '00pflege' entfernen 
                    break; // break nach remove, da Zeile entfernt wird und deshalb die Schleife unterbrechen
                }
            }
        }

        /// <summary>
        /// Hinzufügen der fehlenden Entgeltsummenzeile '        ' um die Schlussüberleitung zu ermöglichen. 
        /// Es werden die Entgelte einzeln von grob, bis fein fortschreitend aufaddiert.
        /// </summary>
        public static DataRow GetEntgeltGesammt(DataTable dtEntgelte, DataRow drFallGen, string aufnahme, string entlassung, string aufnahmegrund, int tobIndex, string entgeltschluessel)
        {
            double entgeltGesamt = 0;
            string ik = drFallGen[0].ToString();
            string entlStdt = drFallGen[1].ToString();
            string entgeltbereich = drFallGen[2].ToString();
            string fallnummer = drFallGen[3].ToString();

            // Hat das Aufnahmedatum die Länge von 8 Zeichen
            if (aufnahme.Length > 8)
                aufnahme = aufnahme.Substring(0, 8);

            // Hat das Entlassungsdatum die Länge von 8 Zeichen
            if (entlassung.Length > 8)
                entlassung = entlassung.Substring(0, 8);

            // The discharge date is moved back one day unless the admission reason starts with
            // "03". This needs an 8-character date, so it runs after the truncation above. An
            // unparseable date stays unchanged.
            if (aufnahmegrund.Length >= 2 && aufnahmegrund.Substring(0, 2) != "03" && entlassung.Length == 8)
            {
                // Der GEK hat bei der Falltypenermittlung Probleme mit einem Entlassungsdatum > 8 Zeichen
                var expDate = Converting.ConvertObjectToDateTime(entlassung);
                if (expDate.HasValue)
                {
                    var d = expDate.Value;
                    d = d.AddDays(-1);
                    entlassung = d.ToString("yyyyMMdd");
                }
            }

            // TOB für P21 Fälle
            int tob = Converting.ConvertToInt32(drFallGen[tobIndex]);

            // Schleife um die einzelnen Entgelte aufzuaddieren.
            foreach (DataRow drEntgelt in dtEntgelte.Rows)
            {
                // The sum rows are skipped so that an existing total is not added into the new
                // one.
                if (!drEntgelt[5].ToString().Equals(Konstanten.RechsummenEntgelt) && !drEntgelt[5].ToString().Equals(Konstanten.PflegesummeEntgelt))
                {
                    Enumerationen.EnumAbrechnungsart enmAbrechnungsart = Funktionen.GetAbrechnungsartVonEntgeltbereich(Converting.ConvertToString(drEntgelt[2]));

                    bool istAbschlagEntgelt = Funktionen.IstAbschlagEntgelt(Converting.ConvertToString(drEntgelt[5]), enmAbrechnungsart);

                    double betrag = Converting.ConvertToDouble(drEntgelt[6]);
                    // For a deduction fee the total always receives the negative amount per unit,
                    // whatever its sign. A positive 50 is added as -50. A negative -50 is also
                    // added as -50, but the row itself is rewritten to show 50.
                    if (istAbschlagEntgelt)
                    {
                        if (betrag > 0)
                        {
                            betrag = betrag * -1;
                        }
                        else if (betrag < 0) // Falls ein negativer Betrag geliefert wurde wird dieser positiv dargestellt
                        {
                            drEntgelt[6] = betrag * -1;
                        }
                    }

                    // Entgelt Gesamt für die einzelnen Fallkonstellationen ermitteln
                    entgeltGesamt += Converting.ConvertToInt32(drEntgelt[9]) * betrag;
                }
            }

            // NewRow only creates a detached row with the table's schema. The caller must add the
            // returned row to the table for it to appear.
            DataRow drEntgeltGesamt = dtEntgelte.NewRow();
            drEntgeltGesamt[0] = ik;     // IK
            drEntgeltGesamt[1] = entlStdt; // Entlassender Standort
            drEntgeltGesamt[2] = entgeltbereich; // Entgeltbereich
            drEntgeltGesamt[3] = fallnummer; // KH-internes-Kennzeichen
            drEntgeltGesamt[5] = entgeltschluessel; // Standard: "        "; bei Erweiterter Suche: "0000000i"
            drEntgeltGesamt[7] = aufnahme; // Aufnahmedatum
            drEntgeltGesamt[8] = entlassung; // Entlassungsdatum
            drEntgeltGesamt[9] = 1; // Einheiten
            drEntgeltGesamt[12] = tob; // TOB's aus Bilanzen ermittelt
            drEntgeltGesamt[6] = entgeltGesamt; // Entgelt Gesamt der Einzelentgelte

            return drEntgeltGesamt;
        }

        /// <summary>
        /// Filtere aus p21 tobData die tobs
        ///  wenn zusatzentgelt00000000 =>die Entgelt_Schluessel  '    ' oder '0' sollen...
        ///  ansonsten => '00Pflege'
        /// </summary>
        public static int ErmittleTobFrom21Daten(DataTable dtEntgelte, bool entgelt00000000 = false)
        {
            int tob70pfleg = 0;
            bool hasEntgeltschlüssel0 = false;
            int tob00Entgeltschlüssel0 = 0;

            foreach (DataRow dr in dtEntgelte.Rows)
            {
                var schlüssel = Convert.ToString(dr[5]);
                // Without the 00000000 flag, the TOB of the first 00Pflege row is returned, or 0
                // if there is none.
                if (!entgelt00000000)
                {
                    if (schlüssel == Konstanten.PflegesummeEntgelt) //00Pflege
                    {
                        return Converting.ConvertToInt32(dr[12]);
                    }
                }
                else
                {
                    // 00000000 liefert den bisher aus Bilanz-Daten gesummierten TOB
                    if (schlüssel == Konstanten.RechsummenEntgelt 
                        || schlüssel == "0")
                    {
                        hasEntgeltschlüssel0 = true;
                        if (dr[12].ToString() != String.Empty)
                        { tob00Entgeltschlüssel0 = Convert.ToInt32(dr[12]); }
                    }
 
                    // The length check guards Substring against short keys. Keys starting with
                    // 0100 add their TOB to the running sum.
                    if (schlüssel.Length > 3 && schlüssel.Substring(0, 4) == "0100") // Prüfen auf Zusatzentgelte
                    {
                        if (dr[12].ToString() != String.Empty)
                        { tob70pfleg += Convert.ToInt32(dr[12]); }
                    }
                    if (schlüssel.Length > 1)
                    {
                        if (schlüssel.Substring(0, 2) == "70" ||
                            schlüssel.Substring(0, 2) == "71" ||
                            schlüssel.Substring(0, 2) == "80" ||
                            schlüssel.Substring(0, 2) == "81" ||
                            schlüssel.Substring(0, 2) == "85" ||
                            schlüssel.Substring(0, 2) == "86" ||
                            schlüssel.Substring(0, 2) == "87")
                        {
                            // Empty TOB cells are skipped so Convert.ToInt32 is never given an
                            // empty string.
                            if (dr[12].ToString() != String.Empty)
                            { tob70pfleg += Convert.ToInt32(dr[12]); }
                        }
                    }
                }
            }

            // Any row with key 00000000 or "0" overrides the summed TOB with its own value, taken
            // from the last such row that had one. If that row's TOB is empty, the result is 0.
            // Example: prefixes 70 with TOB 3 and 80 with TOB 2 give 5, but an added "0" row with
            // TOB 4 gives 4.
            if (hasEntgeltschlüssel0)
                tob70pfleg = tob00Entgeltschlüssel0;

            return tob70pfleg;
        }


        #region Ermittlung FTYP

        /// <summary>
        /// FTYP mit Hilfe der P21-Rohdaten auswerten.
        /// Wenn P21-Rohdaten sich nicht eindeutig auswerten lassen,
        /// wird nachfolgend der Fachabteilung mit der längsten Verweildauer für den FTYP herangezogen.
        /// 1 = Krankenhausfall
        /// 3 = Versorgungsfall
        /// </summary>
        public static int ErmittleFtypFrom21Daten(DataTable dtEntgelte, DataTable dtFab)
        {
            int ftypFromP21 = 1;
            bool isEntgeltschlüsselMitFTYP = false;
            bool istFTypIndex = false;
            string FTypIndex = string.Empty;

            #region Ermittlung ob Entgelte vorhanden die zur Bestimmung FTYP herangezogen werden

            // Only the first 8-character key starting with "70" is evaluated, because of the
            // break. Its third character decides the FTYP. A digit is used directly, and a letter
            // found in Fachabteilungstypen is mapped. Any other character falls back to the
            // longest stay. An exception on a row only skips that row.
            foreach (DataRow dr in dtEntgelte.Rows)
            {
                try
                {
                    string schlüssel = Convert.ToString(dr[5]);
                    if (schlüssel.Length != Konstanten.EntgeltschluesselLaenge)
                        continue;
                    if (schlüssel.Substring(0, 2) != "70")
                        continue;
                    isEntgeltschlüsselMitFTYP = true;
                    FTypIndex = schlüssel.Substring(2, 1);
                    int ftyp;
                    if (!Int32.TryParse(FTypIndex, out ftyp))
                    {
                        if (Konstanten.Fachabteilungstypen.ContainsKey(FTypIndex))
                        {
                            istFTypIndex = true;
                        }
                        else
                            isEntgeltschlüsselMitFTYP = false;
                    }
                    break;
                }
                catch (Exception) { }
            }

            #endregion

            if (isEntgeltschlüsselMitFTYP)
            {
                if (istFTypIndex)
                {
                    int fTypValue;
                    if (Konstanten.Fachabteilungstypen.TryGetValue(FTypIndex, out fTypValue))
                        ftypFromP21 = fTypValue;
                }
                else
                    ftypFromP21 = Convert.ToInt32(FTypIndex);
            }
            else // Wenn seine eindeutige Ermittlung nicht möglich: Heranziehen der FAbt mit längster Verweildauer
            {
                // If no row has both a department code and a start time, or no stay is longer than
                // zero, fabType stays empty and the result is 1.
                TimeSpan timeSpan = TimeSpan.Zero;
                string fabType = ""; // Zum Merken der Abteilung mit der längsten Verweildauer
                foreach (DataRow dr in dtFab.Rows)
                {
                    if (Convert.ToString(dr[6]) == String.Empty || Convert.ToString(dr[5]) == String.Empty)
                        continue;
                    DateTime dateFrom = new DateTime(); // Wert muss initialisiert werden daher setze ich 0

                    DateTime dateTo = new DateTime(); // Wert muss initialisiert werden daher setze ich 0

                    try
                    {
                        // A start or end of "000000000000" keeps the default DateTime, the
                        // earliest representable value, without parsing.
                        if (dr[6].ToString() != "000000000000") { dateFrom = DateTime.ParseExact(Convert.ToString(dr[6]), "yyyyMMddHHmm", null); }
                    }
                    catch (Exception) { dateFrom = P21Funktionen.CatchDateTimeError(); };

                    try
                    {
                        if (dr[7].ToString() != "000000000000") { dateTo = DateTime.ParseExact(Convert.ToString(dr[7]), "yyyyMMddHHmm", null); }
                    }
                    catch (Exception) { dateTo = P21Funktionen.CatchDateTimeError(); };

                    TimeSpan dauer = dateTo - dateFrom; // Berechnung der Aufenthaltsdauer pro Abteilung

                    // Strictly greater, so on equal durations the first department read wins.
                    if (dauer > timeSpan) // Überprüft welche F abt die längste ist
                    {
                        timeSpan = dauer;
                        fabType = (Convert.ToString(dr[5])).Substring(0, 2);
                    }
                }
                // Only a department code starting with "BA" yields 3. Every other code yields 1.
                ftypFromP21 = fabType == "BA" ? 3 : 1;
            }
            return ftypFromP21;
        }

        #endregion

        #region Ermittlung VEFA

        /// <summary>
        /// Die Methode ermittelt, ob für p21 der Vefa-Index
        /// als 0 oder 1 ausgewertet werden muss
        /// </summary>
        public static char ErmittleVefaFrom21Daten(DataTable dtFab, string fallzusammenführung, string fallzusammenführungsgrund)
        {
            // Durchsuche aus den FABs aus P21 Wenn eine HEP auftritt ist der vefaIndex 1
            /*
            * für Fallzusammenführungsgrund:
            * RU = wiederholte Kurzlieger mit gleichartiger ICD-Hauptdiagnose
            * WR = Wiederholungsfall
            */
            bool fabWithHep = false;
            foreach (DataRow dr in dtFab.Rows)
            {
                if (Convert.ToString(dr[5]) == String.Empty)
                    continue;
                // Characters 2 to 5 of the department code equal to "0001" mark a HEP stay. One
                // such row is enough to set the index to 1.
                if (Convert.ToString(dr[5]).Length >= 6 && Convert.ToString(dr[5]).Substring(2, 4) == "0001")
                {
                    fabWithHep = true;
                }
            }
            
            // A case merge counts only with flag "J" and reason RU or WR.
            bool result =  fabWithHep || (fallzusammenführung == "J" && (fallzusammenführungsgrund == "RU" || fallzusammenführungsgrund == "WR"));

            return !result ? '0' : '1';
        }

        #endregion

        /// <summary>
        /// FG hat einen internen Fehler und hat ein paar Probleme mit int.MaxValue
        /// </summary>
        public static DateTime CatchDateTimeError()
        {
            // The pattern parses to year 1, January 1, 00:00. This is the same value as new
            // DateTime().
            return DateTime.ParseExact("000101010000", "yyyyMMddHHmm", null);
        }

        public static string ErmittleSqlForFallsuche(DataTable dt, int zeile)
        {
            // IK, Entlassender-Standort,  Entgelbereich, Fallnummer
            var fallMerkmal = new FallMerkmal()
            {
                Ik = Convert.ToString(dt.Rows[zeile][0]),
                Fallnummer = Convert.ToString(dt.Rows[zeile][3]),
                EntlassenderStandort = Convert.ToString(dt.Rows[zeile][1]),
                Entgeltbereich = Convert.ToString(dt.Rows[zeile][2])
            };

            // This overload never sets FallnummerErweiterteSuche, so a row without a case number
            // is searched without either number.
            return ErmittleSqlForFallsuche(fallMerkmal);
        }

        public static string ErmittleSqlForFallsuche(FallMerkmal fallMerkmal)
        {
            string strSuchstring = string.Empty;
            // The internal case number takes precedence. The extended-search number is used only
            // when it is empty.
            if (!string.IsNullOrEmpty(fallMerkmal.Fallnummer))
            {
                strSuchstring = "[KH-internes-Kennzeichen]='" + SqlWert(fallMerkmal.Fallnummer) + "' " ;
            }
            // wird bei erweiterter suche eingesetzt  also für 21
            else if (!string.IsNullOrEmpty(fallMerkmal.FallnummerErweiterteSuche))
            {
                strSuchstring = "[Fallnummer]='" + SqlWert(fallMerkmal.FallnummerErweiterteSuche) + "' ";
            }

            if (!string.IsNullOrEmpty(fallMerkmal.Ik))
            {
                if (!string.IsNullOrEmpty(strSuchstring))
                {
                    strSuchstring += " AND ";
                }
                // An IK made only of digits is compared as a number without quotes. Any other IK
                // is compared as a quoted string.
                if (fallMerkmal.Ik.All(char.IsDigit))
                    strSuchstring = strSuchstring + " [IK]=" + fallMerkmal.Ik;
                else
                    strSuchstring = strSuchstring + " [IK]='" + SqlWert(fallMerkmal.Ik) + "'";
            }
            

            if (!string.IsNullOrEmpty(fallMerkmal.EntlassenderStandort))
            {
                if (!string.IsNullOrEmpty(strSuchstring))
                {
                    strSuchstring += " AND ";
                }
                strSuchstring = strSuchstring + " [Entlassender-Standort]='" + SqlWert(fallMerkmal.EntlassenderStandort) + "'";
            }
            if (!string.IsNullOrEmpty(fallMerkmal.Entgeltbereich))
            {
                if (!string.IsNullOrEmpty(strSuchstring))
                {
                    strSuchstring += " AND ";
                }
                strSuchstring = strSuchstring + " [Entgeltbereich]='" + SqlWert(fallMerkmal.Entgeltbereich) + "'";
            }

            // If every attribute is empty, the result is an empty string.
            return strSuchstring;
        }

        private static string SqlWert(string wert)
        {
            // Doubling single quotes keeps a value inside its quoted literal in the filter.
            return wert.Replace("'", "''");
        }
    }

}
