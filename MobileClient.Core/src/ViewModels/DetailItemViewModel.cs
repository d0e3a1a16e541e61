/*
 * Builds the view models for one row of a detail view in four arrays: all fields, editable fields,
 * header fields and content fields. Each array comes from its own field list on the
 * DetailController, is filtered by whether the field has display text for the row, and is mapped
 * through DetailFieldViewModelFactory. A field that throws during that check is reported to the
 * error service and left out rather than failing the whole item.
 */
namespace MobileClient.Core.ViewModels
{
    using System;
    using System.Linq;
    using MobileClient.Core.Controllers;
    using MobileClient.Core.Factories;
    using MobileClient.Data;

    public class DetailItemViewModel : ViewModelBase
    {
        public DetailFieldViewModel[] Fields { get; private set; }

        public DetailFieldViewModel[] HeaderFields { get; private set; }

        public DetailFieldViewModel[] ContentFields { get; private set; }

        public DetailFieldViewModel[] EditFields { get; private set; }

        public DetailItemViewModel(DetailController controller, DataRow row)
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            // Buttons and subviews are included, and a field appears only if it has display text.
            // A field present in several arrays gets a separate view model in each, and each of
            // those registers for NotifyUpdate.
            Fields = controller.GetDetailFields(includeButtons: true, includeSubViews: true)
                      .Where(f =>
                      {
                          try
                          {
                              return f.HasDisplayText(row, 0);
                          }
                          catch (Exception ex)
                          {
                              // The field is dropped and the remaining fields are still built.
                              controller.AppManager.ErrorService.HandleException(ex, false);
                              return false;
                          }
                      })
                      .Select(f => DetailFieldViewModelFactory.CreateViewModel(f, row)).ToArray();

            // Edit fields exclude buttons, subviews and read-only fields, and in edit mode every
            // remaining field is kept even without display text. GetReadOnly is called outside the
            // try, so an exception there is not caught.
            EditFields = controller.GetDetailFields(includeButtons: false, includeSubViews: false)
                          .Where(f => !f.GetReadOnly(row))
                          .Where(f =>
                           {
                               try
                               {
                                   return f.HasDisplayText(row, 0) || controller.IsEditMode;
                               }
                               catch (Exception ex)
                               {
                                   controller.AppManager.ErrorService.HandleException(ex, false);
                                   return false;
                               }
                           })
                          .Select(f => DetailFieldViewModelFactory.CreateViewModel(f, row)).ToArray();

            // Link and yes/no fields are excluded from the header.
            HeaderFields = controller.GetDetailHeaderFields(includeLinkFields: false, includeYesNoFields: false)
                            .Where(f =>
                            {
                                try
                                {
                                    return f.HasDisplayText(row, 0);
                                }
                                catch (Exception ex)
                                {
                                    controller.AppManager.ErrorService.HandleException(ex, false);
                                    return false;
                                }
                            })
                            .Select(f => DetailFieldViewModelFactory.CreateViewModel(f, row)).ToArray();

            // Content fields follow the same edit-mode rule as edit fields but keep buttons and
            // subviews.
            ContentFields = controller.GetDetailContentFields(includeButtons: true, includeSubViews: true)
                             .Where(f =>
                              {
                                  try
                                  {
                                      return f.HasDisplayText(row, 0) || controller.IsEditMode;
                                  }
                                  catch (Exception ex)
                                  {
                                      controller.AppManager.ErrorService.HandleException(ex, false);
                                      return false;
                                  }
                              })
                             .Select(f => DetailFieldViewModelFactory.CreateViewModel(f, row)).ToArray();
        }
    }
}
