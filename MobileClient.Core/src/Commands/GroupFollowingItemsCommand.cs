/*
 * A GroupItemsCommand variant that only swaps the template key to "_group_following". It passes
 * the same unordered inner text, group field and group identifier, and inherits GetGroupCount.
 */
using System;

namespace MobileClient.Core.Commands {
    public class GroupFollowingItemsCommand : GroupItemsCommand
    {

        public GroupFollowingItemsCommand(string groupByField, string groupIdentifier, Command innerCommand)
            : base(groupByField, groupIdentifier, innerCommand)
        {}

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            this.ValidateDialect(connection);
            string unorderedCommandText = connection.Dialect.RemoveOrderBy(this.InnerCommand.GetCommandText(connection));
            return this.ResolveCommandText(connection, "_group_following", unorderedCommandText, this.groupByField, this.groupIdentifier);
        }
    }
}
