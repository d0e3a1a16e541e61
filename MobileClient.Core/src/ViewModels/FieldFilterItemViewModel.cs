using System;

using MobileClient.Core.Controllers;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels.Mvvm;

namespace MobileClient.Core.ViewModels
{
	/// <summary>
	/// One value of a field filter; IsSelected tells whether the filter contains the value.
	/// </summary>
	public class FieldFilterItemViewModel : MvvmViewModelBase
	{
		#region Public properties.

		public FieldFilterItemsController Controller { get; private set; }

		public object Value { get; private set; }

		public string Caption { get; private set; }

		public const string IsSelectedProperty = "IsSelected";
		readonly PropertyStore<bool> isSelected = new PropertyStore<bool>(IsSelectedProperty);
		public bool IsSelected
		{
			get { return GetValue(isSelected); }
			private set { SetValue(isSelected, value); }
		}

		#endregion

		#region Fields.

		readonly FieldFilter filter;

		#endregion

		#region Constructors.

		public FieldFilterItemViewModel(FilterValue value, FieldFilter filter, FieldFilterItemsController controller)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			if (filter == null)
				throw new ArgumentNullException("filter");
			if (controller == null)
				throw new ArgumentNullException("controller");

			this.filter = filter;

			Controller = controller;
			Value = value.Value;
			Caption = value.Caption;

			UpdateIsSelected();
		}

		#endregion

		#region Commands.

		/// <summary>
		/// IsSelected is a snapshot of the filter's values. Call this after the values change.
		/// </summary>
		public void UpdateIsSelected()
		{
			IsSelected = filter.Values.Contains(Value);
		}

		#endregion
	}
}
