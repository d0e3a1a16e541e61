/*
 * Base for commands that wrap another command's text. The default GetCommandText returns the inner
 * text unchanged, and subclasses build around it, so a chain of wrappers resolves from the
 * innermost command outward.
 */
using System;

namespace MobileClient.Core.Commands {
    public abstract class NestedCommand : Command
    {
        protected Command InnerCommand { get; private set; }

        public NestedCommand(Command innerCommand)
        {
            if (innerCommand == null)
                throw new ArgumentNullException("innerCommand");
            this.InnerCommand = innerCommand;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            return this.InnerCommand.GetCommandText(connection);
        }
    }
}
