/*
 * Converts between Data Abstract Bin2 data streams and MobileClient data tables. GetDataReader and
 * ReadDataTable open a Binary for reading and use the first data table found in it. GetDataReader
 * returns a live reader over the stream, while ReadDataTable builds columns from the stream's
 * schema and loads every row at once. CreateSchema goes the other way and builds a Data Abstract
 * table schema from a client table's columns. RegisterTypes forwards to RemObjectsTypeManager.
 */
using System;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Services;
using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Schema;
using RemObjects.SDK.Types;
using MobileClient.Core;

namespace RemObjectsServices
{
	public static class RemObjectsUtils
	{
        public static void RegisterTypes()
        {
            RemObjectsTypeManager.RegisterTypes();
        }

		private static string GetTableName(DataStreamer dataStreamer)
		{
			if (dataStreamer == null)
			{
				throw new ArgumentNullException("dataStreamer");
			}

			// Only the first data table in the stream is used, and any later tables are ignored.
			var streamDataTable = dataStreamer.ListElements(StreamElementType.DataTable).FirstOrDefault();
			if (streamDataTable == null)
			{
				throw new Exception("The data stream contains no data table.");
			}

			return streamDataTable.Name;
		}

		public static MobileClient.Data.IDataReader GetDataReader(Binary binary)
		{
			if (binary == null)
			{
				throw new ArgumentNullException("binary");
			}

			// The returned reader reads from the streamer, so the streamer is left open for it.
			Bin2DataStreamer dataStreamer = new Bin2DataStreamer(binary, StreamerInitialization.Read);
			// If finding the table or opening its reader fails, the streamer is disposed before
			// the exception is rethrown. On success it is not disposed here.
			try
			{
				var tableName = GetTableName(dataStreamer);
				return new DataReaderAdapter(dataStreamer.GetDataReader(tableName));
			}
			catch
			{
				dataStreamer.Dispose();
				throw;
			}
		}

		public static MobileClient.Data.DataTable ReadDataTable(Binary binary)
		{
			if (binary == null)
			{
				throw new ArgumentNullException("binary");
			}

			using (Bin2DataStreamer dataStreamer = new Bin2DataStreamer(binary, StreamerInitialization.Read))
			{
				var tableName = GetTableName(dataStreamer);
				var dataTable = new MobileClient.Data.DataTable(tableName);

				// Each field's Data Abstract type is mapped to a CLR type and then to a client
				// DataType. InPrimaryKey becomes the column's primary key flag.
				var schemaDataTable = dataStreamer.ReadDataTableSchema(tableName);
				foreach (var field in schemaDataTable.Fields)
				{
					dataTable.Columns.Add(new MobileClient.Data.DataColumn(field.Name,
						MobileClient.Data.DataTypeUtils.TypeToDataType(FieldUtils.DataTypeToType(field.DataType)),
						field.InPrimaryKey));
				}

				using (var reader = new DataReaderAdapter(dataStreamer.GetDataReader(tableName)))
				{
					// Rows are loaded as Added: they are new to the local database, and the
					// initial sync saves only added rows.
					dataTable.Load(reader, false, MobileClient.Data.DataRowState.Added);
				}

				return dataTable;
			}
		}

		public static SchemaDataTable CreateSchema(MobileClient.Data.DataTable table)
		{
			if (table == null)
			{
				throw new ArgumentNullException("table");
			}

			SchemaDataTable schemaDataTable = new SchemaDataTable(table.TableName, null);

			foreach (MobileClient.Data.DataColumn column in table.Columns)
			{
				var schemaField = new SchemaField(column.ColumnName, null);
				// The column type takes the reverse route: client DataType, then CLR type, then
				// Data Abstract type.
				schemaField.DataType = FieldUtils.TypeToDataType(MobileClient.Data.DataTypeUtils.DataTypeToType(
					column.DataType), false);
				schemaField.InPrimaryKey = column.IsPrimaryKey;

				schemaDataTable.Fields.Add(schemaField);
			}

			return schemaDataTable;
		}

	}
}
