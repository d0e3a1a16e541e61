// Stands in for the database behind the CRM application server: an SQLite file in the server's
// data folder, built anew at every start from the seed script that ships beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace CrmServer
{
	/// <summary>
	/// One column of a server table as the wire schema needs it.
	/// </summary>
	public class TableColumn
	{
		public string Name { get; set; }
		public string DeclaredType { get; set; }
		public bool IsPrimaryKey { get; set; }

		/// <summary>
		/// The .NET type the values of this column are read as (from the declared SQLite type).
		/// </summary>
		public Type ClrType
		{
			get { return CrmDatabase.ClrTypeOf(DeclaredType); }
		}
	}

	/// <summary>
	/// Columns and rows read from one server table.
	/// </summary>
	public class TableData
	{
		public string Name { get; set; }
		public List<TableColumn> Columns { get; } = new List<TableColumn>();
		public List<object[]> Rows { get; } = new List<object[]>();
	}

	/// <summary>
	/// The server's SQLite database. Every call opens its own connection; writes are serialised.
	/// Dates are stored as UTC text "yyyy-MM-dd HH:mm:ss.fff".
	/// </summary>
	public class CrmDatabase
	{
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

		private readonly string connectionString;
		private readonly object writeLock = new object();

		public string FilePath { get; private set; }

		private CrmDatabase(string filePath)
		{
			FilePath = filePath;
			connectionString = new SqliteConnectionStringBuilder { DataSource = filePath, Pooling = false }.ToString();
		}

		/// <summary>
		/// Deletes the database file in the data folder and builds it again from the seed script;
		/// the seed reads the server's own address (http://host:port) as @server.
		/// </summary>
		public static CrmDatabase Create(string dataFolder, string seedFile, string server)
		{
			Directory.CreateDirectory(dataFolder);
			string path = Path.Combine(dataFolder, "crmserver.sqlite");
			foreach (var file in new[] { path, path + "-journal", path + "-wal", path + "-shm" })
			{
				if (File.Exists(file))
				{
					File.Delete(file);
				}
			}

			var database = new CrmDatabase(path);
			// The seed script, then the seed scripts in the folder seed.d beside it, in name order.
			string seedFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedFile)), "seed.d");
			string script = File.ReadAllText(seedFile);
			if (Directory.Exists(seedFolder))
			{
				foreach (var file in Directory.GetFiles(seedFolder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
				{
					script += "\n" + File.ReadAllText(file);
				}
			}
			using (var connection = database.Open())
			using (var command = connection.CreateCommand())
			{
				// WAL lets table downloads read while an upload writes.
				command.CommandText = "PRAGMA journal_mode = WAL";
				command.ExecuteNonQuery();
				command.CommandText = script;
				command.Parameters.AddWithValue("@server", server);
				command.ExecuteNonQuery();
			}
			return database;
		}

		public SqliteConnection Open()
		{
			var connection = new SqliteConnection(connectionString);
			connection.Open();
			return connection;
		}

		#region Conversion

		/// <summary>
		/// Declared SQLite type → .NET type, the same families the client's SQLite type map knows
		/// (INTEGER, REAL, TEXT, DATETIME, BOOL, BLOB).
		/// </summary>
		public static Type ClrTypeOf(string declaredType)
		{
			string upperType = (declaredType ?? "").ToUpperInvariant();
			if (upperType.Contains("BOOL"))
			{
				return typeof(bool);
			}
			if (upperType.Contains("DATE") || upperType.Contains("TIME"))
			{
				return typeof(DateTime);
			}
			if (upperType.Contains("INT"))
			{
				return typeof(long);
			}
			if (upperType.Contains("REAL") || upperType.Contains("FLOA") || upperType.Contains("DOUB") || upperType.Contains("NUM") || upperType.Contains("DEC"))
			{
				return typeof(double);
			}
			if (upperType.Contains("BLOB"))
			{
				return typeof(byte[]);
			}
			return typeof(string);
		}

		/// <summary>
		/// A stored value → the column's .NET type (null stays null).
		/// </summary>
		public static object FromStore(object value, Type type)
		{
			if (value == null || value is DBNull)
			{
				return null;
			}
			if (type == typeof(DateTime))
			{
				if (value is string s)
				{
					return ParseDate(s);
				}
				if (value is long l)
				{
					return new DateTime(l, DateTimeKind.Utc);
				}
				return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(bool))
			{
				if (value is string text)
				{
					return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
				}
				return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
			}
			if (type == typeof(long))
			{
				return value is string ? long.Parse((string)value, CultureInfo.InvariantCulture) : Convert.ToInt64(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(double))
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(byte[]))
			{
				return value as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A value from the wire → what is stored for a column of the given type.
		/// </summary>
		public static object ToStore(object value, Type type)
		{
			if (value == null || value is DBNull)
			{
				return DBNull.Value;
			}
			if (type == typeof(DateTime))
			{
				DateTime date = value is DateTime d ? d : ParseDate(Convert.ToString(value, CultureInfo.InvariantCulture));
				return FormatDate(date);
			}
			if (type == typeof(bool))
			{
				if (value is string s)
				{
					return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
				}
				return Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? 1L : 0L;
			}
			if (type == typeof(long))
			{
				return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(double))
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(byte[]))
			{
				return value is byte[]? value : System.Text.Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			if (value is DateTime dt)
			{
				return FormatDate(dt);
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static string FormatDate(DateTime date)
		{
			if (date.Kind == DateTimeKind.Local)
			{
				date = date.ToUniversalTime();
			}
			return date.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		public static DateTime ParseDate(string text)
		{
			return DateTime.SpecifyKind(DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal), DateTimeKind.Utc);
		}

		#endregion

		#region Reading

		/// <summary>
		/// The columns of a table, in table order, with their declared types and key flags.
		/// </summary>
		public List<TableColumn> GetColumns(string table)
		{
			var columns = new List<TableColumn>();
			using (var connection = Open())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = "PRAGMA table_info(" + QuoteIdentifier(table) + ")";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						columns.Add(new TableColumn
						{
							Name = reader.GetString(1),
							DeclaredType = reader.IsDBNull(2) ? "" : reader.GetString(2),
							IsPrimaryKey = reader.GetInt64(5) > 0
						});
					}
				}
			}
			if (columns.Count == 0)
			{
				throw new InvalidOperationException(string.Format("The server has no table '{0}'.", table));
			}
			return columns;
		}

		/// <summary>
		/// Reads all columns of a table for the rows that match the condition (null = all rows),
		/// ordered by the primary key, values converted to the columns' .NET types.
		/// </summary>
		public TableData ReadTable(string table, string condition, IDictionary<string, object> parameters)
		{
			var data = new TableData { Name = table };
			data.Columns.AddRange(GetColumns(table));
			var keys = data.Columns.Where(c => c.IsPrimaryKey).Select(c => QuoteIdentifier(c.Name)).ToList();

			string sql = "SELECT " + string.Join(", ", data.Columns.Select(c => QuoteIdentifier(c.Name))) +
				" FROM " + QuoteIdentifier(table) +
				(condition != null ? " WHERE " + condition : "") +
				(keys.Count > 0 ? " ORDER BY " + string.Join(", ", keys) : " ORDER BY rowid");

			using (var connection = Open())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = sql;
				AddParameters(command, parameters);
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var row = new object[data.Columns.Count];
						for (int i = 0; i < row.Length; i++)
						{
							row[i] = FromStore(reader.GetValue(i), data.Columns[i].ClrType);
						}
						data.Rows.Add(row);
					}
				}
			}
			return data;
		}

		/// <summary>
		/// Runs any SELECT and returns its result with column types taken from the declared types of
		/// the result columns where SQLite knows them, else from the first non-null value.
		/// </summary>
		public TableData Query(string name, string sql, IDictionary<string, object> parameters)
		{
			var data = new TableData { Name = name };
			var rawRows = new List<object[]>();
			using (var connection = Open())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = sql;
				AddParameters(command, parameters);
				using (var reader = command.ExecuteReader())
				{
					bool hasRow = reader.Read();
					for (int i = 0; i < reader.FieldCount; i++)
					{
						// The declared type of a table column; for an expression the storage class of
						// the first row's value.
						string declared;
						try
						{
							declared = reader.GetDataTypeName(i);
						}
						catch (InvalidOperationException)
						{
							declared = "TEXT";
						}
						data.Columns.Add(new TableColumn { Name = reader.GetName(i), DeclaredType = declared });
					}
					while (hasRow)
					{
						var row = new object[reader.FieldCount];
						reader.GetValues(row);
						rawRows.Add(row);
						hasRow = reader.Read();
					}
				}
			}
			foreach (var raw in rawRows)
			{
				data.Rows.Add(raw.Select((v, i) => FromStore(v, data.Columns[i].ClrType)).ToArray());
			}
			return data;
		}

		/// <summary>
		/// Runs a query and returns the first column of the first row (null when there is none).
		/// </summary>
		public object Scalar(string sql, IDictionary<string, object> parameters)
		{
			using (var connection = Open())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = sql;
				AddParameters(command, parameters);
				var result = command.ExecuteScalar();
				return result is DBNull ? null : result;
			}
		}

		/// <summary>
		/// Runs a query and returns each row as a column-name → value map (raw stored values).
		/// </summary>
		public List<Dictionary<string, object>> Rows(string sql, IDictionary<string, object> parameters)
		{
			var rows = new List<Dictionary<string, object>>();
			using (var connection = Open())
			using (var command = connection.CreateCommand())
			{
				command.CommandText = sql;
				AddParameters(command, parameters);
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
						for (int i = 0; i < reader.FieldCount; i++)
						{
							row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
						}
						rows.Add(row);
					}
				}
			}
			return rows;
		}

		#endregion

		#region Writing

		/// <summary>
		/// Runs one statement that changes data, under the write lock.
		/// </summary>
		public int Execute(string sql, IDictionary<string, object> parameters)
		{
			lock (writeLock)
			{
				using (var connection = Open())
				using (var command = connection.CreateCommand())
				{
					command.CommandText = sql;
					AddParameters(command, parameters);
					return command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Runs work in one transaction under the write lock; an exception rolls it back.
		/// </summary>
		public T InTransaction<T>(Func<SqliteConnection, SqliteTransaction, T> work)
		{
			lock (writeLock)
			{
				using (var connection = Open())
				using (var transaction = connection.BeginTransaction())
				{
					T result = work(connection, transaction);
					transaction.Commit();
					return result;
				}
			}
		}

		#endregion

		public static string QuoteIdentifier(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		public static void AddParameters(SqliteCommand command, IDictionary<string, object> parameters)
		{
			if (parameters == null)
			{
				return;
			}
			foreach (var parameter in parameters)
			{
				string name = parameter.Key.StartsWith("@") || parameter.Key.StartsWith("$") || parameter.Key.StartsWith(":") ? parameter.Key : "@" + parameter.Key;
				command.Parameters.AddWithValue(name, parameter.Value ?? DBNull.Value);
			}
		}
	}
}
