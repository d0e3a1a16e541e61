/*
 * Backs the settings screen: a fixed one-line caption, a button list built once at construction, a
 * command that clears the app's documents directory, and an app overview toggle that is saved as
 * soon as it changes. Developer users also get a button that runs an index-creation task behind a
 * blocking progress display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Tasks;
using MobileClient.Core.ViewModels;
using MobileClient.Data;
using MobileClient.Data.Observable;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
    public class SettingsController : Controller
    {
        #region Constructors

        public SettingsController(ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
            List<CoreButton> buttonsList = new List<CoreButton>();
            // Clears the current application's Documents directory, then tells the user it is
            // done.
            buttonsList.Add(new CoreButton(CoreResources.deleteDocs, () =>
                {
                    ApplicationManager.OSManager.ClearDirectory(ApplicationManager.OSManager.GetAppPath
                        (ApplicationManager.Current.Application, ApplicationPath.Documents));
                    ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.deleteDocs,
                        CoreResources.deleteDocsCompleted);
                }));

            // The user type is read once, when the controller is created.
            if (ApplicationManager.Current.CurrentUser.UserType == UserTypes.Developer)
            {
                buttonsList.Add(new CoreButton("Create indices",
                    async () =>
                    {
                        var task = new CreateIndicesTask(AppManager);
                        var runningTask = AppManager.TaskManager.ExecuteTaskAsync(task);
                        // The blocking display follows the running task and its result; the task
                        // is awaited afterwards so that its outcome can be checked.
                        await ActionHandler.ShowBlockingTaskAsync(runningTask, task.TaskResult);
                        try
                        {
                            await runningTask;
                        }
                        catch (Exception)
                        {
                            // A failed task ends the handler without the success message; the
                            // exception is not reported here.
                            return;
                        }

                        await ServiceLocator.MessageBoxService.ShowMessageAsync("Create indices", "Successful");
                    }));
            }

            Buttons = buttonsList.ToArray();

            // Does the same clearing as the first button, but as an awaitable command that awaits
            // the completion message.
            DeleteDocsCommand = new AsyncCoreUICommand(this, async c =>
                {
                    ApplicationManager.OSManager.ClearDirectory(ApplicationManager.OSManager.GetAppPath
                        (AppManager.Application, ApplicationPath.Documents));
                    await ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.deleteDocs,
                        CoreResources.deleteDocsCompleted);
                });
        }

        #endregion

        #region Public Properties

        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        public override string CaptionRow1
        {
            get { return CoreResources.settings; }
        }

        public override string CaptionRow2
        {
            get { return null; }
        }

        public override object Icon
        {
            get { return null; }
        }

        public CoreButton[] Buttons { get; private set; }

        public bool SettingShowAppOverview 
        {
            get { return ApplicationManager.Settings.AppOverview; }
            set
            {
                // Each change is persisted at once through a new local connection, which is
                // disposed after the save.
                ApplicationManager.Settings.AppOverview = value;
                using (var connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
                    ApplicationManager.Settings.Save(connection);
            }
        }

        public CoreUICommand DeleteDocsCommand { get; private set; }

        #endregion
    }
}
