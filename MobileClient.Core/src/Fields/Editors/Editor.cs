/*
 * Provides the shared base for column editors. The constructor checks its arguments, requires the
 * field's controller to be a DataController with loaded data, and caches the column's DataType
 * from that controller's table. GetValue and SetValue read and write the row by column name, and
 * SetValue then refreshes detail field view models and, for a DetailController, raises its
 * value-changed event. The obsolete factory repeats the same checks and picks a concrete editor by
 * column type, whose constructor runs these checks once more.
 */
namespace MobileClient.Core.Fields.Editors
{
    using System;
    using Core.ViewModels;
    using Controllers;
    using Controllers.Abstract;
    using MobileClient.Data;
    using Exceptions;
    using Fields;

    /// <summary>
    /// Base for field editors. The column type is read once at construction, so the data must
    /// already be loaded.
    /// </summary>
    public abstract class Editor : IEditor
    {
        internal Editor(string caption, string columnName, Field field)
       {
            if (columnName == null)
            {
                throw new ArgumentNullException("columnName");
            }

            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            DataController dataController = field.Controller as DataController;
            // Without loaded data the column type cannot be looked up, so construction fails.
            if (dataController == null || !dataController.DataLoaded)
            {
                throw new DeveloperException("Unable to create editor: No data");
            }

            this.Caption = caption;
            this.ColumnName = columnName;
            // Subclass constructors such as NumberEditor's run after this one and read
            // ColumnDataType, so it must be set here before they run.
            this.ColumnDataType = dataController.Table.Columns[columnName].DataType;
            this.Field = field;
        }

        public string Caption { get; private set; }

        #region MvvmBinding

        public Field Field { get; private set; }
        protected string ColumnName { get; private set; }
        protected DataType ColumnDataType { get; private set; }

        #endregion MvvmBinding

        public virtual object GetValue(DataRow row)
        {
            // Returns the stored object with no conversion; subclasses override this to convert,
            // for example NumberEditor widens a long to double.
            return row[this.ColumnName];
        }

        /// <summary>
        /// Every base write refreshes all live detail field view models and then raises the detail
        /// controller's value-changed event.
        /// </summary>
        public virtual void SetValue(DataRow row, object value)
        {
            // The row is written before the refresh so that the view models recompute their
            // display text from the new value.
            row[this.ColumnName] = value;
            DetailFieldViewModel.NotifyUpdate();
            if (this.Field.Controller is DetailController)
            {
                var detailController = (DetailController)this.Field.Controller;
                // The event is given the controller's own Row, not the row passed to this method.
                detailController.EventHandler.OnValueChanged(detailController.Row, this.ColumnName);
            }
        }

        #region Utility methods for compatibility

        [Obsolete]
        internal static IEditor CreatePrimitiveEditor(string caption, string columnName, Field field)
        {
            if (columnName == null)
            {
                throw new ArgumentNullException("columnName");
            }

            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            // These checks match the constructor's so the factory fails before reading the column
            // type.
            DataController dataController = field.Controller as DataController;
            if (dataController == null || !dataController.DataLoaded)
            {
                throw new DeveloperException("Unable to create primitive editor: No data");
            }

            DataType columnDataType = dataController.Table.Columns[columnName].DataType;

            // Maps a column type to its editor; integer and real columns share NumberEditor.
            switch (columnDataType)
            {
                case DataType.Text:
                    return new TextEditor(caption, columnName, field);
                case DataType.Integer:
                    return new NumberEditor(caption, columnName, field);
                case DataType.Real:
                    return new NumberEditor(caption, columnName, field);
                case DataType.DateTime:
                    return new DateEditor(caption, columnName, field);
                case DataType.Bool:
                    return new YesNoEditor(caption, columnName, field);
                // Any other column type throws a DeveloperException naming that type.
                default:
                    throw new DeveloperException(string.Format("No primitive editor available for this data type: {0}", columnDataType));
            }
        }

        #endregion Utility methods for compatibility
    }
}
