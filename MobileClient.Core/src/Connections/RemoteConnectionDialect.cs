/*
 * Adapts command text for remote connections. Lookup strings and ORDER BY handling pass through
 * unchanged, and searches are encoded as a suffix that RemoteConnection.Query later treats as its
 * parameter template.
 */
using System;
using System.Linq;
using MobileClient.Data;

namespace MobileClient.Core.Connections
{
	public class RemoteConnectionDialect : IConnectionDialect
	{
		public string ResolveCommandText(string lookupString)
		{
			return lookupString;
		}

		public string RemoveOrderBy(string commandText)
		{
			return commandText;
		}

        public string GetSearchCommandText(string innerCommandText, string[] searchFields)
        {
            // For example, inner "customers" with fields {"name", "city"} gives
            // "customers;search:name=@searchString,city=@searchString". Every field refers to the
            // same @searchString parameter.
            var filter = string.Format("search:{0}", 
                string.Join(",", 
                    searchFields.Select(s => string.Format("{0}=@searchString", s))
                )
            );

            return string.Format("{0};{1}", innerCommandText, filter);
        }

		public string GetObjectCommandText(string tableName, string[] keyFields)
		{
			throw new NotImplementedException();
		}

		public void CreateTable(IConnection connection, DataTable dataTable, bool skipIfExists)
		{
			throw new NotImplementedException();
		}

		public void DropTable(IConnection connection, DataTable dataTable, bool skipIfNotExists)
		{
			throw new NotImplementedException();
		}

		public void SaveTable(IConnection connection, DataTable dataTable, bool overwriteRows)
		{
			throw new NotImplementedException();
		}

		public void CreateIndex(IConnection connection, DataIndex index, bool skipIfExists)
		{
			throw new NotImplementedException();
		}

		public void DropIndex(IConnection connection, DataIndex index, bool skipIfNotExists)
		{
			throw new NotImplementedException();
		}
	}
}
