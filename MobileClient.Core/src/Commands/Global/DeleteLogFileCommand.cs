/*
 * Wraps the global delete-log-file system command. It passes the application id and then the file
 * name, in that order, to Execute.
 */
using System;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands.Global
{
    public class DeleteLogFileCommand : SystemCommand
    {
        public DeleteLogFileCommand()
            : base(SystemCommands.GlobalDeleteLogFile)
        {
        }

        public void DeleteLogFile(IConnection connection, String appId, String fileName)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            Execute(connection, new Parameter { appId, fileName });
        }
    }
}
