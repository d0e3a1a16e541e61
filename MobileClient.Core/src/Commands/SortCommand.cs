/*
 * Wraps another command's text in an ascending or descending sort template on one column.
 * GroupCommand reads Direction to carry this order into its grouping.
 */
using System;

namespace MobileClient.Core.Commands {
    public class SortCommand : NestedCommand
    {
        public string ColumnName { get; set; }
        public SortDirection Direction { get; set; }

        public SortCommand(Command innerCommand) : base(innerCommand)
        {
            this.Direction = SortDirection.Ascending;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            // ColumnName has no default and must be set before any text is built.
            if (this.ColumnName == null)
                throw new ArgumentNullException("ColumnName");

            string commmandLookupString;
            switch (this.Direction)
            {
                case SortDirection.Ascending:
                    commmandLookupString = "_sort_asc";
                    break;
                case SortDirection.Descending:
                // Any value other than Ascending, including undefined enum values, resolves to
                // "_sort_desc".
                default:
                    commmandLookupString = "_sort_desc";
                    break;
            }

            // The template arguments are {0} the inner text and {1} the column name.
            return this.ResolveCommandText(connection, commmandLookupString, this.InnerCommand.GetCommandText(connection), this.ColumnName);
        }
    }
}
