/*
 * A table cell view model for any field shown as text, adding nothing to the generic
 * TableCellViewModel base.
 */
using MobileClient.Core.Fields;

using MobileClient.Core.Controllers;

namespace MobileClient.Core.ViewModels
{
	public class TextTableCellViewModel : TableCellViewModel<Field>
	{
		public TextTableCellViewModel(Field field, TableController controller) : base(field, controller)
		{
		}
	}
}
