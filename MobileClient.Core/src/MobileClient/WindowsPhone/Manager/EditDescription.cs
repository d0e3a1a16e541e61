/*
 * Bundles the row, field and detail controller of one edit. ResetValues forwards to the row's
 * ResetNewValues, and none of the references are null-checked.
 */
using MobileClient.Core;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers;
using MobileClient.Data;

namespace MobileClient.WindowsPhone.Manager
{
	public class EditDescription
	{
		public DetailController DetailController { get; private set; }

		public DataRow Row { get; private set; }

		public Field Field { get; private set; }

		public EditDescription(DataRow dataRow, Field field, DetailController detailController)
		{
			this.Row = dataRow;
			this.Field = field;
			this.DetailController = detailController;
		}


		public void ResetValues()
		{
			this.Row.ResetNewValues();
		}
	}
}
