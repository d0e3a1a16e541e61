/*
 * Wraps one form field for one row, copying its display text, caption, read-only flag, group and
 * column at construction. For editable fields it can also build editor view models: this happens
 * when a compatibility setting allows it, or when the field's controller is a detail controller in
 * edit mode. Each editor becomes a view model matched to its interface, and the view models are
 * packed into rows by width: editors are added to a row until their widths reach 100 or more, and
 * then the row is closed. An editor that fails or has no matching view model goes to the error
 * service and is skipped. In every other case EditorRows is an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;
using MobileClient.Core.ViewModels.Editors;

namespace MobileClient.Core.ViewModels
{
    public class FormFieldViewModel : ViewModelBase
    {
        public Field Field { get; private set; }

        public DataRow Row { get; private set; }

        public string DisplayText { get; private set; }

        public string Caption { get; private set; }

        public bool ReadOnly { get; private set; }

        public long Group { get; private set; }

        public long Column { get; private set; }

        /// <summary>
        /// Only a MappedField starts this from its "iscollapsed" definition, with false as the
        /// default. It has a public setter, unlike the other properties.
        /// </summary>
        public bool IsCollapsed { get; set; }

        public FormEditorRowViewModel[] EditorRows { get; private set; }

        public FormFieldViewModel(Field field, DataRow row)
        {
            if (field == null) throw new ArgumentNullException("field");

            Field = field;
            Row = row;

            DisplayText = field.GetDisplayText(row, 0);
            Caption = field.GetCaption(row);
            ReadOnly = field.GetReadOnly(row);
            Group = field.Group;
            Column = field.Column;

            if (field is MappedField)
            {
                IsCollapsed = ((MappedField)field).Definitions.GetBoolDefault("iscollapsed", false);
            }

            if (field is IEditField)
                {
                    // Editors are built in view mode only when the compatibility setting says so;
                    // otherwise the field's controller must be a DetailController that is in edit
                    // mode.
                    if (CompatibilitySettings.FormularCreateEditorsInViewMode || (field.Controller is DetailController && ((DetailController)field.Controller).IsEditMode))
                    {
                        var editorRows = new List<FormEditorRowViewModel>();

                        IEditor[] editors = ((IEditField)field).GetEditorsMvvm();
                        if (editors != null)
                        {
                            // editorIndex is the position in the editors array, so GetEditorWidth
                            // returns the matching width; it advances even when an editor fails.
                            int editorIndex = 0;

                            var currentRowViewModels = new List<EditorViewModel>();
                            long currentRowWidth = 0;

                            foreach (IEditor editor in editors)
                            {
                                try
                                {
                                    long width = field.GetEditorWidth(editorIndex);

                                    EditorViewModel editorViewModel = null;

                                    // These checks do not exclude each other: each match replaces
                                    // the one before it. An editor that implements several
                                    // interfaces therefore gets the last matching view model in
                                    // this order. Number editors use the text view model.
                                    var textEditor = editor as ITextEditor;
                                    if (textEditor != null)
                                        editorViewModel = new TextEditorViewModel(textEditor, width, row);

                                    var numEditor = editor as INumberEditor;
                                    if (numEditor != null)
                                        editorViewModel = new TextEditorViewModel(numEditor, width, row);

                                    var dateEditor = editor as IDateEditor;
                                    if (dateEditor != null)
                                        editorViewModel = new DateEditorViewModel(dateEditor, width, row);

                                    var yesNoEditor = editor as IYesNoEditor;
                                    if (yesNoEditor != null)
                                        editorViewModel = new YesNoEditorViewModel(yesNoEditor, width, row);

                                    var idEditor = editor as IIDEditor;
                                    if (idEditor != null)
                                        editorViewModel = new IDEditorViewModel(idEditor, width, row);

                                    var lookupEditor = editor as ILookupEditor;
                                    if (lookupEditor != null)
                                        editorViewModel = new LookupEditorViewModel(lookupEditor, width, row);

                                    // An editor that matches none of the interfaces throws into
                                    // the catch below, which reports it, so the field is simply
                                    // left without that editor.
                                    if (editorViewModel != null)
                                        currentRowViewModels.Add(editorViewModel);
                                    else
                                        throw new Exception(string.Format("Unsupported editor: {0}", editor.GetType()));

                                    // The width is added after the editor joins the row, so the
                                    // row closes on the editor that reaches 100. For example,
                                    // widths 50, 30 and 40 make one row of three (total 120), and
                                    // the next editor starts a new row. A failed editor adds no
                                    // width.
                                    currentRowWidth += width;
                                    if (currentRowWidth >= 100)
                                    {
                                        editorRows.Add(new FormEditorRowViewModel(currentRowViewModels.ToArray()));
                                        currentRowViewModels.Clear();
                                        currentRowWidth = 0;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // The error is reported and the loop moves on to the next
                                    // editor.
                                    Field.Controller.AppManager.ErrorService.HandleException(exc, true);
                                }

                                editorIndex++;
                            }

                            // Editors left over, whose widths add up to less than 100, form a
                            // final, shorter row.
                            if (currentRowViewModels.Count > 0)
                                editorRows.Add(new FormEditorRowViewModel(currentRowViewModels.ToArray()));
                        }
                        // This is also reached when GetEditorsMvvm returns null, which gives an
                        // empty array; the return skips the fallback below.
                        EditorRows = editorRows.ToArray();
                        return;
                    }
                }

            // Fields that are not editable, and editable fields when editors are not allowed here,
            // get an empty array, not null.
            EditorRows = new FormEditorRowViewModel[0];
        }
    }
}
