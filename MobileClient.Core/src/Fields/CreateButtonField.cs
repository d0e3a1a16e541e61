/*
 * Button action that opens an edit screen for a new row in a configured detail view. Before it
 * does, it checks that the controller is a data controller, that a detail view is defined, that
 * rows may be added there and that no update sync is running.
 */
using System;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Tasks;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    /// <summary>
    /// Represents a button field for creating a new row
    /// </summary>
    public class CreateButtonField : ButtonField, IActionField
    {
        public string DetailViewId
        {
            get;
            set;
        }

        internal CreateButtonField(FieldMapping field, ViewController controller) : base(field, controller)
        {
            DetailViewId = Definitions["DetailView"];
        }

        public override void Action(DataRow row)
        {
            if (!(Controller is DataController))
                throw new ConfigurationException(string.Format("Unable to execute button {0}: No data controller", FieldName));

            DataController controller = (DataController)Controller;
            controller.ValidateActionHandler();

            // A missing detail view setting fails here, before any connection is opened.
            String detailViewId = Definitions["detailview"];
            if (detailViewId == null)
                throw new ConfigurationException(string.Format("No detail view defined for field {0}", FieldName));

            //GetViewCommand should only be used with a config connection
            using (IConnection configConn = controller.CreateConfigConnection())
            {
                // The config connection is disposed when the using block ends, after the edit
                // screen has been shown.
                MobileView view = new GetViewCommand().GetView(configConn, detailViewId);
                // Add rights come from a controller built for the detail view, with the current
                // controller passed in, rather than from the current view.
                if (!((DataController)ApplicationManager.Current.MappingFactory.CreateController(view, controller)).CanAdd)
                    throw new UserException("Invalid access rights");
                if (controller.AppManager.TaskManager.FindTask(typeof(UpdateSyncTask)) != null)
                    throw new UserException(CoreResources.UnableToEditDuringSync);

                ArchitectureHelper.ShowEditControllerNewRow(controller, view);
            }
        }
    }
}
