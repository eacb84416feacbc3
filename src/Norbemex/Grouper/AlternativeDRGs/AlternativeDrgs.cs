using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.AlternativeDRGs
{
    /// <summary>
    /// Tries each recorded diagnosis of the case in turn as the main diagnosis, regroups, and keeps
    /// each resulting DRG only once.
    /// </summary>
    public class AlternativeDrgs
    {
        private readonly DataSet _aktuellerFall;
        private readonly Grouper.BeginnGroup _startGroup;
        private readonly P21 _cP21;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        private readonly int _icdJahr;
        private readonly int _opsJahr;
        private const string KeineAlternativenErgebnisse = "Für den aktuellen Fall gibt es keine alternativen Gruppierungsergebnisse.";

        /// <summary>
        /// Stays -1 unless the dialog was shown and set it; callers read it after
        /// ZeigeAlternativeGruppierungsergebnisse returns.
        /// </summary>
        public int PositionNeuerHauptdiagnose = -1;

        /// <summary>
        /// Konstruktor der Klasse AlternativeDrgs
        /// </summary>
        /// <param name="dsAktuellerFall">Das DataSet des aktuellen Falls, es findet eine interne Kopie dieses Falls statt, damit diese unter Umständen manipuliert werden kann.</param>
        /// <param name="startGroup"> Das Grouper-Objekt.</param>
        /// <param name="cP21">Das P21-Objekt</param>
        /// <param name="getDrgStammdaten">Das Objekt GetDrgStammdaten mit Stammdaten für die Ermittlung der Bezeichnung einer DRG.</param>
        /// <param name="icdJahr">Das in GetDRG zurzeit gültige ICD-Jahr.</param>
        /// <param name="opsJahr">Das in GetDRG zurzeit gültige OPS-Jahr.</param>
        public AlternativeDrgs(DataSet dsAktuellerFall, Grouper.BeginnGroup startGroup, P21 cP21,
            GetDrgStammdaten getDrgStammdaten, int icdJahr, int opsJahr)
        {
            // The copy keeps the caller's DataSet unchanged, because the diagnosis types are
            // rewritten for each trial.
            _aktuellerFall = dsAktuellerFall.Copy();
            _startGroup = startGroup;
            _cP21 = cP21;
            _getDrgStammdaten = getDrgStammdaten;
            _icdJahr = icdJahr;
            _opsJahr = opsJahr;
        }

        /// <summary>
        /// Erzeugt die alternativen DRGs zum aktuellen Fall und zeigt Sie im Dialog "AlternativeDrgs" an.
        /// </summary>
        /// <param name="abrechnungsart">Die Abrechnungsart der aktuellen groupierten Version</param>
        /// <param name="aufnahmedatum">Das Aufanhmedatum im Falle</param>
        public void ZeigeAlternativeGruppierungsergebnisse(string abrechnungsart, string aufnahmedatum)
        {
            SortierbareBindingList<AlternativeDrg> alternativeDrgs = ErzeugeAlternativeDrgs(abrechnungsart);
            // A single result counts as no alternative, so the notice is shown for zero or one
            // entry.
            if (alternativeDrgs.Count > 1)
            {
                var alternativeDrgsForm = new AlternativeDrgForm(alternativeDrgs, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(abrechnungsart), Common.Funktionen.Funktionen.GetGruppierungsjahr(aufnahmedatum, Konfigurationen.GroupversionAktuell), _icdJahr, _opsJahr, _getDrgStammdaten);
                
                alternativeDrgsForm.ShowDialog();
                // Read only after ShowDialog returns, when the user's choice is final.
                PositionNeuerHauptdiagnose = alternativeDrgsForm.PositionNeuerHauptdiagnose;
            }
            else
            {
                MessageBox.Show(KeineAlternativenErgebnisse, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        } // ende ZeigeAlternativeGruppierungsergebnisse

        /// <summary>
        /// Erzeugt alle alternativen DRGs zum aktuellen Fall und gibt Sie als List&lt;AlternativeDrg&gt; zurück.
        /// </summary>
        /// <param name="abrechnungsart">Die Abrechnungsart der aktuellen groupierten Version.</param>
        /// <returns>Eine Liste mit den Objekten AlternativeDrg.</returns>
        public List<AlternativeDrg> GetListeAllerAlternativenDrgs(string abrechnungsart)
        {
            // Each call regroups every diagnosis again; the result is only copied into a plain
            // List.
            SortierbareBindingList<AlternativeDrg> alternativeDrgs = ErzeugeAlternativeDrgs(abrechnungsart);
            var liste = new List<AlternativeDrg>();
            foreach (AlternativeDrg alternativeDrg in alternativeDrgs)
            {
                liste.Add(alternativeDrg);
            }
            return liste;
        } // ende GetListeAllerAlternativenDrgs


        /// <summary>
        /// Erzeugt alle alternativen DRGs zum aktuellen Fall, macht alle bisherigen Nebendiagnosen in der temporär erstellen Kopie des Falles zu HD und gruppiert nur diese 
        /// Hauptdiagnosen&quot;alternativ&quot; durch. Dabei werden die sich ergebenden DRGs inklusive DRG-Bezeichnung und der MDC in eine SortierbareBindingList&lt;AlternativeDrg&gt; eingestellt.
        /// </summary>
        /// <param name="abrechnungsart">Die Abrechnungsart der aktuellen groupierten Version.</param>
        /// <returns>Die alle alternativen ermittelten DRGs als SortierbareBindingList&lt;AlternativeDrg&gt;</returns>
        private SortierbareBindingList<AlternativeDrg> ErzeugeAlternativeDrgs(string abrechnungsart)
        {
            var gelisteteDiagnosen = new List<string>();
            var gelisteteDrgs = new List<string>();

            var alternativeDrgs = new SortierbareBindingList<AlternativeDrg>();
            bool modusWechsel = false;
            try
            {
                // Mode "4" is switched to "1" here; the change takes effect only after GroupExit
                // and GroupInit.
                if (_startGroup.Grouper.GOPT.Equals("4")) // in den Modus DRG wechseln
                {
                    _startGroup.Grouper.GOPT = "1";
                    _startGroup.Grouper.GroupExit();
                    _startGroup.Grouper.GroupInit("");
                    modusWechsel = true;
                }

                // The row index i is passed on as the position, so it must match the row order of
                // the Icd table.
                for (int i = 0; i < _aktuellerFall.Tables["Icd"].Rows.Count; i++)
                {
                    // Column 6 holds the code. Only codes whose result was taken are recorded, so
                    // a repeated code is skipped only when its first occurrence produced a new
                    // DRG.
                    if (!gelisteteDiagnosen.Contains(_aktuellerFall.Tables["Icd"].Rows[i][6].ToString()))
                    {
                        // Each trial starts from a fresh copy, so the HD marking from the previous
                        // trial does not carry over.
                        var dsTmpAktuellerFall = _aktuellerFall.Copy();

                        foreach (DataRow row in dsTmpAktuellerFall.Tables["Icd"].Rows)
                        {
                            // Column 4 is the diagnosis type; every row is reset so that exactly
                            // one HD remains.
                            row[4] = "ND";
                        }
                        dsTmpAktuellerFall.Tables["Icd"].Rows[i][4] = "HD";
                        AlternativeDrg alternativeDrg = GetAlternativeDrg(dsTmpAktuellerFall, i, abrechnungsart);
                        // The first diagnosis reaching a DRG keeps it, later ones with the same
                        // DRG are dropped, and 960Z and 961Z are never listed.
                        if (!gelisteteDrgs.Contains(alternativeDrg.DRG) && !alternativeDrg.DRG.Equals("961Z") && !alternativeDrg.DRG.Equals("960Z"))
                        {
                            alternativeDrgs.Add(alternativeDrg);
                            gelisteteDrgs.Add(alternativeDrg.DRG);
                            gelisteteDiagnosen.Add(dsTmpAktuellerFall.Tables["Icd"].Rows[i][6].ToString());
                        }
                    }
                }
            }
            finally
            {
                // Restores mode "4" even when grouping throws, but only if it was switched above.
                if (modusWechsel)
                {
                    _startGroup.Grouper.GOPT = "4";
                    _startGroup.Grouper.GroupExit();
                    _startGroup.Grouper.GroupInit("");
                }
            }
            
            return alternativeDrgs;
        } // ende ErzeugeAlternativeDrgs

        /// <summary>
        /// Gruppiert die als Parameter übergebene temporäre Kopie des Falles mit dem gegebenen ICD-Code unter der aktuellen Version des Groupers (localOrResult müssen übereinstimmen). 
        /// Die Infos zu DRG, MDC, PCCL, KGW, VWD und Betrag werden in eine Klasse AlternativeDrg gefüllt und zurückgeliefert.
        /// </summary>
        /// <param name="tmpAktuellerFall">Die temporär erstellte Kopie eines Falles, in welcher ber Diagnosetyp des zu gruppierenden ICD-Code ein HD ist.</param>
        /// <param name="position">Die Positionsnummer des zu gruppierenden ICD-Code, als HD genommen.</param>
        /// <param name="abrechnungsart">Die Abrechnungsart der aktuellen groupierten Version.</param>
        /// <returns>Objekt AlternativeDrg mit allen für die Darstellung in AlternativeDrgsForm benötigten Inhalten</returns>
        private AlternativeDrg GetAlternativeDrg(DataSet tmpAktuellerFall, int position, string abrechnungsart)
        {
            DataSet dataSetGrp = _startGroup.GetGrouperErgebnisse(tmpAktuellerFall, Konfigurationen.GroupversionAktuell, _cP21);
            var alternativeDrg = new AlternativeDrg
            {
                Position = position,
                MDC = dataSetGrp.Tables["Fall_grp"].Rows[0][4].ToString(),
                DRG = dataSetGrp.Tables["Fall_grp"].Rows[0][5].ToString()
            };
            // The year from column 12 of the Fall table is used only for looking up the DRG
            // description.
            string jahr = Common.Funktionen.Funktionen.GetGruppierungsjahr(Converting.ConvertToString(tmpAktuellerFall.Tables["Fall"].Rows[0][12]), Konfigurationen.GroupversionAktuell).ToString();
            alternativeDrg.Bezeichnung = MainAnzeigeFunktionen.ErmittleDrgBezeichnung(abrechnungsart, dataSetGrp.Tables["Fall_grp"].Rows[0][5].ToString(), _getDrgStammdaten, jahr);
            for (int i = 0; i < tmpAktuellerFall.Tables["Icd"].Rows.Count; i++)
            {
                // The row marked HD becomes HDG; all other rows are collected as secondary
                // diagnoses.
                if (tmpAktuellerFall.Tables["Icd"].Rows[i][4].ToString() == "HD")
                {
                    alternativeDrg.HDG = tmpAktuellerFall.Tables["Icd"].Rows[i][6].ToString();
                }
                else
                {
                    alternativeDrg.Nebendiagnosen += tmpAktuellerFall.Tables["Icd"].Rows[i][6];
                    alternativeDrg.Nebendiagnosen += "; ";
                }
            }
            // Removes the trailing "; ", e.g. "A; B; " becomes "A; B". Null, meaning no secondary
            // diagnosis was added, becomes empty.
            alternativeDrg.Nebendiagnosen = alternativeDrg.Nebendiagnosen?.Substring(0, alternativeDrg.Nebendiagnosen.Length - 2) ?? string.Empty;
            for (int i = 0; i < tmpAktuellerFall.Tables["Ops"].Rows.Count; i++)
            {
                alternativeDrg.Prozeduren += tmpAktuellerFall.Tables["Ops"].Rows[i][5];
                // The separator is added only between procedures, so nothing has to be trimmed
                // afterwards.
                if (i != tmpAktuellerFall.Tables["Ops"].Rows.Count - 1)
                {
                    alternativeDrg.Prozeduren += "; ";
                }
            }
            alternativeDrg.PCCL = Converting.ConvertToInt32(dataSetGrp.Tables["Fall_grp"].Rows[0][6]);
            // The cost weight is computed from the Ent_grp rows, while the nursing weight is read
            // directly from column 59.
            alternativeDrg.KGW = Converting.ConvertToDouble(Common.Funktionen.Funktionen.BerechneKostengewicht(dataSetGrp.Tables["Ent_grp"]));
            alternativeDrg.KGWPflege = Converting.ConvertToDouble(dataSetGrp.Tables["Fall_grp"].Rows[0][59]);
            alternativeDrg.VWD = Converting.ConvertToInt32(dataSetGrp.Tables["Fall_grp"].Rows[0][42]);
            alternativeDrg.Betrag = MainAnzeigeFunktionen.GesamtBetragGenerierteEntgelte(dataSetGrp.Tables["Ent_grp"]);
            return alternativeDrg;
        } // ende GetAlternativeDrg
    } // ende class AlternativeDrgs

    
}
