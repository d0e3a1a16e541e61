/*
 * Lists the values one filter field can take and lets the user toggle them. Loading asks the event
 * handler for the field's values, narrows them by the search text when searching, and wraps each
 * in an item view model. Selecting an item adds its value to the filter's Values or removes it. It
 * then refreshes the selected state upward through the item, the filter view model and
 * FieldFilterController, and finally asks the data controller for a new data version.
 */
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Connections;
using MobileClient.Core.Extensions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
    public class FieldFilterItemsController : ListControllerBase<ViewModelCollection<FieldFilterItemViewModel>>
    {
        public FieldFilterViewModel FieldFilter { get; private set; }
        private DataController dataController;
        private FieldFilterController fieldFilterController;

        public override bool HasGroups
        {
            get
            {
                return false;
            }
        }

        public override string CaptionRow1
        {
            get
            {
                return this.FieldFilter.Caption;
            }
        }

        public CoreUICommand<FieldFilterItemViewModel> ItemSelectedCommand { get; private set; }

        internal FieldFilterItemsController(FieldFilterViewModel fieldFilter, DataController dataController, FieldFilterController fieldFilterController, MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, false, appManager, parentController, parentField)
        {
            if (fieldFilter == null)
                throw new System.ArgumentNullException("fieldFilter");

            if (dataController == null)
                throw new System.ArgumentNullException("dataController");

            if (fieldFilterController == null)
                throw new System.ArgumentNullException("fieldFilterController");

            this.FieldFilter = fieldFilter;
            this.dataController = dataController;
            this.fieldFilterController = fieldFilterController;

            // The second delegate makes the command available only when an item is passed.
            this.ItemSelectedCommand = new CoreUICommand<FieldFilterItemViewModel>(this, delegate (CoreUICommand<FieldFilterItemViewModel> c, FieldFilterItemViewModel p)
            {
                this.ValidateActionHandler();

                // Changing Values through this command keeps each value at most once, because a
                // value is added only when Contains finds no equal entry. Contains and Remove
                // compare values with Equals.
                if (this.FieldFilter.Filter.Values.Contains(p.Value))
                    this.FieldFilter.Filter.Values.Remove(p.Value);
                else
                    this.FieldFilter.Filter.Values.Add(p.Value);

                p.UpdateIsSelected();
                // The controller's flag is refreshed last because it is computed from each filter
                // view model's IsEnabled.
                FieldFilter.UpdateIsEnabled();
                fieldFilterController.UpdateIsEnabled();

                this.dataController.RequestNewVersion();
            }, delegate (CoreUICommand<FieldFilterItemViewModel> c, FieldFilterItemViewModel p)
            {
                return p != null;
            });
        }

        protected override async Task MvvmLoadData(int version)
        {
            if (this.MvvmLoadDataIsCanceled(version))
                return;

            var values = this.EventHandler.GetFilterValues(this.FieldFilter.Filter.FieldName);
            // This is a case-insensitive substring match on the caption: a query of "ber" keeps
            // both "Berlin" and "Oberhausen".
            if (this.SearchMode == SearchMode.Search)
                values = values.Where(value => value.Caption.Contains(this.SearchQuery, System.StringComparison.OrdinalIgnoreCase)).ToArray();

            this.ItemsMvvm = new ViewModelCollection<FilterValue, FieldFilterItemViewModel>(values, value => new FieldFilterItemViewModel(value, this.FieldFilter.Filter, this));
        }

        /// <summary>
        /// Items are built from filter values rather than from a data row source, so the row-source
        /// path is not supported here.
        /// </summary>
        protected override ViewModelCollection<FieldFilterItemViewModel> MvvmCreateViewModelCollection(DataRowSource rowSource)
        {
            throw new System.NotSupportedException();
        }
    }
}
