/*
 * Extends a list item with a front part and a back part. On each SetRow it renders the
 * controller's front field for the row, can color that text from row columns named in the field's
 * definitions, and splits the width between front and back. The width comes from the view's
 * CELLFRONTWIDTH definition, counted in tenths with 2 as the default, so the front and back shares
 * always add up to 1.
 */
using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;
using System.Globalization;

namespace MobileClient.Core.ViewModels
{
    public class ThreePartListItemViewModel : ListItemViewModel
    {
        public ThreePartListItemViewModel(ListController listController)
            : base(listController)
        {
        }

        public const string FrontTitleProperty = "FrontTitle";
        public const string FrontTitleFontColorProperty = "FrontTitleFontColor";
        public const string FrontTitleBackgroundColorProperty = "FrontTitleBackgroundColor";

        public const string FrontWidthProperty = "FrontWidth";
        public const string BackWidthProperty = "BackWidth";

        private readonly PropertyStore<string> frontTitle = new PropertyStore<string>(FrontTitleProperty);

        public string FrontTitle
        {
            get { return GetValue(frontTitle); }
            set { SetValue(frontTitle, value); }
        }

        private readonly PropertyStore<object> frontTitleFontColor = new PropertyStore<object>(FrontTitleFontColorProperty);

        public object FrontTitleFontColor
        {
            get { return GetValue(frontTitleFontColor); }
            set { SetValue(frontTitleFontColor, value); }
        }

        private readonly PropertyStore<object> frontTitleBackgroundColor = new PropertyStore<object>(FrontTitleBackgroundColorProperty);

        public object FrontTitleBackgroundColor
        {
            get { return GetValue(frontTitleBackgroundColor); }
            set { SetValue(frontTitleBackgroundColor, value); }
        }

        private readonly PropertyStore<double> frontWidth = new PropertyStore<double>(FrontWidthProperty);

        public double FrontWidth
        {
            get { return GetValue(frontWidth); }
            set { SetValue(frontWidth, value); }
        }

        private readonly PropertyStore<double> backWidth = new PropertyStore<double>(BackWidthProperty);

        public double BackWidth
        {
            get { return GetValue(backWidth); }
            set { SetValue(backWidth, value); }
        }

        public override void SetRow(DataRow row)
        {
            // The base class fills its own part first; listController is provided by the base
            // class.
            base.SetRow(row);

            // A front field that is not a MappedField is treated as missing: no title and no
            // colors.
            MappedField frontField = listController.GetFrontField() as MappedField;

            FrontTitle = frontField != null ? frontField.GetDisplayText(row, 0) : null;

            // fontcolor names a column, not a color; that column's text is turned into a platform
            // color, and null text clears the color. Without the definition, the earlier color
            // stays.
            string fontColorField = frontField != null ? frontField.Definitions["fontcolor"] : null;
            if (fontColorField != null)
            {
                string colorString = DataConverter.GetText(row, fontColorField);
                FrontTitleFontColor = colorString != null ? ApplicationManager.OSManager.GetColor(colorString) : null;
            }

            // backgroundcolor works the same way as fontcolor, but sets the background.
            string backgroundColorField = frontField != null ? frontField.Definitions["backgroundcolor"] : null;
            if (backgroundColorField != null)
            {
                string colorString = DataConverter.GetText(row, backgroundColorField);
                FrontTitleBackgroundColor = colorString != null ? ApplicationManager.OSManager.GetColor(colorString) : null;
            }

            string width = listController.View.GetDefinitions()["CELLFRONTWIDTH"];
            if (width == null)
                width = "2";

            // A fixed "." decimal separator makes "2.5" parse the same under any device culture;
            // text that is not a number makes double.Parse throw.
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo { NumberDecimalSeparator = "." };
            double doubleWidth = double.Parse(width, numberFormatInfo);

            // Examples: "3" gives FrontWidth 0.3 and BackWidth 0.7, and the default "2" gives 0.2
            // and 0.8. Nothing limits the value, so "12" gives 1.2 and -0.2.
            FrontWidth = doubleWidth / 10;
            BackWidth = 1 - FrontWidth;
        }
    }
}
