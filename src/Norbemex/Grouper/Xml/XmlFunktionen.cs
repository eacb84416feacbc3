/*
 * Bridges an XML case file and the grouper's DataSet tables in both directions. The public methods
 * fit a sequence: check and split the "-in"/"-out" arguments, read the input into an XmlKlasse,
 * and copy its patient, case, diagnosis, procedure and grouping-option items into a schema clone
 * of P21's case data. Base rates from an option string can also be stored, and the grouping result
 * tables are later turned into an output XmlKlasse that is written back. Each public method
 * rethrows a failure as a new Exception with a German context line plus only the inner message, so
 * nested errors arrive as stacked messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using static Norbemex.Grouper.Konstanten;

namespace Norbemex.Grouper.Xml
{
    /// <summary>
    /// Holds no state besides the fallback IK constant, so every method works only on the arguments
    /// passed in.
    /// </summary>
    public static class XmlFunktionen
    {
        #region constants

        /// <summary>
        /// Fallback IK used when the input has no usable "IKZ" item. GetFall stores it as an int,
        /// while GetFallGen and InsertBasisfallwerteInDatenbank use its string form as the IK of
        /// each base rate.
        /// </summary>
        private const int DummyIk = 123456780;

        #endregion

        /// <summary>
        /// Returns true only when exactly two arguments are given, the first starting with "-in"
        /// and the second with "-out"; only then does xmlParameter hold the file names cut out by
        /// GetXmlParameter.
        /// </summary>
        public static bool StartMitXmlAufrufparametern(string[] args, out XmlParameter xmlParameter)
        {
            try
            {
                // Assigned first so the out parameter is set on every false return path.
                xmlParameter = null;

                // A null args array throws here and is rethrown with the German message.
                if (args.Length != 2)
                {
                    return false;
                }

                // Only the prefix is tested, so "-input=a.xml" also passes, and GetXmlParameter
                // then cuts it to "ut=a.xml".
                if (!args[0].StartsWith("-in"))
                {
                    return false;
                }

                if (!args[1].StartsWith("-out"))
                {
                    return false;
                }

                xmlParameter = GetXmlParameter(args);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Prüfen der XML Aufrufparameter." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Cuts a fixed number of characters off each argument: four for "-in" plus one separator,
        /// five for "-out" plus one. For example, "-in=fall.xml" gives "fall.xml" and
        /// "-out=erg.xml" gives "erg.xml". The separator character itself is never checked, so
        /// "-inXfall.xml" also yields "fall.xml".
        /// </summary>
        private static XmlParameter GetXmlParameter(string[] args)
        {
            try
            {
                XmlParameter xmlParameter = new XmlParameter();

                // An argument of four characters or fewer is not assigned, so Eingabedatei keeps
                // whatever XmlParameter initialises it to; AufrufparameterOk then decides whether
                // that counts as missing.
                if (args[0].Length > 4)
                {
                    xmlParameter.Eingabedatei = args[0].Substring(4, args[0].Length - 4);
                }

                if (args[1].Length > 5)
                {
                    xmlParameter.Ausgabedatei = args[1].Substring(5, args[1].Length - 5);
                }

                return xmlParameter;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Ermitteln der XML Aufrufparameter." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Checks the input before the output, so when both names are missing only the input
        /// message is returned. hinweis is empty whenever the result is true, and a null
        /// xmlParameter throws inside the try and is rethrown wrapped.
        /// </summary>
        public static bool AufrufparameterOk(XmlParameter xmlParameter, out string hinweis)
        {
            try
            {
                hinweis = String.Empty;

                if (String.IsNullOrEmpty(xmlParameter.Eingabedatei))
                {
                    hinweis = "Es wurde keine Eingabedatei angegeben.";
                    return false;
                }

                if (String.IsNullOrEmpty(xmlParameter.Ausgabedatei))
                {
                    hinweis = "Es wurde keine Ausgabedatei angegeben.";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Auswerten der XML Aufrufparameter." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        public static XmlKlasse GetEingabedateiAlsKlasse(string eingabedatei)
        {
            try
            {
                // A new Serializer is created per call; this method only adds the German wrapping
                // around ReadFile failures.
                Serializer serializer = new Serializer();
                return serializer.ReadFile(eingabedatei);
            }
            catch (Exception ex)
            {
                throw new Exception("Beim Einlesen der Eingabedatei ist ein Fehler aufgetreten." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        public static void AusgabedateiErzeugen(string ausgabedatei, XmlKlasse xmlKlasse)
        {
            try
            {
                // A new Serializer is created per call, as in GetEingabedateiAlsKlasse.
                Serializer serializer = new Serializer();
                serializer.WriteFile(ausgabedatei, xmlKlasse);
            }
            catch (Exception ex)
            {
                throw new Exception("Beim Erzeugen der Ausgabedatei ist ein Fehler aufgetreten." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Clone copies the table structure of p21.DsFalldaten but none of its rows. The returned
        /// DataSet therefore holds only this case: one Fall row, one Fall_gen row, one Icd row per
        /// diagnosis, one Ops row per procedure and one Fab row per grouping-option segment.
        /// </summary>
        public static DataSet ConvertXmlKlasseZuDataSet(P21 p21, XmlKlasse xmlKlasse)
        {
            try
            {
                DataSet ds = p21.DsFalldaten.Clone();

                GetFall(ds, xmlKlasse);
                GetFallGen(ds, xmlKlasse);
                GetIcd(ds, xmlKlasse);
                GetOps(ds, xmlKlasse);
                GetFab(ds, xmlKlasse);

                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Aufbereiten der XML Dateiinhalte." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the single Fall row from items matched by Name. Patient items supply case id, sex
        /// and age; case items supply IK, admission, discharge and stay length. Each lookup takes
        /// the first item with that Name, and FirstOrDefaultDbNull turns a missing or empty value
        /// into DBNull so the column stays empty instead of holding "".
        /// </summary>
        private static void GetFall(DataSet ds, XmlKlasse xmlKlasse)
        {
            try
            {
                DataRow drNeu = ds.Tables["Fall"].NewRow();

                drNeu[(int)Fall.FallId] = FirstOrDefaultDbNull(xmlKlasse.PatientData.Items.Item.Where(x => x.Name == "Fall-ID").Select(x => x.Value).FirstOrDefault());
                drNeu[(int)Fall.Geschlecht] = FirstOrDefaultDbNull(xmlKlasse.PatientData.Items.Item.Where(x => x.Name == "Geschlecht").Select(x => x.Value).FirstOrDefault());

                // If Altersart equals the string form of 0, Alter goes into AlterTage. Any other
                // value, including a missing Altersart, puts it into AlterJahre, and the other age
                // column stays unset.
                if (xmlKlasse.PatientData.Items.Item.Where(x => x.Name == "Altersart").Select(x => x.Value).FirstOrDefault() == Converting.ConvertToString(0))
                {
                    drNeu[(int)Fall.AlterTage] = FirstOrDefaultDbNull(xmlKlasse.PatientData.Items.Item.Where(x => x.Name == "Alter").Select(x => x.Value).FirstOrDefault());
                }
                else
                {
                    drNeu[(int)Fall.AlterJahre] = FirstOrDefaultDbNull(xmlKlasse.PatientData.Items.Item.Where(x => x.Name == "Alter").Select(x => x.Value).FirstOrDefault());
                }

                drNeu[(int)Fall.IK] = FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "IKZ").Select(x => x.Value).FirstOrDefault());

                // When IKZ is missing or empty, FirstOrDefaultDbNull has stored DBNull, which this
                // check replaces with DummyIk.
                if (drNeu[(int)Fall.IK].Equals(DBNull.Value))
                {
                    drNeu[(int)Fall.IK] = DummyIk;
                }

                // The value goes through FirstOrDefaultDbNull before conversion, so an empty
                // string reaches Converting.ConvertObjectToDateTime as DBNull; both columns are
                // written only when a date comes back.
                DateTime? aufnahmezeitpunkt = Converting.ConvertObjectToDateTime(FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Aufnahmedatum").Select(x => x.Value).FirstOrDefault()));

                if (aufnahmezeitpunkt != null)
                {
                    // Aufnahmedatum keeps date and time as yyyyMMddHHmm, while Aufnahmezeit
                    // repeats only HHmm. For example, 14:05 gives a time of "1405" and a date
                    // string ending in "1405".
                    drNeu[(int)Fall.Aufnahmedatum] = aufnahmezeitpunkt.Value.ToString("yyyyMMddHHmm");
                    drNeu[(int)Fall.Aufnahmezeit] = aufnahmezeitpunkt.Value.ToString("HHmm");
                }

                drNeu[(int)Fall.Aufnahmeanlass] = FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Aufnahmeanlass").Select(x => x.Value).FirstOrDefault());
                drNeu[(int)Fall.Aufnahmegrund] = FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Aufnahmegrund").Select(x => x.Value).FirstOrDefault());

                DateTime? entlassungszeitpunkt = Converting.ConvertObjectToDateTime(FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Entlassungsdatum").Select(x => x.Value).FirstOrDefault()));

                if (entlassungszeitpunkt != null)
                {
                    // Uses the same two formats as admission; without a convertible discharge
                    // date, both columns remain empty.
                    drNeu[(int)Fall.Entlassungsdatum] = entlassungszeitpunkt.Value.ToString("yyyyMMddHHmm");
                    drNeu[(int)Fall.Entlassungszeit] = entlassungszeitpunkt.Value.ToString("HHmm");
                }

                drNeu[(int)Fall.Berechnungsdauer] = FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Verweildauer").Select(x => x.Value).FirstOrDefault());
                drNeu[(int)Fall.Entlassungsgrund] = FirstOrDefaultDbNull(xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "Entlassungsgrund").Select(x => x.Value).FirstOrDefault());

                // Unlike the other lookups here, PSYCH is matched by Id, not Name. The converted
                // flag picks "PSY" or "DRG" for the Psy column.
                bool psy = Converting.ConvertToBoolean(xmlKlasse.CaseData.Items.Item.Where(x => x.Id == "PSYCH").Select(x => x.Value).FirstOrDefault());
                drNeu[(int)Fall.Psy] = psy ? "PSY" : "DRG";

                ds.Tables["Fall"].Rows.Add(drNeu);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Erzeugen der Fall Tabelle." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the single Fall_gen row: psych type, TOB value, two version numbers derived from
        /// the ADT year, and the first parsed base rate. Items are matched by Id here, except IKZ,
        /// which is matched by Name as in GetFall.
        /// </summary>
        private static void GetFallGen(DataSet ds, XmlKlasse xmlKlasse)
        {
            try
            {
                DataRow drNeu = ds.Tables["Fall_gen"].NewRow();

                int psyType = Converting.ConvertToInt32(xmlKlasse.CaseData.Items.Item.Where(x => x.Id == "PSYCHTYPE").Select(x => x.Value).FirstOrDefault());

                // The input value 1 is stored as 3; every other value, including whatever
                // Converting returns for a missing item, is stored unchanged.
                if (psyType == 1)
                {
                    psyType = 3;
                }

                DateTime? behandlungszeitpunkt = Converting.ConvertObjectToDateTime(xmlKlasse.CaseData.Items.Item.Where(x => x.Id == "ADT").Select(x => x.Value).FirstOrDefault());

                if (behandlungszeitpunkt != null)
                {
                    // Both columns hold negated year offsets: for 2020, Grpv is 2001 - 2020 = -19
                    // and Grpv2 is 2000 - 2020 = -20. Without an ADT date, both columns stay
                    // unset.
                    int jahr = behandlungszeitpunkt.Value.Year;

                    drNeu[(int)FallGen.Grpv] = ((jahr - 2001) * -1);
                    drNeu[(int)FallGen.Grpv2] = ((jahr - 2000) * -1);
                }

                drNeu[(int)FallGen.PsyType] = psyType;
                drNeu[(int)FallGen.Tob] = Converting.ConvertToInt32(xmlKlasse.CaseData.Items.Item.Where(x => x.Id == "TOB").Select(x => x.Value).FirstOrDefault());

                // Same IK fallback as in GetFall, but kept as a string, because GetBasisfallwerte
                // assigns it to Basisfallwert.Ik.
                string ik = xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "IKZ").Select(x => x.Value).FirstOrDefault();

                if (String.IsNullOrEmpty(ik))
                {
                    ik = DummyIk.ToString();
                }

                BindingList<Basisfallwert> basiswerte = GetBasisfallwerte(xmlKlasse, ik);

                // Only the first parsed base rate is used here; an empty list leaves BasisfallWert
                // unset. InsertBasisfallwerteInDatenbank passes all entries to the database.
                if (basiswerte.Count > 0)
                {
                    drNeu[(int)FallGen.BasisfallWert] = basiswerte[0].BasisfallWert;
                }

                ds.Tables["Fall_gen"].Rows.Add(drNeu);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Erzeugen der FallGen Tabelle." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// GRP_SETS holds entries separated by '|', each split by ';' into option, value and second
        /// value. For example, "A;1;2|B;3" yields two Fab rows, the second with Fabwert2 unset. A
        /// trailing '|' adds a row with an empty option, and without a GRP_SETS item no Fab rows
        /// are added.
        /// </summary>
        private static void GetFab(DataSet ds, XmlKlasse xmlKlasse)
        {
            try
            {
                string grouping = xmlKlasse.CaseData.Items.Item.Where(x => x.Id == "GRP_SETS").Select(x => x.Value).FirstOrDefault();

                if (grouping != null)
                {
                    string[] groupings = grouping.Split('|');

                    foreach (var element in groupings)
                    {
                        DataRow drNeu = ds.Tables["Fab"].NewRow();
                        string[] values = element.Split(';');

                        if (values.Length == 0) continue;
                        drNeu[(int)Fab.Faboption] = values[0];

                        if (values.Length > 1)
                        {
                            drNeu[(int)Fab.Fabwert] = values[1];
                        }
                        if (values.Length > 2)
                        {
                            drNeu[(int)Fab.Fabwert2] = values[2];
                        }
                        ds.Tables["Fab"].Rows.Add(drNeu);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Erzeugen der FAB Tabelle." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Collects codes from every set first, then writes one Icd row per code in set order;
        /// duplicates across sets are kept as separate rows. Sets whose Diagnoses or Diagnosis is
        /// null are skipped, but a null Sets or Sets.Set throws.
        /// </summary>
        private static void GetIcd(DataSet ds, XmlKlasse xmlKlasse)
        {
            try
            {
                List<string> icdCodes = new List<string>();

                foreach (Set set in xmlKlasse.Sets.Set)
                {
                    if (set.Diagnoses?.Diagnosis != null)
                    {
                        icdCodes.AddRange(set.Diagnoses.Diagnosis.Select(x => x.Code));
                    }
                }

                foreach (string code in icdCodes)
                {
                    DataRow drNeu = ds.Tables["Icd"].NewRow();

                    drNeu[(int)Icd.IcdCode] = code;

                    ds.Tables["Icd"].Rows.Add(drNeu);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Erzeugen der ICD Tabelle." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes one Ops row per procedure of every set, in order, without removing duplicates.
        /// Sets whose Procedures or Procedure is null are skipped.
        /// </summary>
        private static void GetOps(DataSet ds, XmlKlasse xmlKlasse)
        {
            try
            {
                foreach (Set set in xmlKlasse.Sets.Set)
                {
                    if (set.Procedures?.Procedure != null)
                    {
                        foreach (Procedure procedure in set.Procedures.Procedure)
                        {
                            DataRow drNeu = ds.Tables["Ops"].NewRow();

                            // The date comes from the procedure item with Id USER.DATE and is
                            // stored as yyyyMMdd; without it, the row is still added with OpsDatum
                            // unset.
                            DateTime? datum = Converting.ConvertObjectToDateTime(procedure.Items.Item.Where(x => x.Id == "USER.DATE").Select(x => x.Value).FirstOrDefault());

                            if (datum != null)
                            {
                                drNeu[(int)Ops.OpsDatum] = datum.Value.ToString("yyyyMMdd");
                            }

                            drNeu[(int)Ops.OpsCode] = procedure.Code;

                            ds.Tables["Ops"].Rows.Add(drNeu);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Erzeugen der ICD Tabelle." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the same base rates as GetFallGen for the case's IK, or DummyIk, and writes them
        /// to table tblpeppbaserate through stammdaten. Parsing runs before the connection test, so
        /// parsing errors surface before any database access.
        /// </summary>
        public static void InsertBasisfallwerteInDatenbank(XmlKlasse xmlKlasse, StammStammdaten stammdaten)
        {
            try
            {
                string ik = xmlKlasse.CaseData.Items.Item.Where(x => x.Name == "IKZ").Select(x => x.Value).FirstOrDefault();

                if (String.IsNullOrEmpty(ik))
                {
                    ik = DummyIk.ToString();
                }

                BindingList<Basisfallwert> basiswerte = GetBasisfallwerte(xmlKlasse, ik);

                // A failed connection test aborts before the insert and is reported inside the
                // outer "Anlegen" message.
                if (!stammdaten.DbVerbindung.TestOpenDataBase())
                {
                    throw new Exception("Die Verbindung zur Datenbank konnte nicht hergestellt werden." +
                                        Environment.NewLine +
                                        "Das aktualisieren der Basisfallwerte in der Datenbank wurde unterbrochen");
                }

                stammdaten.InsertBasisfallwerte(basiswerte, "tblpeppbaserate", ik, false);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Anlegen der Basisfallwerte." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// The option oSecondBaserate holds entries separated by '$', each split by '|' into base
        /// rate, valid-from and valid-to. For example, "250|a|b$260|c|d" yields two entries. An
        /// entry is added only when it has at least three fields; shorter ones are dropped after
        /// being partly filled. A missing option gives an empty list.
        /// </summary>
        private static BindingList<Basisfallwert> GetBasisfallwerte(XmlKlasse xmlKlasse, string ik)
        {
            try
            {
                BindingList<Basisfallwert> ausgabe = new BindingList<Basisfallwert>();

                string option = xmlKlasse.Options.Option.Where(x => x.Beschreibung == "oSecondBaserate").Select(x => x.Value).FirstOrDefault();

                if (option == null)
                {
                    return ausgabe;
                }

                string[] optionen = option.Split('$');

                foreach (var oSecondBaserate in optionen)
                {
                    Basisfallwert basisfallwert = new Basisfallwert();

                    string[] werte = oSecondBaserate.Split('|');

                    if (werte.Length == 0) continue;

                    basisfallwert.Ik = ik;
                    basisfallwert.BasisfallWert = Converting.ConvertToDouble(werte[0]);

                    if (werte.Length <= 1) continue;

                    basisfallwert.GueltigAb = werte[1];

                    if (werte.Length <= 2) continue;

                    basisfallwert.GueltigBis = werte[2];

                    ausgabe.Add(basisfallwert);
                }

                return ausgabe;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Ermitteln der Basisfallwerte." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the output document from three parts: Info copied from the input, General from
        /// the first rows of Fall_grp and Fall_gen, and PaymentData from the result tables plus
        /// catalog data from grouper. Other sections of XmlKlasse are left unset. An empty result
        /// table fails on Rows[0] and is rethrown with this method's message.
        /// </summary>
        public static XmlKlasse XmlKlasseAusGruppierungsergebnisErzeugen(grouper grouper, DataSet grpErg, XmlKlasse xmlEingabe)
        {
            try
            {
                return
                    new XmlKlasse
                    {
                        Info = GetInfo(xmlEingabe),
                        General = GetGeneral(grpErg.Tables["Fall_grp"], grpErg.Tables["Fall_gen"]),
                        PaymentData = GetPaymentData(grouper, grpErg)
                    };
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen der Ausgabe-Bereiche." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies only Version and Beschreibung of the input's Info section; a null Info throws and
        /// is wrapped.
        /// </summary>
        private static Info GetInfo(XmlKlasse xmlKlasse)
        {
            try
            {
                return
                    new Info
                    {
                        Version = xmlKlasse.Info.Version,
                        Beschreibung = xmlKlasse.Info.Beschreibung
                    };
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen des Info Bereichs." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Version embeds the raw Stichtag value, so "2020/2021" gives "D2020/2021_PEPP".
        /// </summary>
        private static General GetGeneral(DataTable tableErg, DataTable fallgen)
        {
            try
            {
                General general = new General
                {
                    Version = $"D{tableErg.Rows[0][(int)FallGrp.Stichtag]}_PEPP"
                };

                // Reverses the offsets stored by GetFallGen: Grpv -19 gives 2001 - (-19) = 2020,
                // and Grpv2 -20 gives 2000 - (-20) = 2020. The output then reads "ICD-10-GM 2020"
                // and "OPS 2020"; an unset Grpv gives whatever Converting returns for DBNull,
                // turned through the same formula.
                int grpVersion1 = ((Converting.ConvertToInt32(fallgen.Rows[0][(int)FallGen.Grpv]) - 2001) * -1);
                int grpVersion2 = ((Converting.ConvertToInt32(fallgen.Rows[0][(int)FallGen.Grpv2]) - 2000) * -1);

                general.DiagnoseVersion = $"ICD-10-GM {grpVersion1}";
                general.ProzedurVersion = $"OPS {grpVersion2}";

                // This fixed string is written as is; the dates inside the AREA item use only
                // dd.MM.yyyy.
                general.Datumformat = "dd.MM.yyyy HH:mm";

                return general;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen des General Bereichs." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the PEPP, the admission reason and the Stichtag from the first rows of Fall_grp
        /// and Fall. The PEPP becomes the value of the DRG item and, together with the Stichtag,
        /// selects the catalog rows for each matching Ent_grp entry.
        /// </summary>
        private static PaymentData GetPaymentData(grouper grouper, DataSet grpErg)
        {
            try
            {
                string pepp = Converting.ConvertToString(grpErg.Tables["Fall_grp"].Rows[0][(int)FallGrp.Pepp]);
                string aufnahmegrund = Converting.ConvertToString(grpErg.Tables["Fall"].Rows[0][(int)Fall.Aufnahmegrund]);
                string grpVersion = Converting.ConvertToString(grpErg.Tables["Fall_grp"].Rows[0][(int)FallGrp.Stichtag]);
                // Filled through the out parameter of GetPaymentDataModel. Object initializer
                // members are assigned in order, so Model must stay before Name, or the compiler
                // rejects the read of an unassigned variable.
                string modelName;

                return new PaymentData
                {
                    Beschreibung = "DRG-Ergebnis",
                    Model = GetPaymentDataModel(grpErg.Tables["Fall_grp"], out modelName),
                    Name = modelName,
                    Drg = new Drg
                    {
                        Beschreibung = "ermittelte DRG",
                        Item = new Item
                        {
                            Id = "DRG",
                            Beschreibung = "DRG",
                            Name = "DRG",
                            Value = pepp
                        }
                    },
                    PeppComplete = new PeppComplete
                    {
                        Beschreibung = "PEPPComplete",
                        PeppCompleteEntry = GetPeppCompleteEntries(grouper, grpErg.Tables["Ent_grp"], pepp, grpVersion, aufnahmegrund).ToArray()
                    }
                };
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen des PaymentData Bereichs." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Produces one entry per Ent_grp row whose Ebene text contains the PEPP; other rows are
        /// read but dropped. The catalog is fetched again for every matching row, and a negative
        /// return from GetKatalogDatenFuerPepp aborts with its error text.
        /// </summary>
        private static List<PeppCompleteEntry> GetPeppCompleteEntries(grouper grp, DataTable entGrp, string pepp, string grpVersion, string aufnahmegrund)
        {
            try
            {
                List<PeppCompleteEntry> ausgabe = new List<PeppCompleteEntry>();

                foreach (DataRow row in entGrp.Rows)
                {
                    PeppCompleteEntry peppCompleteEntry = new PeppCompleteEntry()
                    {
                        Beschreibung = "Element"
                    };

                    int berechnungstage = Converting.ConvertToInt32(row[(int)EntGrp.Entltage]);
                    double kostenMitBewertungsrelation = Converting.ConvertToDouble(row[(int)EntGrp.Kostenmitbewrelation]);
                    DateTime? aufnahmedatum = Converting.ConvertObjectToDateTime(row[(int)EntGrp.Aufnahmedatum]);
                    DateTime? entlassungsdatum = Converting.ConvertObjectToDateTime(row[(int)EntGrp.Entlassungsdatum]);

                    double erlaubterBasiswert = 0;
                    double bewertungsrelationTeilS = Converting.ConvertToDouble(row[(int)EntGrp.Eefteilsumme]);
                    double patientenBewertungsrelationTeilS = Converting.ConvertToDouble(row[(int)EntGrp.Bwrteilsumme]);

                    // The base rate is the quotient of the two partial sums, e.g. 3000 / 2.5 =
                    // 1200; a zero Bwrteilsumme leaves it at 0 instead of dividing by zero.
                    if (Math.Abs(patientenBewertungsrelationTeilS) > 0)
                    {
                        erlaubterBasiswert = (bewertungsrelationTeilS / patientenBewertungsrelationTeilS);
                    }

                    // Contains is a substring test, so a PEPP that is part of a longer Ebene value
                    // also matches, and an empty PEPP matches every row.
                    if (Converting.ConvertToString(row[(int)EntGrp.Ebene]).Contains(pepp))
                    {
                        DataTable table = null;

                        string errortext = null;

                        if (grp.GetKatalogDatenFuerPepp(pepp, grpVersion, out table, out errortext) < 0)
                        {
                            throw new Exception(errortext);
                        }

                        string verguetungsstufe;
                        // Picks the cost weight per day and the catalog level from the catalog
                        // rows by the number of billing days.
                        double cwProTagSk = GetKostengewichtProTag(table, berechnungstage, out verguetungsstufe);

                        // Numbers are formatted with the current culture, so N2 of 1200 is
                        // "1.200,00" under German settings and "1,200.00" under English ones.
                        // SEMISTAT is "1" only when the admission reason from the Fall table is
                        // exactly "03".
                        List<Item> items = new List<Item>
                        {
                            new Item
                            {
                                // LEVEL is always written as "0"; the level found in the catalog
                                // goes into LEVEL_CATALOGUE instead.
                                Id = "LEVEL",
                                Beschreibung = "Vergütungsstufe",
                                Name = "Vergütungsstufe",
                                Value = "0"
                            },
                            new Item
                            {
                                Id = "CW",
                                Beschreibung = "CW-Wert",
                                Name = "CW-Wert",
                                Value = cwProTagSk.ToString("N4", CultureInfo.CurrentCulture.NumberFormat)
                            },

                            new Item
                            {
                                Id = "COUNT",
                                Beschreibung = "Tagesanzahl",
                                Name = "Tagesanzahl",
                                Value = Converting.ConvertToString(berechnungstage)
                            },
                            new Item
                            {
                                Id = "SEMISTAT",
                                Beschreibung = "teilstationär",
                                Name = "teilstationär",
                                Value = aufnahmegrund == "03" ? "1" : "0"
                            },
                            new Item
                            {
                                Id = "BASERATE",
                                Beschreibung = "gültige Baserate",
                                Name = "gültige Baserate",
                                Value = erlaubterBasiswert.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                            },
                            new Item
                            {
                                Id = "PROCEED",
                                Beschreibung = "berechneter Erlös",
                                Name = "berechneter Erlös",
                                Value = kostenMitBewertungsrelation.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                            },
                            new Item
                            {
                                Id = "AREA",
                                Beschreibung = "Bereich",
                                Name = "Bereich",
                                Value = GetAreaValue(aufnahmedatum, entlassungsdatum, cwProTagSk, erlaubterBasiswert, kostenMitBewertungsrelation, berechnungstage)
                            },
                            new Item
                            {
                                Id = "LEVEL_CATALOGUE",
                                Beschreibung = "Vergütungsstufe (Katalog)",
                                Name = "Vergütungsstufe (Katalog)",
                                Value = verguetungsstufe
                            }
                        };

                        peppCompleteEntry.Item = items.ToArray();

                        ausgabe.Add(peppCompleteEntry);
                    }
                }

                return ausgabe;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen bei der PeppComplete Entries." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns column 3 as the weight and column 1 as the level of the catalog row whose vwdvon
        /// equals the day count. Without an exact match, it checks the last row: if the day count
        /// exceeds that row's column 1 value, the last row's weight and level are used; otherwise
        /// the result is 0 with level "0". Failures here are not wrapped and reach the caller's
        /// catch.
        /// </summary>
        private static double GetKostengewichtProTag(DataTable peppKatalog, int berechnungstage, out string verguetungsstufe)
        {
            // The filter compares vwdvon with the quoted day count, e.g. "vwdvon='12'"; row[0] is
            // the first of any matches.
            DataRow[] row = peppKatalog.Select("vwdvon='" + berechnungstage + "'");

            if (row.Any())
            {
                verguetungsstufe = Converting.ConvertToString(row[0].ItemArray[1]);
                return Converting.ConvertToDouble(row[0].ItemArray[3]);
            }

            // An empty catalog table throws here, because index Count - 1 is -1.
            DataRow last = peppKatalog.Rows[peppKatalog.Rows.Count - 1];

            if (berechnungstage > Converting.ConvertToInt32(last.ItemArray[1]))
            {
                verguetungsstufe = Converting.ConvertToString(last.ItemArray[1]);
                return Converting.ConvertToDouble(last.ItemArray[3]);
            }

            verguetungsstufe = "0";

            return 0;
        }

        /// <summary>
        /// Joins admission date, discharge date, day count, weight times base rate, and revenue
        /// with '-'. For example, missing dates, 10 days, 1.5 × 200 and 2500 give "--10-300-2500".
        /// The doubles use plain ToString with the current culture and no fixed decimals, unlike
        /// the N2/N4 items.
        /// </summary>
        private static string GetAreaValue(DateTime? aufnahme, DateTime? entlassung, double kostengewicht, double baserate, double entgeltsumme, int berechnungstage)
        {
            string aufnahmedatum = String.Empty;
            string entlassungsdatum = String.Empty;
            double gewichtxbaserage = kostengewicht*baserate;

            if (aufnahme != null)
            {
                aufnahmedatum = aufnahme.Value.ToString("dd.MM.yyyy");
            }

            if (entlassung != null)
            {
                entlassungsdatum = entlassung.Value.ToString("dd.MM.yyyy");
            }

            return $"{aufnahmedatum}-{entlassungsdatum}-{berechnungstage}-{gewichtxbaserage}-{entgeltsumme}";
        }

        /// <summary>
        /// Splits the Stichtag on '/' into up to two years: "2020/2021" passes "2020" and "2021",
        /// while a plain "2020" passes "2020" and an empty second part. Parts after the second are
        /// ignored.
        /// </summary>
        private static String GetPaymentDataModel(DataTable fallGrp, out string text)
        {
            try
            {
                string[] grp = Converting.ConvertToString(fallGrp.Rows[0][(int)FallGrp.Stichtag]).Split('/');
                string grpv1 = string.Empty;
                string grpv2 = string.Empty;

                if (grp.Length > 0)
                {
                    grpv1 = grp[0];
                }

                if (grp.Length > 1)
                {
                    grpv2 = grp[1];
                }
                
                return GetModelFromGrouperversion(grpv1, grpv2, out text);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Setzen bei PaymentData.Model." + Environment.NewLine +
                                    "Details: " + ex.Message);
            }
        }

        #region helper functions

        /// <summary>
        /// Returns DBNull.Value when the string form of the value is null or empty, otherwise the
        /// original object unchanged, so whitespace-only values are kept.
        /// </summary>
        private static object FirstOrDefaultDbNull(object value)
        {
            if (String.IsNullOrEmpty(Converting.ConvertToString(value)))
            {
                return DBNull.Value;
            }

            return value;
        }

        /// <summary>
        /// With a second year, the pair "year1-year2" is looked up, e.g. "2020-2021" gives "56" and
        /// sets text. An unknown pair returns "-1" with empty text, without trying the single-year
        /// table. Without a second year, only the single year is looked up. The returned string
        /// becomes PaymentData.Model and text becomes PaymentData.Name.
        /// </summary>
        private static string GetModelFromGrouperversion(string grpv, string grpv2, out string text)
        {
            text = string.Empty;

            if (!String.IsNullOrEmpty(grpv2))
            {
                switch (grpv + "-" + grpv2)
                {
                    case "2015-2017":
                        text = "G151_ICD10_GM2016_OPS_2016";
                        return "43";
                    case "2016-2017":
                        text = "G152_ICD10_GM2017_OPS_2017";
                        return "44";
                    case "2016-2018":
                        text = "G160_ICD10_GM2016_OPS_2016";
                        return "46";
                    case "2017-2018":
                        text = "G161_ICD10_GM2017_OPS_2017";
                        return "47";
                    case "2017-2019":
                        text = "G170_ICD10_GM2017_OPS_2017";
                        return "49";
                    case "2018-2019":
                        text = "G171_ICD10_GM2018_OPS_2018";
                        return "50";
                    case "2018-2020":
                        text = "G180_ICD10_GM2018_OPS_2018";
                        return "52";
                    case "2019-2020":
                        text = "G181_ICD10_GM2019_OPS_2019";
                        return "53";
                    case "2019-2021":
                        text = "G190_ICD10_GM2019_OPS_2019";
                        return "55";
                    case "2020-2021":
                        text = "G191_ICD10_GM2020_OPS_2020";
                        return "56";
                    case "2020-2022":
                        text = "G200_ICD10_GM2020_OPS_2020";
                        return "58";
                    case "2021-2022":
                        text = "G201_ICD10_GM2021_OPS_2021";
                        return "59";
                    case "2021-2023":
                        text = "G210_ICD10_GM2021_OPS_2021";
                        return "61";
                    case "2022-2023":
                        text = "G211_ICD10_GM2022_OPS_2022";
                        return "62";
                    default:
                        return "-1";
                }
            }

            // Reached only when the second year is null or empty; for example, "2020" gives "54",
            // and any year not listed falls through to "-1".
            switch (grpv)
            {
                case "2017":
                    text = "G152_ICD10_GM2017_OPS_2017";
                    return "45";
                case "2018":
                    text = "G162_ICD10_GM2018_OPS_2018";
                    return "48";
                case "2019":
                    text = "G172_ICD10_GM2019_OPS_2019";
                    return "51";
                case "2020":
                    text = "G182_ICD10_GM2020_OPS_2020";
                    return "54";
                case "2021":
                    text = "G192_ICD10_GM2021_OPS_2021";
                    return "57";
                case "2022":
                    text = "G202_ICD10_GM2022_OPS_2022";
                    return "60";
                case "2023":
                    text = "G212_ICD10_GM2023_OPS_2023";
                    return "63";
            }

            return "-1";
        }

        #endregion
    }
}
