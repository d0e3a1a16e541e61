/*
 * Loads the child views of a view, either from a MobileView or directly from its id. The overload
 * taking a view rejects null and then delegates to the id overload, so both paths run the same
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands
{
	public class GetSubviewsCommand : SystemCommand
	{
		public GetSubviewsCommand()
			: base("get_subviews")
		{
		}

        public MobileView[] GetSubviews(IConnection connection, MobileView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            return GetSubviews(connection, view.Id);
        }

        public MobileView[] GetSubviews(IConnection connection, string viewId)
        {
			var result = new List<MobileView>();

			using (var reader = Query(connection, new Parameter { viewId }))
			{
				while (reader.Read())
				{
					// Each row becomes a MobileView. Rows that throw are reported and dropped, so
					// the array holds only the views that were built.
					try
					{
						result.Add(new MobileView(reader));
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
