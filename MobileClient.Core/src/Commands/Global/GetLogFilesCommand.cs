/*
 * Queries the global log-file list for an application and turns each returned row into a LogFile.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Core.Model;

namespace MobileClient.Core.Commands.Global
{
    public class GetLogFilesCommand : SystemCommand
    {
        public GetLogFilesCommand()
            : base(SystemCommands.GlobalGetLogFiles)
        {
        }

        public LogFile[] GetLogFiles(IConnection connection, String appId)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            List<LogFile> result = new List<LogFile>();

            // Each LogFile is built while the reader sits on its row, and the using block disposes
            // the reader before returning. A result with no rows gives an empty array, not null.
            using (IDataReader reader = Query(connection, new Parameter { appId }))
            {
                while (reader.Read())
                    result.Add(new LogFile(reader));
            }

            return result.ToArray();
        }
    }
}
