/*
 * Turns one data row into a chart point, reading the label, value, X, Y and an optional dimension
 * through the column names configured on a ChartController. The controller's axis flags decide
 * whether X and Y are read as numbers or as text. The row is kept for later retrieval through
 * GetRow.
 */
namespace MobileClient.Core.ViewModels
{
    using System;
    using MobileClient.Core.Controllers;
    using MobileClient.Data;

    public class ChartRowViewModel : ViewModelBase
    {
        private DataRow row;

        public string Label { get; private set; }

        public double Value { get; private set; }

        public object X { get; private set; }

        public object Y { get; private set; }

        public double Dimension { get; private set; }

        public ChartRowViewModel(ChartController controller, DataRow row)
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            // The shared empty row is rejected as well as null.
            if (row == DataRow.Empty)
            {
                throw new ArgumentOutOfRangeException("row");
            }

            this.row = row;

            this.Label = row.GetText(controller.LabelField);

            // Value stays 0 when the Y axis is not numeric.
            if (controller.YAxisIsNumeric)
            {
                this.Value = row.GetRealDefault(controller.ValueField);
            }

            if (controller.XAxisIsNumeric)
            {
                // X reads the same column as Label, here as a number.
                this.X = row.GetRealDefault(controller.LabelField);
            }
            else
            {
                this.X = row.GetText(controller.LabelField);
            }

            if (controller.YAxisIsNumeric)
            {
                this.Y = row.GetRealDefault(controller.ValueField);
            }
            else
            {
                this.Y = row.GetText(controller.ValueField);
            }

            if (controller.DimensionField != null)
            {
                // Without a dimension column, Dimension stays 0.
                Dimension = row.GetRealDefault(controller.DimensionField);
            }
        }

        public DataRow GetRow()
        {
            return this.row;
        }
    }
}
