/*
 * Loads one view by its ID through the dialect's "get_view" query and builds it from the first
 * row.
 */
namespace MobileClient.Core.Commands {
    public class GetViewCommand : SystemCommand
    {
        public GetViewCommand() : base("get_view") { }

        /// <summary>
        /// When no row comes back, this throws ConfigurationException with "viewid_not_found "
        /// followed by the ID. The inherited Query rejects a null connection.
        /// </summary>
        public MobileClient.Core.Model.MobileView GetView(MobileClient.Core.Connections.IConnection connection, string viewId)
        {
            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(viewId);
            using (MobileClient.Data.IDataReader viewReader = this.Query(connection, parameter))
            {
                if (viewReader.Read())
                    return new MobileClient.Core.Model.MobileView(viewReader);
                else
                    throw new MobileClient.Core.Exceptions.ConfigurationException("viewid_not_found " + viewId);
            }
        }
    }
}
