/*
 * Lays out tile fields on a grid, each field covering Width columns and Height rows from its
 * Column and Row. MeasureSize and Layout both run ProcessLayout, which sizes columns first and
 * rows second; only Layout positions the views. On each axis, Pixel entries are set first and Auto
 * entries next from measured views. Whatever space remains is then split among Star entries by
 * weight, and the finished grid is centered in the given size.
 */
using System;
using System.Linq;

namespace MobileClient.Core.Controllers.Layout
{
    internal class TileLayoutManager : LayoutManager
    {
        public TileLayoutManager(TileController controller)
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            this.controller = controller;
        }

        private TileController controller;

        private ViewSize ProcessLayout(ViewSize size, bool layoutChildren)
        {
            Fields.Field[] fields = controller.GetTileFields().ToArray();

            // No tiles
            if (fields.Length == 0)
            {
                // With no tiles, the available size is returned unchanged rather than a zero size.
                return size;
            }

            // NOTE: If the rows and columns specifications are not specified in the design
            // the row and column definitions are generated using the field information.
            // This is sufficient for most of the views used on the mobile platform.

            LayoutLength[] rows = controller.RowHeights;
            LayoutLength[] columns = controller.ColumnWidths;

            // Rows
            if (rows == null)
            {
                // A generated grid is just large enough for the farthest field edge. Fields at Row
                // 0 Height 2 and Row 3 Height 1 give max(2, 4) = 4 rows, each one star.
                long rowCount = fields.Max(item => item.Row + item.Height);
                rows = new LayoutLength[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    rows[i] = new LayoutLength(1, LayoutLengthUnit.Star);
                }
            }

            // Columns
            if (columns == null)
            {
                long columnCount = fields.Max(item => item.Column + item.Width);
                columns = new LayoutLength[columnCount];
                for (int i = 0; i < columnCount; i++)
                {
                    columns[i] = new LayoutLength(1, LayoutLengthUnit.Star);
                }
            }

            // Create arrays of calculated sizes
            double[] rowSizes = new double[rows.Length];
            // Entries start at zero, so Star entries add nothing to the sums below until they are
            // assigned.
            double[] columnSizes = new double[columns.Length];

            // Set pixel based sizes
            for (int i = 0; i < columns.Length; i++)
            {
                LayoutLength length = columns[i];
                if (length.Unit == LayoutLengthUnit.Pixel)
                {
                    columnSizes[i] = length.Value;
                }
            }

            // Set calculaed sizes based on controls
            for (int i = 0; i < columns.Length; i++)
            {
                LayoutLength length = columns[i];
                if (length.Unit == LayoutLengthUnit.Auto)
                {
                    double columnSize = 0;
                    // Only fields that span exactly this one column are measured, each against the
                    // whole available size. An Auto column with no such field ends at width 0.
                    foreach (var field in fields.Where(item => item.Column == i && item.Width == 1))
                    {
                        var view = FindView(field);
                        if (view != null)
                        {
                            var viewSize = view.MeasureSize(size);
                            columnSize = Math.Max(columnSize, viewSize.Width);
                        }
                    }

                    columnSizes[i] = columnSize;
                }
            }

            long totalStars = columns.Where(item => item.Unit == LayoutLengthUnit.Star).Sum(item => item.Value);
            // The width left after Pixel and Auto columns, floored at 0, is shared by star weight.
            // With width 300, one 60 pixel column and stars 1 and 2, each star gets 240 / 3 = 80,
            // giving columns of 80 and 160. starWidth is applied only where a Star column exists.
            double starWidth = Math.Max(0, size.Width - columnSizes.Sum()) / totalStars;
            for (int i = 0; i < columns.Length; i++)
            {
                LayoutLength length = columns[i];
                if (length.Unit == LayoutLengthUnit.Star)
                {
                    columnSizes[i] = starWidth * length.Value;
                }
            }

            for (int i = 0; i < rows.Length; i++)
            {
                LayoutLength length = rows[i];
                if (length.Unit == LayoutLengthUnit.Pixel)
                {
                    rowSizes[i] = length.Value;
                }
            }

            // Set calculaed sizes based on controls
            for (int i = 0; i < rows.Length; i++)
            {
                LayoutLength length = rows[i];
                if (length.Unit == LayoutLengthUnit.Auto)
                {
                    double rowSize = 0;
                    foreach (var field in fields.Where(item => item.Row == i && item.Height == 1))
                    {
                        var view = FindView(field);
                        if (view != null)
                        {
                            // Rows are sized after columns because an Auto row measures each
                            // single-row field at the combined width of the columns it spans.
                            double width = columnSizes.Skip((int)field.Column).Take((int)field.Width).Sum();
                            var viewSize = view.MeasureSize(new ViewSize(width, size.Height));
                            rowSize = Math.Max(rowSize, viewSize.Height);
                        }
                    }

                    rowSizes[i] = rowSize;
                }
            }

            long totalRowStars = rows.Where(item => item.Unit == LayoutLengthUnit.Star).Sum(item => item.Value);
            double starHeight = Math.Max(0, size.Height - rowSizes.Sum()) / totalRowStars;
            for (int i = 0; i < rows.Length; i++)
            {
                LayoutLength length = rows[i];
                if (length.Unit == LayoutLengthUnit.Star)
                {
                    rowSizes[i] = starHeight * length.Value;
                }
            }

            // The totals can exceed the given size when Pixel and Auto entries overflow it, since
            // Star entries then get 0.
            double totalWidth = columnSizes.Sum();
            double totalHeight = rowSizes.Sum();

            // Layout controls on grid
            if (layoutChildren)
            {
                // Leftover space is split evenly on both sides; width 400 with a 300 wide grid
                // gives xOffset 50. When Star entries fill the rest, the offset is 0.
                double xOffset = Math.Max(size.Width - totalWidth, 0) / 2;
                double yOffset = Math.Max(size.Height - totalHeight, 0) / 2;

                foreach (var field in fields)
                {
                    var view = FindView(field);
                    if (view != null)
                    {
                        // A field's origin is the sum of the sizes before it, and its extent is
                        // the sum over its span. Column sizes {60, 80, 160} with Column 1 and
                        // Width 2 give x = xOffset + 60 and width 240. If supplied definitions are
                        // shorter than a span, Take returns fewer entries and the field gets less
                        // space.
                        double x = xOffset + columnSizes.Take((int)field.Column).Sum();
                        double y = yOffset + rowSizes.Take((int)field.Row).Sum();
                        double width = columnSizes.Skip((int)field.Column).Take((int)field.Width).Sum();
                        double height = rowSizes.Skip((int)field.Row).Take((int)field.Height).Sum();

                        view.Layout(new ViewRect(x, y, width, height));
                    }
                }
            }

            // Returns the size of the resolved grid, not the available size.
            return new ViewSize(totalWidth, totalHeight);
        }

        /// <summary>
        /// Runs the same sizing as Layout without positioning any view.
        /// </summary>
        public override ViewSize MeasureSize(ViewSize availableSize)
        {
            return ProcessLayout(availableSize, false);
        }

        public override ViewSize Layout(ViewSize totalSize)
        {
            return ProcessLayout(totalSize, true);
        }
    }
}
