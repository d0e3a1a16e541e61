/*
 * Dialect contract: resolves lookup strings to command text, rewrites command text for ordering,
 * search and object lookup, and manages tables and indexes.
 */
using System;
using MobileClient.Data;

namespace MobileClient.Core.Connections
{
    public interface IConnectionDialect
    {
        String ResolveCommandText(String lookupString);

        String RemoveOrderBy(String commandText);
        String GetSearchCommandText(String innerCommandText, String[] searchFields);
        String GetObjectCommandText(String tableName, String[] keyFields);

        /// <summary>
        /// Table and index operations take the connection explicitly. Each has a flag that decides
        /// whether an existing or missing object is skipped.
        /// </summary>
        void CreateTable(IConnection connection, DataTable dataTable, Boolean skipIfExists);
        void DropTable(IConnection connection, DataTable dataTable, Boolean skipIfNotExists);
        void SaveTable(IConnection connection, DataTable dataTable, Boolean overwriteRows);

        void CreateIndex(IConnection connection, DataIndex index, Boolean skipIfExists);
        void DropIndex(IConnection connection, DataIndex index, Boolean skipIfNotExists);
    }
}
