/*
 * Loads resources of one type. The text and image wrappers pass the literal strings "text" and
 * "image" as the single query parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands
{
	public class GetResourcesCommand : SystemCommand
	{
		public GetResourcesCommand()
			: base("get_resources")
		{
		}

		public Resource[] GetResources(IConnection connection, string resourceType)
        {
			var result = new List<Resource>();

			using (var reader = Query(connection, new Parameter { resourceType }))
			{
				while (reader.Read())
				{
					// A row that cannot be turned into a Resource is reported without rethrowing
					// and then omitted. Callers therefore get every row that converts, and an
					// empty array when no row does.
					try
					{
                        result.Add(new Resource(reader));
					}
					catch (Exception e)
					{
						ApplicationManager.Current.ErrorService.HandleException(e, false);
					}
				}
			}

			return result.ToArray();
        }

        public Resource[] GetTextResources(IConnection connection)
        {
            return GetResources(connection, "text");
        }

        public Resource[] GetImageResources(IConnection connection)
        {
            return GetResources(connection, "image");
        }
    }
}
