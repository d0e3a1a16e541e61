/*
 * Lays out a list as pages of tiles, with one TileController per data row. The constructor reads
 * rows and columns per page from the view definitions, plus optional portrait and landscape
 * overrides. GetCurrentRowsPerPage and GetCurrentColumnsPerPage check the device orientation at
 * call time and return the matching override, or the general count when that override is absent.
 */
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels;
using MobileClient.Data;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels.Mvvm;
using System.Threading;

namespace MobileClient.Core.Controllers
{
    public class TileListController : ListControllerBase<ViewModelCollection<TileListController.TileListItemViewModel>>
    {

        /// <summary>
        /// Wraps one tile's controller; the value lives in a PropertyStore named by
        /// ControllerProperty and is read and written through GetValue and SetValue.
        /// </summary>
        public class TileListItemViewModel : MvvmViewModelBase
        {

            public const string ControllerProperty = "Controller";
            public TileController Controller
            {
                get
                {
                    return this.GetValue(controller);
                }
                set
                {
                    this.SetValue(controller, value);
                }
            }
            private readonly PropertyStore<TileController> controller = new PropertyStore<TileController>(ControllerProperty);

        }

        private long rowsPerPage;
        /// <summary>
        /// Null when the view definition has no value for that orientation, so the general count
        /// applies.
        /// </summary>
        private long? rowsPerPagePortrait;
        private long? rowsPerPageLandscape;

        private long columnsPerPage;
        private long? columnsPerPagePortrait;
        private long? columnsPerPageLandscape;

        private SemaphoreSlim sem = new SemaphoreSlim(1);

        internal TileListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            // The default of 4 applies only to the general counts; with rowsperpage absent and
            // rowsperpage_landscape = 2, landscape gets 2 rows and portrait 4.
            this.rowsPerPage = this.Definitions.GetIntegerDefault("rowsperpage", 4);
            this.rowsPerPagePortrait = this.Definitions.GetInteger("rowsperpage_portrait");
            this.rowsPerPageLandscape = this.Definitions.GetInteger("rowsperpage_landscape");

            this.columnsPerPage = this.Definitions.GetIntegerDefault("columnsperpage", 4);
            this.columnsPerPagePortrait = this.Definitions.GetInteger("columnsperpage_portrait");
            this.columnsPerPageLandscape = this.Definitions.GetInteger("columnsperpage_landscape");
        }
         
        public override IActionField GetListActionField()
        {
            return null;
        }

        protected override ViewModelCollection<TileListItemViewModel> MvvmCreateViewModelCollection(DataRowSource rowSource)
        {
            return new ViewModelCollection<DataRow, TileListItemViewModel>(rowSource.Table.Rows,
                (r) => new TileListItemViewModel() { Controller = ArchitectureHelper.GetItemController(this, r) as TileController });
        }

        public long GetCurrentRowsPerPage()
        {
            var currentOrientation = ApplicationManager.OSManager.Orientation;
            // Only the two landscape orientations use landscape values; every other orientation
            // uses the portrait values.
            if (currentOrientation == DisplayOrientation.Landscape || currentOrientation == DisplayOrientation.LandscapeFlipped)
                return rowsPerPageLandscape ?? rowsPerPage;
            return rowsPerPagePortrait ?? rowsPerPage;
        }

        public long GetCurrentColumnsPerPage()
        {
            var currentOrientation = ApplicationManager.OSManager.Orientation;
            if (currentOrientation == DisplayOrientation.Landscape || currentOrientation == DisplayOrientation.LandscapeFlipped)
                return columnsPerPageLandscape ?? columnsPerPage;
            return columnsPerPagePortrait ?? columnsPerPage;
        }
    }
}
