/*
 * Records how one mapped field is placed and drawn in a tile grid: position, span, text color,
 * alignment, font type and font sizes are copied from the field at construction. Image fields
 * become image cells with the field's icon and stretch behaviour, separator fields get only a
 * color, and all other fields become text cells showing their display text for the given row.
 */
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;
using System;

namespace MobileClient.Core.ViewModels
{
    public class TileGridViewModel : MvvmViewModelBase
    {
		public MappedField Field { get; private set; }

        public long Row { get; private set; }

        public long Column { get; private set; }

        public long Width { get; private set; }

        public long Height { get; private set; }

        public string Text { get; private set; }

        public object TextColor { get; private set; }

        public long FontSize { get; private set; }

        public long FontSizeLarge { get; private set; }

        public object Image { get; private set; }

        public ImageFieldStretchBehaviour ImageStretchBehaviour { get; private set; }

        public object SeparatorColor { get; private set; }

        public TileGridViewModelType ModelType { get; private set; }

        public FieldTextAlignment TextAlignment { get; private set; }

        public FieldFontType FontType { get; private set; }

        public TileGridViewModel(MappedField field, DataRow dataRow)
        {
            if (field == null) throw new ArgumentNullException("field");


            Field = field;

            Row = field.Row;
            Column = field.Column;
            Width = field.Width;
            Height = field.Height;
            TextColor = field.TextColor;
            TextAlignment = field.TextAlignment;
            FontType = field.FontType;
			// A missing font size becomes 17, for both normal and large text.
			FontSize = field.FontSize ?? 17;
			FontSizeLarge = field.FontSizeLarge ?? 17;

            if (field is ImageField)
            {
                ImageField imageField = field as ImageField;

                Image = imageField.Icon;
                ModelType = TileGridViewModelType.Image;
                ImageStretchBehaviour = imageField.StretchBehaviour;

                // The early return leaves Text null for image cells.
                return;
            }
            // A separator has no Text, and ModelType is not set for it, so it keeps the enum's
            // default value. If separatorcolor is missing, SeparatorColor also stays null.
            if (field is SeparatorField)
            {
                string separatorColor = field.Definitions["separatorcolor"];
                if (separatorColor != null)
                {
                    SeparatorColor = ApplicationManager.OSManager.GetColor(separatorColor);

                    return;
                }
            }
            else
            {
                // dataRow is used only here; image and separator cells ignore it.
                Text = field.GetDisplayText(dataRow, 0);
                ModelType = TileGridViewModelType.Text;				
            }
        }
    }
}
