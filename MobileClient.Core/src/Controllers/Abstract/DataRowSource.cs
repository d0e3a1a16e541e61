using System;

using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Rows of one load of a data controller.
    /// </summary>
    public abstract class DataRowSource
    {
        /// <summary>
        /// Gets the table that holds the rows.
        /// </summary>
        public DataTable Table { get; private set; }

        protected DataRowSource(DataTable table)
        {
            if (table == null)
                throw new ArgumentNullException("table");

            Table = table;
        }
    }
}
