using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using MobileClient.Core.Connections;
using MobileClient.Data;

namespace MobileClient.SQLite.Common
{
	public class SQLiteDialect : IConnectionDialect
	{
		/// <summary>
		/// Only builds the exception; the callers throw it.
		/// </summary>
		private Exception GetNoPKException(DataTable dataTable)
		{
			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			return new InvalidOperationException(string.Format("Unable to update a data table without primary key: {0}", dataTable.TableName));
		}

		/// <summary>
		/// Writes only columns that exist both in the DataTable and in the database's column set;
		/// in-memory columns absent from the stored table are skipped. Names are compared without
		/// regard to case, because SaveTable builds that set with OrdinalIgnoreCase. With
		/// insertOrReplace, SQLite replaces any existing row that has the same key.
		/// </summary>
		private void InsertRow(IConnection connection, DataTable dataTable, DataRow row, Boolean insertOrReplace, HashSet<String> columns)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			if (row == null)
				throw new ArgumentNullException(nameof(row));

			if (columns == null)
				throw new ArgumentNullException(nameof(columns));

			StringBuilder fields = new StringBuilder();
			StringBuilder values = new StringBuilder();
			SimpleParameterStore parameters = new SimpleParameterStore(ParameterMode.Unnamed);

			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				String columnName = dataTable.Columns[i].ColumnName;
				if (!columns.Contains(columnName))
					continue;

				if (fields.Length > 0)
					fields.Append(", ");

				fields.Append(String.Format("\"{0}\"", columnName));

				if (values.Length > 0)
					values.Append(", ");

				values.Append("?");

				parameters.UnnamedParameters.Add(row[i]);
			}

			StringBuilder commandTextBuilder = new StringBuilder();

			if (insertOrReplace)
				commandTextBuilder.Append("INSERT OR REPLACE");
			else
				commandTextBuilder.Append("INSERT");

			// For table Orders with columns Id and Name, this produces INSERT INTO "Orders" ("Id",
			// "Name") VALUES (?, ?), with two parameters in that column order.
			commandTextBuilder.AppendFormat(" INTO \"{0}\" ({1}) VALUES ({2})", dataTable.TableName, fields.ToString(), values.ToString());

