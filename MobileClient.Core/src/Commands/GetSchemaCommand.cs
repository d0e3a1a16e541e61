/*
 * Builds a DataTable named after the table and loads its schema from the reader of the get_schema
 * query, whose text has the table name substituted in.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	public class GetSchemaCommand : SystemCommand
	{
		public GetSchemaCommand(string tableName)
			: base("get_schema")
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

		public DataTable GetSchemaDataTable(IConnection connection)
		{
			using (var reader = Query(connection, null))
			{
				var result = new DataTable(tableName);
                // LoadSchema runs inside the using block because the reader is disposed once the
                // method returns.
                result.LoadSchema(reader);
				return result;
			}
		}
	}
}
