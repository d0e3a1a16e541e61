/*
 * Looks up one resource by type and name through the dialect's "get_resource" query. The image and
 * text helpers only fix the type argument to "image" or "text".
 */
using System;

namespace MobileClient.Core.Commands {
    public class GetResourceCommand : SystemCommand
    {
        public GetResourceCommand() : base("get_resource") { }

        /// <summary>
        /// resourceType and name are bound in that order and are not null-checked. Only the first
        /// row is used. An empty result throws ConfigurationException naming the resource.
        /// </summary>
        public MobileClient.Core.Model.Resource GetResource(MobileClient.Core.Connections.IConnection connection, string resourceType, string name)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(resourceType);
            parameter.Add(name);
            using (MobileClient.Data.IDataReader resourceReader = this.Query(connection, parameter))
            {
                if (resourceReader.Read())
                    return new MobileClient.Core.Model.Resource(resourceReader);
                throw new MobileClient.Core.Exceptions.ConfigurationException(string.Format("Resource {0} not found.", name));
            }
        }

        public MobileClient.Core.Model.Resource GetImageResource(MobileClient.Core.Connections.IConnection connection, string name)
        {
            return this.GetResource(connection, "image", name);
        }

        public MobileClient.Core.Model.Resource GetTextResource(MobileClient.Core.Connections.IConnection connection, string name)
        {
            return this.GetResource(connection, "text", name);
        }
    }
}
