/*
 * Fetches rows from a named table that match one or more key fields. The dialect builds the text
 * from the table name and the key field names. GetTable binds the key values in the same order and
 * loads the result into a DataTable named after the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Data;

namespace MobileClient.Core.Commands {
    public class GetObjectCommand : Command
    {
        string tableName;
        GetObjectCommand.KeyInfo[] keys;

        public GetObjectCommand(string tableName, GetObjectCommand.KeyInfo[] keys)
        {
            if (tableName == null)
                throw new ArgumentNullException("tableName");
            if (keys == null)
                throw new ArgumentNullException("keys");

            this.tableName = tableName;
            this.keys = keys;
        }

        public override string GetCommandText(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            // Field names are taken in array order, and GetTable adds the values in that same
            // order, so each value lines up with its field.
            return connection.Dialect.GetObjectCommandText(this.tableName, this.keys.Select(item => item.Field).ToArray());
        }

        public DataTable GetTable(MobileClient.Core.Connections.IConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            Parameter parameter = new Parameter();
            foreach (GetObjectCommand.KeyInfo keyInfo in this.keys)
                parameter.Add(keyInfo.Value);
            // The reader is disposed when the using block ends, after the DataTable has been
            // constructed from it.
            using (MobileClient.Data.IDataReader tableReader = this.Query(connection, parameter))
                return new MobileClient.Data.DataTable(this.tableName, tableReader);
        }

        public class KeyInfo
        {
            public string Field { get; private set; }
            public object Value { get; private set; }

            /// <summary>
            /// Only the field name is required; Value may be null.
            /// </summary>
            public KeyInfo(string field, object value)
            {
                if (field == null)
                    throw new ArgumentNullException("field");
                this.Field = field;
                this.Value = value;
            }
        }
    }
}
