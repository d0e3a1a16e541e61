/*
 * Lets the user pick one value from a list of lookup values and writes it into a data row through
 * an editor. The constructor loads the list from the editor once and wires ValueSelectedCommand to
 * forward the chosen value. A selection by index is first resolved against that list. The value is
 * then stored in the parent row and navigation goes back. The current selection is not cached; it
 * is read back from the row whenever it is asked for.
 */
using System;
using System.Collections.Generic;

using MobileClient.Core.Fields;
using MobileClient.Core.Resources;
using MobileClient.Core.Data;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;
using System.Collections;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels.Editors;
using MobileClient.Core.Fields.Editors;

namespace MobileClient.Core.Controllers
{
  public class LookupController : Controller
  {
    internal LookupField Field { get; set; }
    internal IEditor Editor { get; set; }
    internal DataRow ParentRow { get; set; }

    public LookupEditorViewModel LookupEditorViewModel { get; private set; }

    public IList<LookupValue> LookupValues { get; private set; }
    /// <summary>
    /// Read through the editor on every access, so it always reflects the row; the "as" cast gives
    /// null when the stored value is not a LookupValue.
    /// </summary>
    public LookupValue SelectedValue { get { return Editor.GetValue(ParentRow) as LookupValue; } }

    public CoreUICommand<LookupValue> ValueSelectedCommand { get; private set; }

    internal LookupController(LookupField field, ILookupEditor editor, DataRow parentRow, ApplicationManager appManager, Controller parentController, Field parentField)
      : base(appManager, parentController, parentField)
    {
      this.Field = field;
      this.Editor = editor;
      this.ParentRow = parentRow;
      // Fetched only once, at construction, so later changes to the editor's list are not seen;
      // indexes passed to OnValueSelected(int) refer to this snapshot.
      this.LookupValues = editor.GetLookupValues();
      this.ValueSelectedCommand = new CoreUICommand<LookupValue>(this, (c, p) => this.OnValueSelected(p));

      LookupEditorViewModel = new LookupEditorViewModel(editor, 1, parentRow);
    }

    public virtual void OnValueSelected(int index)
    {
      try
      {
        // An index outside the list throws, and the exception is caught below and shown to the
        // user rather than propagated.
        this.OnValueSelected(this.LookupValues[index]);
      }
      catch (Exception ex)
      {
        this.AppManager.ErrorService.ShowException(ex);
      }
    }

    public virtual void OnValueSelected(LookupValue value)
    {
      try
      {
        // With no editor or no row, the selection is silently ignored: nothing is stored and the
        // view stays open.
        if ((this.Editor != null) && (this.ParentRow != null))
        {
          this.Editor.SetValue(this.ParentRow, value);
          // Navigation happens only after SetValue returns; if SetValue throws, the view stays
          // open and the error is shown.
          this.ActionHandler.GoBack();
        }
      }
      catch (Exception ex)
      {
        this.AppManager.ErrorService.ShowException(ex);
      }
    }

    public override string CaptionRow1
    {
      get
      {
        try
        {
          // The field's caption is inserted into the EditX resource format; any failure is handled
          // and null is returned instead of a title.
          return string.Format(CoreResources.EditX, this.Field.GetCaption());
        }
        catch (Exception ex)
        {
          this.AppManager.ErrorService.HandleException(ex, true);
          return null;
        }
      }
    }
  }
}
