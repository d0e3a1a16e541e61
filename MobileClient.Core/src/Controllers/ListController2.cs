/*
 * Section list controller that turns each data row into a list item view model, using the
 * three-part variant when UseThreePartCells is set. The flag passed to the base is true when
 * CompatibilitySettings.AutomaticVirtualization is on or when the view type is ADVANCEDLIST.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class ListController2 : SectionListControllerBase<ListItemViewModel>
    {
        internal ListController2(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, CompatibilitySettings.AutomaticVirtualization || view.Type == ViewType.ADVANCEDLIST, appManager, parentController, parentField)
        {
        }
        
        protected override ListItemViewModel CreateItem()
        {
            if (this.UseThreePartCells)
                return new ViewModels.ThreePartListItemViewModel(this);
            else
                return new ListItemViewModel(this);
        }
        
        /// <summary>
        /// CreateItem builds an empty item; the row is attached to it here through SetRow.
        /// </summary>
        protected override void InitItem(ListItemViewModel item, DataRow row)
        {
            item.SetRow(row);
        }
    }
}
