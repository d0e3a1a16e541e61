using System;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    /// <summary>
    /// Represents a field holding image data - either static image or image with resource name from a specific column
    /// </summary>
    public class ImageField : MappedField
    {
        string iconName;

        public object Icon { get; private set; }
        public ImageFieldStretchBehaviour StretchBehaviour;
        
        internal ImageField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
        {
            // When "icon" is set, a single static image is used for every row and the column is
            // never read.
            iconName = Definitions["icon"];

            Icon = controller.AppManager.ResourceManager.GetImage(iconName);

            StretchBehaviour = ImageFieldStretchBehaviour.None;
            // An unknown or missing STRETCH value leaves TryParse setting the default, None; the
            // match ignores case.
            Enum.TryParse(Definitions["STRETCH"] ?? "None", true, out StretchBehaviour);
        }

        /// <summary>
        /// Resolves the image for a specific row
        /// </summary>
        /// <param name="row">Row providing data for this field</param>
        /// <returns>Image or null if no image</returns>
        public object GetImage(DataRow row)
        {
            try
            {
                // static image
                if (iconName != null)
                    return Icon;

                if (row == null)
                    return null;

                String text = row.GetText(GetColumnName());

                // no image
                if (text == null)
                    return null;

                return Controller.AppManager.ResourceManager.GetImage(text);
            }
            catch (Exception e)
            {
                // Errors are shown instead of thrown, and null is returned, so a bad resource does
                // not break rendering.
                ApplicationManager.Current.ErrorService.ShowException(e);
            }
            return null;
        }

        /// <summary>
        /// Returns null as images don't have textual representation
        /// </summary>
        public override string GetDisplayText(DataRow row, int index)
        {
            return null;
        }
    }
}
