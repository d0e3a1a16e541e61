/*
 * Counts the rows another command would return. The dialect strips the ORDER BY from the inner
 * text, which is then wrapped in the "_count" template. GetCount reads the "count" column of the
 * first result row.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.Data;
using Talnolio.Common.Debugging;

namespace MobileClient.Core.Commands {
    public class CountCommand : NestedCommand
    {
        public CountCommand(Command innerCommand) : base(innerCommand)
        {}

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            this.ValidateDialect(connection);
            // Ordering cannot change a count, so the ORDER BY is removed before the text is
            // wrapped.
            string unorderedCommandText = connection.Dialect.RemoveOrderBy(this.InnerCommand.GetCommandText(connection));
            return this.ResolveCommandText(connection, "_count", unorderedCommandText);
        }

        /// <summary>
        /// The finally block stops the stopwatch on both the return path and the exception path. A
        /// result with no rows throws DeveloperException rather than returning zero.
        /// </summary>
        public int GetCount(MobileClient.Core.Connections.IConnection connection, IParameterStore parameters)
        {

            SPStopwatch stopWatch = new SPStopwatch();
            stopWatch.Start();
            try
            {
                using (IDataReader countReader = this.Query(connection, parameters))
                {
                    if (countReader.Read())
                        return (int)DataConverter.GetIntegerDefault(countReader, "count");
                }
            }
            finally
            {
                stopWatch.Stop();
            }
            throw new DeveloperException("CountCommand returned no rows");
        }
    }
}
