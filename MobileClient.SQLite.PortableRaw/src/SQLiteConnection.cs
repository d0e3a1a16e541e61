using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

using MobileClient.Core;
using MobileClient.Core.CommandParsing;
using MobileClient.Core.Connections;
using MobileClient.Core.Exceptions;
using MobileClient.SQLite.Common;
using MobileClient.SQLite.Common.CollationStrategies;
using MobileClient.SQLite.Common.FunctionStrategies;
using SQLitePCL;

namespace MobileClient.SQLite.PortableRaw
{
    /// <summary>
    /// One open SQLite handle. Command text uses the client's parameter syntax: "?" takes the next
    /// unnamed value of the parameter store, "?name" and "@name" the named one; each is rewritten to
    /// a plain "?" and bound in order. The SQL functions and collations of SQLite.Common are
    /// registered when the handle is opened.
    /// </summary>
    public class SQLiteConnection : IConnection, IConnectionPrivileges
    {
        private static readonly SQLiteDialect dialect = new SQLiteDialect();

        private readonly object syncRoot = new object();
        private readonly List<SQLiteDataReader> readers = new List<SQLiteDataReader>();
        private SQLiteDatabaseFactory factory;
        private sqlite3 db;

        static SQLiteConnection()
        {
            // Loads the native library once per process, before the first handle is opened.
            Batteries_V2.Init();
        }

