/*
 * Offers the new-application screen three commands: two open an ApplicationEditController preset
 * to ProductKey or Dynamics, and the third starts the demo application directly through the
 * ApplicationManager. The caption is one line taken from the newapp resource.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.ViewModels;

using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
    public class ApplicationNewAppController : Controller
    {
        public ApplicationNewAppController()
        {
            // Each command wraps a protected method on this controller, and the command argument c
            // is ignored.
            AddNewDynamicsCommand = new CoreUICommand(this, c => NavigateToAddNewDynamicsCommand());
            NewProductKeyCommand = new CoreUICommand(this, c => NavigateToNewProductKeyCommand());
            LoadDemoDataCommand = new CoreUICommand(this, c => LoadDemoData());
        }

        public CoreUICommand AddNewDynamicsCommand { get; private set; }

        public CoreUICommand NewProductKeyCommand { get; private set; }

        public CoreUICommand LoadDemoDataCommand { get; private set; }

        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        public override string CaptionRow1
        {
            get
            {
                return CoreResources.newapp;
            }
        }
        
        protected void NavigateToNewProductKeyCommand()
        {
            // Checked before ActionHandler is used; the demo-data path never touches
            // ActionHandler, so it does not run this check.
            ValidateActionHandler();
            ActionHandler.ShowController(new ApplicationEditController(ApplicationType.ProductKey));
        }

        protected void NavigateToAddNewDynamicsCommand()
        {
            ValidateActionHandler();
            ActionHandler.ShowController(new ApplicationEditController(ApplicationType.Dynamics));
        }

        protected void LoadDemoData()
        {
            ApplicationManager.StartApplication(ApplicationManager.GetDemoApplication());
        }
    }
}
