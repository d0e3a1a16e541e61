using System;

using MobileClient.Data;
using MobileClient.SQLite.Common;
using SQLitePCL;

namespace MobileClient.SQLite.PortableRaw
{
    /// <summary>
    /// Reads the rows of one prepared statement. Field types come from the declared column types
    /// (SQLiteTypeDeclaration); values are converted to them through SQLiteConverter. Columns without
    /// a declared type, such as expressions, are Unknown and keep the stored value.
    /// </summary>
    public class SQLiteDataReader : IDataReader
    {
        private SQLiteConnection connection;
        private sqlite3_stmt stmt;
        private String[] names;
        private DataType[] types;

        internal SQLiteDataReader(SQLiteConnection connection, sqlite3_stmt stmt)
        {
            if (connection == null)
                throw new ArgumentNullException(nameof(connection));

            if (stmt == null)
                throw new ArgumentNullException(nameof(stmt));

            this.connection = connection;
            this.stmt = stmt;

            // Names and declared types are known once the statement is prepared, before the first
            // row is read, so a query with LIMIT 0 still gives the schema.
            int count = raw.sqlite3_column_count(stmt);
            names = new String[count];
            types = new DataType[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                types[i] = SQLiteTypeDeclaration.GetDataType(raw.sqlite3_column_decltype(stmt, i).utf8_to_string());
            }
        }


        public int FieldCount
        {
            get
            {
                return names.Length;
            }
        }

        /// <summary>
        /// The value of the current row, or null for SQL NULL.
        /// </summary>
        public object this[int index]
        {
            get
            {
                if (index < 0 || index >= names.Length)
                    throw new ArgumentOutOfRangeException(nameof(index));

                Object value;
                switch (raw.sqlite3_column_type(this.GetStatement(), index))
                {
                    case raw.SQLITE_INTEGER:
                        value = raw.sqlite3_column_int64(stmt, index);
                        break;
                    case raw.SQLITE_FLOAT:
                        value = raw.sqlite3_column_double(stmt, index);
                        break;
                    case raw.SQLITE_TEXT:
                        value = raw.sqlite3_column_text(stmt, index).utf8_to_string();
                        break;
                    case raw.SQLITE_BLOB:
                        value = raw.sqlite3_column_blob(stmt, index).ToArray();
                        break;
                    default:
                        return null;
                }

                return SQLiteConverter.ToManaged(value, types[index]);
            }
        }

        /// <summary>
        /// Moves to the next row; false when there is none.
        /// </summary>
        public bool Read()
        {
            int rc = raw.sqlite3_step(this.GetStatement());

            if (rc == raw.SQLITE_ROW)
                return true;

            if (rc == raw.SQLITE_DONE)
                return false;

            throw connection.GetException(rc);
        }

        public string GetFieldName(int index)
        {
            return names[index];
        }

        public DataType GetFieldType(int index)
        {
            return types[index];
        }

        /// <summary>
        /// Names match without regard to case, as in SQL; a missing field throws.
        /// </summary>
        public int GetFieldIndex(string name)
        {
            int index = this.FindField(name);
            if (index >= 0)
                return index;

            throw new Exception(string.Format("The field \"{0}\" was not found", name));
        }

        public bool HasField(string name)
        {
            return this.FindField(name) >= 0;
        }

        /// <summary>
        /// Finalizes the statement; the connection stays open.
        /// </summary>
        public void Dispose()
        {
            if (stmt == null)
                return;

            stmt.Dispose();
            stmt = null;
            connection.RemoveReader(this);
        }


        private int FindField(string name)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (String.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            }

            return -1;
        }

        private sqlite3_stmt GetStatement()
        {
            if (stmt == null)
                throw new ObjectDisposedException(nameof(SQLiteDataReader));

            return stmt;
        }
    }
}
