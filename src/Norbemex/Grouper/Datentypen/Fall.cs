using System.Data;

namespace Norbemex.Grouper.Datentypen;

/// <summary>
/// Record for one inpatient case. Its table form has 46 columns in the order set by CreateTable.
/// Geburtsdatum and Krankenhaus_internes_Kennzeichen have no column, so ToDataTable does not write
/// them and ToType leaves them null.
/// </summary>
public class Fall
{
    /// <summary>
    /// Institutionskennzeichen
    /// </summary>
    public int IK { get; set; }

    /// <summary>
    /// Entlassender Standort
    /// </summary>
    public string EntlassenderStandort { get; set; }

    /// <summary>
    /// Entgeltbereich
    /// </summary>
    public string Entgeltbereich { get; set; }

    /// <summary>
    /// Krankenhaus-internes Kennzeichen
    /// </summary>
    public string KHinternesKennzeichen { get; set; }

    /// <summary>
    /// Versicherten-ID
    /// </summary>
    public string VersichertenID { get; set; }

    /// <summary>
    /// Vertragskennzeichen Par64b ModellvorhabenG-DRG-Systemzuschlag
    /// </summary>
    public string VertragskennzeichenPar64bModellvorhaben { get; set; }

    /// <summary>
    /// Institutionskennzeichen der Kostenträgers (Krankenkassen-IK)
    /// </summary>
    public int IKderKrankenkasse { get; set; }

    /// <summary>
    /// Geburtsdatum (JJMMTT oder JJMMxx oder JJxxxx)
    /// </summary>
    public string Geburtsdatum { get; set; }

    /// <summary>
    /// Geburtsjahr (JJJJ)
    /// </summary>
    public int Geburtsjahr { get; set; }

    /// <summary>
    /// Geburtsmonat (MM)
    /// </summary>
    public int Geburtsmonat { get; set; }

    /// <summary>
    /// Geschlecht
    /// </summary>
    public char Geschlecht { get; set; }

    /// <summary>
    /// Wohnort (PLZ)
    /// </summary>
    public string PLZ { get; set; }

    /// <summary>
    /// Wohnort
    /// </summary>
    public string Wohnort { get; set; }

    /// <summary>
    /// Krankenhaus-internes Kennzeichen
    /// </summary>
    public string Krankenhaus_internes_Kennzeichen { get; set; }

    /// <summary>
    /// Aufnahmedatum
    /// </summary>
    public string Aufnahmedatum { get; set; }

    /// <summary>
    /// Aufnahmeanlass
    /// </summary>
    public char Aufnahmeanlass { get; set; }

    /// <summary>
    /// Aufnahmegrund
    /// </summary>
    public string Aufnahmegrund { get; set; }

    /// <summary>
    /// Fallzusammenführung
    /// </summary>
    public char Fallzusammenführung { get; set; }

    /// <summary>
    /// Fallzusammenführungsgrund
    /// </summary>
    public string Fallzusammenführungsgrund { get; set; }

    /// <summary>
    /// Aufnahmegewicht
    /// </summary>
    public int Aufnahmegewicht { get; set; }

    /// <summary>
    /// Entlassungsdatum
    /// </summary>
    public string Entlassungsdatum { get; set; }

    /// <summary>
    /// Entlassungsgrund
    /// </summary>
    public string Entlassungsgrund { get; set; }

    /// <summary>
    /// Alter in Tagen am Aufnahmetag
    /// </summary>
    public int AlterinTagenamAufnahmetag { get; set; }

    /// <summary>
    /// Alter in Jahren am Aufnahmetag
    /// </summary>
    public int AlterinJahrenamAufnahmetag { get; set; }

    /// <summary>
    /// Beurlaubungstage
    /// </summary>
    public int Beurlaubungstage { get; set; }

    /// <summary>
    /// Patientennummer
    /// </summary>
    public string Patientennummer { get; set; }

    /// <summary>
    /// Interkurrente Dialysen
    /// </summary>
    public int InterkurrenteDialysen { get; set; }

    /// <summary>
    /// Beatmungsstunden
    /// </summary>
    public int Beatmungsstunden { get; set; }

    /// <summary>
    /// Behandlungsbeginn vorstationär
    /// </summary>
    public string Behandlungsbeginnvorstationär { get; set; }

    /// <summary>
    /// Behandlungstage vorstationär
    /// </summary>
    public int Behandlungstagevorstationär { get; set; }

    /// <summary>
    /// Behandlungsende nachstationär
    /// </summary>
    public string Behandlungsendenachstationär { get; set; }

    /// <summary>
    /// Behandlungstage nachstationär
    /// </summary>
    public int Behandlungstagenachstationär { get; set; }

