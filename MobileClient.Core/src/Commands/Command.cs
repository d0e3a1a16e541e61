/*
 * Base of every command here: subclasses produce command text for a connection, usually by looking
 * a key up in the connection's dialect and formatting arguments into it. Execute and Query then
 * send that text, with an optional parameter store, to the connection. The text is rebuilt on
 * every call, so a command keeps no per-connection state.
 */
using System;

namespace MobileClient.Core.Commands {
    public abstract class Command
    {
        public abstract string GetCommandText(MobileClient.Core.Connections.IConnection connection);

        protected void ValidateDialect(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            if (connection.Dialect == null)
                throw new InvalidOperationException("No dialect available.");
        }

        /// <summary>
        /// A null connection throws ArgumentNullException directly. Any failure inside the try is
        /// rethrown as InvalidOperationException with the cause attached, including a missing
        /// dialect or a template whose placeholders outnumber the arguments.
        /// </summary>
        public string ResolveCommandText(MobileClient.Core.Connections.IConnection connection, string lookupString, params object[] parameters)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            try
            {
                this.ValidateDialect(connection);
                string text = connection.Dialect.ResolveCommandText(lookupString);
                // A call with no extra arguments passes an empty array, not null, so the template
                // is still formatted and literal braces in it must be doubled. Only an explicit
                // null skips formatting.
                if (parameters != null)
                    text = string.Format(text, parameters);
                return text;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(string.Format("Unable to resolve the command text: {0}", ex.Message), ex);
            }
        }

        public virtual int Execute(MobileClient.Core.Connections.IConnection connection, MobileClient.Core.Connections.IParameterStore parameters = null)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            return connection.Execute(this.GetCommandText(connection), parameters);
        }

        public virtual MobileClient.Data.IDataReader Query(MobileClient.Core.Connections.IConnection connection, MobileClient.Core.Connections.IParameterStore parameters)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            return connection.Query(this.GetCommandText(connection), parameters);
        }
    }
}
