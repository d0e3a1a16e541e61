/*
 * Base for commands whose text is a dialect template found by a fixed lookup key given at
 * construction.
 */
using System;

namespace MobileClient.Core.Commands {
    public class SystemCommand : Command
    {
        protected string LookupString { get; private set; }

        public SystemCommand(string lookupString)
        {
            if (lookupString == null)
                throw new ArgumentNullException("lookupString");

            this.LookupString = lookupString;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            // No format arguments are passed, so any {n} placeholder in the template fails with
            // the wrapped InvalidOperationException. Subclasses that need arguments override this
            // method.
            return this.ResolveCommandText(connection, this.LookupString);
        }
    }
}