    /// <summary>
    /// IK des Verlegungskrankenhauses
    /// </summary>
    public int IKVerlegungsKH { get; set; }

    /// <summary>
    /// Belegungstage in anderem Entgeltbereich
    /// </summary>
    public int BelegungstageinanderemEntgeltbereich { get; set; }

    /// <summary>
    /// Beurlaubungstage PSY ,optional
    /// </summary>
    public int BeurlaubungstagePSY { get; set; }

    /// <summary>
    /// Kennzeichen ModellvorhabenG-DRG-Systemzuschlag ,optional
    /// </summary>
    public int KennzeichenModellvorhaben { get; set; }

    /// <summary>
    /// Aufnahmeuhrzeit
    /// </summary>
    public string Aufnahmeuhrzeit { get; set; }

    /// <summary>
    /// Entlassungsuhrzeit
    /// </summary>
    public string Entlassungsuhrzeit { get; set; }

    /// <summary>
    /// Verweildauer Intensiv
    /// </summary>
    public double VerweildauerIntensiv { get; set; }

    /// <summary>
    /// Verweildauer in Tagen
    /// </summary>
    public int VerweildauerinTagen { get; set; }

    /// <summary>
    /// Krankenhausstandortnummer
    /// </summary>
    public string Krankenhausstandortnummer { get; set; }

    /// <summary>
    /// Bearbeiter
    /// </summary>
    public string Bearbeiter { get; set; }

    /// <summary>
    /// Zeitpunkt
    /// </summary>
    public string Zeitpunkt { get; set; }

    /// <summary>
    /// IK Aufnahme KH
    /// </summary>
    public string IKAufnahmeKH { get; set; }

    /// <summary>
    /// Anzahl_Dialysen
    /// </summary>
    public string AnzahlDialysen { get; set; }

    /// <summary>
    /// Entbindungstag 1
    /// </summary>
    public string Entbindungstag1 { get; set; }

    /// <summary>
    /// Entbindungstag 2
    /// </summary>
    public string Entbindungstag2 { get; set; }

    /// <summary>
    /// Arbeitsunfähig ab
    /// </summary>
    public string ArbeitsunfaehigAb { get; set; }

    /// <summary>
    /// Konvertiert diesen Datentype in ein zweidimensionales DataTable-Array
    /// </summary>
    /// <returns>2D-DataTable-Array</returns>
    public DataTable ToDataTable()
    {
        // A new table is built on every call, so the caller owns it, and its single row holds this
        // instance's values as they are at the time of the call.
        DataTable dt = CreateTable();
        AddRow(dt, new []{this});

        return dt;
    }

    /// <summary>
    /// Konvertiert einen Datentype in ein zweidimensionales DataTable-Array
    /// </summary>
    /// <returns>2D-DataTable-Array</returns>
    public static DataTable ToDataTable(Fall[] types)
    {
        // types must not be null and must not contain null elements, because AddRow reads a
        // property from each one. An empty array yields a table with all 46 columns and no rows.
        DataTable dt = CreateTable();
        AddRow(dt, types);

        return dt;
    }

