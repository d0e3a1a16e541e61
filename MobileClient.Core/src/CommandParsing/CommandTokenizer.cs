/*
 * Splits a command string into text tokens and parameter tokens in one left-to-right pass. A '?'
 * or '@' starts a parameter, which runs on over letters, digits, '-', '_' and '.'. Every other
 * character goes into text tokens. Each character lands in exactly one token, in order, so joining
 * the tokens' CommandText values rebuilds the input.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace MobileClient.Core.CommandParsing
{
    public class CommandTokenizer
    {
        public static CommandToken[] Parse(String commandText)
        {
            if (commandText == null)
                throw new ArgumentNullException("commandText");

            List<CommandToken> result = new List<CommandToken>();

            StringBuilder text = new StringBuilder();

            Int32 i = 0;
      
            while (i < commandText.Length)
            {
                Char c = commandText[i];

                if (c == '?' || c == '@')
                {
                    // Pending text is flushed even when it is empty, so a leading parameter or two
                    // adjacent parameters produce empty text tokens; "?a?b" yields "", "?a", "",
                    // "?b".
                    result.Add(new TextCommandToken(text.ToString()));
                    text.Clear();
                    
                    StringBuilder parameter = new StringBuilder();

                    parameter.Append(c);
                    i++;

                    // The character that stops the parameter is not consumed, so the outer loop
                    // handles it again; "x=?id,y" yields "x=", "?id", ",y".
                    while (i < commandText.Length)
                    {
                        c = commandText[i];

                        if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || c == '-' || c== '_' || c== '.')
                            parameter.Append(c);
                        else
                            break;

                        i++;
                    }

                    result.Add(new ParameterCommandToken(parameter.ToString()));
                }
                else
                {
                    text.Append(c);
                    i++;
                }
            }

            // Trailing text is added only when non-empty, unlike the unconditional flush before
            // each parameter.
            if (text.Length > 0)
                result.Add(new TextCommandToken(text.ToString()));
            
            return result.ToArray();
        }
    }
}
