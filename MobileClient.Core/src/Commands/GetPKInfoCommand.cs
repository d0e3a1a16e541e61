/*
 * Finds which columns of a table belong to its primary key and marks the matching columns of a
 * DataTable. GetPrimaryKeys reads rows carrying a name and a pk value. FillInfo uses that list to
 * set the IsPrimaryKey flag of every column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	public class GetPKInfoCommand : SystemCommand
	{
		public GetPKInfoCommand(string tableName)
			: base("get_pk_info")
		{
			if (tableName == null)
			{
				throw new ArgumentNullException("tableName");
			}

			this.tableName = tableName;
		}

		private string tableName;

		public override string GetCommandText(IConnection connection)
		{
			return ResolveCommandText(connection, LookupString, tableName);
		}

		public string[] GetPrimaryKeys(IConnection connection)
		{
			var result = new List<string>();

			using (var reader = Query(connection, null))
			{
				while (reader.Read())
				{
					// Only rows whose pk value is above zero count as key columns, with 0 passed
					// as the default.
					if (reader.GetIntegerDefault("pk", 0) > 0)
					{
						result.Add(reader.GetText("name"));
					}
				}
			}

			return result.ToArray();
		}

		public void FillInfo(IConnection connection, DataTable dataTable)
		{
			if (dataTable == null)
			{
				throw new ArgumentNullException("dataTable");
			}

			string[] pks = GetPrimaryKeys(connection);
			foreach (DataColumn column in dataTable.Columns)
			{
                // Matching ignores case, so key "Id" marks column "ID". Columns not found are set
                // to false, which clears any earlier flag.
                column.IsPrimaryKey = pks.Contains(column.ColumnName, StringComparer.OrdinalIgnoreCase);
			}
		}
	}
}
