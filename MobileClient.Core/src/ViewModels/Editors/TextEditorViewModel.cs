/*
 * Edits a text or number field through a single string. The private constructor loads the field's
 * current value into that string, picks a keyboard layout, and subscribes to EditorValueChanged so
 * each edit is written back. Text editors take the string unchanged, while number editors take it
 * parsed by TryParseNumber. Errors during write-back go to the application's error service instead
 * of propagating.
 */
using System;
using System.Globalization;

using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Editors
{
    public class TextEditorViewModel : EditorViewModel<IEditor, string>
    {
        public TextEditorKeyboardLayout KeyboardLayout { get; private set; }

        private TextEditorViewModel(IEditor editor, long width, DataRow row)
            : base(editor, width, row)
        {
            EditorValueChanged += (s, e) =>
            {
                try
                {
                    if (Editor is ITextEditor)
                        ((ITextEditor)Editor).SetValueMvvm(row, EditorValue);
                    if (Editor is INumberEditor)
                    {
                        double? result;
                        // Unparsable text raises a UserException, which the catch below passes to
                        // the error service, so the stored number is left unchanged.
                        if (!TryParseNumber(EditorValue, out result))
                            throw new UserException("Invalid value");
                        ((INumberEditor)Editor).SetValueMvvm(Row, result);
                    }
                }
                catch (Exception ex)
                {
                    Editor.Field.Controller.AppManager.ErrorService.ShowException(ex);
                }
            };
            if (Editor is ITextEditor)
            {
                this.UpdateEditorValue(((ITextEditor)Editor).GetValueMvvm(Row));
                this.KeyboardLayout = ((ITextEditor)Editor).KeyboardLayout;
            }
            if (Editor is INumberEditor)
            {
                double? result = ((INumberEditor)Editor).GetValueMvvm(Row);
                // A null number passes null rather than a string, so an empty field stays empty.
                this.UpdateEditorValue(result != null ? result.Value.ToString() : null);
                this.KeyboardLayout = TextEditorKeyboardLayout.Number;
            }
        }

        /// <summary>
        /// The public constructors accept only the two supported editor kinds before delegating.
        /// </summary>
        public TextEditorViewModel(ITextEditor editor, long width, DataRow row)
            : this((IEditor)editor, width, row) { }

        public TextEditorViewModel(INumberEditor editor, long width, DataRow row)
            : this((IEditor)editor, width, row) { }

        private bool TryParseNumber(string s, out double? result)
        {
            // Blank input clears the number to null and counts as valid.
            if (string.IsNullOrWhiteSpace(s))
            {
                result = null;
                return true;
            }
            // A lone current-culture sign such as "-" is accepted as 0.
            if (s.Trim() == CultureInfo.CurrentCulture.NumberFormat.PositiveSign || s.Trim() == CultureInfo.CurrentCulture.NumberFormat.NegativeSign)
            {
                result = 0;
                return true;
            }
            double parsed;
            // Other text is parsed with the current culture, so "1.5" succeeds under a culture
            // that uses a dot as decimal separator.
            if (double.TryParse(s, out parsed))
            {
                result = parsed;
                return true;
            }
            result = null;
            return false;
        }

        public bool IsValidValue(string value)
        {
            if (Editor is ITextEditor)
                return true;
            double? result;
            return Editor is INumberEditor && TryParseNumber(value, out result);
        }
    }
}
