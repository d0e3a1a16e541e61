/*
 * Presents one detail record as a tile. The constructor reads static appearance from the view's
 * Definitions (colors, background image and stretch, border, corners, grid sizes) and creates a
 * layout manager and a click command. It then starts Init, which waits for the row data to load.
 * On the main thread, Init overrides color and image from the row columns named in the
 * definitions, builds the tile view models, and raises OnLoaded and property notifications.
 * GetTileFields decides which fields appear, and the row and column counts derive from their
 * extents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers.Layout;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class TileController : DetailController
    {
        public delegate void LoadedEventHandler(object source, EventArgs e);
        public event LoadedEventHandler OnLoaded;

        public object BackColor { get; private set; }
        public object BackImage { get; private set; }
        public ImageFieldStretchBehaviour BackImageStretch { get; private set; }
        public object BorderColor { get; private set; }
        public bool RoundedCorners { get; private set; }
        public CoreUICommand ClickedCommand { get; private set; }
        public ViewModelCollection<TileGridViewModel> TilesDatasource { get; private set; }
        public LayoutLength[] RowHeights { get; private set; }
        public LayoutLength[] ColumnWidths { get; private set; }
        public LayoutManager LayoutManager { get; private set; }

        internal TileController(MobileView view, ApplicationManager appManager,
                    Controller parentController, Field parentField)
                    : base(view, appManager, parentController, parentField)
        {
            // A missing color or background entry leaves the property null rather than calling the
            // OS or resource manager.
            var color = Definitions["BACKCOLOR"];
            BackColor = color == null ? null : ApplicationManager.OSManager.GetColor(color);
            var background = Definitions["BACKGROUND"];
            BackImage = background == null ? null : AppManager.ResourceManager.GetImage(background);
            // An absent or unparsable stretch setting falls back to Fill.
            BackImageStretch = Definitions.GetEnum<ImageFieldStretchBehaviour>("BACKGROUNDSTRETCH") ?? ImageFieldStretchBehaviour.Fill;
            var bordercolor = Definitions["bordercolor"];
            BorderColor = bordercolor == null ? null : ApplicationManager.OSManager.GetColor(bordercolor);
            RoundedCorners = Definitions.GetBoolDefault("roundedcorners", false);
            // Only the column names are stored here; their values are read from the row once data
            // has loaded.
            backColorField = Definitions["backcolorfield"];
            backImageField = Definitions["backgroundfield"];
            RowHeights = Definitions.GetLenghts("rowheights");
            ColumnWidths = Definitions.GetLenghts("columnwidths");

            LayoutManager = new TileLayoutManager(this);

            // Action for tiles
            ClickedCommand = new CoreUICommand(this, c =>
            {
                foreach (Field field in Fields)
                {
                    if (field is IActionField && !(field is SubviewField))
                    {
                        ((IActionField)field).Action(Row);
                        return;
                    }
                }
                var detailViewName = this.Definitions["detailview"];
                if (detailViewName != null)
                {
                    ValidateActionHandler();
                    MobileView newView;
                    // The config connection is disposed before the new controller is created and
                    // shown.
                    using (var conn = this.CreateConfigConnection())
                    {
                        newView = new GetViewCommand().GetView(conn, detailViewName);
                    }
                    if (newView != null)
                    {
                        var controller = ApplicationManager.Current.MappingFactory.CreateController(newView, this);
                        // The new controller is initialised with this row's child history before
                        // it is shown.
                        controller.InitMvvm(this.GetChildHistory(this.Row));
                        this.ActionHandler.ShowController(controller);
                    }
                }
            });
            // Called last, after every field Init reads has been set; the constructor returns
            // before Init finishes.
            Init();
        }

        private string backImageField;
        private string backColorField;
        /// <summary>
        /// Runs as async void, so any exception is caught and reported through the error service
        /// rather than thrown to a caller.
        /// </summary>
        private async void Init()
        {
            try
            {
                await this.DataLoadedAsync;
                await ApplicationManager.OSManager.Run(async () =>
                {
                    if (this.backColorField != null)
                    {
                        string backColorString = DataConverter.GetText(this.Row, this.backColorField);
                        if (backColorString != null)
                            this.BackColor = ApplicationManager.OSManager.GetColor(backColorString);
                    }
                    if (this.backImageField != null)
                    {
                        // A blob column is decoded directly as an image; any other type is read as
                        // text and loaded as a resource file name.
                        if (this.Row.ParentTable.Columns[this.backImageField].DataType == DataType.Blob)
                        {
                            var data = DataConverter.GetBlob(this.Row, this.backImageField);
                            if (data != null)
                                this.BackImage = ApplicationManager.OSManager.GetImageBlob(data);
                        }
                        else
                        {
                            string filename = DataConverter.GetText(this.Row, this.backImageField);
                            if (filename != null)
                                this.BackImage = await this.AppManager.ResourceManager.GetImageAsync(filename);
                        }
                    }

                    // TilesDatasource stays null until this point; each tile view model pairs a
                    // field with the current row.
                    TilesDatasource = new ViewModelCollection<Field, TileGridViewModel>(
                        GetTileFields().ToList(),
                        field => new TileGridViewModel(field as MappedField, this.Row));

                    // OnLoaded is raised before the property notifications, so handlers see the
                    // final values but bindings have not yet refreshed.
                    if(OnLoaded!=null)
                        OnLoaded(this,new EventArgs());
                    OnPropertyChanged("BackColor");
                    OnPropertyChanged("BackImage");
                    OnPropertyChanged("TilesDatasource");
                }, ThreadType.MainThread);
            }
            catch (Exception ex)
            {
                this.AppManager.ErrorService.HandleException(ex, true);
            }
        }

        public IEnumerable<Field> GetTileFields()
        {
            return GetDefaultFields().Where(item => !(item is SubviewField) &&
                                        (!(item is MappedField) || !((MappedField)item).Definitions.GetBoolDefault("TILE_ISHIDDEN", false)));
        }

        /// <summary>
        /// The count is the largest Row plus Height over the tile fields. A field at Row 2 with
        /// Height 3 gives 5; no fields gives 0.
        /// </summary>
        public long GetRowCount()
        {
            var fields = GetTileFields().ToArray();
            if (fields.Length == 0)
                return 0;
            return fields.Max(item => item.Row + item.Height);
        }

        /// <summary>
        /// Same rule for columns: Column 1 with Width 2 gives 3.
        /// </summary>
        public long GetColumnCount()
        {
            var fields = GetTileFields().ToArray();
            if (fields.Length == 0)
                return 0;
            return fields.Max(item => item.Column + item.Width);
        }
    }
}