        internal SQLiteConnection(SQLiteDatabaseFactory factory, String path)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));

            if (path == null)
                throw new ArgumentNullException(nameof(path));

            this.factory = factory;
            this.FullPath = Path.GetFullPath(path);

            sqlite3 handle;
            int rc = raw.sqlite3_open_v2(this.FullPath, out handle, raw.SQLITE_OPEN_READWRITE | raw.SQLITE_OPEN_CREATE, null);
            if (rc != raw.SQLITE_OK)
            {
                Exception ex = GetException(rc, handle);
                handle.Dispose();
                throw ex;
            }

            this.db = handle;
            // Every command opens a connection of its own, and the last one to close checkpoints
            // the WAL under a short exclusive lock; waiting a moment for it (as for any writer)
            // keeps a parallel open from failing at once with SQLITE_BUSY.
            raw.sqlite3_busy_timeout(this.db, 5000);

            try
            {
                foreach (FunctionStrategy function in FunctionStrategy.AllStrategies)
                {
                    int flags = raw.SQLITE_UTF8;
                    if (function.IsDeterministic)
                        flags |= raw.SQLITE_DETERMINISTIC;

                    this.Check(raw.sqlite3_create_function(this.db, function.Name, function.NumberOfArguments, flags, function, InvokeFunction));
                }

                foreach (CollationStrategy collation in CollationStrategy.AllStrategies)
                    this.Check(raw.sqlite3_create_collation(this.db, collation.Name, collation, InvokeCollation));
            }
            catch
            {
                this.db.Dispose();
                this.db = null;
                throw;
            }
        }


        /// <summary>
        /// The absolute path of the database file.
        /// </summary>
        public String FullPath { get; private set; }

        public IConnectionDialect Dialect
        {
            get
            {
                return dialect;
            }
        }

        /// <summary>
        /// Set by the sync tasks on the connection they write the synchronised tables with.
        /// </summary>
        public Boolean IsPrivileged { get; set; }

        /// <summary>
        /// Runs every statement of the command text (a trailing or separating ";" is allowed), rows
        /// that a statement returns are skipped. Returns the number of rows the command changed.
        /// </summary>
        public Int32 Execute(String commandText, IParameterStore parameters = null)
        {
            if (commandText == null)
                throw new ArgumentNullException(nameof(commandText));

            List<Object> values;
            String text = this.ParseCommandText(commandText, parameters, out values);

            lock (syncRoot)
            {
                sqlite3 handle = this.GetHandle();
                int totalChanges = raw.sqlite3_total_changes(handle);
                int valueIndex = 0;

                while (!String.IsNullOrWhiteSpace(text))
                {
                    sqlite3_stmt stmt;
                    String tail;
                    this.Check(raw.sqlite3_prepare_v2(handle, text, out stmt, out tail));

                    using (stmt)
                    {
                        // Whitespace or a comment alone compiles to no statement.
                        if (!stmt.IsInvalid)
                        {
                            valueIndex = this.Bind(stmt, values, valueIndex);

                            int rc;
                            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                            {
                            }

                            if (rc != raw.SQLITE_DONE)
                                throw this.GetException(rc);
                        }
                    }

                    text = tail;
                }

                return raw.sqlite3_total_changes(handle) - totalChanges;
            }
        }

        /// <summary>
        /// Runs the first statement of the command text and returns a reader over its rows; the
        /// caller disposes the reader.
        /// </summary>
        public MobileClient.Data.IDataReader Query(String commandText, IParameterStore parameters = null)
        {
            if (commandText == null)
                throw new ArgumentNullException(nameof(commandText));

            List<Object> values;
            String text = this.ParseCommandText(commandText, parameters, out values);

            lock (syncRoot)
            {
                sqlite3 handle = this.GetHandle();

                sqlite3_stmt stmt;
                String tail;
                this.Check(raw.sqlite3_prepare_v2(handle, text, out stmt, out tail));

                if (stmt.IsInvalid)
                {
                    stmt.Dispose();
                    throw new SQLiteException(String.Format("No statement in command text: {0}", commandText));
                }

                try
                {
                    this.Bind(stmt, values, 0);
                }
                catch
                {
                    stmt.Dispose();
                    throw;
                }

                SQLiteDataReader reader = new SQLiteDataReader(this, stmt);
                readers.Add(reader);
                return reader;
            }
        }

        /// <summary>
        /// Closes the open readers and the handle; the connection cannot be used afterwards.
        /// </summary>
        public void CloseConnection()
        {
            SQLiteDataReader[] openReaders;

            lock (syncRoot)
            {
                if (this.db == null)
                    return;

                openReaders = readers.ToArray();
            }

            foreach (SQLiteDataReader reader in openReaders)
                reader.Dispose();

            lock (syncRoot)
            {
                this.db.Dispose();
                this.db = null;
            }

            factory.Remove(this);
        }

        public void Dispose()
        {
            CloseConnection();
        }


        internal void RemoveReader(SQLiteDataReader reader)
        {
            lock (syncRoot)
            {
                readers.Remove(reader);
            }
        }

        /// <summary>
        /// Busy and locked databases raise DatabaseLockedException (with the SQLite error inside),
        /// other codes SQLiteException.
        /// </summary>
        internal Exception GetException(int rc)
        {
            return GetException(rc, this.db);
        }

        private static Exception GetException(int rc, sqlite3 handle)
        {
            SQLiteException ex = SQLiteException.FromResultCode(rc, handle);

            int primaryCode = rc & 0xFF;
            if (primaryCode == raw.SQLITE_BUSY || primaryCode == raw.SQLITE_LOCKED)
                return new DatabaseLockedException(ex);

            return ex;
        }

        private void Check(int rc)
        {
            if (rc != raw.SQLITE_OK)
                throw this.GetException(rc);
        }

        private sqlite3 GetHandle()
        {
            if (this.db == null)
                throw new InvalidOperationException(String.Format("The connection to {0} is closed.", this.FullPath));

            return this.db;
        }

        /// <summary>
        /// Replaces each parameter token by "?" and takes its value from the store, in text order. A
        /// marker inside a quoted literal or identifier stays text, e.g. '%@%'.
        /// </summary>
        private String ParseCommandText(String commandText, IParameterStore parameters, out List<Object> values)
        {
            values = new List<Object>();
            StringBuilder builder = new StringBuilder();
            Char quote = '\0';

            foreach (CommandToken token in CommandTokenizer.Parse(commandText))
            {
                ParameterCommandToken parameter = token as ParameterCommandToken;

                if (parameter == null || quote != '\0')
                {
                    foreach (Char c in token.CommandText)
                    {
                        if (quote == '\0')
                        {
                            if (c == '\'' || c == '"' || c == '`')
                                quote = c;
                            else if (c == '[')
                                quote = ']';
                        }
                        else if (c == quote)
                        {
                            quote = '\0';
                        }
                    }

                    builder.Append(token.CommandText);
                    continue;
                }

                if (parameters == null)
                    throw new ArgumentNullException(nameof(parameters), String.Format("The command text has parameters: {0}", commandText));

                if (parameter.IsUnnamedParameter)
                    values.Add(parameters.GetNextParameter());
                else
                    values.Add(parameters.GetNextParameter(parameter.ParameterName));

                builder.Append('?');
            }

            return builder.ToString();
        }

        /// <summary>
        /// Binds the statement's parameters from values, starting at valueIndex; returns the index
        /// of the first value left for the next statement.
        /// </summary>
        private int Bind(sqlite3_stmt stmt, List<Object> values, int valueIndex)
        {
            int count = raw.sqlite3_bind_parameter_count(stmt);

            for (int i = 1; i <= count; i++)
            {
                if (valueIndex >= values.Count)
                    throw new SQLiteException(String.Format("No value for parameter {0} of: {1}", i, raw.sqlite3_sql(stmt).utf8_to_string()));

                this.Check(BindValue(stmt, i, values[valueIndex]));
                valueIndex++;
            }

            return valueIndex;
        }

        private static int BindValue(sqlite3_stmt stmt, int index, Object value)
        {
            value = SQLiteConverter.ToNative(value);

            if (value == null || value is DBNull)
                return raw.sqlite3_bind_null(stmt, index);

            if (SQLiteConverter.IsSupportedInteger(value))
                return raw.sqlite3_bind_int64(stmt, index, SQLiteConverter.GetInteger(value));

            if (SQLiteConverter.IsSupportedReal(value))
                return raw.sqlite3_bind_double(stmt, index, SQLiteConverter.GetReal(value));

            if (SQLiteConverter.IsSupportedText(value))
                return raw.sqlite3_bind_text(stmt, index, SQLiteConverter.GetText(value));

            if (SQLiteConverter.IsSupportedBlob(value))
                return raw.sqlite3_bind_blob(stmt, index, SQLiteConverter.GetBlob(value));

            // Any other type (Guid, enum, char, ...) is stored as its invariant text.
            return raw.sqlite3_bind_text(stmt, index, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Calls a FunctionStrategy with the SQL arguments as Int64, Double, String, Byte[] or null;
        /// an exception becomes the SQL error of the statement.
        /// </summary>
        private static void InvokeFunction(sqlite3_context context, Object userData, sqlite3_value[] args)
        {
            try
            {
                FunctionStrategy function = (FunctionStrategy)userData;

                Object[] values = new Object[args.Length];
                for (int i = 0; i < args.Length; i++)
                    values[i] = GetValue(args[i]);

                Object result = SQLiteConverter.ToNative(function.Invoke(values));

                if (result == null || result is DBNull)
                    raw.sqlite3_result_null(context);
                else if (SQLiteConverter.IsSupportedInteger(result))
                    raw.sqlite3_result_int64(context, SQLiteConverter.GetInteger(result));
                else if (SQLiteConverter.IsSupportedReal(result))
                    raw.sqlite3_result_double(context, SQLiteConverter.GetReal(result));
                else if (SQLiteConverter.IsSupportedText(result))
                    raw.sqlite3_result_text(context, SQLiteConverter.GetText(result));
                else if (SQLiteConverter.IsSupportedBlob(result))
                    raw.sqlite3_result_blob(context, SQLiteConverter.GetBlob(result));
                else
                    raw.sqlite3_result_text(context, Convert.ToString(result, CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                raw.sqlite3_result_error(context, ex.Message);
            }
        }

        private static int InvokeCollation(Object userData, String s1, String s2)
        {
            return ((CollationStrategy)userData).Compare(s1, s2);
        }

        private static Object GetValue(sqlite3_value value)
        {
            switch (raw.sqlite3_value_type(value))
            {
                case raw.SQLITE_INTEGER:
                    return raw.sqlite3_value_int64(value);
                case raw.SQLITE_FLOAT:
                    return raw.sqlite3_value_double(value);
                case raw.SQLITE_TEXT:
                    return raw.sqlite3_value_text(value).utf8_to_string();
                case raw.SQLITE_BLOB:
                    return raw.sqlite3_value_blob(value).ToArray();
                default:
                    return null;
            }
        }
    }
}
