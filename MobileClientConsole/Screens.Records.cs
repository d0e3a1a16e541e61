using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Core.ViewModels.Editors;

namespace MobileClientConsole
{
	/// <summary>
	/// Screens of records: the fields of a detail (header and groups), a form, a tile
	/// detail, the editor of one field, the lookup values and the sales stages.
	/// </summary>
	public static partial class Screens
	{
		#region Detail

		/// <summary>
		/// The detail's entries (all shown fields, or the editable ones in edit mode), each with
		/// its current text; before them the header (group 1) and which fields each group holds.
		/// </summary>
		private static void DetailFields(DetailController controller, DetailItemViewModel detailRow, Screen screen)
		{
			var fields = (controller.IsEditMode ? detailRow.EditFields : detailRow.Fields).Where(item => !item.IsHidden()).ToList();
			if (!controller.IsEditMode && detailRow.HeaderFields.Length > 0)
				screen.Lines.Add("header: " + string.Join(" | ", detailRow.HeaderFields.Select(item => item.Field.GetDisplayText(item.Row, 0))));
			foreach (var group in fields.Where(item => controller.IsEditMode || item.Group != 1).GroupBy(item => item.Group))
				screen.Lines.Add(string.Format("group {0}: {1}", group.Key, string.Join(", ", group.Select(item => item.Caption))));
			if (controller.IsEditMode)
				screen.Lines.Add("(edit mode)");

			foreach (var field in fields)
				screen.Items.Add(new ScreenItem { Text = string.Format("{0}: {1}", field.Caption, field.Field.GetDisplayText(field.Row, 0)), Value = field.Field });
		}

		/// <summary>
		/// A form: the detail's entries, and the form's own field list (FormRow) as lines.
		/// </summary>
		private static void FormDetail(FormController controller, Screen screen)
		{
			Detail(controller, screen);
			screen.Watch = new[] { DetailController.DetailRowProperty, FormController.FormRowProperty };
			if (controller.FormRow != null)
				screen.Lines.Insert(0, "form: " + string.Join(" | ", controller.FormRow.Fields.Select(item => item.Field.GetCaption(controller.Row) + " = " + item.Field.GetDisplayText(controller.Row, 0))));
		}

		/// <summary>
		/// A detail as tiles: one entry per tile (row/column of the grid), the tile colours as
		/// lines; "clicked" runs the tile's action.
		/// </summary>
		private static void TileDetail(TileController controller, Screen screen)
		{
			screen.Watch = new[] { DetailController.DetailRowProperty, "TilesDatasource", "BackColor" };
			screen.DefaultCommand = controller.FieldSelectedCommand;
			screen.Lines.Add(string.Format("tiles: background {0}, rounded corners {1}", controller.BackColor ?? "-", controller.RoundedCorners ? "yes" : "no"));
			if (controller.TilesDatasource == null || controller.Row == null)
				return;
			foreach (var field in controller.GetTileFields())
				screen.Items.Add(new ScreenItem { Text = string.Format("[{0},{1}] {2}: {3}", field.Row, field.Column, field.GetCaption(controller.Row), field.GetDisplayText(controller.Row, 0)), Value = field });
		}

		#endregion

		#region Editors

		/// <summary>
		/// The editors of one field: typing "N value" sets editor N through its view model (text
		/// and numbers as typed, dates yyyy-MM-dd [HH:mm], yes/no, empty = no value); an ID editor
		/// opens its selection list.
		/// </summary>
		private static void FieldEditor(EditFieldController controller, Screen screen)
		{
			foreach (var editor in controller.Editors)
			{
				var item = EditorItem(editor, controller.Row);
				if (item != null)
					screen.Items.Add(item);
			}
		}

