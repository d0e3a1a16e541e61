/*
 * Runs the global delete-task-request system command for one request. It sends the application id
 * followed by the request's Id.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;

namespace MobileClient.Core.Commands.Global
{
    public class DeleteTaskRequestCommand : SystemCommand
    {
        public DeleteTaskRequestCommand()
            : base(SystemCommands.GlobalDeleteTaskRequest)
        {
        }

        public void DeleteTaskRequest(IConnection connection, String appId, TaskRequest request)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            // Only the request's Id is sent, so a null request is rejected here rather than
            // failing while the parameters are built.
            if (request == null)
                throw new ArgumentNullException("request");

            Execute(connection, new Parameter { appId, request.Id });
        }
    }
}
