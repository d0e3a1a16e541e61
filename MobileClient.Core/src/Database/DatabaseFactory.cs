/*
 * Subclasses open a database connection for a path; closing a path's connections does nothing
 * unless overridden.
 */
using System;

using MobileClient.Core.Connections;

namespace MobileClient.Core.Database
{
    public abstract class DatabaseFactory
    {
        public abstract IConnection CreateDatabaseConnection(String path);

        public virtual void CloseDatabaseConnections(String path)
        {

        }
    }
}
