/*
 * Fetches a row from a target table by its key column, selecting the requested columns plus the
 * key. GetCommandText builds the column list and the query text. GetRow binds the lookup value
 * under the name "id", loads the result into a DataTable and returns at most one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
	public class IDCommand : IDValuesCommand
	{
		public IDCommand(string[] targetColumnNames, string targetTableName, string targetKeyColumn, string sourceKeyColumn)
			: base("get_id", targetColumnNames, targetTableName, targetKeyColumn)
		{
			if (sourceKeyColumn == null)
			{
				throw new ArgumentNullException("sourceKeyColumn");
			}

            this.sourceKeyColumn = sourceKeyColumn;
		}

        private string sourceKeyColumn;

		public override string GetCommandText(IConnection connection)
		{
            // The set ignores case, so adding the key column never duplicates it. Names {"Name",
            // "ID"} with key "id" yield just Name and ID.
            var fields = new HashSet<string>(TargetColumnNames, StringComparer.OrdinalIgnoreCase);
            fields.Add(TargetKeyColumn);
            
            string fieldNames = string.Join(", ", fields);
			// The literal "id" matches the key that GetRow stores in NamedParameters.
			return ResolveCommandText(connection, LookupString, fieldNames, TargetTableName, 
				TargetKeyColumn, "id");
		}

        public DataRow GetRow(IConnection connection, object id, bool allowMultiple)
        {
			var store = new SimpleParameterStore(ParameterMode.SingleParameter);
			store.NamedParameters["id"] = id;

            DataTable table;
			using (var reader = Query(connection, store))
			{
                table = new DataTable(TargetTableName, reader);
			}

            // No rows returns null and exactly one row returns that row. Several rows return the
            // first only when allowMultiple is true; otherwise they throw with the count, for
            // example "expected_only_one_row_received:3".
            if (table.Rows.Count > 0)
            {
                if ((table.Rows.Count == 1) | allowMultiple)
                {
                    return table.Rows[0];
                }
                else
                {
                    throw new ConfigurationException("expected_only_one_row_received:" + table.Rows.Count);
                }
            }

            return null;
        }
	}
}
