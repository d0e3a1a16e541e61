/*
 * Deletes an application by ID using the dialect's "global_delete_application" text.
 */
using System;

namespace MobileClient.Core.Commands.Global {
    public class DeleteApplicationCommand : SystemCommand
    {
        public DeleteApplicationCommand() : base("global_delete_application") { }

        public void DeleteApplication(MobileClient.Core.Connections.IConnection connection, string id)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            Parameter parameter = new Parameter();
            parameter.Add(id);
            // id is bound without a null check, and the int returned by Execute is discarded.
            this.Execute(connection, parameter);
        }
    }
}
