/*
 * Table cell for an ID field. Tapping it either opens a selection list to pick the value, saving
 * after each pick or removal, or hands the row to the field's own action. Saving writes the whole
 * table, runs the AfterUpdate event and marks the view's entity type as changed.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;
using System;
using System.Linq;

namespace MobileClient.Core.ViewModels
{
    public class IDTableCellViewModel : TableCellViewModel<IDField>
    {
        public IDTableCellViewModel(IDField idField, TableController controller) : base(idField, controller)
        {
            this.TextColor = this.Field.TextColor;
        }

        public void Action(DataRow row)
        {
            // The list opens when the row has no selected value yet or the field always edits in
            // the table; the first IDEditor of the field supplies it.
            if (Field.GetSelectedRow(row) == null || Field.AlwaysEditInTable)
            {
                SelectionListController selectionController = Field.GetEditorsMvvm().OfType<IDEditor>().FirstOrDefault().GetValuesController(row);
                selectionController.SelectedRow += (sender, e) =>
                {
                    this.SaveValue();
                };
                selectionController.DeSelectedRow += (sender, e) =>
                {
                    this.SaveValue();
                };
                Field.Controller.ActionHandler.ShowController(selectionController);
            }
            else
            {
                Field.Action(row);
            }
        }

        public void SaveValue()
        {
            try
            {
                using (IConnection connection = Field.Controller.CreateConfigConnection())
                {
                    connection.SaveTable(Row.ParentTable, false);
                    Field.Controller.EventHandler.AfterUpdate(Row);
                }

                Field.Controller.AppManager.EntityManager.EntityChanged(Field.Controller.View.EntityTypeId);
            }
            catch (Exception ex)
            {
                // Failures go to the error service's ShowException and are not rethrown.
                Field.Controller.AppManager.ErrorService.ShowException(ex);
            }
        }
    }
}
