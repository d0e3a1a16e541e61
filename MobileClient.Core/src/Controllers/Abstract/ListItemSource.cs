using System;

using MobileClient.Core.ViewModels;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Items of a section list, one per row of the row source, made when they are read; the
    /// sections are the groups of the row source's table.
    /// </summary>
    public class ListItemSource : ViewModelCollection<DataRow, object>
    {
        /// <summary>
        /// Gets the rows the items are made from.
        /// </summary>
        public DataRowSource RowSource { get; private set; }

        /// <summary>
        /// Gets the sections, or null when the rows are not grouped.
        /// </summary>
        public ObservableDataGroupCollection Groups
        {
            get { return RowSource.Table.Groups; }
        }

        public ListItemSource(DataRowSource rowSource, Func<DataRow, object> createItem)
            : base(GetRows(rowSource), createItem)
        {
            RowSource = rowSource;
        }

        private static IDataRowCollection GetRows(DataRowSource rowSource)
        {
            if (rowSource == null)
                throw new ArgumentNullException("rowSource");

            return rowSource.Table.Rows;
        }
    }
}
