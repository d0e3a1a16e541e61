/*
 * Makes one FormFieldViewModel for each detail field the form controller returns, in the
 * controller's order, and all of them share the given row.
 */
using MobileClient.Core.Controllers;
using MobileClient.Data;
using System;
using System.Linq;

namespace MobileClient.Core.ViewModels
{
    public class FormItemViewModel : ViewModelBase
    {
        public FormFieldViewModel[] Fields { get; private set; }

        public FormItemViewModel(FormController controller, DataRow row)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");

            Fields = controller.GetDetailFields(false, false)
                .Select(field => new FormFieldViewModel(field, row))
                .ToArray();
        }
    }
}