			connection.Execute(commandTextBuilder.ToString(), parameters);
		}

		/// <summary>
		/// SET lists the columns whose Initial and Final values differ, or every writable column
		/// when updateAllFields is set. WHERE matches the key columns on their Initial values, so a
		/// row whose key was edited is still found under its stored key.
		/// </summary>
		private void UpdateRow(IConnection connection, DataTable dataTable, DataRow row, Boolean updateAllFields, HashSet<String> columns, HashSet<String> keyColumns)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			if (row == null)
				throw new ArgumentNullException(nameof(row));

			if (columns == null)
				throw new ArgumentNullException(nameof(columns));

			if (keyColumns == null)
				throw new ArgumentNullException(nameof(keyColumns));

			Object[] oldValues = row.GetValues(RowVersion.Initial);
			Object[] newValues = row.GetValues(RowVersion.Final);

			StringBuilder assignments = new StringBuilder();
			StringBuilder keyFields = new StringBuilder();
			SimpleParameterStore parameters = new SimpleParameterStore(ParameterMode.Unnamed);

			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				String columnName = dataTable.Columns[i].ColumnName;
				if (!columns.Contains(columnName))
					continue;

				// Object.Equals compares boxed values by type and value: two boxed Int32 5s are
				// equal, but an Int32 5 and an Int64 5 are not, and null differs from any value.
				if (!updateAllFields && Object.Equals(oldValues[i], newValues[i]))
					continue;

				if (assignments.Length > 0)
					assignments.Append(", ");

				assignments.Append(String.Format("\"{0}\" = ?", columnName));

				// SET placeholders take the Final (current) row version, while the WHERE
				// placeholders below take the Initial version; SET parameters must be added before
				// the key parameters to match placeholder order.
				parameters.UnnamedParameters.Add(newValues[i]);
			}

			// Runs after the SET loop because the key parameters must follow every SET parameter
			// in the unnamed list.
			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				String columnName = dataTable.Columns[i].ColumnName;
				if (!keyColumns.Contains(columnName))
					continue;

				if (keyFields.Length > 0)
					keyFields.Append(" AND ");

				keyFields.Append(String.Format("\"{0}\" = ?", columnName));

				parameters.UnnamedParameters.Add(oldValues[i]);
			}

			// A modified row with no changed writable column sends no statement. This check comes
			// before the key check, so such a row never needs a primary key.
			if (assignments.Length == 0)
				return;
			if (keyFields.Length == 0)
				throw this.GetNoPKException(dataTable);

			connection.Execute(String.Format("UPDATE \"{0}\" SET {1} WHERE {2}", dataTable.TableName, assignments.ToString(), keyFields.ToString()), parameters);
		}

		private void DeleteRow(IConnection connection, DataTable dataTable, DataRow row, HashSet<String> keyColumns)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			if (row == null)
				throw new ArgumentNullException(nameof(row));

			if (keyColumns == null)
				throw new ArgumentNullException(nameof(keyColumns));

			// Unlike UpdateRow, the key values here come from the Final row version.
			Object[] finalValues = row.GetValues(RowVersion.Final);

			StringBuilder keyFields = new StringBuilder();
			SimpleParameterStore parameters = new SimpleParameterStore(ParameterMode.Unnamed);

			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				String columnName = dataTable.Columns[i].ColumnName;
				if (!keyColumns.Contains(columnName))
					continue;

				if (keyFields.Length > 0)
					keyFields.Append(" AND ");

				keyFields.Append(String.Format("\"{0}\" = ?", columnName));

				parameters.UnnamedParameters.Add(finalValues[i]);
			}

			// Refused when the stored table has no primary key column, since no WHERE clause could
			// pick out the row.
			if (keyFields.Length == 0)
				throw this.GetNoPKException(dataTable);

			connection.Execute(String.Format("DELETE FROM \"{0}\" WHERE {1}", dataTable.TableName, keyFields.ToString()), parameters);
		}


		public virtual String ResolveCommandText(String lookupString)
		{
			// Reads named command text from the SQLiteDialectRes resources with the invariant
			// culture; a missing name yields null. Subclasses can override this to supply other
			// text.
			return SQLiteDialectRes.ResourceManager.GetString(lookupString, CultureInfo.InvariantCulture);
		}

		public String RemoveOrderBy(String commandText)
		{
			if (commandText == null)
				return null;

			// Matches ORDER BY and one or more comma-separated terms. Each term is a token free of
			// whitespace, commas, semicolons and parentheses, optionally followed by COLLATE name
			// and ASC or DESC. "SELECT * FROM t ORDER BY a COLLATE NOCASE DESC, b" becomes "SELECT
			// * FROM t ", keeping the trailing space. Every occurrence is removed, including any
			// inside subqueries.
			String pattern = @"ORDER\s+BY\s+[^\s,;()]+(\s+COLLATE\s+[^\s,;()]+)?(\s+((ASC)|(DESC)))?(\s*,\s*[^\s,;()]+(\s+COLLATE\s+[^\s,;()]+)?(\s+((ASC)|(DESC)))?)*";
			commandText = Regex.Replace(commandText, pattern, "", RegexOptions.IgnoreCase);

			return commandText;
		}

		public String GetSearchCommandText(String innerCommandText, String[] searchFields)
		{
			// Wraps the inner query as a subquery and ORs one CONTAINS test per field, with field
			// names inserted unquoted. For example, fields A and B give WHERE CONTAINS(A,
			// @searchString) OR CONTAINS(B, @searchString), and the caller must bind
			// @searchString.
			String condition = String.Join(" OR ", searchFields.Select(s => String.Format("CONTAINS({0}, @searchString)", s)));

			return String.Format("SELECT * FROM ({0}) WHERE {1}", innerCommandText, condition);
		}

		public String GetObjectCommandText(String tableName, String[] keyFields)
		{
			if (tableName == null)
				throw new ArgumentNullException(nameof(tableName));

			if (keyFields == null)
				throw new ArgumentNullException(nameof(keyFields));

			StringBuilder builder = new StringBuilder();

			builder.Append(String.Format("SELECT * FROM \"{0}\"", tableName));

			// Each key field adds one positional ? in array order, so the caller binds values in
			// that order. Table T with keys A and B gives SELECT * FROM "T" WHERE "A" = ? AND "B"
			// = ?, and an empty array gives no WHERE clause.
			for (int i = 0; i < keyFields.Length; i++)
			{
				String fieldName = keyFields[i];

				if (i == 0)
					builder.Append(" WHERE");
				else
					builder.Append(" AND");

				builder.Append(String.Format(" \"{0}\" = ?", fieldName));
			}

			return builder.ToString();
		}

		public void CreateTable(IConnection connection, DataTable dataTable, Boolean skipIfExists)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			StringBuilder fieldDeclarations = new StringBuilder();

			// A column gets a declared type only when SQLiteTypeDeclaration maps its DataType;
			// otherwise its name stands alone.
			foreach (DataColumn column in dataTable.Columns)
			{
				if (fieldDeclarations.Length > 0)
					fieldDeclarations.Append(", ");

				fieldDeclarations.Append(String.Format("\"{0}\"", column.ColumnName));

				string declaredType = SQLiteTypeDeclaration.GetDeclaredType(column.DataType);
				if (declaredType != null)
				{
					fieldDeclarations.Append(" ");
					fieldDeclarations.Append(declaredType);
				}
			}

			string[] keyFields = dataTable.Columns.Where(item => item.IsPrimaryKey).Select(item => item.ColumnName).ToArray();
			if (keyFields.Length > 0)
			{
				if (fieldDeclarations.Length > 0)
					fieldDeclarations.Append(", ");

				// Key columns form one table-level key in column order. Columns Id and Code, both
				// keys, give PRIMARY KEY (Id, Code).
				fieldDeclarations.Append(String.Format("PRIMARY KEY ({0})", String.Join(", ", keyFields)));
			}

			String commandText;

			if (skipIfExists)
				commandText = String.Format("CREATE TABLE IF NOT EXISTS \"{0}\" ({1})", dataTable.TableName, fieldDeclarations.ToString());
			else
				commandText = String.Format("CREATE TABLE \"{0}\" ({1})", dataTable.TableName, fieldDeclarations.ToString());

			connection.Execute(commandText);
		}

		public void DropTable(IConnection connection, DataTable dataTable, Boolean skipIfNotExists)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			String commandText;

			// With skipIfNotExists, IF EXISTS makes a missing table a no-op instead of an error.
			if (skipIfNotExists)
				commandText = String.Format("DROP TABLE IF EXISTS \"{0}\"", dataTable.TableName);
			else
				commandText = String.Format("DROP TABLE \"{0}\"", dataTable.TableName);

			connection.Execute(commandText);
		}

		public void SaveTable(IConnection connection, DataTable dataTable, Boolean overwriteRows)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (dataTable == null)
				throw new ArgumentNullException(nameof(dataTable));

			// Columns and keys come from the stored table, not the DataTable, so writes follow the
			// database schema; both sets ignore case.
			HashSet<String> columns = new HashSet<String>(StringComparer.OrdinalIgnoreCase);
			HashSet<String> keyColumns = new HashSet<String>(StringComparer.OrdinalIgnoreCase);

			using (IDataReader reader = connection.Query(String.Format("pragma table_info({0})", dataTable.TableName)))
			{
				while (reader.Read())
				{
					String columnName = DataConverter.GetText(reader, "name");
					Boolean isKey = DataConverter.GetIntegerDefault(reader, "pk", 0) > 0;

					columns.Add(columnName);
					if (isKey)
						keyColumns.Add(columnName);
				}
			}

			// Overwrite mode writes every row with INSERT OR REPLACE, whatever its state, and
			// issues no deletes.
			if (overwriteRows)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					this.InsertRow(connection, dataTable, row, true, columns);

					dataTable.Rows.SetChangesApplied(row);
				}
			}
			else
			{
				// Added rows are inserted first, then modified rows updated, then deleted rows
				// removed. Each row is marked applied right after its own statement, so if a
				// statement throws, rows already written stay marked and the rest keep their
				// pending state.
				foreach (DataRow row in dataTable.Rows.GetAddedRows())
				{
					this.InsertRow(connection, dataTable, row, false, columns);

					dataTable.Rows.SetChangesApplied(row);
				}

				foreach (DataRow row in dataTable.Rows.GetModifiedRows())
				{
					this.UpdateRow(connection, dataTable, row, false, columns, keyColumns);

					dataTable.Rows.SetChangesApplied(row);
				}

				foreach (DataRow row in dataTable.Rows.GetDeletedRows())
				{
					this.DeleteRow(connection, dataTable, row, keyColumns);

					dataTable.Rows.SetChangesApplied(row);
				}
			}
		}

		public void CreateIndex(IConnection connection, DataIndex index, Boolean skipIfExists)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (index == null)
				throw new ArgumentNullException(nameof(index));

			// Each column becomes its quoted name, an optional quoted COLLATE, and ASC or DESC;
			// any other SortOrder value adds no direction. Name (collation NOCASE, descending) and
			// Id (ascending) give ("Name" COLLATE "NOCASE" DESC, "Id" ASC).
			String columns = String.Join(", ", index.Columns.Select(item =>
			{
				StringBuilder itemBuilder = new StringBuilder();
				itemBuilder.AppendFormat("\"{0}\"", item.Column.ColumnName);
				if (item.Collation != null)
					itemBuilder.AppendFormat(" COLLATE \"{0}\"", item.Collation);
				switch (item.Order)
				{
					case SortOrder.Ascending:
						itemBuilder.Append(" ASC");
						break;
					case SortOrder.Descending:
						itemBuilder.Append(" DESC");
						break;
				}

				return itemBuilder.ToString();
			}));

			StringBuilder commandTextBuilder = new StringBuilder();
			commandTextBuilder.Append("CREATE INDEX");
			if (skipIfExists)
				commandTextBuilder.Append(" IF NOT EXISTS");
			commandTextBuilder.AppendFormat(" \"{0}\" ON \"{1}\" ({2})", index.IndexName, index.Table.TableName, columns);

			connection.Execute(commandTextBuilder.ToString());
		}

		public void DropIndex(IConnection connection, DataIndex index, Boolean skipIfNotExists)
		{
			if (connection == null)
				throw new ArgumentNullException(nameof(connection));

			if (index == null)
				throw new ArgumentNullException(nameof(index));

			StringBuilder commandTextBuilder = new StringBuilder();
			commandTextBuilder.Append("DROP INDEX");
			if (skipIfNotExists)
				commandTextBuilder.Append(" IF EXISTS");
			// Only the index name is needed, since SQLite index names are unique within a schema.
			commandTextBuilder.AppendFormat(" \"{0}\"", index.IndexName);

			connection.Execute(commandTextBuilder.ToString());
		}
	}
}
