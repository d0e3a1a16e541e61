/*
 * A table cell view model for mail fields, with all of its behavior inherited from
 * TableCellViewModel typed to MailField.
 */
using MobileClient.Core.Fields;

using MobileClient.Core.Controllers;

namespace MobileClient.Core.ViewModels
{
	public class MailTableCellViewModel : TableCellViewModel<MailField>
	{
		public MailTableCellViewModel(MailField field, TableController controller) : base(field, controller)
		{
		}
	}
}
