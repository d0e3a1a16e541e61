/*
 * Token for a parameter marker. Its name is the text after the first character, or null when the
 * token is the marker alone.
 */
using System;

namespace MobileClient.Core.CommandParsing
{
    public class ParameterCommandToken : CommandToken
    {
        public String ParameterName { get; private set; }

        public Boolean IsUnnamedParameter
        {
            get { return ParameterName == null; }
        }

        public ParameterCommandToken(String commandText)
            :
            base(commandText)
        {
            if (commandText == null)
                throw new ArgumentNullException("commandText");

            // "@id" gives ParameterName "id", while a bare "?" leaves the name null and makes
            // IsUnnamedParameter true.
            if (commandText.Length > 1)
                ParameterName = commandText.Substring(1);
            else
                ParameterName = null;
        }
    }
}
