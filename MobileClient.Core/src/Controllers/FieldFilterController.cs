/*
 * Presents the data controller's filter fields as a list of view models, one per FieldFilter, and
 * keeps a single flag telling whether any of them is active. The flag does not update itself:
 * UpdateIsEnabled has to be called after a selection changes, as FieldFilterItemsController does
 * after each toggle.
 */
using System.Linq;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Resources;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
    public class FieldFilterController : Controller
    {
        public DataController dataController;

        public override string CaptionRow1
        {
            get
            {
                return CoreResources.Filter;
            }
        }

        private bool anyFilterSelected;
        public const string AnyFilterSelectedProperty = "AnyFilterSelected";
        public bool AnyFilterSelected
        {
            get { return this.anyFilterSelected; }
            // The change notification is raised only on a real change, so repeated UpdateIsEnabled
            // calls with the same outcome raise nothing.
            private set
            {
                if (object.Equals(this.anyFilterSelected, value))
                    return;
                this.anyFilterSelected = value;
                this.OnPropertyChanged(AnyFilterSelectedProperty);
            }
        }

        public ViewModelCollection<FieldFilterViewModel> Items { get; private set; }

        public FieldFilterController(DataController dataController, ApplicationManager appManager, Controller parentController, Fields.Field parentField) : base(appManager, parentController, parentField)
        {
            if (dataController == null)
                throw new System.ArgumentNullException("dataController");
            this.dataController = dataController;
            
            this.Items = new ViewModelCollection<FieldFilter, FieldFilterViewModel>(dataController.FilterFields, item => new FieldFilterViewModel(item, dataController, this));
        }

        public void UpdateIsEnabled()
        {
            // An empty Items collection gives false.
            AnyFilterSelected = Items.Any(item => item.IsEnabled);
        }
    }
}