		private static ScreenItem EditorItem(IEditor editor, MobileClient.Data.DataRow row)
		{
			if (editor is ITextEditor || editor is INumberEditor)
			{
				var model = editor is ITextEditor ? new TextEditorViewModel((ITextEditor)editor, 1, row) : new TextEditorViewModel((INumberEditor)editor, 1, row);
				return EditorInput(editor, model.EditorValue, value =>
				{
					if (!model.IsValidValue(value))
						throw new FormatException("Invalid value");
					model.EditorValue = value;
				});
			}
			if (editor is IDateEditor)
			{
				var model = new DateEditorViewModel((IDateEditor)editor, 1, row);
				return EditorInput(editor, model.EditorValue.HasValue ? model.EditorValue.Value.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) : null, value =>
				{
					model.EditorValue = string.IsNullOrWhiteSpace(value) ? (DateTime?)null
						: DateTime.ParseExact(value.Trim(), new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
				});
			}
			if (editor is IYesNoEditor)
			{
				var model = new YesNoEditorViewModel((IYesNoEditor)editor, 1, row);
				return EditorInput(editor, model.EditorValue.HasValue ? (model.EditorValue.Value ? CoreResources.yes : CoreResources.no) : null, value =>
				{
					model.EditorValue = ParseYesNo(value);
				});
			}
			if (editor is IIDEditor)
			{
				var model = new IDEditorViewModel((IIDEditor)editor, 1, row);
				return new ScreenItem
				{
					Label = editor.Caption,
					Text = string.Format("{0}: {1} (opens the selection list)", editor.Caption, model.SelectedDisplayText),
					Edit = value => model.Edit(),
				};
			}
			if (editor is ILookupEditor)
			{
				var lookup = (ILookupEditor)editor;
				return new ScreenItem
				{
					Label = editor.Caption,
					Text = string.Format("{0}: {1} (opens the values)", editor.Caption, editor.Field.GetDisplayText(row, 0)),
					Edit = value => editor.Field.Controller.ActionHandler.ShowController(lookup.GetValuesController(row)),
				};
			}
			return null;
		}

		/// <summary>
		/// An input entry of an editor; after the value is set the field's new text is printed
		/// (a wrong value prints why).
		/// </summary>
		private static ScreenItem EditorInput(IEditor editor, string shown, Action<string> set)
		{
			return Input(editor.Caption, shown, value =>
			{
				try
				{
					set(value);
					ConsoleUI.Current.WriteLine(string.Format("{0}: {1}", editor.Caption, editor.Field.GetDisplayText(((DetailController)editor.Field.Controller).Row, 0)));
				}
				catch (FormatException ex)
				{
					ConsoleUI.Current.WriteLine(string.Format("({0}: {1})", editor.Caption, ex.Message));
				}
				catch (Exception ex)
				{
					editor.Field.Controller.AppManager.ErrorService.ShowException(ex);
				}
			});
		}

		private static bool? ParseYesNo(string value)
		{
			value = (value ?? "").Trim();
			if (value == "")
				return null;
			if (string.Equals(value, CoreResources.yes, StringComparison.OrdinalIgnoreCase) || value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "yes", StringComparison.OrdinalIgnoreCase))
				return true;
			if (string.Equals(value, CoreResources.no, StringComparison.OrdinalIgnoreCase) || value == "0" || string.Equals(value, "false", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "no", StringComparison.OrdinalIgnoreCase))
				return false;
			throw new FormatException("yes or no");
		}

		/// <summary>
		/// The values of a lookup; the chosen one is marked, a number chooses.
		/// </summary>
		private static void LookupValues(LookupController controller, Screen screen)
		{
			screen.DefaultCommand = controller.ValueSelectedCommand;
			var selected = controller.SelectedValue;
			foreach (var value in controller.LookupValues)
			{
				bool isSelected = selected != null && Equals(selected.ID, value.ID);
				screen.Items.Add(new ScreenItem { Text = (isSelected ? "* " : "") + value.Value, Value = value });
			}
		}

		#endregion

		#region Multistep

