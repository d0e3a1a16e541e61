using System;
using System.Linq;
using MobileClient.Core.Controllers.Layout;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    /// Lays out a dashboard's containers on a grid of equal cells. Rows and columns are 1-based;
    /// a container spans DashWidth columns and DashHeight rows.
    /// </summary>
    public class DashboardLayoutManager : LayoutManager
    {
        private DashboardController controller;

        public DashboardLayoutManager(DashboardController controller)
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            this.controller = controller;
        }

        /// <summary>
        /// A dashboard fills the space it is given.
        /// </summary>
        public override ViewSize MeasureSize(ViewSize availableSize)
        {
            return availableSize;
        }

        public override ViewSize Layout(ViewSize totalSize)
        {
            long rowCount = controller.GetRowCount();
            long columnCount = controller.GetColumnCount();
            if (rowCount == 0 || columnCount == 0)
            {
                return totalSize;
            }

            // Example: width 400 with 4 columns gives cells 100 wide; column 2 with width 2 is
            // placed at x 100 and is 200 wide.
            double cellWidth = totalSize.Width / columnCount;
            double cellHeight = totalSize.Height / rowCount;
            foreach (MappedField field in controller.GetDashboardContainerFields2())
            {
                var view = FindView(field);
                if (view != null)
                {
                    view.Layout(new ViewRect((field.Column - 1) * cellWidth, (field.Row - 1) * cellHeight,
                        field.DashWidth * cellWidth, field.DashHeight * cellHeight));
                }
            }

            return totalSize;
        }
    }
}
