/*
 * Opens local database connections at a fixed path through a DatabaseFactory. When
 * CompatibilitySettings.UseWal is set, it switches each new connection to SQLite write-ahead
 * logging.
 */
using System;
using MobileClient.Core.Database;
using MobileClient.Data;

namespace MobileClient.Core.Connections
{
    public class ConnectionFactory
    {
        public ConnectionFactory(DatabaseFactory databaseFactory, string databasePath)
        {
            if (databaseFactory == null)
            {
                throw new ArgumentNullException("databaseFactory");
            }

            this.databaseFactory = databaseFactory;
            // databasePath is not checked for null; it is handed as is to CreateDatabaseConnection
            // on every call.
            this.databasePath = databasePath;
        }

        private DatabaseFactory databaseFactory;
        private string databasePath;

        public IConnection CreateLocalConnection()
        {
            var connection = databaseFactory.CreateDatabaseConnection(databasePath);

            if (CompatibilitySettings.UseWal)
            {
                // Enable better write performance
                setJournalModeToWal(connection);
            }

            return connection;
        }

        private void setJournalModeToWal(IConnection connection)
        {
            // The current mode is read first so that the change statement runs only when the
            // reported mode is not "wal". The reader is disposed before that statement executes.
            var reader = connection.Query("PRAGMA journal_mode", null);
            if (reader.Read())
            {
                var mode = DataConverter.GetText(reader, "journal_mode");
                reader.Dispose();

                if (mode != "wal")
                {
                    connection.Execute("PRAGMA journal_mode = wal", null);
                }
            }
        }
    }
}
