/*
 * Presents a switcher button. Its title is the controller's caption, and its Info text is filled
 * from the controller's info field whenever the controller raises DataLoadedEvent. Both are
 * change-notifying properties backed by PropertyStore. The constructor calls MvvmLoadData and
 * then, only if an info field exists, subscribes to the event; without an info field, Info stays
 * null.
 */
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data;
using System;

namespace MobileClient.Core.ViewModels
{
    public class SwitcherItemViewModel : MvvmViewModelBase
    {
        public const string TitleProperty = "Title";
        public const string InfoProperty = "Info";

        private readonly PropertyStore<string> title = new PropertyStore<string>(TitleProperty);
        private readonly PropertyStore<string> info = new PropertyStore<string>(InfoProperty);
        private Field infoField;

        public SwitcherButtonController Controller { get; private set; }

        public string Title
        {
            get { return GetValue(title); }
            private set { SetValue(title, value); }
        }
        
        public string Info
        {
            get { return GetValue(info); }
            private set { SetValue(info, value); }
        }

        public SwitcherItemViewModel(SwitcherButtonController controller)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");

            Controller = controller;

            // This local is the one the handler below captures; the field of the same name is not
            // assigned here.
            Field infoField = controller.GetInfoField();

            Title = controller.Caption;

            controller.MvvmLoadData();

            if (infoField != null)
            {
                // The handler reads controller.Row each time the event fires, so Info follows
                // every reload. Errors while rendering go to the error service instead of escaping
                // the event.
                controller.DataLoadedEvent += delegate
                {
                    try
                    {
                        this.Info = infoField.GetDisplayText(controller.Row, 0);
                    }
                    catch (Exception exc)
                    {
                        Controller.AppManager.ErrorService.HandleException(exc, true);
                    }
                };
            }
        }
    }
}
