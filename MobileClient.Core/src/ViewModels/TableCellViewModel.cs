/*
 * Defines the view model for one table cell. An abstract base exposes change-notifying display
 * properties (loaded flag, text, bold, alignment, color), and a generic subclass binds the cell to
 * one field type and a table controller. A cell starts empty and is filled by SetRow, which
 * renders the field's text for the row. For mapped fields, SetRow also applies styling read from
 * definitions that name other columns of the row. A cell can also build a quick-look controller
 * for a configured view, using the row last set as its history context.
 */
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;
using System;

namespace MobileClient.Core.ViewModels
{
    public abstract class TableCellViewModel : MvvmViewModelBase
    {
        protected TableCellViewModel()
        {
        }

        public const string RowLoadedProperty = "RowLoaded";

        /// <summary>
        /// RowLoaded starts false and turns true on the first SetRow; nothing here sets it back to
        /// false.
        /// </summary>
        private readonly PropertyStore<bool> rowLoaded = new PropertyStore<bool>(RowLoadedProperty);

        public bool RowLoaded
        {
            get { return GetValue(rowLoaded); }
            protected set { SetValue(rowLoaded, value); }
        }

        public const string DisplayTextProperty = "DisplayText";

        private readonly PropertyStore<string> displayText = new PropertyStore<string>(DisplayTextProperty);

        public string DisplayText
        {
            get { return GetValue(displayText); }
            protected set { SetValue(displayText, value); }
        }

        public const string TextBoldProperty = "TextBold";

        private readonly PropertyStore<bool> textBold = new PropertyStore<bool>(TextBoldProperty);

        public bool TextBold
        {
            get { return GetValue(textBold); }
            protected set { SetValue(textBold, value); }
        }

        public const string TextAlignmentProperty = "TextAlignment";

        private readonly PropertyStore<TextAlignment> textAlignment = new PropertyStore<TextAlignment>(TextAlignmentProperty);

        public TextAlignment TextAlignment
        {
            get { return GetValue(textAlignment); }
            // Unlike the other styling properties, alignment can also be set from outside the
            // class.
            set { SetValue(textAlignment, value); }
        }

        public const string TextColorProperty = "TextColor";

        private readonly PropertyStore<object> textColor = new PropertyStore<object>(TextColorProperty);

        public object TextColor
        {
            get { return GetValue(textColor); }
            protected set { SetValue(textColor, value); }
        }

        /// <summary>
        /// Fills the cell from a row. TableRowViewModel calls this on every cell whenever its own
        /// row changes.
        /// </summary>
        public abstract void SetRow(DataRow row);
    }

    public class TableCellViewModel<TField> : TableCellViewModel
        where TField : Field
    {
        public TField Field { get; private set; }

        public DataRow Row { get; private set; }

        public TableController TableController { get; private set; }

        public TableCellViewModel(TField field, TableController tableController)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            Field = field;
            TableController = tableController;
        }

        /// <summary>
        /// Any non-empty view name counts here; whether that view actually exists is only found out
        /// in CreateQuicklookController.
        /// </summary>
        public bool HasQuicklookView()
        {
            return !String.IsNullOrEmpty(Field.QuickLookView);
        }

        public ViewController CreateQuicklookController()
        {
            ViewController controller = null;
            string viewName = Field.QuickLookView;
            // Only a null name skips the lookup; HasQuicklookView is the check that also rejects
            // an empty name.
            if (viewName != null)
            {
                MobileView view;
                // The config connection is disposed as soon as the view has been read.
                using (IConnection connection = TableController.CreateConfigConnection())
                {
                    // GetView throws for a view that is not found; here that gives null.
                    try
                    {
                        view = new Commands.GetViewCommand().GetView(connection, viewName);
                    }
                    catch (Exceptions.ConfigurationException)
                    {
                        view = null;
                    }
                }
                if (view != null)
                {
                    // The controller gets TableController as its parent and history built from
                    // Row, which is the row SetRow last stored, or null if SetRow was never
                    // called.
                    controller = ApplicationManager.Current.MappingFactory.CreateController(view, TableController);
                    controller.InitMvvm(TableController.GetChildHistory(Row));
                }
            }
            return controller;
        }

        public override void SetRow(DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");

            // Both null and DataRow.Empty are rejected, so a cell only ever holds a real row.
            if (row == DataRow.Empty)
                throw new ArgumentOutOfRangeException("row");

            Row = row;

            RowLoaded = true;

            DisplayText = Field.GetDisplayText(row, 0);

            MappedField mappedField = Field as MappedField;
            if (mappedField != null)
            {
                // textboldfield names a column whose boolean value decides bold; a null or false
                // value gives not bold. Without this definition, TextBold keeps its earlier value.
                string textBoldField = mappedField.Definitions["textboldfield"];
                if (textBoldField != null)
                {
                    TextBold = DataConverter.GetBool(row, textBoldField) == true;
                }

                // When GetEnum returns null, the enum's default value is used.
                TextAlignment = mappedField.Definitions.GetEnum<TextAlignment>("textalignment").GetValueOrDefault();

                // textcolorfield names the column that holds a color string. A null string clears
                // the color; without the definition, the earlier color stays.
                string textColorField = mappedField.Definitions["textcolorfield"];
                if (textColorField != null)
                {
                    string colorString = DataConverter.GetText(row, textColorField);
                    TextColor = colorString != null ? ApplicationManager.OSManager.GetColor(colorString) : null;
                }
            }
        }
    }
}
