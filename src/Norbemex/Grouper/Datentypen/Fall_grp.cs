/*
 * Holds one case's grouping and billing result as flat properties and converts arrays of it to and
 * from a DataTable. CreateTable is the single schema: ToDataTable pairs a fresh schema with
 * AddRow, which fills rows by position, and ToType first has IsTableValid compare the given
 * table's column names and order with a fresh schema, then reads each cell back by name.
 * Properties, columns, AddRow's argument list and ToType's assignments follow the same order with
 * matching types, so all four must change together. No state is shared between calls, because each
 * call builds its own table or array.
 */
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// No setter checks its value, so any int, double or string, including null, is accepted and
    /// passed on unchanged by AddRow.
    /// </summary>
    public class Fall_grp
    {
        /// <summary>
        /// Unset int and double properties stay 0 and unset strings stay null, and AddRow writes
        /// these defaults for a case whose values were never assigned.
        /// </summary>
        public int IK { get; set; }
        public string EntlassenderStandort { get; set; }
        public string Entgeltbereich { get; set; }
        public string KHinternesKennzeichen { get; set; }
        public string MDCHauptdiagnosegruppe { get; set; }
        public string DRG { get; set; }
        public int PCCL { get; set; }
        public int GruppierungsflagAlter { get; set; }
        public int GruppierungsflagGeschlecht { get; set; }
        public int GruppierungsflagVerweildauer { get; set; }
        public int GruppierungsflagTagesfall { get; set; }
        public int GruppierungsflagEntlassungsgrund { get; set; }
        /// <summary>
        /// Unlike the neighbouring Gruppierungsflag properties this one is a string, and its column
        /// in CreateTable is typed string to match, so ToType reads it with Field&lt;string&gt; and
        /// not with an int cast.
        /// </summary>
        public string GruppierungsflagsAufnahmegewicht { get; set; }
        public int GruppierungsflagkünstlicheBeatmung { get; set; }
        public int GruppierungsflagpsychiatrischeZwangseinweisung { get; set; }
        public int GruppierungsflagHautpdiagnose { get; set; }
        public string Gruppierungsstatus { get; set; }
        /// <summary>
        /// Held as double, while the two neighbouring Grenzverweildauer values are int, so only
        /// this one can carry a fractional part through the table.
        /// </summary>
        public double mittelereVerweildauer { get; set; }
        public int untereGrenzverweildauer { get; set; }
        public int Grenzverweildauer { get; set; }
        public int AusnahmederWiederaufnahme { get; set; }
        public string PARTITION { get; set; }
        public string GrouperversionalsErgebnis { get; set; }
        public int GruppierungsflagAufnahmeanlass { get; set; }
        public int GruppierungsflagAufnahmegrund { get; set; }
        public int ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen { get; set; }
        public int ErgebnisderFunktionbestimmteOrProzeduren { get; set; }
        public int ErgebnisderFunktionkomplexeORProzeduren { get; set; }
        public int ErgebnisderFunktionkomplizierendeProzeduren { get; set; }
        public int ErgebnisderFunktionDialyse { get; set; }
        public int ErgebnisderFunktionEingriffeanmehrerenLokalisationen { get; set; }
        public int ErgebnisderFunktionmehrzeitigekomplexeORProzeduren { get; set; }
        public int ErgebnisderFunktionvierzeitigebestimmteORProzeduren { get; set; }
        public int ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC { get; set; }
        public int ErgebnisderFunktionkomplexeVakuumbehandlung { get; set; }
        public int ErgebnisderFunktionMultiviszeraleingriff { get; set; }
        public int ErgebnisderFunktionPolytrauma { get; set; }
        public int ErgebnisderFunktionkomplizierendeKonstellationenII { get; set; }
        public int ErgebnisderFunktionkomplizierendeKonstellationenMDC { get; set; }
        public int ErgebnisderFunktionschweresProblembeiNeugeborenen { get; set; }
        public int ErgebnisderFunktionSAPS553 { get; set; }
        public int ErgebnisderFunktionSAPS1105 { get; set; }
        public int VerweildauerinTagen { get; set; }
        public int Verlegungsfallpauschale { get; set; }
        public string FallnummerZusammen { get; set; }
        public int BERECHNUNGSTAGE { get; set; }
        public double Kostengewicht { get; set; }
        public double KGW_EFF { get; set; }
        public double KostengewichtAbschlag { get; set; }
        public double KostengewichtZuschalg { get; set; }
        public double KostengewichtAbschlagVerlegung { get; set; }
        public int GruppierungsflagTageohneBerechnung { get; set; }
        public int GruppierungsflagAlterinJahren { get; set; }
        public int GruppierungsflagAlterinTagen { get; set; }
        public int AbrechnungVerweildauerInTagen { get; set; }
        public int AnzahlTageAbschlag { get; set; }
        public int AnzahlTageZuschlag { get; set; }
        public int AnzahlTageAbschlagVerlegung { get; set; }
        public double KostengewichtPflegeProTag { get; set; }
        public double KostengewichtPflegeSummeAnzahlBerechnungstage { get; set; }
        public double BasisfallwertDrg { get; set; }
        public double BasisfallwertPepp { get; set; }
        public double BasisfallwertPflege { get; set; }
        public int TageohneBerechnungvorKürzungdurchdenMD { get; set; }
        public double ProzentualerZuundAbschlagaufdenBasisfallwert { get; set; }
        /// <summary>
        /// Typed string, separate from the int GruppierungsflagEntlassungsgrund above; each has its
        /// own column.
        /// </summary>
        public string Gruppierungsflag3StelleEntlassungsgrund { get; set; }
        public int IndexnummernDerHauptdiagnosen { get; set; }

        /// <summary>
        /// Erstellt eine DataTable auf Basis dieses Typs.
        /// </summary>
        /// <returns>Liefert die DataTable auf basis des Typs</returns>
        public DataTable ToDataTable()
        {
            // Builds a table with exactly one row, holding this instance's values under the shared
            // schema.
            var dt = CreateTable();

            // Wrapping this in a one-element array lets the single and batch paths share AddRow,
            // so both produce the same row layout.
            AddRow(dt, new[] { this });

            // The values were copied into the row by Rows.Add, so assigning a property of this
            // instance afterwards does not change the returned table.
            return dt;
        }

        /// <summary>
        /// Erstellt eine DataTable auf Basis dieses Typs.
        /// </summary>
        /// <param name="types"></param>
        /// <returns>Liefert die DataTable auf basis des Typs</returns>
        public static DataTable ToDataTable(Fall_grp[] types)
        {
            // An empty array yields a table with all columns and zero rows, and the rows appear in
            // array order.
            var dt = CreateTable();

            // A null array, or a null element anywhere in it, makes AddRow throw
            // NullReferenceException, and no table is returned.
            AddRow(dt, types);

            return dt;
        }

        /// <summary>
        /// ein einzelner Eintrag ein Typ aus einer DataTable zurück (referenziell)
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static Fall_grp[] ToType(DataTable dt)
        {
            // Any table whose column names and order differ from the schema, including a null
            // table, yields an empty array and no exception.
            if (!IsTableValid(dt))
            {
                // A valid table with zero rows gives the same empty array, so from the result
                // alone a caller cannot tell a rejected table from an empty one.
                return new Fall_grp[0];
            }

            // One element per row at the same index, so result[i] always corresponds to
            // dt.Rows[i].
            var result = new Fall_grp[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];

                // Each row gets a new, independent instance, and no instance is shared between
                // rows.
                result[i] = new Fall_grp();

                // These direct casts need every numeric cell to hold exactly the column's CLR type.
                // A DBNull or a differently typed value, such as a long in an int column, throws
                // InvalidCastException, and the whole call fails with no partial result. A DBNull
                // in a string column is read back as null.
                result[i].IK = (int)dr["IK"];
                // Field<string> also requires the cell to hold a string, and IsTableValid does not
                // check column types, so a table with these names but, for example, an int column
                // here passes validation and then throws at this call.
                result[i].EntlassenderStandort = dr.Field<string>("EntlassenderStandort");
                result[i].Entgeltbereich = dr.Field<string>("Entgeltbereich");
                result[i].KHinternesKennzeichen = dr.Field<string>("KHinternesKennzeichen");
                result[i].MDCHauptdiagnosegruppe = dr.Field<string>("MDCHauptdiagnosegruppe");
                result[i].DRG = dr.Field<string>("DRG");
                result[i].PCCL = (int)dr["PCCL"];
                result[i].GruppierungsflagAlter = (int)dr["GruppierungsflagAlter"];
                result[i].GruppierungsflagGeschlecht = (int)dr["GruppierungsflagGeschlecht"];
                result[i].GruppierungsflagVerweildauer = (int)dr["GruppierungsflagVerweildauer"];
                result[i].GruppierungsflagTagesfall = (int)dr["GruppierungsflagTagesfall"];
                result[i].GruppierungsflagEntlassungsgrund = (int)dr["GruppierungsflagEntlassungsgrund"];
                result[i].GruppierungsflagsAufnahmegewicht = dr.Field<string>("GruppierungsflagsAufnahmegewicht");
                result[i].GruppierungsflagkünstlicheBeatmung = (int)dr["GruppierungsflagkünstlicheBeatmung"];
                result[i].GruppierungsflagpsychiatrischeZwangseinweisung = (int)dr["GruppierungsflagpsychiatrischeZwangseinweisung"];
                result[i].GruppierungsflagHautpdiagnose = (int)dr["GruppierungsflagHautpdiagnose"];
                result[i].Gruppierungsstatus = dr.Field<string>("Gruppierungsstatus");
                // Double cells follow the same exact-type rule: a column holding decimal or float
                // values throws here even though IsTableValid accepted its name.
                result[i].mittelereVerweildauer = (double)dr["mittelereVerweildauer"];
                result[i].untereGrenzverweildauer = (int)dr["untereGrenzverweildauer"];
                result[i].Grenzverweildauer = (int)dr["Grenzverweildauer"];
                result[i].AusnahmederWiederaufnahme = (int)dr["AusnahmederWiederaufnahme"];
                result[i].PARTITION = dr.Field<string>("PARTITION");
                result[i].GrouperversionalsErgebnis = dr.Field<string>("GrouperversionalsErgebnis");
                result[i].GruppierungsflagAufnahmeanlass = (int)dr["GruppierungsflagAufnahmeanlass"];
                result[i].GruppierungsflagAufnahmegrund = (int)dr["GruppierungsflagAufnahmegrund"];
                result[i].ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen = (int)dr["ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen"];
                result[i].ErgebnisderFunktionbestimmteOrProzeduren = (int)dr["ErgebnisderFunktionbestimmteOrProzeduren"];
                result[i].ErgebnisderFunktionkomplexeORProzeduren = (int)dr["ErgebnisderFunktionkomplexeORProzeduren"];
                result[i].ErgebnisderFunktionkomplizierendeProzeduren = (int)dr["ErgebnisderFunktionkomplizierendeProzeduren"];
                result[i].ErgebnisderFunktionDialyse = (int)dr["ErgebnisderFunktionDialyse"];
                result[i].ErgebnisderFunktionEingriffeanmehrerenLokalisationen = (int)dr["ErgebnisderFunktionEingriffeanmehrerenLokalisationen"];
                result[i].ErgebnisderFunktionmehrzeitigekomplexeORProzeduren = (int)dr["ErgebnisderFunktionmehrzeitigekomplexeORProzeduren"];
                result[i].ErgebnisderFunktionvierzeitigebestimmteORProzeduren = (int)dr["ErgebnisderFunktionvierzeitigebestimmteORProzeduren"];
                result[i].ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC = (int)dr["ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC"];
                result[i].ErgebnisderFunktionkomplexeVakuumbehandlung = (int)dr["ErgebnisderFunktionkomplexeVakuumbehandlung"];
                result[i].ErgebnisderFunktionMultiviszeraleingriff = (int)dr["ErgebnisderFunktionMultiviszeraleingriff"];
                result[i].ErgebnisderFunktionPolytrauma = (int)dr["ErgebnisderFunktionPolytrauma"];
                result[i].ErgebnisderFunktionkomplizierendeKonstellationenII = (int)dr["ErgebnisderFunktionkomplizierendeKonstellationenII"];
                result[i].ErgebnisderFunktionkomplizierendeKonstellationenMDC = (int)dr["ErgebnisderFunktionkomplizierendeKonstellationenMDC"];
                result[i].ErgebnisderFunktionschweresProblembeiNeugeborenen = (int)dr["ErgebnisderFunktionschweresProblembeiNeugeborenen"];
                result[i].ErgebnisderFunktionSAPS553 = (int)dr["ErgebnisderFunktionSAPS553"];
                result[i].ErgebnisderFunktionSAPS1105 = (int)dr["ErgebnisderFunktionSAPS1105"];
                result[i].VerweildauerinTagen = (int)dr["VerweildauerinTagen"];
                result[i].Verlegungsfallpauschale = (int)dr["Verlegungsfallpauschale"];
                result[i].FallnummerZusammen = dr.Field<string>("FallnummerZusammen");
                result[i].BERECHNUNGSTAGE = (int)dr["BERECHNUNGSTAGE"];
                result[i].Kostengewicht = (double)dr["Kostengewicht"];
                result[i].KGW_EFF = (double)dr["KGW_EFF"];
                result[i].KostengewichtAbschlag = (double)dr["KostengewichtAbschlag"];
                result[i].KostengewichtZuschalg = (double)dr["KostengewichtZuschalg"];
                result[i].KostengewichtAbschlagVerlegung = (double)dr["KostengewichtAbschlagVerlegung"];
                result[i].GruppierungsflagTageohneBerechnung = (int)dr["GruppierungsflagTageohneBerechnung"];
                result[i].GruppierungsflagAlterinJahren = (int)dr["GruppierungsflagAlterinJahren"];
                result[i].GruppierungsflagAlterinTagen = (int)dr["GruppierungsflagAlterinTagen"];
                result[i].AbrechnungVerweildauerInTagen = (int)dr["AbrechnungVerweildauerInTagen"];
                result[i].AnzahlTageAbschlag = (int)dr["AnzahlTageAbschlag"];
                result[i].AnzahlTageZuschlag = (int)dr["AnzahlTageZuschlag"];
                result[i].AnzahlTageAbschlagVerlegung = (int)dr["AnzahlTageAbschlagVerlegung"];
                result[i].KostengewichtPflegeProTag = (double)dr["KostengewichtPflegeProTag"];
                result[i].KostengewichtPflegeSummeAnzahlBerechnungstage = (double)dr["KostengewichtPflegeSummeAnzahlBerechnungstage"];
                result[i].BasisfallwertDrg = (double)dr["BasisfallwertDrg"];
                result[i].BasisfallwertPepp = (double)dr["BasisfallwertPepp"];
                result[i].BasisfallwertPflege = (double)dr["BasisfallwertPflege"];
                result[i].TageohneBerechnungvorKürzungdurchdenMD = (int)dr["TageohneBerechnungvorKürzungdurchdenMD"];
                result[i].ProzentualerZuundAbschlagaufdenBasisfallwert = (double)dr["ProzentualerZuundAbschlagaufdenBasisfallwert"];
                result[i].Gruppierungsflag3StelleEntlassungsgrund = dr.Field<string>("Gruppierungsflag3StelleEntlassungsgrund");
                result[i].IndexnummernDerHauptdiagnosen = (int)dr["IndexnummernDerHauptdiagnosen"];
            }

            return result;
        }

        /// <summary>
        /// Appends one row per element to a table built by CreateTable. Rows.Add with an object
        /// array fills columns by position, not by name, so the argument order below must follow
        /// the column order of CreateTable exactly; two swapped arguments of the same type would go
        /// unnoticed and store their values under each other's column.
        /// </summary>
        private static void AddRow(DataTable dt, Fall_grp[] types)
        {
            foreach (var t in types)
            {
                // More values than the table has columns make this call throw ArgumentException,
                // so adding a property here without adding its column in CreateTable breaks every
                // conversion.
                dt.Rows.Add(t.IK, t.EntlassenderStandort, t.Entgeltbereich, t.KHinternesKennzeichen, t.MDCHauptdiagnosegruppe, t.DRG, t.PCCL, t.GruppierungsflagAlter, t.GruppierungsflagGeschlecht, t.GruppierungsflagVerweildauer, t.GruppierungsflagTagesfall, t.GruppierungsflagEntlassungsgrund, t.GruppierungsflagsAufnahmegewicht, t.GruppierungsflagkünstlicheBeatmung, t.GruppierungsflagpsychiatrischeZwangseinweisung, t.GruppierungsflagHautpdiagnose, t.Gruppierungsstatus, t.mittelereVerweildauer, t.untereGrenzverweildauer, t.Grenzverweildauer, t.AusnahmederWiederaufnahme, t.PARTITION, t.GrouperversionalsErgebnis, t.GruppierungsflagAufnahmeanlass, t.GruppierungsflagAufnahmegrund, t.ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen, t.ErgebnisderFunktionbestimmteOrProzeduren, t.ErgebnisderFunktionkomplexeORProzeduren, t.ErgebnisderFunktionkomplizierendeProzeduren, t.ErgebnisderFunktionDialyse, t.ErgebnisderFunktionEingriffeanmehrerenLokalisationen, t.ErgebnisderFunktionmehrzeitigekomplexeORProzeduren, t.ErgebnisderFunktionvierzeitigebestimmteORProzeduren, t.ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC, t.ErgebnisderFunktionkomplexeVakuumbehandlung, t.ErgebnisderFunktionMultiviszeraleingriff, t.ErgebnisderFunktionPolytrauma, t.ErgebnisderFunktionkomplizierendeKonstellationenII, t.ErgebnisderFunktionkomplizierendeKonstellationenMDC, t.ErgebnisderFunktionschweresProblembeiNeugeborenen, t.ErgebnisderFunktionSAPS553, t.ErgebnisderFunktionSAPS1105, t.VerweildauerinTagen, t.Verlegungsfallpauschale, t.FallnummerZusammen, t.BERECHNUNGSTAGE, t.Kostengewicht, t.KGW_EFF, t.KostengewichtAbschlag, t.KostengewichtZuschalg, t.KostengewichtAbschlagVerlegung, t.GruppierungsflagTageohneBerechnung, t.GruppierungsflagAlterinJahren, t.GruppierungsflagAlterinTagen, t.AbrechnungVerweildauerInTagen, t.AnzahlTageAbschlag, t.AnzahlTageZuschlag, t.AnzahlTageAbschlagVerlegung, t.KostengewichtPflegeProTag, t.KostengewichtPflegeSummeAnzahlBerechnungstage, t.BasisfallwertDrg, t.BasisfallwertPepp, t.BasisfallwertPflege, t.TageohneBerechnungvorKürzungdurchdenMD, t.ProzentualerZuundAbschlagaufdenBasisfallwert, t.Gruppierungsflag3StelleEntlassungsgrund, t.IndexnummernDerHauptdiagnosen);
            }
        }

        /// <summary>
        /// Defines the schema that every method here relies on: one column per property, named
        /// exactly like it and typed with its CLR type, in declaration order. Each call returns a
        /// new table with no table name, so no caller shares or changes another caller's table.
        /// </summary>
        private static DataTable CreateTable()
        {
            return new DataTable
            {
                Columns =
                {
                    { "IK", typeof(int) },
                    { "EntlassenderStandort", typeof(string) },
                    { "Entgeltbereich", typeof(string) },
                    { "KHinternesKennzeichen", typeof(string) },
                    { "MDCHauptdiagnosegruppe", typeof(string) },
                    { "DRG", typeof(string) },
                    { "PCCL", typeof(int) },
                    { "GruppierungsflagAlter", typeof(int) },
                    { "GruppierungsflagGeschlecht", typeof(int) },
                    { "GruppierungsflagVerweildauer", typeof(int) },
                    { "GruppierungsflagTagesfall", typeof(int) },
                    { "GruppierungsflagEntlassungsgrund", typeof(int) },
                    { "GruppierungsflagsAufnahmegewicht", typeof(string) },
                    { "GruppierungsflagkünstlicheBeatmung", typeof(int) },
                    { "GruppierungsflagpsychiatrischeZwangseinweisung", typeof(int) },
                    { "GruppierungsflagHautpdiagnose", typeof(int) },
                    { "Gruppierungsstatus", typeof(string) },
                    { "mittelereVerweildauer", typeof(double) },
                    { "untereGrenzverweildauer", typeof(int) },
                    { "Grenzverweildauer", typeof(int) },
                    { "AusnahmederWiederaufnahme", typeof(int) },
                    { "PARTITION", typeof(string) },
                    { "GrouperversionalsErgebnis", typeof(string) },
                    { "GruppierungsflagAufnahmeanlass", typeof(int) },
                    { "GruppierungsflagAufnahmegrund", typeof(int) },
                    { "ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen", typeof(int) },
                    { "ErgebnisderFunktionbestimmteOrProzeduren", typeof(int) },
                    { "ErgebnisderFunktionkomplexeORProzeduren", typeof(int) },
                    { "ErgebnisderFunktionkomplizierendeProzeduren", typeof(int) },
                    { "ErgebnisderFunktionDialyse", typeof(int) },
                    { "ErgebnisderFunktionEingriffeanmehrerenLokalisationen", typeof(int) },
                    { "ErgebnisderFunktionmehrzeitigekomplexeORProzeduren", typeof(int) },
                    { "ErgebnisderFunktionvierzeitigebestimmteORProzeduren", typeof(int) },
                    { "ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC", typeof(int) },
                    { "ErgebnisderFunktionkomplexeVakuumbehandlung", typeof(int) },
                    { "ErgebnisderFunktionMultiviszeraleingriff", typeof(int) },
                    { "ErgebnisderFunktionPolytrauma", typeof(int) },
                    { "ErgebnisderFunktionkomplizierendeKonstellationenII", typeof(int) },
                    { "ErgebnisderFunktionkomplizierendeKonstellationenMDC", typeof(int) },
                    { "ErgebnisderFunktionschweresProblembeiNeugeborenen", typeof(int) },
                    { "ErgebnisderFunktionSAPS553", typeof(int) },
                    { "ErgebnisderFunktionSAPS1105", typeof(int) },
                    { "VerweildauerinTagen", typeof(int) },
                    { "Verlegungsfallpauschale", typeof(int) },
                    { "FallnummerZusammen", typeof(string) },
                    { "BERECHNUNGSTAGE", typeof(int) },
                    { "Kostengewicht", typeof(double) },
                    { "KGW_EFF", typeof(double) },
                    { "KostengewichtAbschlag", typeof(double) },
                    { "KostengewichtZuschalg", typeof(double) },
                    { "KostengewichtAbschlagVerlegung", typeof(double) },
                    { "GruppierungsflagTageohneBerechnung", typeof(int) },
                    { "GruppierungsflagAlterinJahren", typeof(int) },
                    { "GruppierungsflagAlterinTagen", typeof(int) },
                    { "AbrechnungVerweildauerInTagen", typeof(int) },
                    { "AnzahlTageAbschlag", typeof(int) },
                    { "AnzahlTageZuschlag", typeof(int) },
                    { "AnzahlTageAbschlagVerlegung", typeof(int) },
                    { "KostengewichtPflegeProTag", typeof(double) },
                    { "KostengewichtPflegeSummeAnzahlBerechnungstage", typeof(double) },
                    { "BasisfallwertDrg", typeof(double) },
                    { "BasisfallwertPepp", typeof(double) },
                    { "BasisfallwertPflege", typeof(double) },
                    { "TageohneBerechnungvorKürzungdurchdenMD", typeof(int) },
                    { "ProzentualerZuundAbschlagaufdenBasisfallwert", typeof(double) },
                    { "Gruppierungsflag3StelleEntlassungsgrund", typeof(string) },
                    { "IndexnummernDerHauptdiagnosen", typeof(int) }
                }
            };
        }

        /// <summary>
        /// Accepts a table only if it has as many columns as CreateTable and each column carries
        /// the same name at the same position. Column types, the table name, constraints and row
        /// contents are not compared.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            // The reference schema comes from CreateTable itself, so this check follows any change
            // made there.
            var type = CreateTable();

            // For a null table dt?.Columns.Count is a null int?, which never equals the int count,
            // so null is rejected here with no NullReferenceException; a table with one column
            // more or one fewer is rejected before any name is compared.
            if (type.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            for (var i = 0; i < type.Columns.Count; i++)
            {
                // Names are compared by position with case-sensitive ordinal string equality, so a
                // table that holds the right names in another order, for example DRG before
                // MDCHauptdiagnosegruppe, fails at the first swapped position.
                if (type.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
