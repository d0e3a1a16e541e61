/*
 * Base for every field a controller shows. It binds the field to its owning controller and
 * supplies default layout and styling values that subclasses override. Caption and read-only state
 * are read through the row-taking methods, which by default fall back to the older parameterless
 * properties, so a subclass may override either level. Each subclass must supply display text for
 * a row, and whether text exists is derived from it.
 */
using System;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;
using Talnolio.Common;

namespace MobileClient.Core.Fields
{
	public abstract class Field
	{
		public Controller Controller { get; private set; }

		public virtual string Id { get { return id; } }
		/// <summary>
		/// Generated once per instance, so the default Id is unique per field object unless a
		/// subclass overrides Id.
		/// </summary>
		string id = Guid.NewGuid().ToString();

		[Obsolete("Use GetCaption(DataRow)")]
		public virtual string Caption { get { return null; } }
		[Obsolete("Use GetReadOnly(DataRow)")]
		public virtual bool ReadOnly { get { return true; } }
		public virtual long Position { get { return 0; } }
		public virtual long Group { get { return 0; } }
		public virtual long Column { get { return 0; } }
		public virtual long Row { get { return 0; } }
		public virtual long Width { get { return 1; } }
		public virtual long Height { get { return 1; } }
		public virtual FieldScope Scope { get { return FieldScope.Default; } }
		public virtual long? CaptionFontSize { get { return null; } }
		public virtual object TextColor { get { return null; } }
		public virtual FieldTextAlignment TextAlignment { get { return FieldTextAlignment.Center; } }
		public virtual FieldFontType FontType { get { return FieldFontType.Normal; } }
		public virtual long? FontSize { get { return null; } }
		public virtual long? FontSizeLarge { get { return null; } }
		public virtual FieldOrientation FieldOrientation { get; private set; }
		public bool IsHidden { get; set; }
		public virtual string QuickLookView { get; protected set; }

		/// <summary>
		/// The constructor is internal, so only this assembly creates fields. The controller is
		/// required because subclasses open connections and reach services through it.
		/// </summary>
		internal Field(Controller controller)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");
			Controller = controller;
		}

		[Obsolete("Use GetCaption(DataRow)")]
		public string GetCaption()
		{
			// Passes a null row, so an override of GetCaption(DataRow) receives null when called
			// this way.
			return GetCaption(null);
		}

		public virtual string GetCaption(DataRow row)
		{
			return Caption;
		}

		public virtual bool GetReadOnly(DataRow row)
		{
			return ReadOnly;
		}

		public abstract string GetDisplayText(DataRow row, int index = 0);

		/// <summary>
		/// Text that is null, empty or only whitespace counts as absent. The check renders the full
		/// display text, so for subclasses that query data it costs as much as displaying the
		/// field.
		/// </summary>
		public virtual bool HasDisplayText(DataRow row, int index)
		{
			if (GetDisplayText(row, index).IsNullOrWhiteSpace())
				return false;
			return true;
		}

		/// <summary>
		/// Every editor index gets a width of 100 unless a subclass overrides this.
		/// </summary>
		public virtual long GetEditorWidth(int index)
		{
			return 100;
		}
	}
}
