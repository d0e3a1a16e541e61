/*
 * Carries the row, the field and the editors used to edit one field of that row. Both constructors
 * reject null arguments and store them, and the single-editor form wraps its editor in a
 * one-element array, so Editors is always an array. The caption is the EditX resource filled with
 * the field caption, and the icon is taken from the field's own controller.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Data;
using MobileClient.Core.Resources;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	///     View showing setting of single field
	/// </summary>
	public class EditFieldController : Controller
	{
        public DataRow Row { get; private set; }
        public Field Field { get; private set; }
        public IEditor[] Editors { get; private set; }

        /// <summary>Creates new instance of EditFieldController</summary>
		/// <param name="row">Data row</param>
		/// <param name="field">Field</param>
		/// <param name="editor">Editor</param>
        internal EditFieldController(DataRow row, Field field, IEditor editor, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
		{
		    if (row == null)
                throw new System.ArgumentNullException("row");
            if (field == null)
                throw new System.ArgumentNullException("field");
            if (editor == null)
                throw new System.ArgumentNullException("editor");
            
            Row = row;
            Field = field;
            // Wrapped so callers can always iterate Editors, whichever constructor was used.
            Editors = new IEditor[] { editor };
		}

        internal EditFieldController(DataRow row, Field field, IEditor[] editors, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
            if (row == null)
                throw new System.ArgumentNullException("row");
            if (field == null)
                throw new System.ArgumentNullException("field");
            if (editors == null)
                throw new System.ArgumentNullException("editors");

            Row = row;
            Field = field;
            // The array is stored as passed, and an empty array passes the null check.
            Editors = editors;
        }

        public override string CaptionRow1
		{
			get
			{
                return string.Format(CoreResources.EditX, Field.Caption);
			}
		}

		public override object Icon
		{
		    get
		    {
		        // Uses the icon of the controller that owns the field, not of this controller's
		        // parent.
		        return Field.Controller.Icon;
		    }
		}
	}
}
