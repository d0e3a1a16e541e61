/*
 * Formats a row's date column for display and opens a date, time or date-time editor for it.
 * Display text uses the first pattern found, in this order: the view mask, the wpout definition,
 * the out definition, then DisplayPattern. A pattern starting with @ names a column, and that
 * row's text becomes the pattern. Edit shows an EditFieldController holding one DateEditor.
 * GetEditorsMvvm returns the same editor for MVVM views, choosing the editor kind in the same way.
 */
using System;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class DateField : MappedField, IEditField
    {
        internal DateField(FieldMapping field, ViewController controller) : base(field, controller)
        {
        }

        public override string GetDisplayText(DataRow row, int index)
        {
            if (row == null)
                return null;
            string format = null;
            if (!String.IsNullOrEmpty(FieldMapping.Viewmask))
                format = FieldMapping.Viewmask;
            if (format == null && this.Definitions["wpout"] != null)
                format = Definitions["wpout"];
            if (format == null && Definitions["out"] != null)
                format = Definitions["out"];
            if (format == null)
                format = DisplayPattern;
            // Example: a format of "@FMT" reads this row's text in column FMT and uses that text
            // as the pattern, so each row can carry its own format.
            if (format != null && format.StartsWith("@"))
                format = DataConverter.GetText(row, format.Substring(1));
            // Uppercase Y is lowered because .NET custom date formats use y for the year; for
            // example, "dd.MM.YYYY" becomes "dd.MM.yyyy".
            if (format != null)
                format = format.Replace("Y", "y");

            var value = DataConverter.GetDateTime(row, GetColumnName());
            if (value.HasValue)
            {
                // An empty pattern, for instance from an @ column holding no text, falls through
                // to the locale-based formatting below.
                if (!string.IsNullOrEmpty(format))
                {
                    return value.Value.ToString(format);
                }
                else
                {
                    // Without a pattern, the language manager formats the date for its locale
                    // unless English is forced or no manager exists. In those cases
                    // DateTime.ToString with the current culture is used.
                    if (ApplicationManager.LanguageManager != null && !CompatibilitySettings.ForceEnglish)
                    {
                        return ApplicationManager.LanguageManager.DateStringWithLocale(value.Value);
                    }
                    else
                    {
                        return value.Value.ToString();
                    }
                }
            }
            else
            {
                // A row whose column yields no date from GetDateTime shows nothing, the same as a
                // null row.
                return null;
            }
        }

        public void Edit(DataRow row)
        {
            var editType = FieldMapping.Editmask;
            // The edittype definition, when present, overrides the mapping's edit mask.
            if (this.Definitions["edittype"] != null)
                editType = this.Definitions["edittype"];

            DateEditorType type;
            if (String.Equals(editType, "date", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.Date;
            }
            else if (String.Equals(editType, "time", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.Time;
            }
            else if (String.Equals(editType, "datetime", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.DateTime;
            }
            else
            {
                // A null or unrecognized edit type, compared case-insensitively, falls back to a
                // plain date editor.
                type = DateEditorType.Date;
            }

            var editor = new DateEditor(GetEditorCaption(0), GetColumnName(), this);
            editor.EditorType = type;
            Controller.ActionHandler.ShowController(new EditFieldController(row, this, editor, Controller.AppManager, Controller, this));
        }

        public IEditor[] GetEditorsMvvm()
        {
            var editType = FieldMapping.Editmask;
            if (this.Definitions["edittype"] != null)
                editType = this.Definitions["edittype"];

            DateEditorType type;
            if (String.Equals(editType, "date", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.Date;
            }
            else if (String.Equals(editType, "time", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.Time;
            }
            else if (String.Equals(editType, "datetime", StringComparison.OrdinalIgnoreCase))
            {
                type = DateEditorType.DateTime;
            }
            else
            {
                type = DateEditorType.Date;
            }

            var editor = new DateEditor(GetEditorCaption(0), GetColumnName(), this);
            editor.EditorType = type;

            // Returns a one-element array without showing anything; the caller hosts the editor.
            return new IEditor[] {editor};
        }

    }
}
