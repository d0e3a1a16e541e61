/*
 * List controller whose rows become switcher items labelled by a single title field. The
 * view-model array is built from a DefaultDataRowSource, one item per row in source order, and
 * selecting an item passes its row on to RowSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class SwitcherListController : ListControllerBase<SwitcherListItemViewModel[]>
    {
        public CoreUICommand<SwitcherListItemViewModel> ItemSelectedCommand { get; private set; }

        internal SwitcherListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, false, appManager, parentController, parentField)
        {
            // The second delegate keeps the command unavailable while no item is given.
            this.ItemSelectedCommand = new CoreUICommand<SwitcherListItemViewModel>(this, delegate (CoreUICommand<SwitcherListItemViewModel> c, SwitcherListItemViewModel p)
            {
                this.ItemSelected(p);
            }, delegate (CoreUICommand<SwitcherListItemViewModel> c, SwitcherListItemViewModel p)
            {
                return p != null;
            });
        }

        /// <summary>
        /// Declared virtual so derived controllers can change what a selection does; the default
        /// forwards the item's row.
        /// </summary>
        public virtual void ItemSelected(SwitcherListItemViewModel item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            this.RowSelected(item.Row);
        }

        protected override SwitcherListItemViewModel[] MvvmCreateViewModelCollection(DataRowSource rowSource)
        {
            Controllers.Abstract.DefaultDataRowSource source = rowSource as Controllers.Abstract.DefaultDataRowSource;

            // The loop below relies on GetCount and GetItem of DefaultDataRowSource, so any other
            // row source type is rejected.
            if (source == null)
                throw new ArgumentOutOfRangeException("rowSource");

            Field titleField = this.GetTitleField();

            if (titleField == null)
                throw new ConfigurationException("No title field defined.");

            List<SwitcherListItemViewModel> items = new List<SwitcherListItemViewModel>();
            // An empty source yields an empty array, not null.
            for (int i = 0; i < source.GetCount(); i++)
            {
                DataRow row = source.GetItem(i);
                items.Add(new SwitcherListItemViewModel(titleField, row));
            }

            return items.ToArray();
        }

        public override Field GetTitleField()
        {
            // Subview fields are skipped, and with none left the result is null, which
            // MvvmCreateViewModelCollection treats as a configuration error. Example: fields
            // [SubviewField, Name, City] give Name.
            return this.Fields.Where(item => !(item is SubviewField)).FirstOrDefault();
        }
    }
}
