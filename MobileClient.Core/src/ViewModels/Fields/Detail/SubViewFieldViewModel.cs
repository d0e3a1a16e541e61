using MobileClient.Core.Fields;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels.Fields.Detail
{
    /// <summary>
    /// Detail view model of a subview field; its own type lets the view show the field as a link to
    /// the sub view.
    /// </summary>
    public class SubViewFieldViewModel : DetailFieldViewModel
    {
        public SubViewFieldViewModel(SubviewField field, DataRow row)
            : base(field, row)
        {
        }
    }
}
