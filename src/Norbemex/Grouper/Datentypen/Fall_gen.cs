using System.Data;

namespace Norbemex.Grouper.Datentypen;

/// <summary>
/// Repräsentiert einen DRG-Datensatz
/// </summary>
public class Fall_gen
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
    /// Version der Formatbeschreibung (GRP)
    /// </summary>
    public string VersionderFormatbeschreibungGRP { get; set; }

    /// <summary>
    /// ICD-Version
    /// </summary>
    public int ICDVersion { get; set; }

    /// <summary>
    /// OPS-Version
    /// </summary>
    public int OPSVersion { get; set; }

    /// <summary>
    /// ToB nach MD-Prüfung (optional)
    /// </summary>
    public int ToBnachMDK { get; set; }

    /// <summary>
    /// Fachabteilungstyp (Zahl) optional default=0
    /// </summary>
    public int Fachabteilungstyp { get; set; }

    /// <summary>
    /// Entgeltbereich optional
    /// </summary>
    public string Entgeltbereich2 { get; set; }

    /// <summary>
    /// Verlegefall optional 
    /// </summary>
    public string Verlegefall { get; set; }

    /// <summary>
    /// Grouperversion optional
    /// </summary>
    public string Grouperversion { get; set; }

    /// <summary>
    /// Basisfallwert optional
    /// </summary>
    public double Basisfallwert { get; set; }

    /// <summary>
    /// Basisfallwert PEPP optional
    /// </summary>
    public double BasisfallwertPEPP { get; set; }

    /// <summary>
    /// entlassendeFachabteilung optional
    /// </summary>
    public string entlassendeFachabteilung { get; set; }

    /// <summary>
    /// Geburtsdatum
    /// </summary>
    public string Geburtsdatum { get; set; }

    /// <summary>
    /// Freitext optional
    /// </summary>
    public string Freitext { get; set; }

    /// <summary>
    /// Vorname optional
    /// </summary>
    public string Vorname { get; set; }

    /// <summary>
    /// Nachname optional
    /// </summary>
    public string Nachname { get; set; }

    /// <summary>
    /// Abrechnungsart optional 
    /// </summary>
    public string Abrechnungsart { get; set; }

    /// <summary>
    /// prozentualer_Zu_Abschlag optional 
    /// </summary>
    public double ProzentualerZuAbschlag { get; set; }

    /// <summary>
    /// Krankenhaus_internes_Kennzeichen_Duplikat optional
    /// </summary>
    public string KHinternesKennzeichenDuplikat { get; set; }

    /// <summary>
    /// Basisentgeltwert_Pflege optional
    /// </summary>
    public double BasisentgeltwertPflege { get; set; }

    /// <summary>
    /// Tag_ohne_Bewertungsrelation_vor_MDK optional
    /// </summary>
    public int ToBvorMDK { get; set; }



    /// <summary>
    /// Konvertiert diesen Datentype in ein zweidimensionales DataTable-Array
    /// </summary>
    /// <returns>2D-DataTable-Array</returns>
    public DataTable ToDataTable()
    {
        // Builds a new single-row table with 24 columns. Every property has a column, so all
        // values come back through ToType, with null string properties returned as null.
        DataTable dt = CreateTable();
        AddRow(dt, new[] { this });

        return dt;
    }

    /// <summary>
    /// Konvertiert einen Datentype in ein zweidimensionales DataTable-Array
    /// </summary>
    /// <returns>2D-DataTable-Array</returns>
    public static DataTable ToDataTable(Fall_gen[] types)
    {
        // types must not be null and must not contain null elements. An empty array gives a table
        // with all 24 columns and no rows.
        DataTable dt = CreateTable();
        AddRow(dt, types);

        return dt;
    }

    /// <summary>
    /// Konvertiert ein DataTable in einen Datentype
    /// </summary>
    /// <returns>Datentype</returns>
    public static Fall_gen[] ToType(DataTable dt)
    {
      
        // A null or mismatched table returns an empty array, the same result as a valid table with
        // no rows.
        if(!IsTableValid(dt))
            return new Fall_gen[0];

        // Element i comes from row i, so row order is kept.
        Fall_gen[] types = new Fall_gen[dt.Rows.Count];

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow row = dt.Rows[i];
            types[i] = new Fall_gen();
            // Cells are unboxed directly and must hold exactly the column's type; string cells
            // holding DBNull become null, other cells must never be DBNull.
            // Basisfallwert, BasisfallwertPEPP, ProzentualerZuAbschlag and BasisentgeltwertPflege
            // reject int or decimal cells even though the name check passes.
            types[i].IK =  (int)row["IK"];
            types[i].EntlassenderStandort =  row.Field<string>("EntlassenderStandort");
            types[i].Entgeltbereich =  row.Field<string>("Entgeltbereich");
            types[i].KHinternesKennzeichen =  row.Field<string>("KHinternesKennzeichen");
            types[i].VersionderFormatbeschreibungGRP =  row.Field<string>("VersionderFormatbeschreibungGRP");
            types[i].ICDVersion =  (int)row["ICDVersion"];
            types[i].OPSVersion =  (int)row["OPSVersion"];
            types[i].ToBnachMDK =  (int)row["ToBnachMDK"];
            types[i].Fachabteilungstyp =  (int)row["Fachabteilungstyp"];
            types[i].Entgeltbereich2 =  row.Field<string>("Entgeltbereich2");
            types[i].Verlegefall =  row.Field<string>("Verlegefall");
            types[i].Grouperversion =  row.Field<string>("Grouperversion");
            types[i].Basisfallwert =  (double)row["Basisfallwert"];
            types[i].BasisfallwertPEPP =  (double)row["BasisfallwertPEPP"];
            types[i].entlassendeFachabteilung =  row.Field<string>("entlassendeFachabteilung");
            types[i].Geburtsdatum =  row.Field<string>("Geburtsdatum");
            types[i].Freitext =  row.Field<string>("Freitext");
            types[i].Vorname =  row.Field<string>("Vorname");
            types[i].Nachname =  row.Field<string>("Nachname");
            types[i].Abrechnungsart =  row.Field<string>("Abrechnungsart");
            types[i].ProzentualerZuAbschlag =  (double)row["ProzentualerZuAbschlag"];
            types[i].KHinternesKennzeichenDuplikat =  row.Field<string>("KHinternesKennzeichenDuplikat");
            types[i].BasisentgeltwertPflege =  (double)row["BasisentgeltwertPflege"];
            types[i].ToBvorMDK =  (int)row["ToBvorMDK"];
        }          
           
        return types;
    }

    /// <summary>
    /// Fügt einem DataTable-Array ein neue Zeile mit den Werten des Datentype hinzu
    /// </summary>
    /// <param name="dt">2D-DataTable-Array</param>
    private static void AddRow(DataTable dt, Fall_gen[] types)
    {
       // A null element throws NullReferenceException. Rows already added for earlier elements
       // remain in the table.
       foreach (var type in types)
        {
            // Values are assigned by position. This list, CreateTable and ToType must keep the
            // same 24-column order, and null values end up as DBNull.
            dt.Rows.Add( type.IK,type.EntlassenderStandort,type.Entgeltbereich,type.KHinternesKennzeichen,type.VersionderFormatbeschreibungGRP,type.ICDVersion,type.OPSVersion,type.ToBnachMDK,type.Fachabteilungstyp,type.Entgeltbereich2,type.Verlegefall,type.Grouperversion,type.Basisfallwert,type.BasisfallwertPEPP,type.entlassendeFachabteilung,type.Geburtsdatum,type.Freitext,type.Vorname,type.Nachname,type.Abrechnungsart,type.ProzentualerZuAbschlag,type.KHinternesKennzeichenDuplikat,type.BasisentgeltwertPflege,type.ToBvorMDK);
        }
    }

    /// <summary>
    /// Erstellt ein neues DataTable-Array basierend auf Datentype
    /// </summary>
    /// <returns>DataTable-Array</returns>
    private static DataTable CreateTable()
    {
        // IsTableValid and AddRow both depend on this order, not just on the names.
        DataTable dt = new DataTable
        {
            Columns =
            {
                {"IK", typeof(int)},{"EntlassenderStandort", typeof(string)},{"Entgeltbereich", typeof(string)},{"KHinternesKennzeichen", typeof(string)},{"VersionderFormatbeschreibungGRP", typeof(string)},{"ICDVersion", typeof(int)},{"OPSVersion", typeof(int)},{"ToBnachMDK", typeof(int)},{"Fachabteilungstyp", typeof(int)},{"Entgeltbereich2", typeof(string)},{"Verlegefall", typeof(string)},{"Grouperversion", typeof(string)},{"Basisfallwert", typeof(double)},{"BasisfallwertPEPP", typeof(double)},{"entlassendeFachabteilung", typeof(string)},{"Geburtsdatum", typeof(string)},{"Freitext", typeof(string)},{"Vorname", typeof(string)},{"Nachname", typeof(string)},{"Abrechnungsart", typeof(string)},{"ProzentualerZuAbschlag", typeof(double)},{"KHinternesKennzeichenDuplikat", typeof(string)},{"BasisentgeltwertPflege", typeof(double)},{"ToBvorMDK", typeof(int)}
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
        // Only the count and names are checked against a new template. Column types are not
        // compared.
        DataTable templateDt = CreateTable();
        
        // A null dt gives a null int?, which is never equal to 24, so the method returns false
        // before the loop can dereference dt.
        if(templateDt.Columns.Count != dt?.Columns.Count)
            return false;

        // The ordinal, case-sensitive comparison by index rejects columns whose names differ only
        // in case, as well as reordered columns.
        for (int i = 0; i < templateDt.Columns.Count; i++)
            if (templateDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                return false;

        return true;
    }
}
