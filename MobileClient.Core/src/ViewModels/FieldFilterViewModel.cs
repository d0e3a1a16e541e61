/*
 * Wraps one field filter for display. The constructor checks its three dependencies, builds a
 * FieldFilterItemsController over the filter, initializes that controller's MVVM items from the
 * data controller's history, and copies the filter's caption and enabled flag into observable
 * properties. After construction, those properties and the item selections change only when a
 * caller invokes the two update methods, which re-read the filter or ask each item view model to
 * refresh itself.
 */
using System;

using MobileClient.Data;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.ViewModels.Mvvm;

namespace MobileClient.Core.ViewModels
{
	public class FieldFilterViewModel : MvvmViewModelBase
	{
		#region Public properties.

		public FieldFilter Filter { get; private set; }

		public DataController Controller { get; private set; }
		public FieldFilterItemsController ItemsController { get; private set; }

		public const string CaptionProperty = "Caption";
		readonly PropertyStore<string> caption = new PropertyStore<string>(CaptionProperty);
		public string Caption
		{
			get { return GetValue(caption); }
			private set { SetValue(caption, value); }
		}

		public const string IsEnabledProperty = "IsEnabled";
		readonly PropertyStore<bool> isEnabled = new PropertyStore<bool> (IsEnabledProperty);
		public bool IsEnabled
		{
			get { return GetValue(isEnabled); }
			private set { SetValue(isEnabled, value); }
		}

		#endregion

		#region Fields.

		readonly FieldFilterController fieldFilterController;

		#endregion

		#region Constructors.

		public FieldFilterViewModel(FieldFilter filter, DataController controller, FieldFilterController fieldFilterController)
		{
			if (filter == null)
				throw new ArgumentNullException("filter");
			if (controller == null)
				throw new ArgumentNullException("controller");
			if (fieldFilterController == null)
				throw new ArgumentNullException("fieldFilterController");

			this.fieldFilterController = fieldFilterController;

			Filter = filter;

			Controller = controller;
			// The items controller receives this view model and the data controller, so Filter and
			// Controller are assigned before it is built.
			ItemsController = new FieldFilterItemsController(this, Controller, fieldFilterController, Controller.View, Controller.AppManager, Controller, null);

			// Until the items are initialized, ItemsMvvm may be null, which UpdateChildrenSelected
			// checks before iterating.
			ItemsController.InitMvvm(Controller.HistoryMvvm);

			Caption = Filter.Caption;
			IsEnabled = filter.IsEnabled;
		}

		#endregion

		#region Commands.

		/// <summary>
		/// IsEnabled is a snapshot taken at construction, so call this after the filter's enabled
		/// state changes to refresh the bound property.
		/// </summary>
		public void UpdateIsEnabled()
		{
			IsEnabled = Filter.IsEnabled;
		}

		/// <summary>
		/// Does nothing when the item view models have not been created.
		/// </summary>
		public void UpdateChildrenSelected()
		{
			if (ItemsController.ItemsMvvm == null)
				return;

			foreach (var item in ItemsController.ItemsMvvm)
			{
				item.UpdateIsSelected();
			}
		}

		#endregion
	}
}
