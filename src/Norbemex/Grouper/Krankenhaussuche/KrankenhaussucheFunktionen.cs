/*
 * Builds empty DataTables that copy another table's column names, and copies rows from a source
 * table into them. CreateDataTable types the date and number columns by name and makes the rest
 * strings, while CreateDataTableAllString makes every column a string. FillDataTable then fills
 * the new table from the source, either by column name with date conversion or by position.
 */
namespace Norbemex.Grouper.Krankenhaussuche
{
	#region Using Directives
	using System;
	using System.Data;
	using Common.Funktionen;
	#endregion

	public class NeuesKhFehler
	{
		#region Properties

		public string Ik
		{
			get;
			set;
		}

		public string Bundesland
		{
			get;
			set;
		}

		public string Ab
		{
			get;
			set;
		}

		public string Bis
		{
			get;
			set;
		}

		#endregion
	}

	public static class KrankenhaussucheFunktionen
	{
		#region Methods

		public static DataTable CreateDataTable(DataTable table)
		{
			DataTable newDataTable = new DataTable();

			foreach(DataColumn dataColumn in table.Columns)
			{
				DataColumn newDataColumn = null;

				// Only these exact column names get DateTime, and the three names below get
				// double; every other column becomes a string.
				if(dataColumn.ColumnName.StringIdentisch("Gültig ab") || dataColumn.ColumnName.StringIdentisch("Gültig bis"))
				{
					newDataColumn = new DataColumn
					{
						ColumnName = dataColumn.ColumnName,
						DataType = typeof(DateTime)
					};
				}
				else if(dataColumn.ColumnName.StringIdentisch("Basisfallwert") || dataColumn.ColumnName.StringIdentisch("Pflege") || dataColumn.ColumnName.StringIdentisch("Prozent"))
				{
					newDataColumn = new DataColumn
					{
						ColumnName = dataColumn.ColumnName,
						DataType = typeof(double)
					};
				}
				else
				{
					// Only string columns get an empty-string default, so an unset date or number
					// cell in a new row stays DBNull.
					newDataColumn = new DataColumn
					{
						ColumnName = dataColumn.ColumnName,
						DataType = typeof(string),
						DefaultValue = string.Empty
					};
				}

				newDataTable.Columns.Add(newDataColumn);
			}

			return newDataTable;
		}

		public static DataTable CreateDataTableAllString(DataTable table)
		{
			DataTable newDataTable = new DataTable();

			foreach(DataColumn dataColumn in table.Columns)
			{
				DataColumn newDataColumn = new DataColumn
				{
					ColumnName = dataColumn.ColumnName,
					DataType = typeof(string),
					DefaultValue = string.Empty
				};

				newDataTable.Columns.Add(newDataColumn);
			}

			return newDataTable;
		}

		public static void FillDataTable(DataTable oldTable, DataTable newTable, bool sqlite)
		{
			foreach(DataRow row in oldTable.Rows)
			{
				// When true, values are matched by column name, so every target column must exist
				// in the source row; otherwise the source's ItemArray is added by position,
				// relying on matching column order.
				if(sqlite)
				{
					DataRow newRow = newTable.NewRow();

					foreach(DataColumn column in newTable.Columns)
					{
						if(column.DataType == typeof(DateTime))
						{
							// A value that converts to no date is stored as DBNull; other columns
							// take the raw value, and the target column converts it to its own
							// type.
							DateTime? dt = row[column.ColumnName].ConvertObjectToDateTime();
							if(dt.HasValue)
								newRow[column.ColumnName] = dt;
							else
								newRow[column.ColumnName] = DBNull.Value;
						}
						else
							newRow[column.ColumnName] = row[column.ColumnName];
					}

					newTable.Rows.Add(newRow);
				}
				else
					newTable.Rows.Add(row.ItemArray);
			}
		}

		#endregion
	}
}
