/*
 * Keeps a chain of name/value scopes, each putting explicitly set values over the columns of an
 * optional data row and falling back to a parent scope for anything not found. Lookups strip
 * "parent." and "parent::" prefixes, then check local values, then the row, then walk up the
 * parents. GetValues flattens the chain with nearer scopes winning. Serialize writes the merged
 * values as a query-string-like text led by a key entry, and Deserialize rebuilds one flat scope
 * from that text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    public class DataHistoryMvvm
    {
        private const string parentPrefix = "parent.";

        private Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public DataRow Row { get; private set; }

        public DataHistoryMvvm Parent { get; private set; }

        public DataHistoryMvvm() : base()
        { }

        /// <summary>
        /// A null parent leaves an empty scope. Otherwise the new scope shares the parent's
        /// dictionary instance, so SetValue on either is seen by both, and it takes the parent's
        /// Parent rather than the parent itself.
        /// </summary>
        public DataHistoryMvvm(DataHistoryMvvm parent)
        {
            if (parent == null)
                return;

            this.Row = parent.Row;
            this.Parent = parent.Parent;
            this.values = parent.values;
        }

        public DataHistoryMvvm(DataRow row) : this(row, null)
        { }

        public DataHistoryMvvm(DataRow row, DataHistoryMvvm parent)
        {
            this.Row = row;
            this.Parent = parent;
        }

        public object GetValue(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            // Prefixes are removed, not followed, so the lookup still starts in this scope.
            // "parent.parent::Id" becomes "Id", but "parent::parent.Id" becomes "parent.Id"
            // because the first loop finishes before the second runs.
            while (name.StartsWith(parentPrefix, StringComparison.OrdinalIgnoreCase))
                name = name.Substring(parentPrefix.Length);

            while(name.StartsWith("parent::", StringComparison.OrdinalIgnoreCase))
                name = name.Substring("parent::".Length);

            object result;
            if (values.TryGetValue(name, out result))
                return result;

            // A row value is read only when the row's table has a column with this name; otherwise
            // the search goes on to the parent.
            if (Row != null && Row.ParentTable.Columns.Contains(name))
                return Row[name];

            return (Parent != null) ? Parent.GetValue(name) : null;
        }

        public void SetValue(string name, object value)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            // Writes only to this scope's dictionary, so the value hides any row column or parent
            // entry with the same name on later lookups.
            values[name] = value;
        }

        public IParameterStore GetParameterStore(string keyColumn)
        {
            return new ParameterStore(keyColumn, this);
        }

        /// <summary>
        /// Gives IParameterStore callers lookups through the owning scope. With no key column, the
        /// parameterless form returns null.
        /// </summary>
        private sealed class ParameterStore : IParameterStore
        {
            public string KeyColumn { get; private set; }

            public DataHistoryMvvm History { get; private set; }

            public ParameterStore(string keyColumn, DataHistoryMvvm history)
            {
                if (history == null)
                    throw new ArgumentNullException("history");

                this.KeyColumn = keyColumn;
                this.History = history;
            }

            public object GetNextParameter()
            {
                if (string.IsNullOrEmpty(KeyColumn))
                {
                    return null;
                }
                return History.GetValue(KeyColumn);
            }

            public object GetNextParameter(string name)
            {
                if (name == null)
                    throw new ArgumentNullException("name");

                return History.GetValue(name);
            }
        }

        public Dictionary<string, object> GetValues()
        {
            Dictionary<string, object> result = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            // Walks outward from this scope and keeps only the first occurrence of each name.
            // Local values beat this row's columns, and both beat anything from the parents.
            for (DataHistoryMvvm history = this; history != null; history = history.Parent)
            {
                foreach (KeyValuePair<string, object> pair in history.values)
                {
                    if (!result.ContainsKey(pair.Key))
                        result[pair.Key] = pair.Value;
                }

                if (history.Row != null)
                {
                    foreach (DataColumn column in history.Row.ParentTable.Columns)
                    {
                        if (!result.ContainsKey(column.ColumnName))
                            result[column.ColumnName] = history.Row[column];
                    }
                }
            }

            return result;
        }

        public string Serialize(string keyColumn, bool keyOnly)
        {
            if (keyColumn == null)
                throw new ArgumentNullException("keyColumn");

            StringBuilder serialized = new StringBuilder();

            string keyValue = DataConverter.ToTextN(GetValue(keyColumn));

            serialized.Append("key");
            serialized.Append('=');
            
            if (keyValue != null)
                serialized.Append(Uri.EscapeDataString(keyValue));

            // A keyOnly result is just "key=" plus the escaped key. When the key text is null, it
            // ends at "=".
            if (keyOnly)
                return serialized.ToString();

            foreach (KeyValuePair<string, object> pair in GetValues())
            {
                string columnName = pair.Key;
                string columnValue = DataConverter.ToTextN(pair.Value);

                if (columnValue == null)
                    continue;

                // The buffer always holds at least "key=" here, so every pair is preceded by '&'.
                // For example, it could give "key=5&Id=5&Name=a%20b". Entries whose text is null
                // are left out.
                if (serialized.Length > 0)
                    serialized.Append('&');

                serialized.Append(columnName);
                serialized.Append('=');
                serialized.Append(Uri.EscapeDataString(columnValue));
            }

            return serialized.ToString();
        }

        public static DataHistoryMvvm Deserialize(string target)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            DataHistoryMvvm history = new DataHistoryMvvm();

            // Skip(1) drops the leading "key=" segment, so the key comes back only through its own
            // column pair. A segment without '=' is stored with a null value.
            foreach (string pair in target.Split('&').Skip(1))
            {
                string[] pairParts = pair.Split('=');

                string name = pairParts.ElementAtOrDefault(0);
                string value = pairParts.ElementAtOrDefault(1);

                if (value != null)
                    value = Uri.UnescapeDataString(value);

                history.SetValue(name, value);
            }

            return history;
        }
    }
}
