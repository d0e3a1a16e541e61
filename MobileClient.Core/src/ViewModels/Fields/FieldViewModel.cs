using System;
using MobileClient.Core.Fields;

namespace MobileClient.Core.ViewModels.Fields
{
    /// <summary>
    /// View model of a field shown outside a row, such as a title bar field.
    /// </summary>
    public class FieldViewModel : ViewModelBase
    {
        public Field Field { get; private set; }

        public FieldViewModel(Field field)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            Field = field;
        }
    }
}
