/*
 * Reads the field mappings of a view, with the view id as the query parameter, and turns each
 * result row into a FieldMapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands
{
	internal class GetFieldMappingsCommand : SystemCommand
	{
		public GetFieldMappingsCommand()
			: base("get_fieldmappings")
		{
		}

        public FieldMapping[] GetFieldMappings(IConnection connection, MobileView view)
        {
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

            var result = new List<FieldMapping>();

			using (var reader = Query(connection, new Parameter { view.Id }))
			{
				while (reader.Read())
				{
					// A row that fails to convert is reported to the error service with false and
					// skipped, so one bad mapping does not drop the others and the array may be
					// shorter than the row count.
					try
					{
						var fieldMapping = new FieldMapping(reader);
						result.Add(fieldMapping);
					}
					catch (Exception e)
					{
						ApplicationManager.Current.ErrorService.HandleException(e, false);
					}
				}
			}

			return result.ToArray();
        }
	}
}
