/*
 * Holds fixed command text and returns it as is, bypassing the dialect lookup.
 */
using System;

namespace MobileClient.Core.Commands {
    public class UserCommand : Command
    {
        string commandText;

        public UserCommand(string commandText)
        {
            if (commandText == null)
                throw new ArgumentNullException("commandText");

            this.commandText = commandText;
        }

        /// <summary>
        /// The connection is ignored, so the same text goes to every dialect.
        /// </summary>
        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            return this.commandText;
        }
    }
}
