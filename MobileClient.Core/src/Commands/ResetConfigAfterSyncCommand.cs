/*
 * Reads the reset-config flag through "get_resetconfig", but only after confirming that the
 * "system_parameters" table exists.
 */
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands {
    class ResetConfigAfterSyncCommand : SystemCommand
    {
        private CheckTableExistsCommand tableExistsCommand;
        public ResetConfigAfterSyncCommand()
            : base("get_resetconfig")
        {
            this.tableExistsCommand = new CheckTableExistsCommand();
        }

        public bool GetResetConfigValue(MobileClient.Core.Connections.IConnection connection)
        {
            bool resetValue = false;
            // Checking for the table first avoids querying a missing table. A missing table, an
            // empty result or a null "sValue" all yield false.
            if (this.tableExistsCommand.CheckTableExists(connection, "system_parameters"))
            {
                using (IDataReader resetConfigReader = this.Query(connection, null))
                {
                    if (resetConfigReader.Read())
                        resetValue = DataConverter.GetBool(resetConfigReader, "sValue").GetValueOrDefault();
                }
            }

            return resetValue;
        }
    }
}
