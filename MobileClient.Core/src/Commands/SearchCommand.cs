/*
 * Hands the inner command's text and the search field names to the dialect, which builds the
 * search text. No template key is resolved here.
 */
using System;

namespace MobileClient.Core.Commands {
    public class SearchCommand : NestedCommand
    {
        string commandLookupString;
        string[] searchFields;

        public SearchCommand(string[] searchFields, Command innerCommand)
            : base(innerCommand)
        {
            if (searchFields == null)
                throw new ArgumentNullException("searchFields");
            // An empty field array is accepted and passed on as is.
            this.searchFields = searchFields;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            this.ValidateDialect(connection);

            return connection.Dialect.GetSearchCommandText(this.InnerCommand.GetCommandText(connection), this.searchFields);
        }
    }
}
