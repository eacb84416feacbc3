/*
 * Builds printable report objects for one case from a case DataSet, an optional grouper-result
 * DataSet and the form's DataGridViews. Both constructors run OrganisiereFalldaten once; it caches
 * the first Fall, Fall_gen and Fall_grp rows and the code and department tables in fields, and
 * every Get method then reads those fields by column index. After construction the Get methods are
 * independent of each other and can be called in any order. Grouper values are filled in only when
 * the helper was built with isGrouper and a grouper DataSet. List methods pair grid row i with
 * table row i, so grids and tables must share one row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.CoCheck;
using static Norbemex.CoCheck.CoCheckDatentypen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using static Norbemex.Grouper.MorbiDatentypen;
using static Norbemex.Grouper.Enumerationen.EnumGrouperFlag;

#pragma warning disable 1591

namespace Norbemex.Grouper
{
    public class DruckenHelfer
    {
        /// <summary>
        /// Case DataSet with the Fall, Fall_gen, Icd, Ops and Fab tables, plus Pruefaktion,
        /// Prueffehler and Pruefentgelt for the CoCheck Plus printout; set only by the
        /// constructors.
        /// </summary>
        private readonly DataSet         _aktuellerFall;
        /// <summary>
        /// Grouper result DataSet with Fall_grp, Icd_grp, Ops_grp and Fab_grp; stays null when the
        /// three-argument constructor is used.
        /// </summary>
        private readonly DataSet         _aktuellerFallgrp;
        private readonly bool            _isGrouper;
        private readonly bool            _isCoCheck;
        /// <summary>
        /// True only when isGrouper was passed and a grouper DataSet was supplied; every method
        /// that reads _fallGrp, _icdGrp or _opsGrp checks it together with _isGrouper before
        /// touching those fields.
        /// </summary>
        private          bool            _hatGrouperErgebnisse;
        /// <summary>
        /// First rows of Fall, Fall_gen and Fall_grp; they stay null when OrganisiereFalldaten
        /// returns early, so the Get methods that read them assume the case has a Fall row.
        /// </summary>
        private          DataRow         _fall, _fallGen, _fallGrp;
        private          DataTable       _icd, _icdGrp, _ops, _opsGrp, _fab, _fabGrp;

        /// <summary>
        /// Used when there are no grouper results; _aktuellerFallgrp stays null, so
        /// _hatGrouperErgebnisse ends up false even with isGrouper set.
        /// </summary>
        public DruckenHelfer(DataSet aktuellerFall, bool isGrouper, bool isCoCheck)
        {
            _aktuellerFall = aktuellerFall;
            _isGrouper = isGrouper;
            _isCoCheck = isCoCheck;
            OrganisiereFalldaten();
        }

        /// <summary>
        /// Flags are assigned before OrganisiereFalldaten runs because it reads _isGrouper to
        /// decide whether to load the grouper tables.
        /// </summary>
        public DruckenHelfer(DataSet aktuellerFall, DataSet aktuellerFallGrp, bool isGrouper, bool isCoCheck)
        {
            _aktuellerFall = aktuellerFall;
            _aktuellerFallgrp = aktuellerFallGrp;
            _isGrouper = isGrouper;
            _isCoCheck = isCoCheck;
            OrganisiereFalldaten();
        }


        /// <summary>
        /// Caches the rows and tables the Get methods index into; it must run after all constructor
        /// fields are set and runs only once, so later changes to the DataSets' table objects are
        /// not picked up.
        /// </summary>
        private void OrganisiereFalldaten()
        {
            // A null DataSet or an empty Fall table leaves every cached field null; the Get
            // methods that read _fall, _fallGen or the tables would then throw, so callers need a
            // case with at least one Fall row.
            if (_aktuellerFall == null || _aktuellerFall.Tables["Fall"].Rows.Count <= 0)
                return;

            _fall = _aktuellerFall.Tables["Fall"].Rows[0];
            // Fall_gen is assumed to have a row whenever Fall has one; an empty Fall_gen makes
            // Rows[0] throw IndexOutOfRangeException.
            _fallGen = _aktuellerFall.Tables["Fall_gen"].Rows[0];
            _icd = _aktuellerFall.Tables["Icd"];
            _ops = _aktuellerFall.Tables["Ops"];
            _fab = _aktuellerFall.Tables["Fab"];
            if (_isGrouper && _aktuellerFallgrp != null)
            {
                // Fall_grp must contain at least one row when a grouper DataSet is passed,
                // otherwise Rows[0] throws.
                _fallGrp = _aktuellerFallgrp.Tables["Fall_grp"].Rows[0];
                _icdGrp = _aktuellerFallgrp.Tables["Icd_grp"];
                _opsGrp = _aktuellerFallgrp.Tables["Ops_grp"];
                _fabGrp = _aktuellerFallgrp.Tables["Fab_grp"];
                _hatGrouperErgebnisse = true;
            }
            else if (_isGrouper && _aktuellerFallgrp == null)
            {
                _hatGrouperErgebnisse = false;
            }
        }

        /// <summary>
        /// Copies patient fields from the cached rows as strings; a DBNull cell turns into an empty
        /// string, because DBNull.ToString() returns "", while the ?. only guards a true null.
        /// Erwerbsminderungsrente is always empty here.
        /// </summary>
        public Versichertendaten GetVersichertendaten(string geschlecht)
        {
            return new Versichertendaten()
            {
                Versichertennummer = _fall[23]?.ToString(),
                Vorname            = _fallGen[17]?.ToString(),
                Nachname           = _fallGen[18]?.ToString(),
                Geschlecht         = geschlecht,
                Geburtstdatum      = _fallGen[15]?.ToString(),
                Aufnahmegewicht    = _fall[17]?.ToString(),
                Plz                = _fall[10]?.ToString(),
                AlterJahre         = _fall[21]?.ToString(),
                AlterTage          = _fall[20]?.ToString(),
                Erwerbsminderungsrente = string.Empty
            };
        }

        /// <summary>
        /// The coded parameters are expected as code, separator and text in one string and are
        /// split by fixed positions: for example "01 Text" gives Aufnahmegrund12 "01" and
        /// Aufnahmegrund12Text "Text". A null parameter yields null for both parts, but a non-null
        /// string shorter than the text offset (3 for the reasons, 2 for Aufnahmeanlass and
        /// Fachabteilungstyp, 4 for Entlassungsgrund) makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public FalldatenPrint GetFalldaten(string aufnahmegrund12, string aufnahmegrund34, string aufnahmeanlass, string entlassungsgrund, 
            string fachabteilungstyp, string einweisung, bool varianteKh, string khName)
        {
            var returnValue = new FalldatenPrint
            {
                Fallnummer            = _fall[3]?.ToString(),
                Aufnahmetag           = _fall[12]?.ToString(),
                Aufnahmegrund12       = aufnahmegrund12?.Substring(0, 2).Trim(' '),
                Aufnahmegrund12Text   = aufnahmegrund12?.Substring(3).Trim(' '),
                Aufnahmegrund34       = aufnahmegrund34?.Substring(0, 2).Trim(' '),
                Aufnahmegrund34Text   = aufnahmegrund34?.Substring(3).Trim(' '),
                Aufnahmeanlass        = aufnahmeanlass?.Substring(0, 1).Trim(' '),
                AufnahmeanlassText    = aufnahmeanlass?.Substring(2).Trim(' '),
                TobVorMd              = _fallGen[23]?.ToString(),
                TobNachMd             = _fallGen[7]?.ToString(),
                Entlassungsgrund      = entlassungsgrund?.Substring(0, 3).Trim(' '),
                EntlassungsgrundText  = entlassungsgrund?.Substring(4).Trim(' '),
                Fachabteilungstyp     = fachabteilungstyp?.Substring(0, 1).Trim(' '),
                FachabteilungstypText = fachabteilungstyp?.Substring(2).Trim(' '),
                Einweisung            = einweisung,
                Entlassungstag        = _fall[18]?.ToString(),
                Beatmung              = _fall[25]?.ToString(),
                Verweildauer          = string.Empty,
                Tagesfall             = string.Empty,
                Ik                    = _fall[0]?.ToString()
            };
            // Exactly one of the two variants is populated: the health-insurance IK from the Fall
            // row for the hospital variant, otherwise the hospital name passed in by the caller.
            if (varianteKh)
            {
                returnValue.VarianteKrankenhaus = true;
                returnValue.KrankenkassenIk = _fall[6]?.ToString();
            }
            else
            {
                returnValue.VarianteKrankenhaus = false;
                returnValue.Krankenhausname = khName;
            }
            // Without grouper results Verweildauer and Tagesfall keep the empty strings set above.
            if (!_isGrouper || !_hatGrouperErgebnisse) return returnValue;
            returnValue.Verweildauer = _fallGrp[42]?.ToString();
            // Tagesfall is derived from the same Fall_grp column as Verweildauer: a value that
            // converts to 1 gives "Ja", any other value, for example 4, gives "Nein".
            returnValue.Tagesfall = Converting.ConvertToInt32(_fallGrp[42]) == 1 ? "Ja" : "Nein";

            return returnValue;
        }

        /// <summary>
        /// The text parameters are copied through unchanged, while codes, grouper version and
        /// length-of-stay limits come from the cached Fall_gen and Fall_grp rows.
        /// </summary>
        public DrgErgebnisse GetDrgErgebnisse(string mdcText, string drgText, string grouperstatus, string kgw, string partition, 
            string entgelthoehe, string entgelthoeheErfasst)
        {
            var ergebnisse = new DrgErgebnisse();
            // Without grouper results an empty DrgErgebnisse is returned, with none of its
            // properties set here.
            if (!_isGrouper || !_hatGrouperErgebnisse) return ergebnisse;

            ergebnisse.GrouperVersion          = _fallGen[11]?.ToString();
            // Numbers are formatted with the current culture: 3500.5 prints as "3,500.50" under
            // en-US and "3.500,50" under de-DE. N2 is used for the base rates, N4 for the care
            // cost-weight sum.
            ergebnisse.Basisfallwert           = Converting.ConvertToDouble(_fallGen[12]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
            ergebnisse.BasisfallwertPflege     = Converting.ConvertToDouble(_fallGen[22]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
            ergebnisse.Mdc                     = _fallGrp[4]?.ToString();
            ergebnisse.MdcText                 = mdcText;
            ergebnisse.Drg                     = _fallGrp[5]?.ToString();
            ergebnisse.DrgText                 = drgText;
            ergebnisse.Grouperstatus           = _fallGrp[16]?.ToString();
            ergebnisse.GrouperstatusText       = grouperstatus;
            ergebnisse.Kostengewicht           = kgw;
            ergebnisse.VwdDesFalles            = _fallGrp[42]?.ToString();
            ergebnisse.Schweregrad             = _fallGrp[6]?.ToString();
            ergebnisse.Partition               = partition;
            ergebnisse.VwdNachDrg              = _fallGrp[17]?.ToString();
            ergebnisse.Ugvd1Tag                = _fallGrp[18]?.ToString();
            ergebnisse.Ogvd1Tag                = _fallGrp[19]?.ToString();
            ergebnisse.Entgelthoehe            = entgelthoehe;
            ergebnisse.EntgelthoeheErfasst     = entgelthoeheErfasst;
            ergebnisse.KostengewichtPflegeSumme = Converting.ConvertToDouble(_fallGrp[59]).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);

            return ergebnisse;
        }

        /// <summary>
        /// Turns grouper flag columns of Fall_grp into display texts through the descriptions on
        /// EnumGrouperFlag; without grouper results every property keeps its default.
        /// </summary>
        public DrgStatus GetDrgStatus()
        {
            var returnValue = new DrgStatus();

            if (!_isGrouper || !_hatGrouperErgebnisse) return returnValue;

            // The direct cast unboxes the cell, so the stored value must be exactly the enum's
            // underlying type; a cell of another numeric type or DBNull throws
            // InvalidCastException.
            returnValue.Alter                      = ((EnumGrouperFlag)_fallGrp[7]).GetDescription();
            returnValue.Aufnahmeanlass             = ((EnumGrouperFlag)_fallGrp[23]).GetDescription();
            returnValue.Geschlecht                 = ((EnumGrouperFlag)_fallGrp[8]).GetDescription();
            // Admission weight and the third discharge-reason flag are stored as two-character
            // codes, not enum values, so they go through GetGruppierungsflagString instead of a
            // cast.
            returnValue.Aufnahmegewicht            = GetGruppierungsflagString(Converting.ConvertToString(_fallGrp[12]));
            returnValue.Verweildauer               = ((EnumGrouperFlag)_fallGrp[9]).GetDescription();
            returnValue.Beatmung                   = ((EnumGrouperFlag)_fallGrp[13]).GetDescription();
            returnValue.Entlassungsgrund           = ((EnumGrouperFlag)_fallGrp[11]).GetDescription();
            returnValue.Entlassungsgrund3          = GetGruppierungsflagString(Converting.ConvertToString(_fallGrp[65]));
            returnValue.Aufnahmegrund = ((EnumGrouperFlag)_fallGrp[24]).GetDescription();
            returnValue.Tagesfall         = ((EnumGrouperFlag)_fallGrp[10]).GetDescription();

            return returnValue;
        }

        /// <summary>
        /// Maps a two-character flag code to one of four EnumGrouperFlag descriptions: "00" to A00,
        /// "01" or "02" to A01, "10" or "20" to A20, and "11", "12", "21" or "22" to A22. Any other
        /// code, including null or an empty string, gives an empty string.
        /// </summary>
        private string GetGruppierungsflagString(string flagAufnahmegewicht)
        {
            switch (flagAufnahmegewicht)
            {
                case "00":
                    return A00.GetDescription();
                case "01":
                case "02":
                    return A01.GetDescription();
                case "10":
                case "20":
                    return A20.GetDescription();
                case "11":
                case "21":
                case "12":
                case "22":
                    return A22.GetDescription();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds one print row per Icd table row, taking code, text, localisation and the active
        /// state from the grid row at the same index. Grid row i, Icd row i and Icd_grp row i must
        /// describe the same diagnosis, and the grid needs at least as many rows as the Icd table.
        /// </summary>
        public DiagnosenPrint GetDiagnosen(string icdVersion, DataGridView dgvIcd, string inaktivFarbe, bool isPlus)
        {
            var returnValue = new DiagnosenPrint { IcdVersion = icdVersion, Liste = new List<DiagnosePrint>() };
            var icdTabelle = _aktuellerFall.Tables["Icd"];
            for (var i = 0; i < icdTabelle.Rows.Count; i++)
            {
                var aktuelleZeile = new DiagnosePrint
                {
                    Icd = Converting.ConvertToString(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.ICD, i].Value),
                    Bezeichnung = Converting.ConvertToString(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Bezeichnung, i].Value),
                    Lokal = Converting.ConvertToString(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Lokalisation, i].Value),
                    Hauptdiagnose = Converting.ConvertToString(_icd.Rows[i][4]) == "HD",
                    Aktiv = Convert.ToBoolean(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Aktiv, i].Tag),
                    InAktivFarbe = inaktivFarbe
                };
                // The department number column is read only in the Plus variant; otherwise
                // Fachabteilungsnummer keeps its default.
                if (isPlus)
                    aktuelleZeile.Fachabteilungsnummer = Converting.ConvertToInt32(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Fabnr, i].Value);

                // Validity, DRG relevance, CCL and mapping are filled only for active rows when
                // grouper results exist; inactive rows print without them.
                if (Convert.ToBoolean(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Aktiv, i].Tag) && _isGrouper && _hatGrouperErgebnisse)
                {
                    aktuelleZeile.Gueltig = Converting.ConvertToString(_icdGrp.Rows[i][6]);
                    aktuelleZeile.DrgRelevant = Converting.ConvertToString(_icdGrp.Rows[i][5]);
                    aktuelleZeile.Ccl = Converting.ConvertToString(_icdGrp.Rows[i][7]);
                    aktuelleZeile.Mapping = Converting.ConvertToString(dgvIcd[(int)EnumDataGridViewColumns.Diagnosen.Mapping, i].Value);
                    // MappingVorhanden becomes true as soon as any active row has a non-empty
                    // mapping and is never reset, so a single mapped diagnosis sets it for the
                    // whole list.
                    if (aktuelleZeile.Mapping != string.Empty)
                    {
                        returnValue.MappingVorhanden = true;
                    }
                }
                returnValue.Liste.Add(aktuelleZeile);
            }
            return returnValue;
        }

        /// <summary>
        /// Mirrors GetDiagnosen for procedures, with the same rule that grid row i, Ops row i and
        /// Ops_grp row i describe the same procedure. Each row is also marked for week-block
        /// highlighting and for weekend or public-holiday dates based on its OP day.
        /// </summary>
        public ProzedurenPrint GetProzeduren(string opsVersion, DataGridView dgvOps, string aufnahmedatum, bool wochenblockAktiv, 
            string blockfarbe, string inaktivFarbe, bool isPlus)
        {
            var returnValue = new ProzedurenPrint { OpsVersion = opsVersion, Liste = new List<ProzedurPrint>() };
            for (var i = 0; i < _aktuellerFall.Tables["Ops"].Rows.Count; i++)
            {
                // The OP day is read once and reused for the display value, the week-block check
                // and the holiday check.
                var opTag = Converting.ConvertToString(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.OPTag, i].Value);
                var aktuelleZeile = new ProzedurPrint()
                {
                    Ops = Converting.ConvertToString(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.OPS, i].Value),
                    Bezeichnung = Converting.ConvertToString(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, i].Value),
                    Lokal = Converting.ConvertToString(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Lokalisation, i].Value),
                    OpTag = opTag,
                    Hervorheben = WochenblockSetzen(opTag, aufnahmedatum, wochenblockAktiv),
                    Blockfarbe = blockfarbe,
                    FeiertagWochenende = IstDatumFeiertagOderWochenende(opTag),
                    Aktiv = Convert.ToBoolean(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, i].Tag),
                    InAktivFarbe = inaktivFarbe
                };
                
                if (isPlus)
                    aktuelleZeile.Fachabteilungsnummer = Converting.ConvertToInt32(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, i].Value);

                if (Convert.ToBoolean(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, i].Tag) && _isGrouper && _hatGrouperErgebnisse)
                {
                    // The Ops_grp column order differs from Icd_grp: validity is column 5, the OR
                    // value column 6 and DRG relevance column 7.
                    aktuelleZeile.Gueltig = Converting.ConvertToString(_opsGrp.Rows[i][5]);
                    aktuelleZeile.DrgRelevant = Converting.ConvertToString(_opsGrp.Rows[i][7]);
                    aktuelleZeile.Or = Converting.ConvertToString(_opsGrp.Rows[i][6]);
                    aktuelleZeile.Mapping = Converting.ConvertToString(dgvOps[(int)EnumDataGridViewColumns.Prozeduren.Mapping, i].Value);
                    if (aktuelleZeile.Mapping != string.Empty)
                    {
                        returnValue.MappingVorhanden = true;
                    }
                }

                returnValue.Liste.Add(aktuelleZeile);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns false when the OP day cannot be converted to a date. Saturdays and Sundays
        /// return true without a holiday lookup; any other day is true only when Feiertage reports
        /// a holiday other than EnumFeiertag.None.
        /// </summary>
        private bool IstDatumFeiertagOderWochenende(string opTag)
        {
            var dateValue = Converting.ConvertObjectToDateTime(opTag);
            if (!dateValue.HasValue) return false;
            switch (dateValue.Value.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    return true;
                case DayOfWeek.Sunday:
                    return true;
            }
            if (Feiertage.GetFeiertag(dateValue.Value) != EnumFeiertag.None)
                return true;
            return false;
        }

        /// <summary>
        /// Reduces the three-way week-block result to a flag: only EnumWochenblock.Hervorheben
        /// gives true, every other result gives false.
        /// </summary>
        private bool WochenblockSetzen(string opTag, string aufnahmedatum, bool istAktiv)
        {
            if (WochenblockErkennung.WochenblockSetzen(opTag, aufnahmedatum, istAktiv) == EnumWochenblock.Hervorheben) return true;
            return false;
        }

        /// <summary>
        /// Prints the captured charges; only when that grid yields no rows and a second grid of
        /// generated charges is supplied are those printed instead and IsErfassteEntgelte set to
        /// false. With captured rows present the second grid is never read.
        /// </summary>
        public EntgeltePrint GetEntgelte(DataGridView dgvErfEnt, bool isPlus = false, DataGridView dgvGenEnt = null)
        {
            var returnValue = new EntgeltePrint {Liste = new List<EntgeltPrint>()};
            FillPrintEntgelte(ref returnValue, dgvErfEnt, isPlus);
            if (returnValue.Liste.Count != 0 || dgvGenEnt == null) return returnValue;
            // The generated grid is read without isPlus, so its rows never get a Rechnungsnummer.
            FillPrintEntgelte(ref returnValue, dgvGenEnt);
            returnValue.IsErfassteEntgelte = false;
            return returnValue;
        }

        /// <summary>
        /// Appends one print row per grid row whose charge key cell is not null; the ref parameter
        /// lets GetEntgelte fill the same result object from two grids in turn.
        /// </summary>
        private void FillPrintEntgelte(ref EntgeltePrint entgelte, DataGridView dgv, bool isPlus = false)
        {
            for (var i = 0; i < dgv.Rows.Count; i++)
            {
                // Only a null key cell is skipped; an empty-string key still produces a row.
                if (dgv[(int)EnumDataGridViewColumns.Entgelte.EntgeltSchluessel, i].Value?.ToString() == null) continue;
                var aktuelleZeile = new EntgeltPrint()
                {
                    EntgeltSchluessel = dgv[(int)EnumDataGridViewColumns.Entgelte.EntgeltSchluessel, i].Value?.ToString(),
                    Bezeichnung = dgv[(int)EnumDataGridViewColumns.Entgelte.Bezeichnung, i].Value?.ToString(),
                    Anzahl = dgv[(int)EnumDataGridViewColumns.Entgelte.Anzahl, i].Value?.ToString(),
                    Einzelbetrag = dgv[(int)EnumDataGridViewColumns.Entgelte.EinzelBetrag, i].Value?.ToString(),
                    Gesamtbetrag = dgv[(int)EnumDataGridViewColumns.Entgelte.GesamtBetrag, i].Value?.ToString(),
                    Kostengewicht = dgv[(int)EnumDataGridViewColumns.Entgelte.Kostengewicht, i].Value?.ToString()
                };
                if (isPlus)
                    aktuelleZeile.Rechnungsnummer = dgv[(int)EnumDataGridViewColumns.Entgelte.RecNr, i].Value?.ToString();
                entgelte.Liste.Add(aktuelleZeile);
            }
        }

        /// <summary>
        /// Rows without a text in the invoice-number cell, null or empty, are skipped; all values
        /// are copied as strings, and a null cell gives null.
        /// </summary>
        public RechnungenPrint GetRechnungen(DataGridView dgvRechnungen)
        {
            var returnValue = new RechnungenPrint {Liste = new List<RechnungPrint>()};
            foreach (DataGridViewRow row in dgvRechnungen.Rows)
            {
                if (string.IsNullOrEmpty(row.Cells[(int)EnumDataGridViewColumns.Rechnung.RechnungsNummer].Value?.ToString())) continue;
                var aktuelleZeile = new RechnungPrint()
                {
                    Rechnungsnummer = row.Cells[(int)EnumDataGridViewColumns.Rechnung.Nummer].Value?.ToString(), //Beschreibung der Rechnung
                    Rechnungsnummer2 = row.Cells[(int)EnumDataGridViewColumns.Rechnung.RechnungsNummer].Value?.ToString(), //Rechnungsnummer
                    Datum = row.Cells[(int)EnumDataGridViewColumns.Rechnung.Datum].Value?.ToString(),
                    Art = row.Cells[(int)EnumDataGridViewColumns.Rechnung.Art].Value?.ToString(),
                    Betrag = row.Cells[(int)EnumDataGridViewColumns.Rechnung.Betrag].Value?.ToString()
                };
                returnValue.Liste.Add(aktuelleZeile);
            }
            return returnValue;
        }

        /// <summary>
        /// Builds one result per row of the Pruefaktion table; the error code "FH" marks the check
        /// as faulty, and every other value, including an empty one, counts as having no check
        /// errors. getEntgeltbezeichnung receives the master data, the charge type and start date
        /// and several case values from the Fall and Fall_gen tables, and returns the charge
        /// description.
        /// </summary>
        public CoCheckPlusErgebnisse GetCoCheckPlusErgebnisse(StammStammdaten stammdaten, GetDrgStammdaten getDrgStammdaten, 
            Func<StammStammdaten, GetDrgStammdaten, string, string, string, string, string, int, string, string> getEntgeltbezeichnung)
        {
            var returnValue = new CoCheckPlusErgebnisse {Liste = new List<CoCheckPlusErgebnis>()};
            foreach (DataRow pruefaktion in _aktuellerFall.Tables["Pruefaktion"].Rows)
            {
                var aktuelleZeile = new CoCheckPlusErgebnis
                {
                    RecNr = Converting.ConvertToString(pruefaktion[12]),
                    Pruefdatum = Converting.ConvertToString(pruefaktion[4]),
                    PruefErgebnis = Converting.ConvertToString(pruefaktion[5]).Equals("FH") ? "Fehlerhaft" : "Keine Prüffehler"
                };
                if (aktuelleZeile.PruefErgebnis.Equals("Keine Prüffehler"))
                {
                    aktuelleZeile.Prueffehler = new List<CoCheckPlusPrueffehler>();
                    aktuelleZeile.Pruefentgelte = new List<CoCheckPlusPruefentgelte>();
                }
                else
                {
                    // Single quotes are doubled because the number is placed inside a quoted
                    // DataTable.Select literal: A'1 becomes [Laufende-Rechnungsnummer] = 'A''1'.
                    // Without this a quote in the number would break the filter expression.
                    var recNrFilter = aktuelleZeile.RecNr?.Replace("'", "''");
                    var filter = "[Laufende-Rechnungsnummer] = '" + recNrFilter + "'";
                    // Errors are matched to the check by running invoice number; the charges below
                    // use a column of another name, Rechnungsnummer, with the same value.
                    var prueffehler = _aktuellerFall.Tables["Prueffehler"].Select(filter);
                    aktuelleZeile.Prueffehler = new List<CoCheckPlusPrueffehler>();
                    foreach (DataRow prueffehlerDb in prueffehler)
                    {
                        var prueffehlerZeile = new CoCheckPlusPrueffehler
                        {
                            Fehlercode = Converting.ConvertToString(prueffehlerDb[7]),
                            Text = Converting.ConvertToString(prueffehlerDb[12]),
                            Entgelt1 = Converting.ConvertToString(prueffehlerDb[8]),
                            Entgelt2 = Converting.ConvertToString(prueffehlerDb[10])
                        };
                        aktuelleZeile.Prueffehler.Add(prueffehlerZeile);
                    }

                    filter = "[Rechnungsnummer] = '" + recNrFilter + "'";
                    var pruefentgelt = _aktuellerFall.Tables["Pruefentgelt"].Select(filter);
                    aktuelleZeile.Pruefentgelte = new List<CoCheckPlusPruefentgelte>();
                    foreach (DataRow pruefentgeltDb in pruefentgelt)
                    {
                        var pruefentgeltZeile = new CoCheckPlusPruefentgelte
                        {
                            Entgeltart         = Converting.ConvertToString(pruefentgeltDb[6]),
                            Von                = Converting.ConvertToString(pruefentgeltDb[7]),
                            Bis                = Converting.ConvertToString(pruefentgeltDb[8]),
                            ToB                = Converting.ConvertToString(pruefentgeltDb[9]),
                            AnzahlRechnung     = Converting.ConvertToString(pruefentgeltDb[10]),
                            EBetragRechnung    = Converting.ConvertToDouble(pruefentgeltDb[11]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                            AnzahlPruefmodul   = Converting.ConvertToString(pruefentgeltDb[15]),
                            EBetragPruefmodul  = Converting.ConvertToDouble(pruefentgeltDb[16]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                            Kue                = "100"
                        };
                        // The total is computed from the unit price string already rounded to two
                        // places and formatted in the current culture, not from the raw column: 2
                        // times 10.5 becomes "10.50" and then "21.00".
                        pruefentgeltZeile.GBetragRechnung   = (Converting.ConvertToDouble(pruefentgeltZeile.AnzahlRechnung) *
                            Converting.ConvertToDouble(pruefentgeltZeile.EBetragRechnung)).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                        pruefentgeltZeile.GBetragPruefmodul = (Converting.ConvertToDouble(pruefentgeltZeile.AnzahlPruefmodul) *
                            Converting.ConvertToDouble(pruefentgeltZeile.EBetragPruefmodul)).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                        // Case values are read straight from the DataSet rather than the cached
                        // row fields, with the same Fall and Fall_gen column indexes that other
                        // methods use for admission day, discharge day and grouper version.
                        pruefentgeltZeile.Bezeichnung = getEntgeltbezeichnung(stammdaten, getDrgStammdaten,
                            pruefentgeltZeile.Entgeltart, pruefentgeltZeile.Von, 
                            Converting.ConvertToString(_aktuellerFall.Tables["Fall"].Rows[0][12]),
                            Converting.ConvertToString(_aktuellerFall.Tables["Fall"].Rows[0][18]),
                            Converting.ConvertToString(_aktuellerFall.Tables["Fall_gen"].Rows[0][11]),
                            Converting.ConvertToInt32(_aktuellerFall.Tables["Fall_gen"].Rows[0][19]),
                            Converting.ConvertToString(_aktuellerFall.Tables["Fall"].Rows[0][2]));
                        aktuelleZeile.Pruefentgelte.Add(pruefentgeltZeile);
                    }
                    returnValue.Liste.Add(aktuelleZeile);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Pre- and post-inpatient data and intensive-care days come from the cached Fall row; the
        /// Plus variant adds admitting hospital IK, incapacity date, delivery days and dialysis
        /// count. Department rows come from the grid, with the key from the Fab table and grouper
        /// values from Fab_grp at the same index.
        /// </summary>
        public FachabteilungenPrint GetFachabteilungen(string fallZusammenfueherung, DataGridView dgvFab, bool isPlus)
        {
            var returnValue = new FachabteilungenPrint
            {
                VorstationaereBehandlungBeginn = _fall[26]?.ToString(),
                VorstationaerAnzahlTage = _fall[27]?.ToString(),
                NachstationaereBehandlungEnde = _fall[28]?.ToString(),
                NachstationaerAnzahlTage = _fall[29]?.ToString(),
                Fallzusammenführung = fallZusammenfueherung,
                VerweildauerIntensiv = _fall[36]?.ToString(),
                Liste = new List<FachabteilungPrint>()
            };
            if (isPlus)
            {
                returnValue.IkAufnahmeKh = _fall[41]?.ToString();
                returnValue.ArbeitsunfaehigAb = _fall[45]?.ToString();
                returnValue.Entbindungstag1 = _fall[43]?.ToString();
                returnValue.Entbindungstag2 = _fall[44]?.ToString();
                returnValue.AnzahlDialysen = _fall[42]?.ToString();
            }
            for (var i = 0; i < _aktuellerFall.Tables["Fab"].Rows.Count; i++)
            {
                // Grid rows without an admission day are skipped, but i still counts them, so the
                // Fab and Fab_grp rows read below stay aligned with the grid row.
                if (string.IsNullOrEmpty(dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.AufnahmeTag, i].Value?.ToString())) continue;
                var aktuelleZeile = new FachabteilungPrint();
                // The key is cut to its first four characters only when at least four are present,
                // for example "1500xy" gives "1500"; a shorter value or DBNull leaves
                // FabSchluessel unset.
                if (_fab.Rows[i][5]?.ToString().Length >= 4)
                {
                    aktuelleZeile.FabSchluessel = _fab.Rows[i][5]?.ToString().Substring(0, 4);
                }

                aktuelleZeile.Bezeichnung = dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.Bezeichnung, i].Value?.ToString();
                // Day and time are joined with a space, so two empty cells still give a single
                // space rather than an empty string.
                aktuelleZeile.Aufnahmetag = $"{dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.AufnahmeTag, i].Value} " + $"{dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.AufnahmeUhrzeit, i].Value}";
                aktuelleZeile.Entlassungstag = $"{dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.EntlassungTag, i].Value} " + $"{dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.EntlassungUhrzeit, i].Value}";
                aktuelleZeile.Behandlungsort = Converting.ConvertToString(dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.Behandlungsort, i].Value);
                aktuelleZeile.IntensivBetten = Converting.ConvertToBoolean(dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.IntensivBetten, i].Value);
                if (isPlus)
                    aktuelleZeile.Fachabteilungsnummer = Converting.ConvertToInt32(dgvFab[(int)EnumDataGridViewColumns.Fachabteilungen.Fachabteilungsnummer, i].Value);

                // Unlike the other lists this checks _fabGrp and its row count instead of
                // _hatGrouperErgebnisse, so a Fab_grp table with fewer rows simply leaves Gueltig
                // and Pepp unset for the remaining departments.
                if (_isGrouper && _fabGrp != null && _fabGrp.Rows.Count > i)
                {
                    aktuelleZeile.Gueltig = _fabGrp.Rows[i][6].ToString();
                    aktuelleZeile.Pepp = _fabGrp.Rows[i][5].ToString();
                }

                returnValue.Liste.Add(aktuelleZeile);
            }

            return returnValue;
        }

        /// <summary>
        /// Formats each alternative DRG for printing, with cost weight in N3, care cost weight in
        /// N4 and amount in N2, all in the current culture. alternativeDrgs must not be null
        /// because its Count is read.
        /// </summary>
        public AlternativeDrgErgebnisse GetAlternativeDrgs(List<AlternativeDrg> alternativeDrgs)
        {
            var returnValue = new AlternativeDrgErgebnisse
            {
                Liste = new List<AlternativeDrgErgebnis>()
            };

            // The list is printed only in grouper mode and only with at least two entries; a
            // single entry returns an empty list.
            if (!_isGrouper || alternativeDrgs.Count <= 1) return returnValue;

            foreach (var alternativeDrg in alternativeDrgs)
            {
                var aktuelleZeile = new AlternativeDrgErgebnis
                {
                    Mdc               = alternativeDrg.MDC,
                    Drg               = alternativeDrg.DRG,
                    Bezeichnung       = alternativeDrg.Bezeichnung,
                    Hauptdiagnose     = alternativeDrg.HDG,
                    Nebendiagnosen    = alternativeDrg.Nebendiagnosen,
                    Prozeduren        = alternativeDrg.Prozeduren,
                    Pccl              = Converting.ConvertToString(alternativeDrg.PCCL),
                    Kostengewicht     = alternativeDrg.KGW.ToString("N3", CultureInfo.CurrentCulture.NumberFormat),
                    KostengewichtPflege = alternativeDrg.KGWPflege.ToString("N4", CultureInfo.CurrentCulture.NumberFormat),
                    Verweildauer      = Converting.ConvertToString(alternativeDrg.VWD),
                    Betrag            = alternativeDrg.Betrag.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                };
                returnValue.Liste.Add(aktuelleZeile);
            }

            return returnValue;
        }

        /// <summary>
        /// Each CoCheck error becomes one row in which the comparison columns stack the old value
        /// above the new one, joined by Environment.NewLine, for example an old DRG on the first
        /// line and the new DRG on the second. Nothing is printed unless the helper was built with
        /// isCoCheck.
        /// </summary>
        public CoCheckErgebnisse GetCoCheck(List<PrueffehlerAnzeige> liste, string basisfallwert, string basisfallwertPflege)
        {
            var returnValue = new CoCheckErgebnisse {Liste = new List<CoCheckErgebnis>()};

            if (!_isCoCheck) return returnValue;
            foreach (var prueffehler in liste)
            {
                var aktuelleZeile = new CoCheckErgebnis
                {
                    Nr                   = Converting.ConvertToString(prueffehler.FehlerId),
                    Fehlertext           = prueffehler.Fehlertext,
                    Datei                = prueffehler.Dateiname,
                    Quelle               = prueffehler.Quelle,
                    Seite                = Converting.ConvertToString(prueffehler.Seitennummer),
                    Drg                  = prueffehler.DrgAlt + Environment.NewLine + prueffehler.DrgNeu,
                    Pccl                 = $"{prueffehler.PcclAlt}{Environment.NewLine}{prueffehler.PcclNeu}",
                    Kostengewicht        = $"{prueffehler.EffektivesKostengewichtAlt}{Environment.NewLine}{prueffehler.EffektivesKostengewichtNeu}",
                    KostengewichtPflege  = prueffehler.KostengewichtPflegeAlt.ToString("N4", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + prueffehler.KostengewichtPflegeNeu.ToString("N4", CultureInfo.CurrentCulture.NumberFormat),
                    Ze                   = prueffehler.BetragZusatzentgelteAlt.ToString("N2", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + prueffehler.BetragZusatzentgelteNeu.ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                    Entgelthoehe         = CoCheckFunktionen.GetEntgeltHoehe(prueffehler, Converting.ConvertToDouble(basisfallwert), Converting.ConvertToDouble(basisfallwertPflege)),
                    Morbi                = prueffehler.BetragMorbiAlt.ToString("N2", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + prueffehler.BetragMorbiNeu.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                };
                returnValue.Liste.Add(aktuelleZeile);
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the Morbi-RSA results into the print object field by field, with each group split
        /// into its number, description and amount. Morbiditaet is always empty, and a null HMG
        /// list leaves MorbiHmgs as an empty list instead of null.
        /// </summary>
        public Morbi GetMorbiRsa(MorbiErgebnisse morbi)
        {
            var returnValue = new Morbi()
            {
                Gesamtsumme = morbi.Gesamtbetrag,
                Grundpauschale = morbi.Grundpauschale,

                AltersUndGeschlechtgruppen1 = morbi.NummerAgg,
                AltersUndGeschlechtgruppen2 = morbi.BezeichnungAgg,
                AltersUndGeschlechtgruppen3 = morbi.BetragAgg,
                Erwerbsminderungsgruppe1    = morbi.NummerEmg,
                Erwerbsminderungsgruppe2    = morbi.BezeichnungEmg,
                Erwerbsminderungsgruppe3    = morbi.BetragEmg,
                Ausgleichbetrag1            = morbi.NummerAbb, 
                Ausgleichbetrag2            = morbi.BezeichnungAbb,   
                Ausgleichbetrag3            = morbi.BetragAbb,

                Morbiditaet              = string.Empty,

                HmgSumme  = morbi.SummeHmg,
                MorbiHmgs = new List<MorbiHmgs>()
            };

            // The null check lets cases without HMG entries print an empty HMG table.
            if (morbi.ListeHmgs != null)
            {
                foreach (Hmgs hmg in morbi.ListeHmgs)
                {
                    returnValue.MorbiHmgs.Add(new MorbiHmgs
                    {
                        HmgNummer = hmg.NummerHmg,
                        HmgBezeichnung = hmg.Bezeichnung,
                        HmgBetrag = hmg.BetragHmg
                    });
                }
            }

            return returnValue;
        }
        
    }
}
