/*
 * A GroupItemsCommand variant that only swaps the template key to "_group_preceding". It passes
 * the same unordered inner text, group field and group identifier, and inherits GetGroupCount.
 */
using System;

namespace MobileClient.Core.Commands {
    public class GroupPrecedingItemsCommand : GroupItemsCommand
    {
        public GroupPrecedingItemsCommand(string groupByField, string groupIdentifier, Command innerCommand)
            : base(groupByField, groupIdentifier, innerCommand)
        {}

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            this.ValidateDialect(connection);
            string unorderedCommandText = connection.Dialect.RemoveOrderBy(this.InnerCommand.GetCommandText(connection));
            return this.ResolveCommandText(connection, "_group_preceding", unorderedCommandText, this.groupByField, this.groupIdentifier);
        }
    }
}
