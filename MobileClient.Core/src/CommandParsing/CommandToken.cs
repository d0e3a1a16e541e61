/*
 * Base for the pieces a command string is split into. Each token keeps its original text, never
 * null, and ToString returns that text unchanged.
 */
using System;

namespace MobileClient.Core.CommandParsing
{
    public abstract class CommandToken
    {
        public String CommandText { get; private set; }

        public CommandToken(String commandText)
        {
            if (commandText == null)
                throw new ArgumentNullException("commandText");

            CommandText = commandText;
        }

        public override string ToString()
        {
            return CommandText;
        }
    }
}
