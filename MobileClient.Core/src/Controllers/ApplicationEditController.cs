/*
 * Backs a form that either registers a new application or edits the credentials of an existing
 * one. The type constructor starts in new mode with no application. The application constructor
 * preloads the fields from that application. Setters raise change notifications so a bound view
 * refreshes. SaveCommand runs SaveAsync, which updates the existing object or registers a new one
 * while a blocking task is shown. It then stores the application over a local connection and
 * starts it. CancelCommand only navigates back.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Tasks;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
    public class ApplicationEditController : Controller, INotifyPropertyChanged
    {
        public MCApplication Application { get; private set; }

        /// <summary>
        /// True when constructed with an existing application, and also after a successful
        /// registration in SaveAsync assigns one.
        /// </summary>
        public bool IsEditMode
        {
            get { return Application != null; }
        }

        public ApplicationType ControllerType { get; set; }

        /// <summary>
        /// Only ProductKey and Dynamics have a label; any other ControllerType makes the getter
        /// throw.
        /// </summary>
        public string AppKeyLabel
        {
            get
            {
                if (ControllerType == ApplicationType.ProductKey)
                    return CoreResources.productkey;
                else if (ControllerType == ApplicationType.Dynamics)
                    return CoreResources.ServerUrl;
                throw new ArgumentOutOfRangeException("ControllerType");
            }
        }

        public string AppUsernameLabel
        {
            get { return CoreResources.username; }
        }

        public string AppPasswordLabel
        {
            get { return CoreResources.password; }
        }

        private string appKey;
        public string AppKey
        {
            get { return this.appKey; }
            set
            {
                this.appKey = value;
                this.OnPropertyChanged("AppKey");
            }
        }

        private string appUsername;
        public string AppUsername
        {
            get { return this.appUsername; }
            set
            {
                this.appUsername = value;
                this.OnPropertyChanged("AppUsername");
            }
        }

        private string appPassword;
        public string AppPassword
        {
            get { return this.appPassword; }
            set
            {
                this.appPassword = value;
                this.OnPropertyChanged("AppPassword");
            }
        }

        private string customServerUrl;
        public string CustomServerUrl
        {
            get { return this.customServerUrl; }
            set
            {
                this.customServerUrl = value;
                this.OnPropertyChanged("AppCustomServerUrl");
            }
        }

        public CoreUICommand SaveCommand { get; private set; }

        public CoreUICommand CancelCommand { get; private set; }

        /// <summary>
        /// Chains with a null application so the commands are still created, then sets the type
        /// that the null path left unset.
        /// </summary>
        public ApplicationEditController(ApplicationType type)
            : this(null)
        {
            this.ControllerType = type;
        }

        public ApplicationEditController(MCApplication application)
        {
            this.Application = application;

            // In edit mode the stored key and credentials are copied into the bindable fields;
            // CustomServerUrl is not preloaded.
            if (application != null)
            {
                this.ControllerType = application.AppType;
                this.AppKey = application.ProductKey;
                this.AppUsername = application.Username;
                this.AppPassword = application.Password;
            }

            this.SaveCommand = new AsyncCoreUICommand(this, c => this.SaveAsync());
            this.CancelCommand = new CoreUICommand(this, c => this.Cancel());
        }

        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        public override string CaptionRow1
        {
            get
            {
                if (Application != null)
                    return Application.Name;
                return CoreResources.newapp;
            }
        }

        public override string CaptionRow2
        {
            get { return null; }
        }

        public override object Icon
        {
            get { return null; }
        }

        /// <summary>
        /// Needs an action handler, checked first. It branches on whether an application already
        /// exists, then stores and starts the result in a shared final step.
        /// </summary>
        protected async Task SaveAsync()
        {
            this.ValidateActionHandler();

            if (this.Application != null)
            {
                // For existing applications only a Dynamics key (the server URL) is written back;
                // a ProductKey application keeps its stored key.
                if (this.ControllerType == ApplicationType.Dynamics)
                    this.Application.ProductKey = AppKey;
                this.Application.Username = AppUsername;
                this.Application.Password = AppPassword;
            }
            else
            {
                // An empty key is rejected with a type-specific message before any registration;
                // for other types no check throws and registration proceeds.
                if (string.IsNullOrEmpty(this.AppKey))
                {
                    if (ControllerType == ApplicationType.ProductKey)
                        throw new UserException(CoreResources.RegisterAppPleaseEnterProductKey);
                    else if (ControllerType == ApplicationType.Dynamics)
                        throw new UserException(CoreResources.RegisterAppPleaseEnterServerUrl);
                }

                MCApplication app = null;

                ITaskResult taskResult;

                // The task and its out taskResult are handed together to the action handler, which
                // shows them as a blocking operation.
                var task = ApplicationManager.RegisterApplicationAsync(this.ControllerType, this.AppKey, this.AppUsername, this.AppPassword, out taskResult);
                await this.ActionHandler.ShowBlockingTaskAsync(task, taskResult);

                // In the default branch a failed registration simply returns without showing
                // anything here. With auto-hide disabled, this method shows the exception itself
                // and hides the blocking display on failure and on success.
                if (!CompatibilitySettings.DisableAutoHideBlockingTask)
                {
                    try
                    {
                        app = await task;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                else
                {
                    Exception exc = null;
                    try
                    {
                        app = await task;
                    }
                    catch (Exception ex)
                    {
                        exc = ex;
                    }
                    if (exc != null)
                    {
                        await ServiceLocator.ErrorService.ShowExceptionAsync(exc);
                        await this.ActionHandler.HideBlockingTaskAsync();
                        return;
                    }
                    await this.ActionHandler.HideBlockingTaskAsync();
                }

                // The custom server URL is attached only to newly registered applications, not to
                // edited ones.
                app.CustomServerUrl = this.customServerUrl;
                this.Application = app;
            }

            // Save and start share one try block, so a failed save shows the error and the
            // application is not started.
            try
            {
                using (var conn = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
                {
                    this.Application.Save(conn);
                }

                ApplicationManager.StartApplication(this.Application);
            }
            catch (Exception ex)
            {
                ServiceLocator.ErrorService.ShowException(ex);
            }
        }

        protected void Cancel()
        {
            this.ValidateActionHandler();

            this.ActionHandler.GoBack();
        }
    }
}
