using System;

using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Rows of a table that is read completely, by index.
    /// </summary>
    public class DefaultDataRowSource : DataRowSource
    {
        public DefaultDataRowSource(DataTable table)
            : base(table)
        {
        }

        public int GetCount()
        {
            return Table.Rows.Count;
        }

        public DataRow GetItem(int index)
        {
            return Table.Rows[index];
        }
    }
}
