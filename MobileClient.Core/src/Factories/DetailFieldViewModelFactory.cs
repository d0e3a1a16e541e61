/*
 * Picks the detail view model class for a field: subview fields get a SubViewFieldViewModel, and
 * every other field gets the plain DetailFieldViewModel, both bound to the given row.
 */
namespace MobileClient.Core.Factories
{
    using System;
    using MobileClient.Core.Fields;
    using MobileClient.Core.ViewModels;
    using MobileClient.Core.ViewModels.Fields.Detail;
    using MobileClient.Data;

    public static class DetailFieldViewModelFactory
    {
        public static DetailFieldViewModel CreateViewModel(Field field, DataRow row)
        {
            // Only the field is checked; a null row is passed on to the view model unchanged.
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            if (field is SubviewField)
            {
                return new SubViewFieldViewModel((SubviewField)field, row);
            }
            else
            {
                return new DetailFieldViewModel(field, row);
            }
        }
    }
}
