/*
 * Computes a grouped table cell's display values once, at construction, from a field and a row. It
 * sets the text, and for mapped fields an optional bold flag and color read from other columns
 * named in the field's definitions. For image fields it sets an icon or a row-specific image. A
 * null or empty row leaves every value at its default, with RowLoaded false.
 */
using System;

using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Controllers;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
	public class GroupedTableCellViewModel : ViewModelBase
	{
		#region Public properties.

		public Field Field { get; private set; }

        public DataRow Row { get; private set; }
        public bool RowLoaded { get; private set; }


		public string DisplayText { get; private set; }

		public bool TextBold { get; private set; }

		public object TextColor { get; private set; }


		public const string ImageProperty = "Image";
		object image;
		/// <summary>
		/// Setting this after construction raises no change notification, because the setter only
		/// stores the value.
		/// </summary>
		public object Image
		{
			get { return image; }
			set { image = value; }
		}

		#endregion

		#region Constructors.

        public GroupedTableCellViewModel(Field field, DataRow row)
		{
			if (field == null)
				throw new ArgumentNullException("field");

			Field = field;

            Row = row;
            // Both null and the DataRow.Empty sentinel count as not loaded.
            RowLoaded = row != null && row != DataRow.Empty;

            if (RowLoaded)
    		{
    			DisplayText = field.GetDisplayText(row);

    			var mappedField = field as MappedField;
    			if (mappedField != null)
    			{
    				var textBoldField = mappedField.Definitions["textboldfield"];
    				if (textBoldField != null)
    					TextBold = DataConverter.GetBool(row, textBoldField).GetValueOrDefault();

    				var textColorField = mappedField.Definitions["textcolorfield"];
    				if (textColorField != null)
    				{
    					var colorStr = DataConverter.GetText(row, textColorField);
    					// Null color text leaves TextColor null. Otherwise, the OS manager turns
    					// the string into a platform color object.
    					TextColor = colorStr != null ? ApplicationManager.OSManager.GetColor(colorStr) : null;
    				}
    			}

    			var imageField = field as ImageField;
    			if (imageField != null)
    			{
    				// A field-level icon takes precedence, and the per-row image is fetched only
    				// when the icon is null.
    				Image = imageField.Icon;
    				if (Image == null)
    					Image = imageField.GetImage(row);
    			}
    		}
		}

		#endregion
	}
}
