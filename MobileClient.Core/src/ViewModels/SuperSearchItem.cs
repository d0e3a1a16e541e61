/*
 * Holds cross-list search results. Each SuperSearchItem pairs a list controller with one found row
 * and precomputes title and subtitle text from that controller's title and subtitle fields. A
 * SuperSearchGroup gathers such items under the controller's caption.
 */
using System;
using System.Collections.Generic;

using MobileClient.Data;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;

namespace MobileClient.Core.ViewModels
{
	public class SuperSearchGroup : Core.ViewModels.Mvvm.MvvmViewModelBase
	{
		#region Public properties.

		public string Name { get; private set; }

		public IList<SuperSearchItem> Items { get; private set; }

		#endregion

		#region Constructors.

		public SuperSearchGroup(ListController controller, IList<SuperSearchItem> items)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");
			if (items == null)
				throw new ArgumentNullException("items");

			// The caption is copied once, and the items list is stored as the same reference that
			// was passed in.
			Name = controller.Caption;
			Items = items;
		}

		#endregion
	}



	public class SuperSearchItem
	{
		#region Public properties.

		public ListController Controller { get; private set; }

		public DataRow Row { get; private set; }

		public string Title { get; private set; }
		public string Subtitle { get; private set; }

		#endregion

		#region Constructors.

		public SuperSearchItem(ListController controller, DataRow row)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");

			Controller = controller;
			Row = row;

			// For a null or empty row, Title and Subtitle stay null, while Controller and Row are
			// still kept.
			if (row == null || row == DataRow.Empty)
				return;

			var titleField = controller.GetTitleField();
			var subtitleField = controller.GetSubtitleField();

			// When the controller has no title or subtitle field, the matching text is null rather
			// than empty.
			Title = titleField != null ? titleField.GetDisplayText(row) : null;
			Subtitle = subtitleField != null ? subtitleField.GetDisplayText(row) : null;
		}

		#endregion
	}
}
