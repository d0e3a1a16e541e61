/*
 * Asks the global new-task-request-id command for ids. GetNewIdFirst returns the IdFirst column
 * and GetNewIdLast the IdLast column, both taken from the first returned row. Both accessors share
 * one query helper that differs only in the column it reads.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands.Global
{
    public class NewTaskRequestIdCommand : SystemCommand
    {
        public NewTaskRequestIdCommand()
            : base(SystemCommands.GlobalNewTaskRequestId)
        {
        }

        /// <summary>
        /// Each call runs its own query, so reading both IdFirst and IdLast takes two separate
        /// queries.
        /// </summary>
        private Int64 GetNewId(IConnection connection, String appId, String resultColumn)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            if (resultColumn == null)
                throw new ArgumentNullException("resultColumn");

            using (IDataReader reader = Query(connection, new Parameter() { appId }))
            {
                // Only the first row is read. An empty result falls through to the exception below
                // instead of returning a default.
                if (reader.Read())
                    return DataConverter.GetIntegerDefault(reader, resultColumn);
            }

            throw new Exception("Unable to create a new task request id");
        }

        public Int64 GetNewIdFirst(IConnection connection, String appId)
        {
            return GetNewId(connection, appId, "IdFirst");
        }

        public Int64 GetNewIdLast(IConnection connection, String appId)
        {
            return GetNewId(connection, appId, "IdLast");
        }
    }
}
