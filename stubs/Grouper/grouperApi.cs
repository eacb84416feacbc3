// Stand-in for the native grouper (grouper.dll with getdrg, gdrg and pepp): NOT the certified
// grouping rules engine. It reads the configuration file that grouper.GetKonfigDatei writes (field
// separators, the IN layout of the case string, the OUT layout of the result, the KONF options),
// takes the case string the program builds and answers in the OUT layout. DRG/PEPP, cost weights,
// lengths of stay and fees come from plain rules of its own applied to the case it gets:
//   MDC       from the main diagnosis (master data getdrg.db3 in DRGPARAM: tblDiagMDC when it
//             has the code, else the diagnosis chapter)
//   partition O with an operating-room procedure (OPS 5-...), A with another procedure, else M
//   PCCL      from the complication levels of the secondary diagnoses (tblDiagCCL, else by
//             chapter)
//   DRG       MDC letter + partition number (01 O, 40 A, 60 M) + severity (A, B, C);
//             960Z without main diagnosis, 961Z with a code that cannot be main diagnosis
//   PEPP      (Abrechnungsart PEPP) P + A/K (age) + group of the F chapter + severity
//   cost weight, lengths of stay and day supplements/deductions derive from the DRG/PEPP code;
//   fees are cost weight x base rate from the case (and tblEntgelte prices for fees on the case).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Norbemex.Grouper.Structures
{
    public static class grouperApi
    {
        private static Konfiguration _konfig;
        private static readonly Queue<string> Ergebnisse = new Queue<string>();

        #region Schnittstelle

        /// <summary>
        /// Reads the configuration file. 0 = ok, -1 = file missing, -2 = file without IN or OUT
        /// section.
        /// </summary>
        public static int GrpInit(string konfigDatei, string zusatz)
        {
            Ergebnisse.Clear();
            _konfig = null;
            if (string.IsNullOrEmpty(konfigDatei) || !File.Exists(konfigDatei))
                return -1;

            var konfig = Konfiguration.Lesen(konfigDatei);
            if (konfig.In.Count == 0 || konfig.Out.Count == 0)
                return -2;

            _konfig = konfig;
            return 0;
        }

        public static int GrpExit()
        {
            Ergebnisse.Clear();
            _konfig = null;
            return 0;
        }

        public static int GrpBasisInit()
        {
            return _konfig == null ? -1 : 0;
        }

        /// <summary>
        /// Groups one case. outfall gets the result of the case; with GOPT 4 one more result per
        /// secondary diagnosis (grouped as main diagnosis) waits for GrpGetNext. The result of the
        /// case itself is the first one GrpGetNext returns.
        /// </summary>
        public static int Grp(string infall, out string outfall, out string info)
        {
            info = string.Empty;
            outfall = string.Empty;
            Ergebnisse.Clear();
            if (_konfig == null || infall == null)
                return -1;

            var eingabe = new Eingabe(_konfig, infall);
            outfall = Gruppieren(eingabe, 0);
            Ergebnisse.Enqueue(outfall);

            if (_konfig.Option("GOPT") == "4")
            {
                var anzahl = eingabe.Saetze("DCODE").Count;
                for (int i = 1; i < anzahl; i++)
                    Ergebnisse.Enqueue(Gruppieren(eingabe, i));
            }

            return 0;
        }

        /// <summary>
        /// 1 and the next waiting result, or 0 and an empty string when none is left.
        /// </summary>
        public static int GrpGetNext(string infall, out string outfall)
        {
            if (Ergebnisse.Count == 0)
            {
                outfall = string.Empty;
                return 0;
            }

            outfall = Ergebnisse.Dequeue();
            return 1;
        }

        /// <summary>
        /// Price of one fee from tblEntgelte of the master data, for the day given (yyyyMMdd);
        /// 0 when the fee or its price is not there.
        /// </summary>
        public static double GroupGetPrice(string entgeltschluessel, string datum, int ik, sEntgeltedef[] entgelte, int anzahlEntgelte)
        {
            return Stammdaten.Entgeltpreis(entgeltschluessel, datum) ?? 0.0;
        }

        public static void GetDBNamen(out string getDrgDb, out string stammDb, out string khIndivDb)
        {
            getDrgDb = Stammdaten.GetDrgDb;
            stammDb = Path.Combine(Konstanten.DrgParam, Konstanten.DefaultStammDbName);
            // Hospital-individual fees stand in the stamm database (StammStammdaten).
            khIndivDb = stammDb;
        }

        /// <summary>
        /// Catalogue data of a DRG: 0 = ok, -1 = not a DRG code.
        /// </summary>
        public static int GetKatalogdatenDrg(string drg, int fabTyp, string grouperVersion, ref S_CW daten, out string msg)
        {
            msg = string.Empty;
            var katalog = DrgKatalog.Von(drg);
            if (katalog == null)
            {
                msg = "Die DRG \"" + drg + "\" ist nicht bekannt.";
                return -1;
            }

            daten.sDRG = katalog.Drg;
            daten.sPart = katalog.Partition;
            daten.cInKraft = '1';
            daten.iTyp = fabTyp;
            daten.fCW = katalog.Kgw;
            daten.fALOS = katalog.Mvwd;
            daten.fCWt = katalog.KgwVerlegung;
            daten.isT = 0;
            daten.iLOSmin = katalog.Ugvd;
            daten.fCWmin = katalog.KgwAbschlag;
            daten.iLOSmax = katalog.Ogvd;
            daten.fCWmax = katalog.KgwZuschlag;
            daten.isExcReEnt = 0;
            daten.iMinVwdh = 0;
            return 0;
        }

        /// <summary>
        /// Cost weight classes of a PEPP: the number of classes, or -1 when it is not a PEPP code.
        /// </summary>
        public static int GetKatalogdatenPepp(string pepp, string grouperVersion, ref sPEPPKGWdef15 daten, out string msg)
        {
            msg = string.Empty;
            var klassen = PeppKatalog.Klassen(pepp);
            if (klassen == null)
            {
                msg = "Die PEPP \"" + pepp + "\" ist nicht bekannt.";
                return -1;
            }

            daten.sPEPP = pepp;
            if (daten.PEPPArray == null || daten.PEPPArray.Length < klassen.Length)
                daten.PEPPArray = new s_PEPPKGW[klassen.Length];
            for (int i = 0; i < klassen.Length; i++)
                daten.PEPPArray[i] = klassen[i];
            return klassen.Length;
        }

        #endregion

        #region Gruppierung

        /// <summary>
        /// Groups the case with diagnosis number hdIndex (0 = the main diagnosis) as main
        /// diagnosis and returns the result line in the OUT layout.
        /// </summary>
        private static string Gruppieren(Eingabe e, int hdIndex)
        {
            var werte = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var bedingungen = new List<string>();

            // Diagnoses and procedures marked not active (N) don't count.
            var alle = e.Saetze("DCODE");
            var diagnosen = alle.Where(d => d.Wert("DAKT") != "N").ToList();
            var prozeduren = e.Saetze("OCODE").Where(o => o.Wert("OAKT") != "N" && o.Wert("OCODE") != "").ToList();
            var hd = hdIndex < alle.Count ? alle[hdIndex] : null;
            var hdCode = hd == null ? "" : Kode(hd.Wert("DCODE"));

            // Length of stay: the days between admission and discharge, else the field VWD.
            var aufnahme = Datum(e.Wert("ATAG"));
            var entlassung = Datum(e.Wert("ETAG"));
            int vwd = aufnahme.HasValue && entlassung.HasValue
                ? Math.Max(1, (int)(entlassung.Value.Date - aufnahme.Value.Date).TotalDays)
                : Math.Max(1, Zahl(e.Wert("VWD")));
            int tob = Zahl(e.Wert("TOB"));
            int berechnungstage = Math.Max(1, vwd - tob);

            bool pepp = IstPepp(e.Wert("ABR"));

            // Complication levels of the secondary diagnoses
            var ccl = new Dictionary<Satz, int>();
            int summeCcl = 0;
            foreach (var d in diagnosen)
            {
                int stufe = d == hd ? 0 : Stammdaten.Ccl(Kode(d.Wert("DCODE")), aufnahme) ?? Ccl(Kode(d.Wert("DCODE")), hdCode);
                ccl[d] = stufe;
                summeCcl += stufe;
            }
            int pccl = Math.Min(4, summeCcl / 2);

            string mdc, code, partition;
            string status = "0";
            if (hdCode.Length < 3)
            {
                mdc = "";
                code = pepp ? "PF01Z" : "960Z";
                partition = "";
                status = "1";
                bedingungen.Add("Keine Hauptdiagnose: nicht gruppierbar");
            }
            else if (!GueltigeHd(hd.Wert("DCODE")))
            {
                mdc = "";
                code = pepp ? "PF02Z" : "961Z";
                partition = "";
                status = "1";
                bedingungen.Add("Hauptdiagnose " + hd.Wert("DCODE") + " als Hauptdiagnose unzulässig");
            }
            else if (pepp)
            {
                int alter = Zahl(e.Wert("ALTJ"));
                string bereich = alter > 0 && alter < 18 ? "K" : "A";
                mdc = "P" + bereich;
                partition = "";
                code = "P" + bereich + PeppGruppe(hdCode) + (pccl >= 3 ? "A" : pccl >= 1 ? "B" : "C");
                bedingungen.Add("Hauptdiagnose " + hd.Wert("DCODE") + " -> Strukturkategorie " + mdc);
                bedingungen.Add("PCCL " + pccl + " -> " + code);
            }
            else
            {
                mdc = Stammdaten.Mdc(hdCode, aufnahme) ?? MdcAusKapitel(hdCode);
                var op = prozeduren.FirstOrDefault(o => IstOp(o.Wert("OCODE")));
                var andere = prozeduren.FirstOrDefault(o => !IstOp(o.Wert("OCODE")));
                partition = op != null ? "O" : andere != null ? "A" : "M";
                string nummer = partition == "O" ? "01" : partition == "A" ? "40" : "60";
                string schwere = pccl >= 3 ? "A" : pccl >= 1 ? "B" : "C";
                code = MdcBuchstabe(mdc) + nummer + schwere;
                bedingungen.Add("Hauptdiagnose " + hd.Wert("DCODE") + " -> MDC " + mdc);
                bedingungen.Add(partition == "O" ? "OR-Prozedur " + op.Wert("OCODE") + " -> Partition O"
                    : partition == "A" ? "Prozedur " + andere.Wert("OCODE") + " -> Partition A"
                    : "Keine Prozedur -> Partition M");
                bedingungen.Add("PCCL " + pccl + " -> " + code);
            }

            // Cost weights and days
            double stfk = Dezimal(e.Wert("STFK"));
            double sttk = Dezimal(e.Wert("STTK"));
            double stpk = Dezimal(e.Wert("STPK"));
            double stfz = Dezimal(e.Wert("STFZ"));
            double kgwPflegeTag = pepp || status != "0" ? 0 : Math.Round(0.8 + 0.1 * pccl, 4);

            double kgw = 0, kgwEff = 0, kgwK = 0, kgwL = 0, kgwV = 0, mvwd = 0, kgwTag = 0;
            int ugvd = 0, ogvd = 0, anzK = 0, anzL = 0, anzV = 0;
            if (status == "0" && pepp)
            {
                kgwTag = PeppKatalog.KgwProTag(code, berechnungstage);
                kgw = kgwTag;
                kgwEff = Math.Round(kgwTag * berechnungstage, 4);
            }
            else if (status == "0")
            {
                var k = DrgKatalog.Von(code);
                kgw = k.Kgw;
                mvwd = k.Mvwd;
                ugvd = k.Ugvd;
                ogvd = k.Ogvd;
                if (berechnungstage < ugvd)
                {
                    anzK = ugvd - berechnungstage;
                    kgwK = Math.Round(anzK * k.KgwAbschlag, 4);
                    bedingungen.Add("Verweildauer " + berechnungstage + " unter der unteren Grenzverweildauer " + ugvd);
                }
                else if (berechnungstage > ogvd)
                {
                    anzL = berechnungstage - ogvd;
                    kgwL = Math.Round(anzL * k.KgwZuschlag, 4);
                    bedingungen.Add("Verweildauer " + berechnungstage + " über der oberen Grenzverweildauer " + ogvd);
                }

                // Discharge reason 06 (transfer) before the mean length of stay
                if (e.Wert("EGR").StartsWith("06") && berechnungstage < (int)Math.Ceiling(mvwd) && anzK == 0)
                {
                    anzV = (int)Math.Ceiling(mvwd) - berechnungstage;
                    kgwV = Math.Round(anzV * k.KgwVerlegung, 4);
                    bedingungen.Add("Verlegung vor der mittleren Verweildauer");
                }

                kgwEff = Math.Round(kgw - kgwK + kgwL - kgwV, 4);
            }

            double basis = pepp ? sttk : stfk;
            double faktor = 1 + stfz / 100.0;

            // Fall fields by name of the OUT section
            werte["IKKH"] = e.Wert("IKKH");
            werte["FL01"] = e.Wert("FL01");
            werte["FALL"] = e.Wert("FALL");
            werte["MDC"] = mdc;
            werte["DRG"] = code;
            werte["PCCL"] = status == "0" ? pccl.ToString() : "0";
            werte["GST"] = status;
            werte["AVWD"] = Text(mvwd);
            werte["UGVD"] = ugvd.ToString();
            werte["OGVD"] = ogvd.ToString();
            werte["AUSW"] = "0";
            werte["PART"] = partition;
            werte["GRPV"] = e.Wert("GRPV");
            werte["VWD"] = vwd.ToString();
            werte["VFP"] = "0";
            werte["KGW"] = Text(kgwEff);
            werte["KGWK"] = Text(kgwK);
            werte["KGWL"] = Text(kgwL);
            werte["KGWV"] = Text(kgwV);
            werte["BTANZ"] = berechnungstage.ToString();
            werte["ANZK"] = anzK.ToString();
            werte["ANZL"] = anzL.ToString();
            werte["ANZV"] = anzV.ToString();
            werte["KGWPT"] = Text(kgwPflegeTag);
            werte["KGWPS"] = Text(Math.Round(kgwPflegeTag * berechnungstage, 4));
            werte["STFK"] = Text(stfk);
            werte["STTK"] = Text(sttk);
            werte["STPK"] = Text(stpk);
            werte["PTOB"] = Zahl(e.Wert("PTOB")).ToString();
            werte["STFZ"] = Text(stfz);
            werte["DIAH"] = (hdIndex + 1).ToString();
            foreach (var flag in new[] { "GAL", "GGES", "GVWD", "GTF", "GEGR", "GAGW", "GKBE", "GFR", "GHDI", "GAAN", "GAGR", "GTOB", "GALTJ", "GALTT", "GEGR3" })
                werte[flag] = "0";
            foreach (var funktion in new[] { "FMMP", "FBOR", "FKOR", "FKOP", "FDIA", "FMLO", "FMZK", "F4ZB", "FKPP", "FKVB", "FMVE", "FPOT", "FKP2", "FKPM", "FMP", "FI05", "FI11" })
                werte[funktion] = "0";

            // Diagnoses, procedures, departments
            var dia = new List<Dictionary<string, string>>();
            foreach (var d in e.Saetze("DCODE"))
            {
                bool aktiv = d.Wert("DAKT") != "N";
                int stufe = ccl.TryGetValue(d, out var c) ? c : 0;
                dia.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["DCODE"] = d.Wert("DCODE"),
                    ["DIAD"] = aktiv && (d == hd || stufe > 0) ? "1" : "0",
                    ["DIAG"] = GueltigerIcd(d.Wert("DCODE")) ? "1" : "0",
                    ["DIAC"] = stufe.ToString(),
                    ["DIAN"] = stufe.ToString()
                });
            }

            var ops = new List<Dictionary<string, string>>();
            foreach (var o in e.Saetze("OCODE"))
            {
                bool aktiv = o.Wert("OAKT") != "N";
                ops.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["OCODE"] = o.Wert("OCODE"),
                    ["OPSG"] = Regex.IsMatch(o.Wert("OCODE"), @"^[1-9]-?\w") ? "1" : "0",
                    ["OPSC"] = IstOp(o.Wert("OCODE")) ? "1" : "0",
                    ["OPSD"] = aktiv && !pepp && partition != "M" && partition != "" ? "1" : "0",
                    ["OTMIT"] = "0"
                });
            }

            var fab = new List<Dictionary<string, string>>();
            foreach (var f in e.Saetze("FSCHL"))
            {
                bool gueltig = Regex.IsMatch(f.Wert("FSCHL"), @"^\d{4}$");
                fab.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["FSCHL"] = f.Wert("FSCHL"),
                    ["FABD"] = gueltig ? "1" : "0",
                    ["FABG"] = gueltig ? "1" : "0"
                });
            }

            // Fees: first the DRG/PEPP fee, then the fees on the case
            var ent = new List<Dictionary<string, string>>();
            string von = aufnahme?.ToString("yyyyMMdd") ?? "";
            string bis = entlassung?.ToString("yyyyMMdd") ?? "";
            if (status == "0")
            {
                int anzahl = pepp ? berechnungstage : 1;
                double einzel = Math.Round((pepp ? kgwTag : kgwEff) * basis * faktor, 2);
                // 8-character fee key as the program reads it: DRG "70" + department type + "0" +
                // DRG (characters 4-7), PEPP "A1" + PEPP (characters 2-6) + Vergütungsstufe 1.
                int ftyp = Zahl(e.Wert("FTYP"));
                string typ = ftyp == 11 ? "A" : ftyp == 13 ? "C" : ftyp == 14 ? "D" : ftyp == 3 ? "3" : "1";
                ent.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["ESCHL"] = pepp ? "A1" + code + "1" : "70" + typ + "0" + code,
                    ["ENV"] = von,
                    ["ENB"] = bis,
                    ["ENA"] = anzahl.ToString(),
                    ["ENBE"] = Text(einzel),
                    ["ENKGW"] = Text(pepp ? kgwTag : kgw),
                    ["ENKGE"] = Text(kgwEff),
                    ["ENTOB"] = tob.ToString(),
                    ["ENGBE"] = Text(Math.Round(einzel * anzahl, 2))
                });
            }

            int zeNummer = 0;
            foreach (var f in e.Saetze("EESCH"))
            {
                var schluessel = f.Wert("EESCH");
                if (schluessel == "" || schluessel == "00000000")
                    continue;
                int anzahl = Math.Max(1, Zahl(f.Wert("EENA")));
                double einzel = Dezimal(f.Wert("EENBE"));
                if (einzel == 0)
                    einzel = Stammdaten.Entgeltpreis(schluessel, Datum(f.Wert("EENV"))?.ToString("yyyyMMdd") ?? von) ?? 0.0;
                bool ze = schluessel.IndexOf("ZE", StringComparison.OrdinalIgnoreCase) >= 0;
                ent.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["ESCHL"] = schluessel,
                    ["ENV"] = Datum(f.Wert("EENV"))?.ToString("yyyyMMdd") ?? von,
                    ["ENB"] = Datum(f.Wert("EENB"))?.ToString("yyyyMMdd") ?? bis,
                    ["ENA"] = anzahl.ToString(),
                    ["ENBE"] = Text(einzel),
                    ["ENKGW"] = Text(0),
                    ["ENKGE"] = Text(0),
                    ["ENTOB"] = Zahl(f.Wert("EETOB")).ToString(),
                    ["ZENUM"] = ze ? (++zeNummer).ToString() : "",
                    ["ENGBE"] = Text(Math.Round(einzel * anzahl, 2))
                });
            }

            return _konfig.Ausgabe(werte, new Dictionary<string, List<Dictionary<string, string>>>
            {
                ["DIA"] = dia,
                ["OPS"] = ops,
                ["ENT"] = ent,
                ["FAB"] = fab
            }, bedingungen);
        }

        private static bool IstPepp(string abrechnungsart)
        {
            return abrechnungsart == "3" || abrechnungsart.Equals("PEPP", StringComparison.OrdinalIgnoreCase)
                                         || abrechnungsart.Equals("P", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Operating-room procedures are the OPS chapter 5.</summary>
        private static bool IstOp(string ops)
        {
            return ops.StartsWith("5");
        }

        private static string Kode(string icd)
        {
            return (icd ?? "").Replace(".", "").Replace("!", "").Replace("*", "").Replace("+", "").Trim().ToUpperInvariant();
        }

        private static bool GueltigerIcd(string icd)
        {
            return Regex.IsMatch(Kode(icd), @"^[A-Z]\d{2}[0-9A-Z]{0,3}$");
        }

        /// <summary>Chapters U to Y and asterisk codes can't be main diagnosis.</summary>
        private static bool GueltigeHd(string icd)
        {
            var kode = Kode(icd);
            return GueltigerIcd(icd) && !icd.Contains("*") && !icd.Contains("!") && (kode[0] < 'U' || kode[0] > 'Y');
        }

        /// <summary>
        /// Complication level of a secondary diagnosis: 0 for symptoms (R), status codes (Z, U-Y)
        /// and codes of the main diagnosis' three-character group, else 1 in the chapter of the
        /// main diagnosis and 2 in another chapter, one more for a code with four or more
        /// characters.
        /// </summary>
        private static int Ccl(string kode, string hdKode)
        {
            if (kode.Length < 3 || "RZUVWXY".IndexOf(kode[0]) >= 0)
                return 0;
            if (hdKode.Length >= 3 && kode.Substring(0, 3) == hdKode.Substring(0, 3))
                return 0;
            int stufe = hdKode.Length > 0 && kode[0] == hdKode[0] ? 1 : 2;
            return kode.Length >= 4 ? stufe + 1 : stufe;
        }

        private static string MdcAusKapitel(string kode)
        {
            char k = kode[0];
            int zahl = int.Parse(kode.Substring(1, 2), CultureInfo.InvariantCulture);
            switch (k)
            {
                case 'A': case 'B': return "18";
                case 'C': return "17";
                case 'D': return zahl < 50 ? "17" : "16";
                case 'E': return "10";
                case 'F': return "19";
                case 'G': return "01";
                case 'H': return zahl < 60 ? "02" : "03";
                case 'I': return "05";
                case 'J': return "04";
                case 'K': return zahl < 70 ? "06" : "07";
                case 'L': return "09";
                case 'M': return "08";
                case 'N': return zahl < 40 ? "11" : zahl < 60 ? "12" : "13";
                case 'O': return "14";
                case 'P': return "15";
                case 'Q': return "08";
                case 'S': case 'T': return "21";
                default: return "23";
            }
        }

        private static string MdcBuchstabe(string mdc)
        {
            const string buchstaben = "BCDEFGHIJKLMNOPQRTUVXYZ";
            int nummer = Zahl(mdc);
            return nummer >= 1 && nummer <= buchstaben.Length ? buchstaben[nummer - 1].ToString() : "Z";
        }

        /// <summary>Two digits from the F chapter group (F0 -> 01 ... F9 -> 10), 11 outside it.</summary>
        private static string PeppGruppe(string kode)
        {
            return kode[0] == 'F' ? (kode[1] - '0' + 1).ToString("00") : "11";
        }

        #endregion

        #region Kataloge (eigene Regeln)

        private class DrgKatalog
        {
            public string Drg;
            public string Partition;
            public double Kgw;
            public double Mvwd;
            public int Ugvd;
            public int Ogvd;
            public double KgwAbschlag;
            public double KgwZuschlag;
            public double KgwVerlegung;

            /// <summary>
            /// Cost weight: 2.0 (partition O, numbers 01-39), 1.2 (A, 40-59) or 0.7 (M, 60-99)
            /// times 1.8 (A), 1.3 (B), 1.0 (C, Z) for the severity letter; lengths of stay from
            /// it.
            /// </summary>
            public static DrgKatalog Von(string drg)
            {
                var m = Regex.Match(drg ?? "", @"^([A-Z])(\d{2})([A-Z])$");
                if (!m.Success)
                    return null;
                int nummer = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                string partition = nummer < 40 ? "O" : nummer < 60 ? "A" : "M";
                double basis = partition == "O" ? 2.0 : partition == "A" ? 1.2 : 0.7;
                string schwere = m.Groups[3].Value;
                double faktor = schwere == "A" ? 1.8 : schwere == "B" ? 1.3 : 1.0;
                double kgw = Math.Round(basis * faktor, 3);
                double mvwd = Math.Round(kgw * 4.5 + 1, 1);
                return new DrgKatalog
                {
                    Drg = drg,
                    Partition = partition,
                    Kgw = kgw,
                    Mvwd = mvwd,
                    Ugvd = Math.Max(1, (int)(mvwd / 3)),
                    Ogvd = (int)Math.Ceiling(mvwd * 2) + 1,
                    KgwAbschlag = Math.Round(kgw * 0.2, 3),
                    KgwZuschlag = Math.Round(kgw * 0.08, 3),
                    KgwVerlegung = Math.Round(kgw * 0.1, 3)
                };
            }
        }

        private static class PeppKatalog
        {
            /// <summary>
            /// Four classes (days 1-7, 8-14, 15-21, from 22) with a per-day cost weight of
            /// (1.0 + group/20) times 1.2, 1.1, 1.0, 0.95, and 1.3 (A), 1.15 (B), 1.0 (C, Z) for the
            /// severity letter.
            /// </summary>
            public static s_PEPPKGW[] Klassen(string pepp)
            {
                var m = Regex.Match(pepp ?? "", @"^P([A-Z])(\d{2})([A-Z])$");
                if (!m.Success)
                    return null;
                int gruppe = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                string schwere = m.Groups[3].Value;
                double basis = (1.0 + gruppe / 20.0) * (schwere == "A" ? 1.3 : schwere == "B" ? 1.15 : 1.0);
                var grenzen = new[] { 1, 8, 15, 22 };
                var stufen = new[] { 1.2, 1.1, 1.0, 0.95 };
                var klassen = new s_PEPPKGW[grenzen.Length];
                for (int i = 0; i < grenzen.Length; i++)
                {
                    klassen[i].iVWDVon = grenzen[i];
                    klassen[i].iVWDBis = i + 1 < grenzen.Length ? grenzen[i + 1] - 1 : 99999;
                    klassen[i].dKGW = Math.Round(basis * stufen[i], 4);
                }

                return klassen;
            }

            public static double KgwProTag(string pepp, int tage)
            {
                var klassen = Klassen(pepp);
                return klassen == null ? 0 : klassen.First(k => tage >= k.iVWDVon && tage <= k.iVWDBis).dKGW;
            }
        }

        #endregion

        #region Stammdaten (getdrg.db3)

        private static class Stammdaten
        {
            public static string GetDrgDb => Path.Combine(Konstanten.DrgParam, Konstanten.DefaultGetDrgDbName);

            /// <summary>MDC of a diagnosis (sMDC1 of tblDiagMDC), null when it is not there.</summary>
            public static string Mdc(string icd, DateTime? datum)
            {
                var tag = (datum ?? DateTime.Today).ToString("yyyyMMdd");
                var dt = Abfrage("SELECT sMDC1 FROM tblDiagMDC WHERE replace(sICD, '.', '') = @icd AND @tag BETWEEN dGueltigAb AND dGueltigBis",
                    ("@icd", icd), ("@tag", tag));
                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                    return null;
                var mdc = Convert.ToString(dt.Rows[0][0], CultureInfo.InvariantCulture).Trim();
                return int.TryParse(mdc, out int nummer) ? nummer.ToString("00") : null;
            }

            /// <summary>Complication level of a diagnosis (iCCLmax of tblDiagCCL), null when it is not there.</summary>
            public static int? Ccl(string icd, DateTime? datum)
            {
                var tag = (datum ?? DateTime.Today).ToString("yyyyMMdd");
                var dt = Abfrage("SELECT iCCLmax FROM tblDiagCCL WHERE replace(sICD, '.', '') = @icd AND @tag BETWEEN dGueltigAb AND dGueltigBis",
                    ("@icd", icd), ("@tag", tag));
                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                    return null;
                return Convert.ToInt32(dt.Rows[0][0], CultureInfo.InvariantCulture);
            }

            /// <summary>Price of a fee from tblEntgelte on a day (yyyyMMdd), null when not there.</summary>
            public static double? Entgeltpreis(string schluessel, string datum)
            {
                if (string.IsNullOrEmpty(schluessel))
                    return null;
                var tag = string.IsNullOrEmpty(datum) ? DateTime.Today.ToString("yyyyMMdd") : datum;
                var dt = Abfrage("SELECT fBetrag FROM tblEntgelte WHERE sEntgelt = @schluessel AND @tag BETWEEN dGueltigAb AND dGueltigBis",
                    ("@schluessel", schluessel), ("@tag", tag));
                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                    return null;
                return Convert.ToDouble(dt.Rows[0][0], CultureInfo.InvariantCulture);
            }

            /// <summary>A query on getdrg.db3 (schema drghome/param/getdrg.sql); null when the file is missing or unreadable.</summary>
            private static DataTable Abfrage(string sql, params (string Name, object Wert)[] parameter)
            {
                if (!File.Exists(GetDrgDb))
                    return null;
                try
                {
                    using (var verbindung = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = GetDrgDb }.ConnectionString))
                    using (var befehl = verbindung.CreateCommand())
                    {
                        verbindung.Open();
                        befehl.CommandText = sql;
                        foreach (var p in parameter)
                            befehl.Parameters.AddWithValue(p.Name, p.Wert);
                        var tabelle = new DataTable();
                        using (var leser = befehl.ExecuteReader())
                            tabelle.Load(leser);
                        return tabelle;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        #endregion

        #region Konfiguration, Eingabe, Ausgabe

        private class Konfiguration
        {
            public char FT = ';', WT = '~', KT = '^';
            /// <summary>IN: field name -> group (0-based) and field (0-based) in the case string.</summary>
            public readonly Dictionary<string, (int Gruppe, int Feld)> In = new Dictionary<string, (int, int)>(StringComparer.OrdinalIgnoreCase);
            /// <summary>OUT: field number -> name; sub-fields of groups by group number.</summary>
            public readonly SortedDictionary<int, string> Out = new SortedDictionary<int, string>();
            public readonly Dictionary<int, SortedDictionary<int, string>> OutUnterfelder = new Dictionary<int, SortedDictionary<int, string>>();
            public readonly Dictionary<string, string> Konf = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public string Option(string name) => Konf.TryGetValue(name, out var wert) ? wert : "";

            public static Konfiguration Lesen(string datei)
            {
                var k = new Konfiguration();
                string bereich = "";
                foreach (var roh in File.ReadAllLines(datei))
                {
                    var zeile = roh.Trim();
                    if (zeile.Length == 0 || zeile.StartsWith("'"))
                        continue;
                    if (zeile == "IN" || zeile == "OUT" || zeile == "KONF")
                    {
                        bereich = zeile;
                        continue;
                    }

                    var teile = Regex.Split(zeile, @"\s+");
                    if (bereich == "")
                    {
                        if (teile.Length > 1 && teile[1].Length == 1)
                        {
                            if (teile[0] == "FT") k.FT = teile[1][0];
                            if (teile[0] == "WT") k.WT = teile[1][0];
                            if (teile[0] == "KT") k.KT = teile[1][0];
                        }
                        continue;
                    }

                    if (bereich == "KONF")
                    {
                        k.Konf[teile[0]] = teile.Length > 1 ? teile[1] : "";
                        continue;
                    }

                    if (teile.Length < 2)
                        continue;
                    var position = teile[1].Split('.');
                    if (!int.TryParse(position[0], out int gruppe))
                        continue;
                    int feld = 0;
                    if (position.Length > 1 && !int.TryParse(position[1], out feld))
                        continue;

                    if (bereich == "IN" && position.Length > 1)
                    {
                        k.In[teile[0]] = (gruppe - 1, feld - 1);
                    }
                    else if (bereich == "OUT")
                    {
                        if (position.Length == 1)
                        {
                            k.Out[gruppe] = teile[0];
                        }
                        else
                        {
                            if (!k.OutUnterfelder.ContainsKey(gruppe))
                                k.OutUnterfelder[gruppe] = new SortedDictionary<int, string>();
                            k.OutUnterfelder[gruppe][feld] = teile[0];
                        }
                    }
                }

                return k;
            }

            /// <summary>
            /// The result line: fields 1 to the highest OUT number joined by FT; numbers the OUT
            /// section does not name stay empty. A group field holds its records joined by WT, each
            /// with its sub-fields 1 to the highest sub-field number joined by KT. The last plain
            /// field without value (GBED) takes the conditions joined by KT.
            /// </summary>
            public string Ausgabe(Dictionary<string, string> werte, Dictionary<string, List<Dictionary<string, string>>> gruppen, List<string> bedingungen)
            {
                int letztes = Out.Keys.Max();
                var felder = new string[letztes];
                for (int nummer = 1; nummer <= letztes; nummer++)
                {
                    string wert = "";
                    if (Out.TryGetValue(nummer, out var name))
                    {
                        if (OutUnterfelder.TryGetValue(nummer, out var unter))
                        {
                            gruppen.TryGetValue(name, out var saetze);
                            int breite = unter.Keys.Max();
                            wert = string.Join(WT.ToString(), (saetze ?? new List<Dictionary<string, string>>()).Select(satz =>
                                string.Join(KT.ToString(), Enumerable.Range(1, breite).Select(i =>
                                    unter.TryGetValue(i, out var feldname) && satz.TryGetValue(feldname, out var feldwert) ? feldwert : ""))));
                        }
                        else if (werte.TryGetValue(name, out var v))
                        {
                            wert = v;
                        }
                        else if (nummer == letztes)
                        {
                            wert = string.Join(KT.ToString(), bedingungen);
                        }
                    }

                    felder[nummer - 1] = (wert ?? "").Replace(FT.ToString(), " ");
                }

                return string.Join(FT.ToString(), felder);
            }
        }

        private class Satz
        {
            private readonly Dictionary<string, string> _werte;

            public Satz(Dictionary<string, string> werte)
            {
                _werte = werte;
            }

            public string Wert(string name) => _werte.TryGetValue(name, out var w) ? w?.Trim() ?? "" : "";
        }

        private class Eingabe
        {
            private readonly Konfiguration _k;
            private readonly string[] _gruppen;
            private readonly Dictionary<int, List<Satz>> _saetze = new Dictionary<int, List<Satz>>();

            public Eingabe(Konfiguration k, string infall)
            {
                _k = k;
                _gruppen = infall.Split(k.FT);
            }

            /// <summary>A field of the first record of its group; empty when not there.</summary>
            public string Wert(string name)
            {
                if (!_k.In.TryGetValue(name, out var pos))
                    return "";
                var saetze = SaetzeDerGruppe(pos.Gruppe);
                return saetze.Count > 0 ? saetze[0].Wert(name) : "";
            }

            /// <summary>The records of the group that holds the field name.</summary>
            public List<Satz> Saetze(string name)
            {
                return _k.In.TryGetValue(name, out var pos) ? SaetzeDerGruppe(pos.Gruppe) : new List<Satz>();
            }

            private List<Satz> SaetzeDerGruppe(int gruppe)
            {
                if (_saetze.TryGetValue(gruppe, out var liste))
                    return liste;
                liste = new List<Satz>();
                var text = gruppe < _gruppen.Length ? _gruppen[gruppe] : "";
                if (text.Length > 0)
                {
                    var namen = _k.In.Where(f => f.Value.Gruppe == gruppe).ToList();
                    foreach (var satz in text.Split(_k.WT))
                    {
                        var teile = satz.Split(_k.KT);
                        liste.Add(new Satz(namen.ToDictionary(f => f.Key, f => f.Value.Feld < teile.Length ? teile[f.Value.Feld] : "", StringComparer.OrdinalIgnoreCase)));
                    }
                }

                _saetze[gruppe] = liste;
                return liste;
            }
        }

        private static DateTime? Datum(string wert)
        {
            if (string.IsNullOrEmpty(wert) || wert.Length < 8)
                return null;
            return DateTime.TryParseExact(wert.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : (DateTime?)null;
        }

        private static int Zahl(string wert)
        {
            return int.TryParse(wert, NumberStyles.Integer, CultureInfo.InvariantCulture, out int z) ? z : 0;
        }

        /// <summary>A number written with '.' or with the configured decimal separator.</summary>
        private static double Dezimal(string wert)
        {
            if (string.IsNullOrEmpty(wert))
                return 0;
            var text = wert.Replace(_konfig?.Option("DEZT") is string dezt && dezt.Length == 1 ? dezt : ".", ".");
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        /// <summary>A number with the decimal separator DEZT of the configuration.</summary>
        private static string Text(double wert)
        {
            var text = wert.ToString("0.####", CultureInfo.InvariantCulture);
            var dezt = _konfig?.Option("DEZT");
            return string.IsNullOrEmpty(dezt) ? text : text.Replace(".", dezt);
        }

        #endregion
    }
}
