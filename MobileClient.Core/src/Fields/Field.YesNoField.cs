/*
 * Shows a row's boolean column as localized yes or no text. Edit shows it in an
 * EditFieldController with a YesNoEditor, and GetEditorsMvvm returns that editor alone for MVVM
 * views.
 */
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class YesNoField : MappedField, IEditField
    {
        internal YesNoField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
        {
            
        }

        public override string GetDisplayText(DataRow row, int index)
        {
            if (row == null)
                return null;
            var value = DataConverter.GetBool(row, GetColumnName());
            // A missing value falls back to the mapping's default value when one is set, so an
            // empty cell can still show yes or no.
            if (!value.HasValue)
            {
                if (!string.IsNullOrEmpty(FieldMapping.Defaultvalue))
                {
                    value = DataConverter.ToBool(FieldMapping.Defaultvalue);
                }
            }
            // With neither a stored nor a usable default value, the field shows nothing.
            if (!value.HasValue)
                return null;
            if (value.Value)
                return CoreResources.yes;
            else
                return CoreResources.no;
        }

        public void Edit(DataRow row)
        {
            var editor = new YesNoEditor(GetEditorCaption(0), GetColumnName(), this);
            Controller.ActionHandler.ShowController(new EditFieldController(row, this, editor, Controller.AppManager, Controller, this));
        }

        public IEditor[] GetEditorsMvvm()
        {
            return new IEditor[]
            {
                new YesNoEditor(GetEditorCaption(0), GetColumnName(), this),
            };
        }


    }
}
