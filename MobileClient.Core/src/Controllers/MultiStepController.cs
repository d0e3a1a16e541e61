/*
 * Holds a fixed four-step model (Qualify, Develop, Propose, Close) for a multi-step view, together
 * with the selected step and an optional selection colour read from the SELECTIONCOLOR definition.
 * Assigning StepModel keeps NumberOfSteps in step and notifies it, while SelectedStep notifies
 * only when it actually changes.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class MultiStepController : DataController
    {
        private int numberOfSteps;

        private MultiStepViewModel selectedStep;
        public const string SelectedStepProperty = "SelectedStep";

        private MultiStepViewModel[] stepModel;

        public object SelectionColor { get; private set; }

        internal MultiStepController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            this.StepModel = new MultiStepViewModel[]
                             {
                                 CreateStepViewModel("Qualify"),
                                 CreateStepViewModel("Develop"),
                                 CreateStepViewModel("Propose"),
                                 CreateStepViewModel("Close"),
                             };

            var attribute = this.Definitions["SELECTIONCOLOR"];
            if (attribute != null)
                this.SelectionColor = ApplicationManager.OSManager.GetColor(attribute);
            else
                this.SelectionColor = null;
        }

        private MultiStepViewModel CreateStepViewModel(string title)
        {
            var vm = new MultiStepViewModel();
            vm.Title = title;
            vm.FontSize = 20;
            return vm;
        }

        public int NumberOfSteps
        {
            get { return this.numberOfSteps; }
            // Setting this directly raises no change notification and is overwritten the next time
            // StepModel is assigned.
            set { this.numberOfSteps = value; }
        }

        public MultiStepViewModel SelectedStep
        {
            get
            {
                return selectedStep;
            }
            set
            {
                // Assigning the step already selected does nothing, so listeners get no redundant
                // SelectedStep notification.
                if (selectedStep == value)
                    return;
                selectedStep = value;
                this.OnPropertyChanged(SelectedStepProperty);
            }
        }
        public MultiStepViewModel[] StepModel
        {
            get { return stepModel; }
            set
            {
                this.stepModel = value;
                // The new array must not be null because its Length is read; the constructor's
                // four steps set NumberOfSteps to 4.
                this.numberOfSteps = stepModel.Length;
                this.OnPropertyChanged("NumberOfSteps");
            }
        }
    }
}
