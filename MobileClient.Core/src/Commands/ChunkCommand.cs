/*
 * Wraps another command's text in the dialect's "_chunk" template to fetch one page of rows. The
 * template receives three values: the inner text, the page size and a row offset computed from the
 * zero-based page index.
 */
using System;
using System.Globalization;
namespace MobileClient.Core.Commands {
    public class ChunkCommand : NestedCommand
    {
        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }

        public ChunkCommand(Command innerCommand, int pageIndex, int pageSize) : base(innerCommand)
        {
            this.PageIndex = pageIndex;
            this.PageSize = pageSize;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            // Page index 2 with page size 25 gives offset 50; invariant formatting keeps both
            // numbers free of culture-specific separators.
            int offset = this.PageIndex * this.PageSize;
            return this.ResolveCommandText(connection, "_chunk", this.InnerCommand.GetCommandText(connection), this.PageSize.ToString(CultureInfo.InvariantCulture), offset.ToString(CultureInfo.InvariantCulture));
        }
    }
}
