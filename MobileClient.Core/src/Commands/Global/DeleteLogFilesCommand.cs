/*
 * Wraps the global delete-log-files system command. Unlike the single-file command, it passes only
 * the application id to Execute.
 */
using System;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands.Global
{
    public class DeleteLogFilesCommand : SystemCommand
    {
        public DeleteLogFilesCommand()
            : base(SystemCommands.GlobalDeleteLogFiles)
        {
        }

        public void DeleteLogFiles(IConnection connection, String appId)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            Execute(connection, new Parameter { appId });
        }
    }
}
