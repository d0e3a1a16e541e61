/*
 * Wraps the inner command's text by placing it into a format string supplied by the caller.
 */
using System;
namespace MobileClient.Core.Commands {
    public class UserNestedCommand : NestedCommand
    {
        private string commandTextFormat;

        public UserNestedCommand(string commandTextFormat, Command innerCommand)
            : base(innerCommand)
        {
            if (commandTextFormat == null)
                throw new ArgumentNullException("commandTextFormat");
            this.commandTextFormat = commandTextFormat;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            // The inner text fills {0}, so "X({0})" with inner text "Y" gives "X(Y)". Literal
            // braces must be doubled, and a bad format throws FormatException unwrapped.
            return string.Format(this.commandTextFormat, base.GetCommandText(connection));
        }
    }

}
