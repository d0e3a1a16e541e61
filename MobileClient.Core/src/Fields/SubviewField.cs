/*
 * Links a view to another MobileView. Its caption, description and icons fall back to the target
 * view's. Its action creates a controller for that view, initializes it with the current row
 * through ArchitectureHelper and shows it as a child. Callers that need the controller without
 * showing it can create and initialize it in two separate steps.
 */
namespace MobileClient.Core.Fields {
    using MobileClient.Data;
    using MobileClient.Core.Controllers;
    using MobileClient.Core.Controllers.Abstract;
    using MobileClient.Core.Exceptions;
    using MobileClient.Core.Model;
    using System;

    public class SubviewField: MappedField, IActionField {
        public MobileView TargetView { get; private set; }
        
        internal SubviewField(FieldMapping fieldMapping, ViewController controller, MobileView targetView): base(fieldMapping, controller) {
            if(targetView == null) {
                throw new ArgumentNullException("targetView");
            }

            TargetView = targetView;
        }
        
        /// <summary>
        /// An empty or null mapping caption is replaced by the target view's caption, which
        /// GetDisplayText also returns regardless of the row.
        /// </summary>
        public override string Caption {
            get {
                if(String.IsNullOrEmpty(base.Caption)) {
                    return TargetView.Caption;
                }
                return base.Caption;
            }
        }

        public string Description {
            get {
                // A description definition, even an empty one, takes precedence over the target
                // view's description.
                string description = Definitions["description"];
                if(description == null) {
                    return TargetView.Description;
                }
                return description;
            }
        }
        
        public object Icon {
            get {
                return TargetView.GetIcon(Controller.AppManager, false);
            }
        }

        public object IconSelected {
            get {
                return TargetView.GetIcon(Controller.AppManager, true);
            }
        }

        [Obsolete("Use Caption")]
        public String SubViewCaption { get { return Caption; } }
        [Obsolete("Use Description")]
        public string SubViewDescription { get { return Description; } }
        [Obsolete("Use Icon")]
        public object SubViewIcon { get { return Icon; } }

        public override string GetDisplayText(DataRow row, int index) {
            return Caption;
        }

        public void Action(DataRow row) {
            Controller.ValidateActionHandler();
            ViewController targetController = CreateTargetController(row);
            // The child is placed in the container named by the current controller's
            // targetcontainer definition.
            Controller.MvvmShowChildController(targetController, Controller.Definitions["targetcontainer"]);
        }

        public ViewController CreateTargetController(DataRow row) {
            ViewController targetController = ArchitectureHelper.CreateTargetController(this.Controller, this, TargetView);
            ArchitectureHelper.InitTargetController(this.Controller, targetController, row);
            return targetController;
        }

        /// <summary>
        /// The controller returned here is not yet initialized with a row; InitTargetController
        /// performs that step separately.
        /// </summary>
        public ViewController CreateTargetController() {
            return ArchitectureHelper.CreateTargetController(this.Controller, this, TargetView);
        }

        /// <summary>
        /// Throws ConfigurationException naming both types when the created controller is not a T.
        /// </summary>
        public T CreateTargetController<T>() where T : ViewController {
            ViewController targetController = CreateTargetController();
            if(targetController is T) {
                return (T)targetController;
            }
            throw new ConfigurationException(string.Format("Invalid view controller type: {0} (expected {1})", targetController.GetType(), typeof(T)));
        }

        public void InitTargetController(ViewController targetController, DataRow row) {
            ArchitectureHelper.InitTargetController(this.Controller, targetController, row);
        }
    }
}
