/*
 * Lists the views of one type by binding the enum's name to the dialect's "get_views" query.
 */
using MobileClient.Core.Model;
using MobileClient.Core.Connections;
using MobileClient.Data;
using System.Collections.Generic;
using Talnolio.Common;

namespace MobileClient.Core.Commands {
    public class GetViewsCommand : SystemCommand
    {
        public GetViewsCommand() : base("get_views") { }

        public MobileView[] GetViews(MobileClient.Core.Connections.IConnection connection, ViewType viewType)
        {
            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(EnumHelper.GetName(viewType));
            using (MobileClient.Data.IDataReader viewReader = this.Query(connection, parameter))
            {
                List<MobileView> views = new List<MobileView>();
                // A row that fails to convert aborts the whole call, unlike the favorite and
                // recent readers. No rows give an empty array.
                while (viewReader.Read())
                    views.Add(new MobileView(viewReader));
                return views.ToArray();
            }
        }
    }
}
