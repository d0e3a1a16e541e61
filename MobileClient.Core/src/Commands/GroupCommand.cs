/*
 * Splits another command's result into groups. The dialect's "_group" template groups the
 * unordered inner text by a field with a collation, and it carries over the sort direction when
 * the inner command is a SortCommand. GetGroups turns each result row into a Group with a display
 * name, a start offset and a count. Offsets accumulate row by row, so consecutive groups cover the
 * inner result in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MobileClient.Core.Connections;
using MobileClient.Data;
using Talnolio.Common.Debugging;

namespace MobileClient.Core.Commands {
    public class GroupCommand : NestedCommand
    {
        /// <summary>
        /// Both this field and groupByCollation must be non-null.
        /// </summary>
        private string groupByField;
        private string groupByCollation;

        public GroupCommand(string groupByField, string groupByCollation, Command innerCommand)
            : base(innerCommand)
        {
            if (groupByField == null)
                throw new ArgumentNullException("groupByField");

            if (groupByCollation == null)
                throw new ArgumentNullException("groupByCollation");

            this.groupByField = groupByField;
            this.groupByCollation = groupByCollation;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            this.ValidateDialect(connection);

            string direction = "";
            // Only a direct SortCommand child is seen. If the sort sits deeper in the chain, or
            // its direction is neither value, direction stays empty and the template gets no ASC
            // or DESC.
            var sortCommand = this.InnerCommand as SortCommand;
            if (sortCommand != null)
            {

                switch (sortCommand.Direction)
                {
                    case SortDirection.Ascending:
                        direction = " ASC";
                        break;

                    case SortDirection.Descending:
                        direction = " DESC";
                        break;
                }
            }

            string unorderedCommandText = connection.Dialect.RemoveOrderBy(this.InnerCommand.GetCommandText(connection));
            // The template arguments are {0} the field, {1} the unordered inner text, {2} the
            // collation and {3} the direction suffix with its leading space.
            return this.ResolveCommandText(connection, "_group", this.groupByField, unorderedCommandText, this.groupByCollation, direction);
        }

        public Group[] GetGroups(MobileClient.Core.Connections.IConnection connection, IParameterStore parameters)
        {
            return this.GetGroups(connection, parameters, null);
        }

        public Group[] GetGroups(MobileClient.Core.Connections.IConnection connection, IParameterStore parameters, Action<Group> callback)
        {

            SPStopwatch stopWatch = new SPStopwatch();
            stopWatch.Start();
            try
            {
                List<Group> groups = new List<Group>();
                using (IDataReader reader = this.Query(connection, parameters))
                {
                    int offset = 0;
                    while (reader.Read())
                    {

                        string name = DataConverter.GetText(reader, "name");
                        int count = (int)DataConverter.GetIntegerDefault(reader, "count");
                        // The name is cut to its first character and upper-cased with invariant
                        // rules, so "apple" becomes "A". Null or empty names pass through
                        // unchanged. Rows whose names share a first letter become separate groups
                        // with the same name.
                        if (name != null && name.Length >= 1)
                            name = CultureInfo.InvariantCulture.TextInfo.ToUpper(name.Substring(0, 1));

                        var group = new Group(name, offset, count);
                        // Counts 3, 5 and 2 give offsets 0, 3 and 8.
                        offset += count;

                        groups.Add(group);

                        // The stopwatch is paused around the callback so that time spent in caller
                        // code stays out of the measurement. The callback runs once per group as
                        // each row is read, before the array is returned.
                        stopWatch.Pause();
                        if (callback != null)
                            callback(group);
                        stopWatch.Resume();
                    }
                }
                return groups.ToArray();
            }
            finally
            {
                stopWatch.Stop();
            }

        }
    }
}