		/// <summary>
		/// The sales stages; a number selects that stage (the selection is the controller's
		/// SelectedStep, the view shows it marked).
		/// </summary>
		private static void MultiStep(MultiStepController controller, Screen screen)
		{
			screen.Watch = new[] { MultiStepController.SelectedStepProperty, "NumberOfSteps" };
			screen.DefaultCommand = new CoreUICommand<MultiStepViewModel>(controller, (c, step) => controller.SelectedStep = step);
			screen.Lines.Add(string.Format("{0} steps, selection colour {1}", controller.NumberOfSteps, controller.SelectionColor ?? "-"));
			foreach (var step in controller.StepModel)
				screen.Items.Add(new ScreenItem { Text = (step == controller.SelectedStep ? "* " : "") + step.Title, Value = step });
		}

		#endregion

		#region Table switch, ID cell and quick look

		/// <summary>
		/// A table with a yes/no column gets "switch N" (the row's first yes/no cell takes the other
		/// value, which its cell view model saves at once), one with an ID column "idcell N" (the
		/// row's first ID cell runs its action: the selection list, whose choice the cell saves at
		/// once, or the linked record).
		/// </summary>
		private static void TableCells(TableController controller, Screen screen)
		{
			TableCellCommand<YesNoTableCellViewModel>(controller, screen, "switch", (cell, row) => cell.SetValue(!(cell.Value ?? false)));
			TableCellCommand<IDTableCellViewModel>(controller, screen, "idcell", (cell, row) => cell.Action(row));
		}

		private static void TableCellCommand<TCell>(TableController controller, Screen screen, string word, Action<TCell, MobileClient.Data.DataRow> action)
			where TCell : TableCellViewModel
		{
			if (!new TableRowViewModel(controller).Cells.OfType<TCell>().Any())
				return;
			screen.Commands.Add(new ScreenCommand
			{
				Word = word,
				ParameterType = typeof(MobileClient.Data.DataRow),
				Command = new CoreUICommand<MobileClient.Data.DataRow>(controller, (c, row) =>
				{
					var cells = new TableRowViewModel(controller);
					cells.SetRow(row);
					action(cells.Cells.OfType<TCell>().First(), row);
				}),
			});
		}