    /// <summary>
    /// Konvertiert ein DataTable in einen Datentype
    /// </summary>
    /// <returns>Datentype</returns>
    public static Fall[] ToType(DataTable dt)
    {
       
        // A null table, a different column count or any column name out of place returns an empty
        // array instead of throwing. Callers cannot tell a rejected table from a valid one with
        // zero rows.
        if (!IsTableValid(dt))
            return new Fall[0];

        // Row i becomes element i, so the result keeps the table's row order.
        Fall[] types = new Fall[dt.Rows.Count];

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow row = dt.Rows[i];
            types[i] = new Fall();
            // Each non-string cell is unboxed, so it must hold exactly the column's CLR type and
            // must not be DBNull. IsTableValid checks names only: a column named "IK" typed long
            // passes that check but throws InvalidCastException here. A string property that was
            // null when written is stored as DBNull and is read back as null.
            types[i].IK =  (int)row["IK"];
            types[i].EntlassenderStandort =  row.Field<string>("EntlassenderStandort");
            types[i].Entgeltbereich =  row.Field<string>("Entgeltbereich");
            types[i].KHinternesKennzeichen =  row.Field<string>("KHinternesKennzeichen");
            types[i].VersichertenID =  row.Field<string>("VersichertenID");
            types[i].VertragskennzeichenPar64bModellvorhaben =  row.Field<string>("VertragskennzeichenPar64bModellvorhaben");
            types[i].IKderKrankenkasse =  (int)row["IKderKrankenkasse"];
            types[i].Geburtsjahr =  (int)row["Geburtsjahr"];
            types[i].Geburtsmonat =  (int)row["Geburtsmonat"];
            // Geschlecht, Aufnahmeanlass and Fallzusammenführung need a boxed char. A one-letter
            // string in the cell fails the cast.
            types[i].Geschlecht =  (char)row["Geschlecht"];
            types[i].PLZ =  row.Field<string>("PLZ");
            types[i].Wohnort =  row.Field<string>("Wohnort");
            types[i].Aufnahmedatum =  row.Field<string>("Aufnahmedatum");
            types[i].Aufnahmeanlass =  (char)row["Aufnahmeanlass"];
            types[i].Aufnahmegrund =  row.Field<string>("Aufnahmegrund");
            types[i].Fallzusammenführung =  (char)row["Fallzusammenführung"];
            types[i].Fallzusammenführungsgrund =  row.Field<string>("Fallzusammenführungsgrund");
            types[i].Aufnahmegewicht =  (int)row["Aufnahmegewicht"];
            types[i].Entlassungsdatum =  row.Field<string>("Entlassungsdatum");
            types[i].Entlassungsgrund =  row.Field<string>("Entlassungsgrund");
            types[i].AlterinTagenamAufnahmetag =  (int)row["AlterinTagenamAufnahmetag"];
            types[i].AlterinJahrenamAufnahmetag =  (int)row["AlterinJahrenamAufnahmetag"];
            types[i].Beurlaubungstage =  (int)row["Beurlaubungstage"];
            types[i].Patientennummer =  row.Field<string>("Patientennummer");
            types[i].InterkurrenteDialysen =  (int)row["InterkurrenteDialysen"];
            types[i].Beatmungsstunden =  (int)row["Beatmungsstunden"];
            types[i].Behandlungsbeginnvorstationär =  row.Field<string>("Behandlungsbeginnvorstationär");
            types[i].Behandlungstagevorstationär =  (int)row["Behandlungstagevorstationär"];
            types[i].Behandlungsendenachstationär =  row.Field<string>("Behandlungsendenachstationär");
            types[i].Behandlungstagenachstationär =  (int)row["Behandlungstagenachstationär"];
            types[i].IKVerlegungsKH =  (int)row["IKVerlegungsKH"];
            types[i].BelegungstageinanderemEntgeltbereich =  (int)row["BelegungstageinanderemEntgeltbereich"];
            types[i].BeurlaubungstagePSY =  (int)row["BeurlaubungstagePSY"];
            types[i].KennzeichenModellvorhaben =  (int)row["KennzeichenModellvorhaben"];
            types[i].Aufnahmeuhrzeit =  row.Field<string>("Aufnahmeuhrzeit");
            types[i].Entlassungsuhrzeit =  row.Field<string>("Entlassungsuhrzeit");
            // VerweildauerIntensiv is the only double column. An int or decimal cell fails this
            // unboxing.
            types[i].VerweildauerIntensiv =  (double)row["VerweildauerIntensiv"];
            types[i].VerweildauerinTagen =  (int)row["VerweildauerinTagen"];
            types[i].Krankenhausstandortnummer =  row.Field<string>("Krankenhausstandortnummer");
            types[i].Bearbeiter =  row.Field<string>("Bearbeiter");
            types[i].Zeitpunkt =  row.Field<string>("Zeitpunkt");
            types[i].IKAufnahmeKH =  row.Field<string>("IKAufnahmeKH");
            types[i].AnzahlDialysen =  row.Field<string>("AnzahlDialysen");
            types[i].Entbindungstag1 =  row.Field<string>("Entbindungstag1");
            types[i].Entbindungstag2 =  row.Field<string>("Entbindungstag2");
            types[i].ArbeitsunfaehigAb =  row.Field<string>("ArbeitsunfaehigAb");
        }          
           
