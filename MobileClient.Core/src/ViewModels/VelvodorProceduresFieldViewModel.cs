using System;

using MobileClient.Data;
using MobileClient.Core.Fields;

namespace MobileClient.Core.ViewModels
{
	/// <summary>
	/// Header or footer field of the procedures screen: caption and display text for the selected
	/// division's row.
	/// </summary>
	public class VelvodorProceduresFieldViewModel : ViewModelBase
	{
		#region Public properties.

		public Field Field { get; private set; }

		public DataRow Row { get; private set; }

		public string Caption { get; private set; }

		public string DisplayText { get; private set; }

		#endregion

		#region Constructors.

		public VelvodorProceduresFieldViewModel(Field field, DataRow row)
		{
			if (field == null)
				throw new ArgumentNullException("field");
			if (row == null)
				throw new ArgumentNullException("row");

			Field = field;
			Row = row;

			Caption = field.GetCaption(row);
			DisplayText = field.GetDisplayText(row, 0);
		}

		#endregion
	}
}