		/// <summary>
		/// A table with a column that names a quick look view gets "quicklook N C": the quick look
		/// of row N in column C.
		/// </summary>
		private static void TableQuickLook(TableController controller, Screen screen)
		{
			var columns = controller.GetTableFields().ToArray();
			if (!columns.Any(item => !string.IsNullOrEmpty(item.QuickLookView)))
				return;
			AddCommand(screen, "quicklook", new CoreUICommand<string>(controller, (c, p) =>
			{
				var numbers = (p ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int row = 0, column = 0;
				if (numbers.Length != 2 || !int.TryParse(numbers[0], out row) || !int.TryParse(numbers[1], out column)
					|| row < 1 || row > screen.Items.Count || column < 1 || column > columns.Length || !(screen.Items[row - 1].Value is MobileClient.Data.DataRow))
				{
					ConsoleUI.Current.WriteLine("(quicklook needs a row and a column number)");
					return;
				}
				var cells = new TableRowViewModel(controller);
				cells.SetRow((MobileClient.Data.DataRow)screen.Items[row - 1].Value);
				dynamic cell = cells.Cells[column - 1];
				if (!cell.HasQuicklookView())
				{
					ConsoleUI.Current.WriteLine(string.Format("(column {0} has no quick look)", column));
					return;
				}
				var quicklook = (MobileClient.Core.Controllers.Abstract.ViewController)cell.CreateQuicklookController();
				if (quicklook == null)
				{
					ConsoleUI.Current.WriteLine(string.Format("(no quick look view {0})", columns[column - 1].QuickLookView));
					return;
				}
				controller.ActionHandler.ShowController(quicklook);
			}), typeof(string));
		}

		#endregion

		#region Detail switch

		/// <summary>
		/// A detail outside edit mode with a yes/no entry gets "switch N": the field's yes/no editor
		/// gives the row the other value, which the field's view model saves at once.
		/// </summary>
		private static void DetailSwitch(DetailController controller, Screen screen)
		{
			if (controller.IsEditMode || controller.DetailRow == null || !screen.Items.Any(item => item.Value is YesNoField))
				return;
			screen.Commands.Add(new ScreenCommand
			{
				Word = "switch",
				ParameterType = typeof(YesNoField),
				Command = new CoreUICommand<YesNoField>(controller, (c, field) =>
				{
					var model = controller.DetailRow.Fields.First(item => item.Field == field);
					var editor = field.GetEditorsMvvm().OfType<IYesNoEditor>().First();
					editor.SetValueMvvm(model.Row, !(editor.GetValueMvvm(model.Row) ?? false));
					model.SaveSwitchValueInNonEditMode();
				}),
			});
		}

		#endregion

		#region Procedures and create customer

		/// <summary>
		/// Procedures per division: the divisions (a number selects one), the selected division's
		/// header and footer fields as lines, and its procedures as entries ("N count" sets the
		/// count). Its own commands save and discard.
		/// </summary>
		private static void Procedures(VelvodorProceduresController controller, Screen screen)
		{
			screen.Watch = new[] { VelvodorProceduresController.DivisionsProperty, VelvodorProceduresController.SelectedDivisionProperty, VelvodorProceduresController.ProcedureItemsProperty };
			screen.DefaultCommand = new CoreUICommand<VelvodorProceduresDivision>(controller, (c, division) => controller.SelectedDivision = division);
			foreach (var field in controller.HeaderFields ?? new VelvodorProceduresFieldViewModel[0])
				screen.Lines.Add(string.Format("{0}: {1}", field.Caption, field.DisplayText));
			foreach (var field in controller.FooterFields ?? new VelvodorProceduresFieldViewModel[0])
				screen.Lines.Add(string.Format("{0}: {1}", field.Caption, field.DisplayText));
			foreach (var division in controller.Divisions ?? new VelvodorProceduresDivision[0])
				screen.Items.Add(new ScreenItem { Text = (division == controller.SelectedDivision ? "* " : "") + division.Caption, Value = division });
			foreach (var item in controller.ProcedureItems ?? new VelvodorProceduresItemViewModel[0])
			{
				screen.Items.Add(Input(item.Caption, item.Number.HasValue ? item.Number.Value.ToString(CultureInfo.InvariantCulture) : "", value =>
				{
					double number;
					if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					{
						ConsoleUI.Current.WriteLine(string.Format("({0}: a number)", item.Caption));
						return;
					}
					item.Number = number;
					ConsoleUI.Current.ActionHandler.RequestRepaint();
				}));
			}
			screen.Commands.Add(new ScreenCommand { Word = "savechanges", Command = controller.SaveChangesCommand });
			screen.Commands.Add(new ScreenCommand { Word = "discardchanges", Command = controller.DiscardChangesCommand });
		}

		/// <summary>
		/// The parts of a new customer (each a detail of a new record): "N" on a part switches it on
		/// or off, on a field opens its editor; "savechanges" saves the parts that are on.
		/// </summary>
		private static void CreateCustomer(VelvodorCreateCustomerController controller, Screen screen)
		{
			screen.DefaultCommand = new CoreUICommand<object>(controller, (c, value) =>
			{
				var part = value as DetailController;
				if (part != null)
				{
					controller.SetControllerEnabled(part, !controller.GetControllerEnabled(part));
					ConsoleUI.Current.ActionHandler.RequestRepaint();
				}
				var field = value as Field;
				if (field != null)
					((DetailController)field.Controller).FieldSelectedCommand.Execute(field);
			});
			foreach (var part in controller.ChildControllers)
			{
				screen.Items.Add(new ScreenItem { Text = string.Format("[{0}] {1}", controller.GetControllerEnabled(part) ? "x" : " ", part.View.Caption), Value = part });
				if (part.DetailRow == null)
					continue;
				foreach (var field in part.DetailRow.EditFields.Where(item => !item.IsHidden()))
					screen.Items.Add(new ScreenItem { Text = string.Format("    {0}: {1}", field.Caption, field.Field.GetDisplayText(field.Row, 0)), Value = field.Field });
			}
		}

		#endregion
	}
}
