using MobileClient.Core.Controllers;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Table cell showing the image field's picture for the row instead of a text.
    /// </summary>
    public class ImageTableCellViewModel : TableCellViewModel<ImageField>
    {
        public const string ImageProperty = "Image";

        private readonly PropertyStore<object> image = new PropertyStore<object>(ImageProperty);

        public object Image
        {
            get { return GetValue(image); }
            private set { SetValue(image, value); }
        }

        public ImageTableCellViewModel(ImageField field, TableController controller)
            : base(field, controller)
        {
        }

        /// <summary>
        /// The image is resolved after the base cell state; a missing image gives null.
        /// </summary>
        public override void SetRow(DataRow row)
        {
            base.SetRow(row);

            Image = Field.GetImage(row);
        }
    }
}
