/*
 * Shows a single data row and re-raises CaptionRow1 whenever the row is replaced or one of its
 * properties changes. Selecting a field runs it as an action on the current row.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
	public class ShortcutController : Abstract.DataController
	{
		public CoreUICommand<Field> FieldSelectedCommand { get; private set; }

		internal ShortcutController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, false, appManager, parentController, parentField)
		{
			PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "Row")
				{
					// The handler moves the row subscription from the previous row to the new one.
					// oldRow records which row is currently subscribed, so later changes on a
					// replaced row no longer raise CaptionRow1.
					if (Row == oldRow) return;
					if (oldRow != null) oldRow.PropertyChanged -= Row_PropertyChanged;
					if (Row != null) Row.PropertyChanged += Row_PropertyChanged;
					oldRow = Row;
					OnPropertyChanged("CaptionRow1");
				}
			};

			FieldSelectedCommand = new CoreUICommand<Field>(this,
				(c, p) =>
				{
					// Fields that are not action fields are ignored.
					if (p is IActionField) ((IActionField)p).Action(Row);
				}, (c, p) => p != null);
		}

		private DataRow oldRow;

		private void Row_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			OnPropertyChanged("CaptionRow1");
		}

	}
}
