/*
 * Resolves a dialect template that reads chosen columns from a target table by a key column,
 * filling in the column list, the table name and the key column.
 */
using System;

namespace MobileClient.Core.Commands {
    public class IDValuesCommand : SystemCommand
    {
        protected string[] TargetColumnNames { get; private set; }
        protected string TargetTableName { get; private set; }
        protected string TargetKeyColumn { get; private set; }

        /// <summary>
        /// The public constructor fixes the key to "get_id_values". The internal one lets other
        /// commands in the assembly reuse the same three arguments with a different template.
        /// </summary>
        public IDValuesCommand(string[] targetColumnNames, string targetTableName, string targetKeyColumn)
            : this("get_id_values", targetColumnNames, targetTableName, targetKeyColumn) { }

        internal IDValuesCommand(string lookupString, string[] targetColumnNames, string targetTableName, string targetKeyColumn)
            : base(lookupString)
        {
            if (targetColumnNames == null)
                throw new ArgumentNullException("targetColumnNames");
            if (targetTableName == null)
                throw new ArgumentNullException("targetTableName");
            if (targetKeyColumn == null)
                throw new ArgumentNullException("targetKeyColumn");

            this.TargetColumnNames = targetColumnNames;
            this.TargetTableName = targetTableName;
            this.TargetKeyColumn = targetKeyColumn;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            // Column names are joined with ", ", so {"a", "b"} becomes "a, b". The list, the table
            // and the key column fill {0}, {1} and {2}.
            return ResolveCommandText(connection, this.LookupString, string.Join(", ", this.TargetColumnNames), this.TargetTableName, this.TargetKeyColumn);
        }
    }
}
