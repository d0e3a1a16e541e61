/*
 * Draws a chart from the controller's data table, using the label, value and optional dimension
 * columns named in the view definitions. The constructor reads all chart settings once. It then
 * subscribes to its own Table changes, so that both the older ChartData collection and the
 * ChartDataSource view models are rebuilt whenever the table is replaced. Selecting a row, either
 * as a DataRow or as a ChartDataRow, opens the first display sub-view as a child controller
 * initialized from that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Commands;
using MobileClient.Core.UICommands;
using Talnolio.Common;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
    public class ChartController : DataController
    {
        #region Public Types

        public enum ChartTypes
        {
            Pie,
            Bar,
            PieList,
            BarList,
            Donut,
            DonutList,
            Radial,
            Funnel,
            Bubble,
        }

        #endregion
        #region Public Properties

        #region LabelField

        public string LabelField { get; private set; }

        #endregion

        #region ValueField

        public string ValueField { get; private set; }

        #endregion

        #region DimensionField

        public string DimensionField { get; private set; }

        #endregion
        #region ChartType

        public ChartTypes ChartType { get; private set; }

        #endregion

        #region XAxisIsNumeric

        public bool XAxisIsNumeric { get; private set; }

        #endregion

        #region YAxisIsNumeric

        public bool YAxisIsNumeric { get; private set; }

        #endregion

        #region ChartColors

        public IEnumerable<string> ChartColors { get; private set; }

        #endregion

        #region ShowLegend

        public bool ShowLegend { get; private set; }

        #endregion

        #region ShowLabels

        public bool ShowLabels { get; private set; }

        #endregion

        #region Style3D

        public bool Style3D { get; private set; }

        #endregion

        #region StartAnimation

        public bool StartAnimation { get; private set; }

        #endregion
        #region ChartData

        private ChartDataCollection chartData;
        public const string ChartDataProperty = "ChartData";
        [Obsolete("Use ChartDataSource")]
        public ChartDataCollection ChartData
        {
            get { return chartData; }
            // Raises the notification only when a different collection is assigned;
            // RefreshDataSource always builds a new one, so each refresh with a table notifies.
            private set
            {
                if (chartData == value)
                    return;
                chartData = value;
                OnPropertyChanged(ChartDataProperty);
            }
        }
        #endregion

        #region ChartDataSource

        private ViewModelCollection<ChartRowViewModel> chartDataSource;
        public const string ChartDataSourceProperty = "ChartDataSource";
        public ViewModelCollection<ChartRowViewModel> ChartDataSource
        {
            get { return chartDataSource; }
            set
            {
                if (chartDataSource == value)
                    return;
                chartDataSource = value;
                OnPropertyChanged(ChartDataSourceProperty);
            }
        }
        #endregion
        #endregion
        #region Commands

        public CoreUICommand<DataRow> RowSelectedCommand { get; private set; }

        public CoreUICommand<ChartDataRow> ChartRowSelectedCommand { get; private set; }

        #endregion

        #region Constructors

        internal ChartController(MobileView view, ApplicationManager appManager, Controller parentController, Fields.Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            LabelField = Definitions["x"];
            ValueField = Definitions["y"];
            DimensionField = Definitions["dimensionfield"];

            // An absent or unparseable type falls back to a pie chart.
            ChartTypes chartType;
            string chartTypeString = Definitions["type"];
            if (chartTypeString != null && EnumHelper.TryParse(chartTypeString, true, out chartType))
                ChartType = chartType;
            else
                ChartType = ChartTypes.Pie;

            // An axis is numeric when no axis type is defined for it, but only a bubble chart
            // keeps a numeric X axis. For example, type bar with no xaxistype gives XAxisIsNumeric
            // false and YAxisIsNumeric true.
            XAxisIsNumeric = Definitions["xaxistype"] == null;
            YAxisIsNumeric = Definitions["yaxistype"] == null;

            if (ChartType != ChartTypes.Bubble)
                XAxisIsNumeric = false;

            // ChartColors stays null unless at least one color is defined; when both are defined,
            // color comes first and color2 second.
            string color = Definitions["color"];
            string color2 = Definitions["color2"];
            if (!(color == null && color2 == null))
            {
                List<string> colors = new List<string>();
                if (color != null)
                    colors.Add(color);
                if (color2 != null)
                    colors.Add(color2);
                ChartColors = colors;
            }

            ShowLegend = Definitions.GetBoolDefault("legend");
            ShowLabels = Definitions.GetBoolDefault("labels");
            Style3D = Definitions.GetBoolDefault("style3d");
            StartAnimation = Definitions.GetBoolDefault("startanimation");

            // Rebuilds the chart sources whenever the table is replaced, and once right away for
            // the table present at construction.
            PropertyChanged += (s, e) => 
                {
                    if (e.PropertyName == TableProperty)
                        RefreshDataSource();
                };

            RefreshDataSource();

            #region Commands

            // Both selection commands can run only with a non-null argument; the chart-row variant
            // resolves its underlying DataRow before selecting.
            RowSelectedCommand = new CoreUICommand<DataRow>(this,
                (c, p) =>
                {
                    RowSelected(p);
                },
                (c, p) =>
                {
                    return p != null;
                });

            ChartRowSelectedCommand = new CoreUICommand<ChartDataRow>(this,
                (c, p) =>
                {
                    RowSelected(p.GetRow());
                },
                (c, p) =>
                {
                    return p != null;
                });

            #endregion
        }

        /// <summary>
        /// Without a table, both sources are null. Exceptions go to the error service, so if
        /// building the second source fails, the first has already been replaced.
        /// </summary>
        private void RefreshDataSource()
        {
            try
            {
                ChartData = Table == null ? null : new ChartDataCollection(Table.Rows, LabelField, ValueField);

                ChartDataSource = Table == null ? null :
                      new ViewModelCollection<DataRow, ChartRowViewModel>
                    (Table.Rows, row => new ChartRowViewModel(this, row));
            }
            catch (Exception ex)
            {
                AppManager.ErrorService.HandleException(ex);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Opens a child controller for the row. It takes the first display sub-view, asks the
        /// mapping factory for that view's controller, initializes it with history derived from the
        /// row, and shows it. Without a display sub-view or a controller, nothing happens.
        /// </summary>
        protected void RowSelected(DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");

            ValidateActionHandler();

            var view = SubViews.GetDisplayViews().FirstOrDefault();
            if (view == null)
                return;

            var controller = AppManager.MappingFactory.CreateController(view, this);
            if (controller == null)
                return;

            controller.InitMvvm(GetChildHistory(row));

            ActionHandler.ShowController(controller);
            
        }

        #endregion
    }
}
