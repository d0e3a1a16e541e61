using System;
using System.Collections.Generic;
using System.IO;

using MobileClient.Core.Connections;
using MobileClient.Core.Database;

namespace MobileClient.SQLite.PortableRaw
{
    /// <summary>
    /// Opens SQLite database files through SQLitePCLRaw. Every call gives a new connection with its
    /// own handle; the factory remembers the connections it opened, so that all of those on one file
    /// can be closed before the file is deleted or replaced.
    /// </summary>
    public class SQLiteDatabaseFactory : DatabaseFactory
    {
        private readonly object syncRoot = new object();

        /// <summary>
        /// Weak references, so a connection that a caller never disposes can still be collected and
        /// its handle released by the finalizer.
        /// </summary>
        private readonly List<WeakReference<SQLiteConnection>> connections = new List<WeakReference<SQLiteConnection>>();

        /// <summary>
        /// Opens (and creates, if it does not exist) the database file at path.
        /// </summary>
        public override IConnection CreateDatabaseConnection(String path)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            SQLiteConnection connection = new SQLiteConnection(this, path);

            lock (syncRoot)
            {
                connections.RemoveAll(item => !item.TryGetTarget(out _));
                connections.Add(new WeakReference<SQLiteConnection>(connection));
            }

            return connection;
        }

        /// <summary>
        /// Closes every connection of this factory that is open on the file at path, together with
        /// their open readers, so the file is no longer held.
        /// </summary>
        public override void CloseDatabaseConnections(String path)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            String fullPath = Path.GetFullPath(path);
            List<SQLiteConnection> toClose = new List<SQLiteConnection>();

            lock (syncRoot)
            {
                foreach (WeakReference<SQLiteConnection> reference in connections)
                {
                    SQLiteConnection connection;
                    if (reference.TryGetTarget(out connection) && String.Equals(connection.FullPath, fullPath, StringComparison.Ordinal))
                        toClose.Add(connection);
                }
            }

            foreach (SQLiteConnection connection in toClose)
                connection.CloseConnection();
        }

        /// <summary>
        /// Called by a connection when it closes.
        /// </summary>
        internal void Remove(SQLiteConnection connection)
        {
            lock (syncRoot)
            {
                connections.RemoveAll(item =>
                {
                    SQLiteConnection target;
                    return !item.TryGetTarget(out target) || target == connection;
                });
            }
        }
    }
}
