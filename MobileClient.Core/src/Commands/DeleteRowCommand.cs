/*
 * Deletes one row by primary key. The table and key column names are fixed at construction and put
 * into the delete_row command text by GetCommandText, while the key value is passed as the only
 * parameter when DeleteRow executes.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	public class DeleteRowCommand : SystemCommand
	{
		public DeleteRowCommand(string tableName, string primaryKeyField)
			: base("delete_row")
		{
			// Both names are required because GetCommandText substitutes them into the command
			// text, so a null name is rejected at construction rather than at execution.
			if (tableName == null)
			{
				throw new ArgumentNullException("tableName");
			}

			if (primaryKeyField == null)
			{
				throw new ArgumentNullException("primaryKeyField");
			}

			this.tableName = tableName;
			this.primaryKeyField = primaryKeyField;
		}

		private string tableName;
		private string primaryKeyField;

		public override string GetCommandText(IConnection connection)
		{
			return ResolveCommandText(connection, LookupString, tableName, primaryKeyField);
		}

		public void DeleteRow(IConnection connection, object primaryKeyValue)
		{
			Execute(connection, new Parameter { primaryKeyValue });
		}
	}
}
