/*
 * Runs one grouping pass for the case held in a DataSet. It joins the P21 segment strings of the
 * case tables into one input string, passes that to the supplied grouper, and maps the returned
 * string back into the DataSet. When the grouper's GOPT is "4", it then fetches further result
 * lines with GroupGetNext and writes two values from each line into the Icd_grp row that the line
 * names. GetGrouperErgebnisse is the entry point, BuildInString and CheckGrouperversion are its
 * helpers, and the last input and output strings stay in fields of the instance.
 */
using Common;
using System;
using System.Windows.Forms;
using Common.Funktionen;
using System.Data;

namespace Norbemex.Grouper.Grouper
{
    public class BeginnGroup
    {
        public readonly grouper Grouper;
        /// <summary>
        /// Last input string built by BuildInString, readable through GetInString.
        /// </summary>
        private string _inString;
        private string _outString;

        public BeginnGroup(grouper grouper)
        {
            Grouper = grouper;
        }

        public string GetInString
        {
            get { return _inString; }
        }

        /// <summary>
        /// FillFallGen runs first so that Fall_gen is filled before its segment is built. The
        /// segments are then appended in fixed order: Fall, Fall_gen, Fab, Icd, Ops, Ent.
        /// </summary>
        public void BuildInString(DataSet dsAktuellerFall, string grouperversion, P21 p21)
        {
            p21.FillFallGen(dsAktuellerFall);
            _inString = p21.GetFallString(dsAktuellerFall.Tables["Fall"].Rows[0]);
            // Column 12 of the first Fall row is passed as the admission date, so its year can
            // stand in for the version when none is given.
            string Grouperversion =
                CheckGrouperversion(dsAktuellerFall.Tables["Fall"].Rows[0][12].ToString(), grouperversion);
            _inString += p21.GetFallgenString(dsAktuellerFall.Tables["Fall_gen"], Grouperversion);
            _inString += p21.GetFabString(dsAktuellerFall.Tables["Fab"]);
            _inString += p21.GetIcdString(dsAktuellerFall.Tables["Icd"], true);
            _inString += p21.GetOpsString(dsAktuellerFall.Tables["Ops"]);
            _inString += p21.GetEntString(dsAktuellerFall.Tables["Ent"]);
        }

        public DataSet GetGrouperErgebnisse(DataSet dsAktuellerFall, string grouperversion, P21 p21)
        {
            _inString = "";
            BuildInString(dsAktuellerFall, grouperversion, p21);
            Messaging.Info("Grouper Eingabestring: '" + _inString + "'");

            string information = null;
            // Group fills both _outString and information; a non-empty information text is shown
            // only after the output has been mapped into the DataSet.
            Grouper.Group(_inString, out _outString, out information);

            int _retVal;
            string outString = null;

            Messaging.Info("Grouper Ausgabestring: '" + _outString + "'");
            dsAktuellerFall = Grouper.OutStringToDataSet(_outString, dsAktuellerFall);
            if (!string.IsNullOrEmpty(information))
                MessageBox.Show(information, "Grouper Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // First copies the case-level values at Fall_grp columns 5 and 47 into the first
            // Icd_grp row.
            if (Grouper.GOPT.Equals("4"))
            {
                dsAktuellerFall.Tables["Icd_grp"].Rows[0][11] =
                    Converting.ConvertToString(dsAktuellerFall.Tables["Fall_grp"].Rows[0][5]);
                dsAktuellerFall.Tables["Icd_grp"].Rows[0][12] =
                    Converting.ConvertToDouble(dsAktuellerFall.Tables["Fall_grp"].Rows[0][47]);

                // The do-while calls GroupGetNext at least once and repeats while it returns 1. A
                // line needs 67 or more ';'-separated fields, because field 66 is the 1-based row:
                // a value of 3 writes field 5 to Rows[2] column 11 and field 47 to column 12.
                // Empty or shorter lines are skipped.
                do
                {
                    _retVal = Grouper.GroupGetNext("", out outString);
                    if (!string.IsNullOrEmpty(outString))
                    {
                        string[] arParams = outString.Split(';');
                        if (arParams.Length >= 67)
                        {
                            int icdNummer = Converting.ConvertToInt32(arParams[66]);
                            string drg = Converting.ConvertToString(arParams[5]);
                            double kostengewicht = Converting.ConvertToDouble(arParams[47]);
                            dsAktuellerFall.Tables["Icd_grp"].Rows[icdNummer - 1][11] = drg;
                            dsAktuellerFall.Tables["Icd_grp"].Rows[icdNummer - 1][12] = kostengewicht;
                        }
                    }
                } while (_retVal == 1);
            }

            // Runs after all per-row writes, so those writes use the Icd_grp row order as it
            // stands before this call.
            p21.ChangeHdPositionBack(dsAktuellerFall.Tables["Icd_grp"]);
            return dsAktuellerFall;
        }


        /// <summary>
        /// Returns "AUFDAT" if the version starts with "aufdat" in any case. A version of seven or
        /// more characters is cut to seven and trimmed, so "2024    " becomes "2024". Four to six
        /// characters are kept unchanged, and null or shorter input yields the year.
        /// </summary>
        internal string CheckGrouperversion(string aufnahmedatum, string grouperversion)
        {
            string jahr = DateTime.Now.Year.ToString();
            if (!string.IsNullOrEmpty(aufnahmedatum))
            {
                // A date containing dots is parsed, and the current year stays if parsing gives
                // null. Otherwise the first four characters are the year, as "20240315" gives
                // "2024", which requires at least four characters.
                if (aufnahmedatum.Contains("."))
                {
                    var dtmAufnahmeDatum = Converting.ConvertObjectToDateTime(aufnahmedatum);
                    if (dtmAufnahmeDatum != null)
                        jahr = dtmAufnahmeDatum.Value.Year.ToString();
                }
                else
                    jahr = aufnahmedatum.Substring(0, 4);
            }

            if (grouperversion?.Length >= 4)
            {
                if (grouperversion.StartsWith("aufdat", StringComparison.OrdinalIgnoreCase))
                    return "AUFDAT";
                if (grouperversion.Length >= 7)
                    grouperversion = grouperversion.Substring(0, 7).Trim();
            }
            else
            {
                grouperversion = jahr;
            }

            return grouperversion;
        }
    }
}
