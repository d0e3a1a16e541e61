/*
 * Picks the id of the first view to show and loads that view through GetViewCommand. The id comes
 * from the sValue column of the first get_startview row, but only when the system_parameters table
 * exists. If the table is missing or the query returns no row, the id stays "main".
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Commands
{
    internal class GetStartViewCommand : SystemCommand
    {
        public GetStartViewCommand()
            : base("get_startview")
        {
            // Both helper commands are created once here and reused on every GetStartView call.
            getViewCommand = new GetViewCommand();
            tableExistsCommand = new CheckTableExistsCommand();
        }

        private GetViewCommand getViewCommand;
        private CheckTableExistsCommand tableExistsCommand;

        public MobileView GetStartView(IConnection connection)
        {
            string viewId = "main";

            // We can't use a normal query here because we are currently in database setup
            if (tableExistsCommand.CheckTableExists(connection, "system_parameters"))
            {
                using (var reader = Query(connection, null))
                {
                    if (reader.Read())
                    {
                        viewId = reader.GetText("sValue");
                    }
                }
            }

            return getViewCommand.GetView(connection, viewId);
        }
    }
}
