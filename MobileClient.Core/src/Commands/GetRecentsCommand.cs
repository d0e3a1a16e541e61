/*
 * Reads every recent-item row from the dialect's "get_recents" query, which takes no parameters,
 * into Recent objects.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using MobileClient.Data;
using System.Collections.Generic;

namespace MobileClient.Core.Commands {
    public class GetRecentsCommand : SystemCommand
    {
        public GetRecentsCommand() : base("get_recents")
        {}

        public Recent[] GetRecents(MobileClient.Core.Connections.IConnection connection)
        {
            List<Recent> recents = new List<Recent>();
            using (IDataReader recentReader = this.Query(connection, null))
            {
                while (recentReader.Read())
                {
                    try
                    {
                        // A row whose conversion throws is reported to the error service and
                        // skipped, so the result can be shorter than the row count.
                        recents.Add(new Recent(recentReader));
                    }
                    catch (Exception ex)
                    {
                        ApplicationManager.Current.ErrorService.HandleException(ex, false);
                    }
                }
            }

            return recents.ToArray();
        }
    }

}