        return types;
    }

    /// <summary>
    /// Fügt einem DataTable-Array ein neue Zeile mit den Werten des Datentype hinzu
    /// </summary>
    /// <param name="dt">2D-DataTable-Array</param>
    private static void AddRow(DataTable dt, Fall[] types)
    {
       // A null element throws NullReferenceException partway through. Rows added for earlier
       // elements stay in the table.
       foreach (var type in types)
        {
            // Rows.Add fills columns by position, so this argument list must follow CreateTable's
            // order one for one. A new property must be added at the same position here, in
            // CreateTable and in ToType. Null values are stored as DBNull.
            dt.Rows.Add(type.IK,type.EntlassenderStandort,type.Entgeltbereich,type.KHinternesKennzeichen,type.VersichertenID,type.VertragskennzeichenPar64bModellvorhaben,type.IKderKrankenkasse,type.Geburtsjahr,type.Geburtsmonat,type.Geschlecht,type.PLZ,type.Wohnort,type.Aufnahmedatum,type.Aufnahmeanlass,type.Aufnahmegrund,type.Fallzusammenführung,type.Fallzusammenführungsgrund,type.Aufnahmegewicht,type.Entlassungsdatum,type.Entlassungsgrund,type.AlterinTagenamAufnahmetag,type.AlterinJahrenamAufnahmetag,type.Beurlaubungstage,type.Patientennummer,type.InterkurrenteDialysen,type.Beatmungsstunden,type.Behandlungsbeginnvorstationär,type.Behandlungstagevorstationär,type.Behandlungsendenachstationär,type.Behandlungstagenachstationär,type.IKVerlegungsKH,type.BelegungstageinanderemEntgeltbereich,type.BeurlaubungstagePSY,type.KennzeichenModellvorhaben,type.Aufnahmeuhrzeit,type.Entlassungsuhrzeit,type.VerweildauerIntensiv,type.VerweildauerinTagen,type.Krankenhausstandortnummer,type.Bearbeiter,type.Zeitpunkt,type.IKAufnahmeKH,type.AnzahlDialysen,type.Entbindungstag1,type.Entbindungstag2,type.ArbeitsunfaehigAb);
        }
    }

    /// <summary>
    /// Erstellt ein neues DataTable-Array basierend auf Datentype
    /// </summary>
    /// <returns>DataTable-Array</returns>
    private static DataTable CreateTable()
    {
        // This column order is the contract. IsTableValid compares names position by position
        // against it, and AddRow fills rows by position.
        DataTable dt = new DataTable
        {
            Columns =
            {
                {"IK", typeof(int)},{"EntlassenderStandort", typeof(string)},{"Entgeltbereich", typeof(string)},{"KHinternesKennzeichen", typeof(string)},{"VersichertenID", typeof(string)},{"VertragskennzeichenPar64bModellvorhaben", typeof(string)},{"IKderKrankenkasse", typeof(int)},{"Geburtsjahr", typeof(int)},{"Geburtsmonat", typeof(int)},{"Geschlecht", typeof(char)},{"PLZ", typeof(string)},{"Wohnort", typeof(string)},{"Aufnahmedatum", typeof(string)},{"Aufnahmeanlass", typeof(char)},{"Aufnahmegrund", typeof(string)},{"Fallzusammenführung", typeof(char)},{"Fallzusammenführungsgrund", typeof(string)},{"Aufnahmegewicht", typeof(int)},{"Entlassungsdatum", typeof(string)},{"Entlassungsgrund", typeof(string)},{"AlterinTagenamAufnahmetag", typeof(int)},{"AlterinJahrenamAufnahmetag", typeof(int)},{"Beurlaubungstage", typeof(int)},{"Patientennummer", typeof(string)},{"InterkurrenteDialysen", typeof(int)},{"Beatmungsstunden", typeof(int)},{"Behandlungsbeginnvorstationär", typeof(string)},{"Behandlungstagevorstationär", typeof(int)},{"Behandlungsendenachstationär", typeof(string)},{"Behandlungstagenachstationär", typeof(int)},{"IKVerlegungsKH", typeof(int)},{"BelegungstageinanderemEntgeltbereich", typeof(int)},{"BeurlaubungstagePSY", typeof(int)},{"KennzeichenModellvorhaben", typeof(int)},{"Aufnahmeuhrzeit", typeof(string)},{"Entlassungsuhrzeit", typeof(string)},{"VerweildauerIntensiv", typeof(double)},{"VerweildauerinTagen", typeof(int)},{"Krankenhausstandortnummer", typeof(string)},{"Bearbeiter", typeof(string)},{"Zeitpunkt", typeof(string)},{"IKAufnahmeKH", typeof(string)},{"AnzahlDialysen", typeof(string)},{"Entbindungstag1", typeof(string)},{"Entbindungstag2", typeof(string)},{"ArbeitsunfaehigAb", typeof(string)}
            } 
        };

        return dt;
    }

    /// <summary>
    /// Überprüft dass ein DataTable-Array mit dem Datentype übereinstimmt
    /// </summary>
    /// <param name="dt">2D-DataTable-Array</param>
    /// <returns>true | false</returns>
    private static bool IsTableValid(DataTable dt)
    {
        // A new template is built on each call. Only the column count and names are compared,
        // never the column types.
        DataTable templateDt = CreateTable();
        
        // If dt is null, dt?.Columns.Count is a null int?, which never equals 46. A null table is
        // therefore rejected here before the loop below can dereference it.
        if(templateDt.Columns.Count != dt?.Columns.Count)
            return false;

        // Names are compared with string !=, which is ordinal and case-sensitive, so "ik" fails,
        // and so does a pair of swapped columns.
        for (int i = 0; i < templateDt.Columns.Count; i++)
            if (templateDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                return false;

        return true;
    }
}
