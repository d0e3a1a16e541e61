/*
 * Literal text lying between parameters; it adds nothing to the base token.
 */
using System;

namespace MobileClient.Core.CommandParsing
{
    public class TextCommandToken : CommandToken
    {
        public TextCommandToken(String commandText)
            :
            base(commandText)
        {
        }
    }
}
