namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Data;

    /// <summary>
    /// Beinhaltet einen Type Pflege, der die Pflege Tabelle in der Datenbank abbildet
    /// Außerdem befinden sich in dieser Datei statische und öffentliche Funktionen um von / zu dem Pflege Type möglichst komfortabel hin und her zu konvertieren.
    /// </summary>
    public class Pflege
    {
        public int IK { get; set; }

        public string Standort { get; set; }

        public string Fachabteilung { get; set; }

        public string PflegesensitiverBereich { get; set; }

        public double Pflegefachpersonal { get; set; }

        public double Pflegehilfspersonal { get; set; }

        public double PflegepersonalGesamt { get; set; }

        public double PflegefachpersonalAmBett { get; set; }

        public double PflegehilfspersonalAmBett { get; set; }

        public double PflegepersonalGesamtBett { get; set; }

        public double AnzahlBettenFachabteilung { get; set; }

        public double AnzahlIntensivbettenFachabteilung { get; set; }

        /// <summary>
        /// Convert the current type instance to a DataTable.
        /// </summary>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public DataTable ToDataTable()
        {
            DataTable dt = CreateTable();
            AddRow(dt, new[] { this });
            return dt;
        }

        /// <summary>
        /// Convert the type array to a DataTable.
        /// </summary>
        /// <param name="types">
        /// array of the Pflege type
        /// </param>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public static DataTable ToDataTable(Pflege[] types)
        {
            DataTable dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Cells are read by name after IsTableValid has confirmed only names and order. Every cell
        /// outside the text columns, where DBNull gives null, must be a non-null value of the
        /// column type, here Double for the staffing and bed figures. An integer-typed column with
        /// the right name passes validation but throws InvalidCastException on the unboxing cast.
        /// </summary>
        public static Pflege[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                // A null or differently shaped table returns an empty array, indistinguishable
                // from a valid table with no rows.
                return new Pflege[0];
            }

            Pflege[] pflege = new Pflege[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                pflege[i] = new Pflege();
                pflege[i].IK = (Int32)row[@"IK"]; 
                pflege[i].Standort = row.Field<string>(@"Standort"); 
                pflege[i].Fachabteilung = row.Field<string>(@"Fachabteilung"); 
                pflege[i].PflegesensitiverBereich = row.Field<string>(@"PflegesensitiverBereich"); 
                pflege[i].Pflegefachpersonal = (Double)row[@"Pflegefachpersonal"];
                pflege[i].Pflegehilfspersonal = (Double)row[@"Pflegehilfspersonal"];
                pflege[i].PflegepersonalGesamt = (Double)row[@"PflegepersonalGesamt"];
                pflege[i].PflegefachpersonalAmBett = (Double)row[@"PflegefachpersonalAmBett"];
                pflege[i].PflegehilfspersonalAmBett = (Double)row[@"PflegehilfspersonalAmBett"];
                pflege[i].PflegepersonalGesamtBett = (Double)row[@"PflegepersonalGesamtBett"];
                pflege[i].AnzahlBettenFachabteilung = (Double)row[@"AnzahlBettenFachabteilung"];
                pflege[i].AnzahlIntensivbettenFachabteilung = (Double)row[@"AnzahlIntensivbettenFachabteilung"];
            }

            return pflege;
        }


        /// <summary>
        /// Rows.Add assigns values by position, so this order must stay aligned with CreateTable. A
        /// null array or null element throws NullReferenceException.
        /// </summary>
        private static void AddRow(DataTable dt, Pflege[] types)
        {
            foreach (Pflege type in types)
            {
                dt.Rows.Add(
                    type.IK, 
                    type.Standort, 
                    type.Fachabteilung, 
                    type.PflegesensitiverBereich, 
                    type.Pflegefachpersonal, 
                    type.Pflegehilfspersonal, 
                    type.PflegepersonalGesamt, 
                    type.PflegefachpersonalAmBett, 
                    type.PflegehilfspersonalAmBett, 
                    type.PflegepersonalGesamtBett, 
                    type.AnzahlBettenFachabteilung, 
                    type.AnzahlIntensivbettenFachabteilung);
            }
        }

        /// <summary>
        /// This is the reference schema for IsTableValid. Any added or reordered column needs the
        /// same change in AddRow and ToType. No key is defined, so duplicates are allowed.
        /// </summary>
        private static DataTable CreateTable()
        {
            DataTable dt =
                new DataTable
                    {
                        Columns =
                            {
                                {"IK", typeof(Int32)}, 
                                {"Standort", typeof(String)}, 
                                {"Fachabteilung", typeof(String)}, 
                                {"PflegesensitiverBereich", typeof(String)}, 
                                {"Pflegefachpersonal", typeof(Double)}, 
                                {"Pflegehilfspersonal", typeof(Double)}, 
                                {"PflegepersonalGesamt", typeof(Double)}, 
                                {"PflegefachpersonalAmBett", typeof(Double)}, 
                                {"PflegehilfspersonalAmBett", typeof(Double)}, 
                                {"PflegepersonalGesamtBett", typeof(Double)}, 
                                {"AnzahlBettenFachabteilung", typeof(Double)}, 
                                {"AnzahlIntensivbettenFachabteilung", typeof(Double)}, 
                            }
                    };
            return dt;
        }

        /// <summary>
        /// Checks the column count and the names in sequence (ordinal, case-sensitive), but not the
        /// types. A null table fails because its null-conditional count is null.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            DataTable table = CreateTable();

            if (table.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
