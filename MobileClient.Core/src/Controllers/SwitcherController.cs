/*
 * Drives a switcher screen made of a row of button controllers and a detail area. There is one
 * button per subview field whose target is a SwitcherButtonController, and the detail area is the
 * dashboard container named by the "targetcontainer" definition. InitSwitcher builds the items and
 * completes InitAsync. Selecting an item creates a detail controller for it and swaps it into that
 * container, hiding the previous one first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    /// Controller for SWITCHER view
    /// It uses SwitcherController with specific SwitcherButtonController's
    /// On the bottom dashboard container with id "targetcontainer" should be placed
    /// </summary>
    public class SwitcherController : DashboardController
    {
        /// <summary>
        /// Completed by InitSwitcher so views can await InitAsync before reading Items; nothing
        /// here faults or cancels it.
        /// </summary>
        private TaskCompletionSource<Object> initTcs = new TaskCompletionSource<object>();	 
        internal SwitcherController(
            MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, appManager, parentController, parentField)
        {
            this.ItemSelectedCommand = new CoreUICommand<SwitcherItemViewModel>(this,
                (c, p) =>
                    {
                        this.ValidateActionHandler();
                        // Each selection creates a fresh detail controller, even for the item
                        // already shown, so the setter always swaps it in.
                        this.CurrentDetailController = ArchitectureHelper.CreateSwitcherDetailController(this, p.Controller);
                    },
                (c, p) => p != null); 

            this.TargetDashboardContainer = this.Definitions["targetcontainer"];
            // Defaults to false when the definition is absent.
            this.AddTableHeader = this.Definitions.GetBoolDefault("addtableheader", false);
        }

        public MobileClient.Core.Controllers.Abstract.Controller CurrentDetailController
        {
            get 
            {
                return this.currentDetailController;
            }

            private set
            {
                if (this.currentDetailController == value) { return; }

                // The old child is hidden before the new one is shown, so the container holds one
                // detail controller at a time.
                if (this.currentDetailController != null)
                {
                    this.MvvmHideChildController(this.currentDetailController, this.TargetDashboardContainer);
                }

                this.currentDetailController = value;

                if (this.currentDetailController != null)
                {
                    this.MvvmShowChildController(this.currentDetailController, this.TargetDashboardContainer);
                }
            }
        }

        public CoreUICommand<SwitcherItemViewModel> ItemSelectedCommand
        {
            get; 
            private set;
        }

        public string TargetDashboardContainer
        {
            get;
            private set;
        }

        public Task InitAsync
        {
            get{
                return initTcs.Task;
            }
        }

        public void InitSwitcher()
        {
            List<SwitcherItemViewModel> result = new List<SwitcherItemViewModel>();

            foreach (var item in this.Fields.OfType<SubviewField>())
            {
                // Fields whose target is not a SwitcherButtonController produce no item, and each
                // button shares this switcher's history.
                var controller = item.CreateTargetController(null) as SwitcherButtonController;
                if (controller != null)
                {
                    controller.InitMvvm (this.HistoryMvvm);
                    result.Add(new SwitcherItemViewModel(controller));
                }
            }

            this.Items = result.ToArray();
            // TrySetResult lets InitSwitcher run again and refresh Items without throwing on the
            // already completed task.
            initTcs.TrySetResult (null);
        }

        public SwitcherItemViewModel[] Items
        {
            get 
            {
                return this.items;
            }

            set
            {
                if (this.items == value) { return; }

                this.items = value;
                this.OnPropertyChanged("Items");
            }
        }

        public bool AddTableHeader
        {
            get
            {
                return this.addTableHeader;
            }
            set
            {
                if (this.addTableHeader == value) { return; }

                this.addTableHeader = value;
                this.OnPropertyChanged("AddTableHeader");
            }
        }

        public void HideAllChildren()
        {
            // Going through the setter hides the current detail controller in the target
            // container.
            this.CurrentDetailController = null;
        }

        MobileClient.Core.Controllers.Abstract.Controller currentDetailController;
        SwitcherItemViewModel[] items;
        bool addTableHeader;
    }
}
