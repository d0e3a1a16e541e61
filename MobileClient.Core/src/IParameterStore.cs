/*
 * Supplies values for SQL parameters through IParameterStore, either unnamed as the next
 * positional value or by name. The obsolete single-value store hands back one fixed term for every
 * unnamed request and rejects named ones. DataHistory reads from a data row and links rows into a
 * chain, where a name starting with "parent." has that prefix stripped and is resolved one level
 * up, so "parent.parent.Id" walks two levels.
 */
using System;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core
{
    [Obsolete("Use SimpleParameterStore.CreateSingleParameterStore()")]
    public class SingleParameter : IParameterStore
    {
        string searchTerm;

        public SingleParameter(string searchTerm)
        {
            this.searchTerm = searchTerm;
        }
        public object GetNextParameter()
        {
            // The same term comes back on every call, since nothing advances.
            return searchTerm;
        }

        public object GetNextParameter(string name)
        {
            throw new NotSupportedException();
        }
    }

    public class DataHistory : IParameterStore
    {
        private const string parentPrefix = "parent.";

        public string KeyColumn { get; private set; }
        public MobileClient.Data.DataRow Row { get; private set; }
        public DataHistory Parent { get; private set; }

        public DataHistory(string keyColumn, MobileClient.Data.DataRow row)
            : this(keyColumn, row, null)
        {
        }

        public DataHistory(string keyColumn, MobileClient.Data.DataRow row, DataHistory parent)
        {
            KeyColumn = keyColumn;
            Row = row;
            Parent = parent;
        }

        public virtual object GetNextParameter()
        {
            if (string.IsNullOrEmpty(KeyColumn))
            {
                throw new ConfigurationException(string.Format("Unable to access unnamed SQL parameter: No key column defined"));
            }
            if (Row == null)
            {
                throw new ConfigurationException(string.Format("Unable to access unnamed SQL parameter: No data row"));
            }
            // Unnamed requests always read the key column, so repeated calls return the same
            // value.
            return Row[KeyColumn];
        }

        public virtual object GetNextParameter(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            // The prefix check ignores case, so "PARENT.Id" also goes up a level, while the
            // remainder keeps its case.
            if (name.StartsWith(parentPrefix, StringComparison.OrdinalIgnoreCase))
            {
                if (Parent == null)
                {
                    throw new ConfigurationException(string.Format("Unable to access named SQL parameter {0}: No parent", name));
                }
                return Parent.GetNextParameter(name.Substring(parentPrefix.Length));
            }

            if (Row == null)
            {
                throw new ConfigurationException(string.Format("Unable to access named SQL parameter {0}: No data row", name));
            }
            // Unprefixed names are looked up only in this row, with no fallback to the parent.
            return Row[name];
        }
    }
}
