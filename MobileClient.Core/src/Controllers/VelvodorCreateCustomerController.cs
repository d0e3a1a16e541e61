/*
 * Detail controller made of child detail controllers, one per SubviewField among its fields, in
 * field order. Loading prepares every child for a new row under this controller's parent. Saving
 * validates first and then saves only the children marked enabled. The enabled set starts empty,
 * so no child is saved until SetControllerEnabled marks it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class VelvodorCreateCustomerController : DetailController
    {
        public DetailController[] ChildControllers { get; private set; }

        public override IActionHandler ActionHandler
        {
            get
            {
                return base.ActionHandler;
            }
            // Setting the handler here also sets it on each child, keeping all of them on the same
            // handler.
            set
            {
                base.ActionHandler = value;
                foreach (DetailController item in this.ChildControllers)
                    item.ActionHandler = value;
            }
        }

        private HashSet<DetailController> enabledControllers = new HashSet<DetailController>();

        internal VelvodorCreateCustomerController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, appManager, parentController, parentField)
        {
            List<DetailController> childControllers = new List<DetailController>();

            foreach (SubviewField field in base.Fields.OfType<SubviewField>())
            {
                DetailController childController = field.CreateTargetController<DetailController>();
                childControllers.Add(childController);
            }

            this.ChildControllers = childControllers.ToArray();
        }

        public void SetControllerEnabled(DetailController childController, bool isEnabled)
        {
            if (childController == null)
                throw new System.ArgumentNullException("childController");

            if (isEnabled)
                this.enabledControllers.Add(childController);
            else
                this.enabledControllers.Remove(childController);
        }

        public bool GetControllerEnabled(DetailController childController)
        {
            if (childController == null)
                throw new System.ArgumentNullException("childController");

            return this.enabledControllers.Contains(childController);
        }

        protected override async Task MvvmLoadData(int version)
        {
            foreach (DetailController child in this.ChildControllers)
            {
                // Cancellation is checked before each child, so a canceled version stops the loop
                // between children and leaves the later ones unloaded.
                if (this.MvvmLoadDataIsCanceled(version))
                    return;

                // Children are attached to this controller's own parent, not to this controller.
                child.ParentController = this.ParentController;

                child.InitMvvm(this.HistoryMvvm, DetailControllerMode.NewRow, true);

                try
                {
                    await child.MvvmLoadDataAsync();
                }
                catch (System.Exception ex)
                {
                    AppManager.ErrorService.HandleException(ex, true);
                }

                // A child that is still not loaded gets one more initialisation and load, this
                // time with no catch, so a second failure ends the whole load.
                if (!child.IsDataLoaded)
                {
                    child.InitMvvm(this.HistoryMvvm, DetailControllerMode.NewRow, true);

                    await child.MvvmLoadDataAsync();
                }
            }
        }

        public override void SaveChanges()
        {
            // Validation on this controller runs before any child is saved.
            EventHandler.Validate();

            foreach (DetailController child in this.ChildControllers)
            {
                if (this.enabledControllers.Contains(child))
                    child.SaveChanges();
            }
        }

        /// <summary>
        /// Returns all children, whether enabled or not.
        /// </summary>
        public override IEnumerable<Controller> MvvmGetChildControllers()
        {
            return this.ChildControllers;
        }
    }
}
