/*
 * Adds schema and data operations to IConnection by forwarding each one to the connection's
 * Dialect, which does the actual work. Each method checks only the connection for null; the table
 * or index argument is passed on unchecked.
 */
using System;

using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core
{
    public static class IConnectionExtensions
    {
        public static void CreateTable(this IConnection connection, DataTable dataTable, bool skipIfExists)
        {
			if (connection == null) throw new ArgumentNullException("connection");
			connection.Dialect.CreateTable(connection, dataTable, skipIfExists);
        }

        public static void DropTable(this IConnection connection, DataTable dataTable, bool skipIfNotExists)
        {
			if (connection == null) throw new ArgumentNullException("connection");
			connection.Dialect.DropTable(connection, dataTable, skipIfNotExists);
        }

        /// <summary>
        /// overwriteRows is passed straight to the dialect, which decides how existing rows are
        /// treated. With transaction the save runs in its own transaction, rolled back on failure.
        /// </summary>
        public static void SaveTable(this IConnection connection, DataTable dataTable, bool overwriteRows = true, bool transaction = false)
        {
			if (connection == null) throw new ArgumentNullException("connection");
			// The transaction is begun before the try block and committed only after the dialect's
			// save returns normally.
			if (transaction) new Commands.BeginTransactionCommand().Execute(connection);
			try
			{
				connection.Dialect.SaveTable(connection, dataTable, overwriteRows);
			}
			catch
			{
				// The bare throw rethrows the original exception with its stack trace once the
				// rollback has run.
				if (transaction) new Commands.RollbackTransactionCommand().Execute(connection);
				throw;
			}
			if (transaction) new Commands.CommitTransactionCommand().Execute(connection);
        }

        public static void CreateIndex(this IConnection connection, DataIndex index, bool skipIfExists)
        {
			if (connection == null) throw new ArgumentNullException("connection");
			connection.Dialect.CreateIndex(connection, index, skipIfExists);
        }

        public static void DropIndex(this IConnection connection, DataIndex index, bool skipIfNotExists)
        {
			if (connection == null) throw new ArgumentNullException("connection");
			connection.Dialect.DropIndex(connection, index, skipIfNotExists);
        }
    }
}
