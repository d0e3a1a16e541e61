/*
 * Builds text for one group of another command's result. The inner text loses its ORDER BY and
 * goes into the dialect's "_group_items" template together with the group field and the group
 * identifier. GetGroupCount reads the "count" column of the first row. Subclasses reuse the
 * protected fields and change only the template key.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Commands {
    public class GroupItemsCommand : NestedCommand
    {
        protected string groupByField;
        protected string groupIdentifier;

        public GroupItemsCommand(string groupByField, string groupIdentifier, Command innerCommand)
          : base(innerCommand)
        {
            if (groupByField == null)
                throw new ArgumentNullException("groupByField");
            if (groupIdentifier == null)
                throw new ArgumentNullException("groupIdentifier");
            this.groupByField = groupByField;
            this.groupIdentifier = groupIdentifier;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            this.ValidateDialect(connection);
            string unorderedCommandText = connection.Dialect.RemoveOrderBy(this.InnerCommand.GetCommandText(connection));
            // The template arguments are {0} the unordered inner text, {1} the field and {2} the
            // identifier.
            return this.ResolveCommandText(connection, "_group_items", unorderedCommandText, this.groupByField, this.groupIdentifier);
        }

        /// <summary>
        /// An empty result returns 0, whereas CountCommand throws in that case.
        /// </summary>
        public int GetGroupCount(MobileClient.Core.Connections.IConnection connection, IParameterStore parameters)
        {
            using (IDataReader countReader = this.Query(connection, parameters))
            {
                if (countReader.Read())
                    return (int)DataConverter.GetIntegerDefault(countReader, "count");
                else
                    return 0;
            }
        }
    }
}
