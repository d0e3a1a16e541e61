/*
 * Displays a list built by running a configured SQL statement in the context of the current row,
 * and its action opens a dedicated procedures controller. The statement is loaded by its
 * "statementid" over the config connection. It is run with parameters taken from the row's child
 * history, keyed by the view's key column. The "divisionfield" column of each result row becomes
 * one entry.
 */
using System;
using System.Collections.Generic;
using MobileClient.Data;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Fields
{
	public class VelvodorProceduresField : MappedField, IActionField
	{
		private long? statementId;
		private string divisionField;

		internal VelvodorProceduresField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
		{
			statementId = Definitions.GetInteger("statementid");
			divisionField = Definitions["divisionfield"];
		}


		#region implemented abstract members of Field

		public override string GetDisplayText(DataRow row, int index)
		{
			// Without a statement id, a fixed label is shown and no query runs.
			if (!statementId.HasValue)
				return "Procedures";

			var list = new List<string>();
			using (var connection = Controller.CreateConfigConnection())
			{
				var statement = new GetStatementCommand().GetStatement(connection, statementId.Value);
				// The statement is loaded and run on the same connection, and every call runs the
				// query again.
				using (var reader = new UserCommand(statement.Sql).Query(connection, Controller.GetChildHistory(row).GetParameterStore(Controller.View.KeyColumn)))
				{
					var table = new DataTable(reader);
					foreach (var childRow in table.Rows)
					{
						list.Add(DataConverter.GetText(childRow, divisionField));
					}
				}
			}

			// Entries are separated by a blank line, so "A" and "B" become "A", two newlines, then
			// "B".
			return String.Join(Environment.NewLine + Environment.NewLine, list);
		}

		#endregion

		public void Action(DataRow row)
		{
			// Opens a VelvodorProceduresController for the "detailview" definition, initialized
			// with the row's child history. The view is loaded and the controller shown while the
			// connection is still open.
			var detailViewName = Definitions["detailview"];
			using (var conn = Controller.CreateConfigConnection())
			{
				var detailView = new GetViewCommand().GetView(conn, detailViewName);

				var detailController = Controller.AppManager.MappingFactory.CreateController<VelvodorProceduresController>(detailView, Controller, this);

				detailController.InitMvvm(Controller.GetChildHistory(row));
				Controller.ActionHandler.ShowController(detailController);
			}
		}
	}
}
