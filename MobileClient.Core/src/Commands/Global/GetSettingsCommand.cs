/*
 * Runs "global_get_settings" with no parameters and returns the open reader.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;
using System;
namespace MobileClient.Core.Commands.Global {
    public class GetSettingsCommand : SystemCommand
    {
        public GetSettingsCommand()
            : base("global_get_settings")
        {
        }

        public IDataReader GetSettingsReader(MobileClient.Core.Connections.IConnection connection)
        {

            if (connection == null)
                throw new ArgumentNullException("connection");

            // The reader is not disposed here, so the caller owns it and must dispose it.
            return this.Query(connection, null);

        }

    }
}
