// Stands in for the business logic of the CRM application server (login, sessions, sync objects,
// table and change downloads, uploads, queries, files), the info server (licence check) and the
// report server (bug reports, feedback), working on the server's SQLite database.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace CrmServer
{
	#region Records

	/// <summary>
	/// A logged-in client: the session belongs to the message's client id.
	/// </summary>
	public class CrmSession
	{
		public string ClientId { get; set; }
		public string SessionId { get; set; }
		public string UserId { get; set; }
		public string[] Privileges { get; set; }
	}

	/// <summary>
	/// One row of srv_syncobjects: a server table the clients download.
	/// </summary>
	public class SyncObjectInfo
	{
		public long Id { get; set; }
		public string EntityTypeId { get; set; }
		public string TableName { get; set; }
		public string Type { get; set; }
		public string SyncDirection { get; set; }
		public int Position { get; set; }
		public string Definitions { get; set; }
		public string ChangeDateField { get; set; }
		public DateTime DataChanged { get; set; }
		public DateTime SchemaChanged { get; set; }
	}

	/// <summary>
	/// One row of srv_messages as sent to a client.
	/// </summary>
	public class MessageInfo
	{
		public string CreatorId { get; set; }
		public string TargetId { get; set; }
		public string EntityTypeId { get; set; }
		public int Priority { get; set; }
		public DateTime Changed { get; set; }
		public string Type { get; set; }
		public string Message { get; set; }
		public string Caption { get; set; }
		public string Notes { get; set; }
		public string Definition { get; set; }
		public string Parameters { get; set; }
	}

	/// <summary>
	/// A table download prepared for a token and sent in pages.
	/// </summary>
	public class DownloadToken
	{
		public string Id { get; set; }
		public Task<TableData> Data { get; set; }
		public int Sent { get; set; }
		public DateTime Created { get; set; }
	}

	/// <summary>
	/// One change of an upload, as read from the client's delta.
	/// </summary>
	public class ChangeInfo
	{
		public int ChangeId { get; set; }
		/// <summary>Insert, Edit or Delete.</summary>
		public string Type { get; set; }
		public Dictionary<string, object> OldValues { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, object> NewValues { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
	}

	/// <summary>
	/// The changes of one table in an upload (or in the reply to it).
	/// </summary>
	public class DeltaInfo
	{
		public string TableName { get; set; }
		public List<TableColumn> Columns { get; } = new List<TableColumn>();
		public List<ChangeInfo> Changes { get; } = new List<ChangeInfo>();
	}

	/// <summary>
	/// The answer of the info server to getServerInfo.
	/// </summary>
	public class ServerInfoAnswer
	{
		public string ServerUrl { get; set; }
		public string ServerInfo { get; set; }
		public string DatabaseName { get; set; }
		public string ApplicationName { get; set; }
		public string Parameters { get; set; }
		public string Error { get; set; }
		public DateTime ValidUntil { get; set; }
	}

	/// <summary>
	/// Raised when a call needs a session and the client has none (the client logs in again).
	/// </summary>
	public class SessionMissingException : Exception
	{
		public SessionMissingException(string message) : base(message)
		{
		}
	}

	#endregion

	/// <summary>
	/// What the three servers do, independent of the wire format.
	/// </summary>
	public class CrmBackend
	{
		private readonly CrmDatabase database;
		private readonly string dataFolder;
		private readonly ConcurrentDictionary<string, CrmSession> sessions = new ConcurrentDictionary<string, CrmSession>();
		private readonly ConcurrentDictionary<string, DownloadToken> tokens = new ConcurrentDictionary<string, DownloadToken>();

		/// <summary>
		/// Size of one piece of download_sequence, in bytes.
		/// </summary>
		public int PieceSize { get; set; } = 16 * 1024;

		/// <summary>
		/// How long an unfinished download token is kept.
		/// </summary>
		public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);

		public CrmDatabase Database
		{
			get { return database; }
		}

		public CrmBackend(CrmDatabase database, string dataFolder)
		{
			this.database = database;
			this.dataFolder = dataFolder;
			InstallChangeTracking();
		}

		/// <summary>
		/// Triggers on every synchronised table, so that any change to the server's data (an
		/// upload, or SQL run on the database) is seen by the change downloads: a deleted row's key
		/// goes into srv_deletions, and an inserted or updated row whose change date was not set
		/// gets the current time.
		/// </summary>
		private void InstallChangeTracking()
		{
			const string now = "strftime('%Y-%m-%d %H:%M:%f', 'now')";
			foreach (var syncObject in GetSyncObjects(null))
			{
				var columns = database.GetColumns(syncObject.TableName);
				var keys = columns.Where(c => c.IsPrimaryKey).ToList();
				string table = CrmDatabase.QuoteIdentifier(syncObject.TableName);
				string name = syncObject.TableName.Replace("\"", "");

				if (keys.Count > 0)
				{
					string keyText = string.Join(" || ',' || ", keys.Select(k => "OLD." + CrmDatabase.QuoteIdentifier(k.Name)));
					database.Execute("CREATE TRIGGER " + CrmDatabase.QuoteIdentifier("srv_deleted_" + name) + " AFTER DELETE ON " + table +
						" BEGIN INSERT INTO srv_deletions (sTableName, sKeyValue, dtDeleted) VALUES (" + SqlText(syncObject.TableName) + ", " +
						keyText + ", " + now + "); END", null);
				}

				if (!string.IsNullOrEmpty(syncObject.ChangeDateField))
				{
					string column = CrmDatabase.QuoteIdentifier(syncObject.ChangeDateField);
					database.Execute("CREATE TRIGGER " + CrmDatabase.QuoteIdentifier("srv_inserted_" + name) + " AFTER INSERT ON " + table +
						" WHEN NEW." + column + " IS NULL BEGIN UPDATE " + table + " SET " + column + " = " + now + " WHERE rowid = NEW.rowid; END", null);
					database.Execute("CREATE TRIGGER " + CrmDatabase.QuoteIdentifier("srv_updated_" + name) + " AFTER UPDATE ON " + table +
						" WHEN NEW." + column + " IS OLD." + column + " BEGIN UPDATE " + table + " SET " + column + " = " + now + " WHERE rowid = NEW.rowid; END", null);
				}
			}
		}

		private static string SqlText(string text)
		{
			return "'" + text.Replace("'", "''") + "'";
		}

		private static Dictionary<string, object> SqlParameters(params object[] nameValues)
		{
			var parameters = new Dictionary<string, object>();
			for (int i = 0; i < nameValues.Length; i += 2)
			{
				parameters[(string)nameValues[i]] = nameValues[i + 1];
			}
			return parameters;
		}

		private static string Text(object value)
		{
			return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		#region Login

		/// <summary>
		/// Checks user and password against srv_users. A Dynamics login comes as "user,crmurl"; the
		/// part before the comma is the user. Returns the new session, or null when refused.
		/// </summary>
		public CrmSession Login(string clientId, string userName, string password)
		{
			if (string.IsNullOrEmpty(userName))
			{
				return null;
			}
			string login = userName;
			int comma = login.IndexOf(',');
			if (comma >= 0)
			{
				login = login.Substring(0, comma);
			}

			var user = database.Rows("SELECT idUserID, sPassword FROM srv_users WHERE sLogin = @login COLLATE NOCASE AND bActive <> 0",
				SqlParameters("login", login)).FirstOrDefault();
			if (user == null || !string.Equals(Text(user["sPassword"]), password ?? "", StringComparison.Ordinal))
			{
				if (clientId != null)
				{
					sessions.TryRemove(clientId, out _);
				}
				return null;
			}

			string userId = Text(user["idUserID"]);
			var privileges = database.Rows("SELECT sEntity, sRights FROM srv_privileges WHERE idUserID = @user ORDER BY sEntity",
				SqlParameters("user", userId)).Select(r => Text(r["sEntity"]) + "=" + Text(r["sRights"])).ToArray();

			var session = new CrmSession
			{
				ClientId = clientId ?? Guid.NewGuid().ToString(),
				SessionId = Guid.NewGuid().ToString("B").ToUpperInvariant(),
				UserId = userId,
				Privileges = privileges
			};
			sessions[session.ClientId] = session;
			return session;
		}

		/// <summary>
		/// Ends the session of a client.
		/// </summary>
		public void Logout(string clientId)
		{
			if (clientId != null)
			{
				sessions.TryRemove(clientId, out _);
			}
		}

		/// <summary>
		/// The session of the client; a call without one is refused so that the client logs in.
		/// </summary>
		public CrmSession RequireSession(string clientId)
		{
			CrmSession session;
			if (clientId == null || !sessions.TryGetValue(clientId, out session))
			{
				throw new SessionMissingException(string.Format("Session {0} could not be found.", clientId));
			}
			return session;
		}

		/// <summary>
		/// Records the device the user works on (srv_machines); true when stored for the session's
		/// own user.
		/// </summary>
		public bool SetMachineId(CrmSession session, string employeeId, string machineTypeId, string machineIdentifierId, string parameters)
		{
			if (!string.IsNullOrEmpty(employeeId) && !string.Equals(employeeId, session.UserId, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			database.Execute("INSERT OR REPLACE INTO srv_machines (idUserID, sMachineTypeID, sMachineIdentifierID, sParameters, dtRegistered) " +
				"VALUES (@user, @type, @id, @params, @now)",
				SqlParameters("user", session.UserId, "type", machineTypeId ?? "", "id", machineIdentifierId ?? "", "params", parameters, "now", CrmDatabase.FormatDate(DateTime.UtcNow)));
			return true;
		}

		#endregion

		#region Messages and time

		public DateTime ServerTime()
		{
			return DateTime.UtcNow;
		}

		/// <summary>
		/// Messages for the session's user (or for everybody) changed after the date; the new date
		/// to ask from next time comes back in lastSync.
		/// </summary>
		public List<MessageInfo> GetMessages(CrmSession session, ref DateTime lastSync)
		{
			// Whole seconds: the client keeps the date to the second, so a message of this second
			// comes with the next fetch instead of twice.
			DateTime now = DateTime.UtcNow;
			now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
			var rows = database.Rows("SELECT * FROM srv_messages WHERE (idUserID IS NULL OR idUserID = '' OR idUserID = @user) " +
				"AND julianday(dtChanged) > julianday(@since) AND julianday(dtChanged) <= julianday(@now) ORDER BY dtChanged, idMessageID",
				SqlParameters("user", session.UserId, "since", CrmDatabase.FormatDate(lastSync), "now", CrmDatabase.FormatDate(now)));
			lastSync = now;
			return rows.Select(r => new MessageInfo
			{
				CreatorId = Text(r["idCreatorID"]),
				TargetId = Text(r["idTargetID"]),
				EntityTypeId = Text(r["idEntityTypeID"]),
				Priority = r["iPriority"] == null ? 0 : Convert.ToInt32(r["iPriority"], CultureInfo.InvariantCulture),
				Changed = CrmDatabase.ParseDate(Text(r["dtChanged"])),
				Type = Text(r["sType"]),
				Message = Text(r["sMessage"]),
				Caption = Text(r["sCaption"]),
				Notes = Text(r["sNotes"]),
				Definition = Text(r["sDefinition"]),
				Parameters = Text(r["cuParameters"])
			}).ToList();
		}

		#endregion

		#region Sync objects

		/// <summary>
		/// The sync objects for a machine type (srv_syncobjects.sMachineTypes empty = every type),
		/// ordered by position. DataChanged is the newest change date of the table's rows, where the
		/// object names a change-date column.
		/// </summary>
		public List<SyncObjectInfo> GetSyncObjects(string machineType)
		{
			var list = new List<SyncObjectInfo>();
			foreach (var row in database.Rows("SELECT * FROM srv_syncobjects ORDER BY iPosno, idSyncObjectID", null))
			{
				string types = Text(row["sMachineTypes"]);
				if (!string.IsNullOrEmpty(types) && !string.IsNullOrEmpty(machineType) &&
					!types.Split(',').Any(t => string.Equals(t.Trim(), machineType, StringComparison.OrdinalIgnoreCase)))
				{
					continue;
				}
				list.Add(ToSyncObject(row));
			}
			return list;
		}

		private SyncObjectInfo ToSyncObject(Dictionary<string, object> row)
		{
			var info = new SyncObjectInfo
			{
				Id = Convert.ToInt64(row["idSyncObjectID"], CultureInfo.InvariantCulture),
				EntityTypeId = Text(row["idEntityTypeID"]),
				TableName = Text(row["sTableName"]),
				Type = Text(row["sType"]),
				SyncDirection = Text(row["sSyncDirection"]),
				Position = row["iPosno"] == null ? 0 : Convert.ToInt32(row["iPosno"], CultureInfo.InvariantCulture),
				Definitions = Text(row["mDefinitions"]) ?? "",
				ChangeDateField = Text(row["sChangeDateField"]),
				SchemaChanged = row["dtSchemaChanged"] == null ? DateTime.MinValue : CrmDatabase.ParseDate(Text(row["dtSchemaChanged"])),
				DataChanged = row["dtDataChanged"] == null ? DateTime.MinValue : CrmDatabase.ParseDate(Text(row["dtDataChanged"]))
			};
			if (!string.IsNullOrEmpty(info.ChangeDateField))
			{
				var newest = database.Scalar("SELECT MAX(" + CrmDatabase.QuoteIdentifier(info.ChangeDateField) + ") FROM " +
					CrmDatabase.QuoteIdentifier(info.TableName), null);
				if (newest != null)
				{
					info.DataChanged = CrmDatabase.ParseDate(Text(newest));
				}
			}
			return info;
		}

		public SyncObjectInfo GetSyncObject(long id)
		{
			var row = database.Rows("SELECT * FROM srv_syncobjects WHERE idSyncObjectID = @id", SqlParameters("id", id)).FirstOrDefault();
			if (row == null)
			{
				throw new InvalidOperationException(string.Format("Sync object {0} does not exist.", id));
			}
			return ToSyncObject(row);
		}

		private SyncObjectInfo GetSyncObjectByTable(string table)
		{
			var row = database.Rows("SELECT * FROM srv_syncobjects WHERE sTableName = @table COLLATE NOCASE", SqlParameters("table", table)).FirstOrDefault();
			return row == null ? null : ToSyncObject(row);
		}

		#endregion

		#region Table downloads

		/// <summary>
		/// Starts preparing the whole table of a sync object; the rows are fetched with the token.
		/// lastSyncDate is the server time the download stands for.
		/// </summary>
		public DownloadToken CreateTableToken(long syncObjectId, out DateTime lastSyncDate)
		{
			var syncObject = GetSyncObject(syncObjectId);
			lastSyncDate = DateTime.UtcNow;
			return AddToken(Task.Run(() => database.ReadTable(syncObject.TableName, null, null)));
		}

		/// <summary>
		/// Starts preparing the rows of a sync object changed after lastSync, and returns the keys
		/// deleted since then (srv_deletions). lastSync becomes the server time the download stands for.
		/// </summary>
		public DownloadToken CreateChangesToken(long syncObjectId, ref DateTime lastSync, out string[] deletedEntries)
		{
			var syncObject = GetSyncObject(syncObjectId);
			DateTime since = lastSync;
			DateTime now = DateTime.UtcNow;
			lastSync = now;

			deletedEntries = database.Rows("SELECT sKeyValue FROM srv_deletions WHERE sTableName = @table COLLATE NOCASE " +
				"AND julianday(dtDeleted) > julianday(@since) AND julianday(dtDeleted) <= julianday(@now) ORDER BY idDeletionID",
				SqlParameters("table", syncObject.TableName, "since", CrmDatabase.FormatDate(since), "now", CrmDatabase.FormatDate(now)))
				.Select(r => Text(r["sKeyValue"])).Distinct().ToArray();

			if (string.IsNullOrEmpty(syncObject.ChangeDateField))
			{
				// A table without change dates has no changed rows: only its schema is sent.
				return AddToken(Task.Run(() => database.ReadTable(syncObject.TableName, "0", null)));
			}

			string condition = "julianday(" + CrmDatabase.QuoteIdentifier(syncObject.ChangeDateField) + ") > julianday(@since) AND julianday(" +
				CrmDatabase.QuoteIdentifier(syncObject.ChangeDateField) + ") <= julianday(@now)";
			var parameters = SqlParameters("since", CrmDatabase.FormatDate(since), "now", CrmDatabase.FormatDate(now));
			return AddToken(Task.Run(() => database.ReadTable(syncObject.TableName, condition, parameters)));
		}

		private DownloadToken AddToken(Task<TableData> data)
		{
			foreach (var old in tokens.Values.Where(t => DateTime.UtcNow - t.Created > TokenLifetime).ToList())
			{
				tokens.TryRemove(old.Id, out _);
			}
			var token = new DownloadToken { Id = Guid.NewGuid().ToString("N"), Data = data, Created = DateTime.UtcNow };
			tokens[token.Id] = token;
			return token;
		}

		private DownloadToken GetToken(string tokenId)
		{
			DownloadToken token;
			if (tokenId == null || !tokens.TryGetValue(tokenId, out token))
			{
				throw new InvalidOperationException(string.Format("Unknown or finished download token '{0}'.", tokenId));
			}
			return token;
		}

		/// <summary>
		/// Whether the data of the token is prepared; waits a little for it. waitSeconds tells the
		/// client how long to wait before it asks again.
		/// </summary>
		public bool DataIsReady(string tokenId, out int waitSeconds)
		{
			var token = GetToken(tokenId);
			bool ready = token.Data.Wait(TimeSpan.FromSeconds(2));
			if (ready && token.Data.IsFaulted)
			{
				tokens.TryRemove(token.Id, out _);
				throw token.Data.Exception.InnerException;
			}
			waitSeconds = ready ? 0 : 1;
			return ready;
		}

		/// <summary>
		/// The next page of at most maxRows rows (all that are left when maxRows &lt;= 0). The first
		/// page is sent even when the table is empty, so that the client learns the schema.
		/// </summary>
		public TableData GetData(string tokenId, int maxRows, out int totalSentRows, out int totalRows, out bool moreDataAvailable)
		{
			var token = GetToken(tokenId);
			TableData all = token.Data.Result;
			lock (token)
			{
				int count = maxRows <= 0 ? all.Rows.Count - token.Sent : Math.Min(maxRows, all.Rows.Count - token.Sent);
				var page = new TableData { Name = all.Name };
				page.Columns.AddRange(all.Columns);
				page.Rows.AddRange(all.Rows.Skip(token.Sent).Take(count));
				token.Sent += count;

				totalSentRows = token.Sent;
				totalRows = all.Rows.Count;
				moreDataAvailable = token.Sent < all.Rows.Count;
				if (!moreDataAvailable)
				{
					tokens.TryRemove(token.Id, out _);
				}
				return page;
			}
		}

		/// <summary>
		/// Per entity, the number of rows changed and keys deleted after lastSync, counted over the
		/// sync objects of the machine type; lastSync becomes the current server time.
		/// </summary>
		public List<KeyValuePair<string, int>> GetChangesCount(string machineType, ref DateTime lastSync)
		{
			DateTime since = lastSync;
			DateTime now = DateTime.UtcNow;
			lastSync = now;

			var counts = new List<KeyValuePair<string, int>>();
			foreach (var syncObject in GetSyncObjects(machineType))
			{
				long changed = 0;
				if (!string.IsNullOrEmpty(syncObject.ChangeDateField))
				{
					string column = CrmDatabase.QuoteIdentifier(syncObject.ChangeDateField);
					changed = Convert.ToInt64(database.Scalar("SELECT COUNT(*) FROM " + CrmDatabase.QuoteIdentifier(syncObject.TableName) +
						" WHERE julianday(" + column + ") > julianday(@since) AND julianday(" + column + ") <= julianday(@now)",
						SqlParameters("since", CrmDatabase.FormatDate(since), "now", CrmDatabase.FormatDate(now))), CultureInfo.InvariantCulture);
				}
				long deleted = Convert.ToInt64(database.Scalar("SELECT COUNT(*) FROM srv_deletions WHERE sTableName = @table COLLATE NOCASE " +
					"AND julianday(dtDeleted) > julianday(@since) AND julianday(dtDeleted) <= julianday(@now)",
					SqlParameters("table", syncObject.TableName, "since", CrmDatabase.FormatDate(since), "now", CrmDatabase.FormatDate(now))), CultureInfo.InvariantCulture);

				int index = counts.FindIndex(c => string.Equals(c.Key, syncObject.EntityTypeId, StringComparison.OrdinalIgnoreCase));
				if (index < 0)
				{
					counts.Add(new KeyValuePair<string, int>(syncObject.EntityTypeId, (int)(changed + deleted)));
				}
				else
				{
					counts[index] = new KeyValuePair<string, int>(counts[index].Key, counts[index].Value + (int)(changed + deleted));
				}
			}
			return counts;
		}

		#endregion

		#region Uploads

		/// <summary>
		/// Applies the client's changes in one transaction. Inserts get real keys for negative
		/// temporary keys; every insert and edit comes back with the values the server stored (the
		/// client replaces its row with them), deletes are logged in srv_deletions (by trigger) and not returned.
		/// </summary>
		public List<DeltaInfo> UpdateData(CrmSession session, List<DeltaInfo> deltas)
		{
			return database.InTransaction((connection, transaction) =>
			{
				var result = new List<DeltaInfo>();
				DateTime now = DateTime.UtcNow;

				foreach (var delta in deltas)
				{
					var syncObject = GetSyncObjectByTable(delta.TableName);
					if (syncObject == null)
					{
						throw new InvalidOperationException(string.Format("The table '{0}' is not synchronised.", delta.TableName));
					}
					if (!string.Equals(syncObject.SyncDirection, "twoway", StringComparison.OrdinalIgnoreCase) &&
						!string.Equals(syncObject.SyncDirection, "clienttoserver", StringComparison.OrdinalIgnoreCase))
					{
						throw new InvalidOperationException(string.Format("The table '{0}' cannot be changed by clients.", delta.TableName));
					}

					var columns = database.GetColumns(syncObject.TableName);
					var keys = columns.Where(c => c.IsPrimaryKey).ToList();
					var reply = new DeltaInfo { TableName = delta.TableName };
					reply.Columns.AddRange(columns);

					foreach (var change in delta.Changes)
					{
						var stored = ApplyChange(connection, transaction, syncObject, columns, keys, change, now);
						if (stored != null)
						{
							reply.Changes.Add(stored);
						}
					}
					if (reply.Changes.Count > 0)
					{
						result.Add(reply);
					}
				}
				return result;
			});
		}

		private ChangeInfo ApplyChange(SqliteConnection connection, SqliteTransaction transaction, SyncObjectInfo syncObject,
			List<TableColumn> columns, List<TableColumn> keys, ChangeInfo change, DateTime now)
		{
			string table = CrmDatabase.QuoteIdentifier(syncObject.TableName);
			string type = change.Type ?? "";

			if (string.Equals(type, "Delete", StringComparison.OrdinalIgnoreCase))
			{
				var keyValues = KeyValues(keys, change.OldValues, change.NewValues);
				// The delete trigger logs the key in srv_deletions.
				Run(connection, transaction, "DELETE FROM " + table + " WHERE " + KeyCondition(keys), keyValues);
				return null;
			}

			var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (var column in columns)
			{
				object value;
				if (change.NewValues.TryGetValue(column.Name, out value))
				{
					values[column.Name] = value;
				}
			}
			if (!string.IsNullOrEmpty(syncObject.ChangeDateField))
			{
				values[columns.First(c => string.Equals(c.Name, syncObject.ChangeDateField, StringComparison.OrdinalIgnoreCase)).Name] = now;
			}

			Dictionary<string, object> rowKey;
			if (string.Equals(type, "Insert", StringComparison.OrdinalIgnoreCase))
			{
				foreach (var key in keys)
				{
					object value;
					values.TryGetValue(key.Name, out value);
					if (value == null || IsTemporaryKey(value))
					{
						values[key.Name] = NewKey(connection, transaction, syncObject.TableName, key);
					}
				}
				var names = values.Keys.ToList();
				var parameters = new Dictionary<string, object>();
				for (int i = 0; i < names.Count; i++)
				{
					parameters["v" + i] = CrmDatabase.ToStore(values[names[i]], columns.First(c => c.Name == names[i]).ClrType);
				}
				Run(connection, transaction, "INSERT INTO " + table + " (" + string.Join(", ", names.Select(CrmDatabase.QuoteIdentifier)) +
					") VALUES (" + string.Join(", ", names.Select((n, i) => "@v" + i)) + ")", parameters);
				rowKey = KeyValues(keys, values, values);
			}
			else if (string.Equals(type, "Edit", StringComparison.OrdinalIgnoreCase))
			{
				var where = KeyValues(keys, change.OldValues, change.NewValues);
				var names = values.Keys.ToList();
				var parameters = new Dictionary<string, object>(where);
				for (int i = 0; i < names.Count; i++)
				{
					parameters["v" + i] = CrmDatabase.ToStore(values[names[i]], columns.First(c => c.Name == names[i]).ClrType);
				}
				int updated = names.Count == 0 ? 0 : Run(connection, transaction, "UPDATE " + table + " SET " +
					string.Join(", ", names.Select((n, i) => CrmDatabase.QuoteIdentifier(n) + " = @v" + i)) + " WHERE " + KeyCondition(keys), parameters);
				if (updated == 0)
				{
					// The row was deleted on the server meanwhile; the deletion log tells the client.
					return null;
				}
				rowKey = KeyValues(keys, values, change.OldValues);
			}
			else
			{
				throw new InvalidOperationException(string.Format("Invalid delta change type: {0}", change.Type));
			}

			// The reply carries what the server stored now: old values = what the client sent.
			var reply = new ChangeInfo { ChangeId = change.ChangeId, Type = change.Type };
			foreach (var pair in (string.Equals(type, "Insert", StringComparison.OrdinalIgnoreCase) ? change.NewValues : change.OldValues))
			{
				reply.OldValues[pair.Key] = pair.Value;
			}
			using (var command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = "SELECT " + string.Join(", ", columns.Select(c => CrmDatabase.QuoteIdentifier(c.Name))) + " FROM " + table +
					" WHERE " + KeyCondition(keys);
				CrmDatabase.AddParameters(command, rowKey);
				using (var reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						for (int i = 0; i < columns.Count; i++)
						{
							reply.NewValues[columns[i].Name] = CrmDatabase.FromStore(reader.GetValue(i), columns[i].ClrType);
						}
					}
				}
			}
			return reply;
		}

		private static int Run(SqliteConnection connection, SqliteTransaction transaction, string sql, IDictionary<string, object> parameters)
		{
			using (var command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = sql;
				CrmDatabase.AddParameters(command, parameters);
				return command.ExecuteNonQuery();
			}
		}

		private static string KeyCondition(List<TableColumn> keys)
		{
			if (keys.Count == 0)
			{
				throw new InvalidOperationException("A table without a primary key cannot take changes.");
			}
			return string.Join(" AND ", keys.Select(k => CrmDatabase.QuoteIdentifier(k.Name) + " = @k_" + k.Name));
		}

		/// <summary>
		/// Key parameters (k_name) from the first map that has the key column, else the second.
		/// </summary>
		private static Dictionary<string, object> KeyValues(List<TableColumn> keys, Dictionary<string, object> first, Dictionary<string, object> second)
		{
			var parameters = new Dictionary<string, object>();
			foreach (var key in keys)
			{
				object value;
				if ((!first.TryGetValue(key.Name, out value) || value == null) && second != null)
				{
					second.TryGetValue(key.Name, out value);
				}
				parameters["k_" + key.Name] = CrmDatabase.ToStore(value, key.ClrType);
			}
			return parameters;
		}

		/// <summary>
		/// The client marks rows it created with negative temporary keys.
		/// </summary>
		private static bool IsTemporaryKey(object value)
		{
			if (value is string s)
			{
				long number;
				return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && number < 0;
			}
			if (value is byte[] || value is DateTime || value is bool)
			{
				return false;
			}
			try
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture) < 0;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (InvalidCastException)
			{
				return false;
			}
		}

		/// <summary>
		/// A real key: integer keys count on from the largest one, text keys are new GUIDs.
		/// </summary>
		private static object NewKey(SqliteConnection connection, SqliteTransaction transaction, string table, TableColumn key)
		{
			if (key.ClrType == typeof(long) || key.ClrType == typeof(double))
			{
				using (var command = connection.CreateCommand())
				{
					command.Transaction = transaction;
					command.CommandText = "SELECT IFNULL(MAX(" + CrmDatabase.QuoteIdentifier(key.Name) + "), 0) + 1 FROM " + CrmDatabase.QuoteIdentifier(table);
					return Convert.ToInt64(command.ExecuteScalar(), CultureInfo.InvariantCulture);
				}
			}
			return Guid.NewGuid().ToString("D").ToUpperInvariant();
		}

		#endregion

		#region Queries and files

		/// <summary>
		/// Runs the query configured in srv_queries. The parameter text is what the client's remote
		/// connection builds: "name=value&amp;..." pairs with URI-escaped values, and after a ';' a
		/// "search:field=value,..." part that keeps the rows where any of the fields contains its
		/// value. maxRecords &lt; 0 means all rows.
		/// </summary>
		public TableData QueryData(string queryId, int maxRecords, string parameterText)
		{
			var query = database.Rows("SELECT mSQL FROM srv_queries WHERE idQueryID = @id COLLATE NOCASE", SqlParameters("id", queryId)).FirstOrDefault();
			if (query == null)
			{
				throw new InvalidOperationException(string.Format("The server has no query '{0}'.", queryId));
			}
			string sql = Text(query["mSQL"]);

			var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			var search = new List<KeyValuePair<string, string>>();
			foreach (var part in (parameterText ?? "").Split(';'))
			{
				if (part.StartsWith("search:", StringComparison.OrdinalIgnoreCase))
				{
					foreach (var pair in part.Substring(7).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
					{
						int eq = pair.IndexOf('=');
						if (eq > 0)
						{
							search.Add(new KeyValuePair<string, string>(pair.Substring(0, eq), Uri.UnescapeDataString(pair.Substring(eq + 1))));
						}
					}
					continue;
				}
				foreach (var pair in part.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int eq = pair.IndexOf('=');
					string name = eq >= 0 ? pair.Substring(0, eq) : pair;
					string value = eq >= 0 ? Uri.UnescapeDataString(pair.Substring(eq + 1)) : null;
					parameters[name] = value;
				}
			}

			// Parameters the query names but the client did not send are null.
			foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(sql, @"[@:$]([A-Za-z_][A-Za-z0-9_]*)"))
			{
				if (!parameters.ContainsKey(match.Groups[1].Value))
				{
					parameters[match.Groups[1].Value] = null;
				}
			}

			if (search.Count > 0)
			{
				int i = 0;
				var conditions = new List<string>();
				foreach (var term in search)
				{
					conditions.Add("CAST(" + CrmDatabase.QuoteIdentifier(term.Key) + " AS TEXT) LIKE @search_" + i + " ESCAPE '\\'");
					parameters["search_" + i] = "%" + term.Value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
					i++;
				}
				sql = "SELECT * FROM (" + sql + ") WHERE " + string.Join(" OR ", conditions);
			}
			if (maxRecords >= 0)
			{
				sql = "SELECT * FROM (" + sql + ") LIMIT " + maxRecords.ToString(CultureInfo.InvariantCulture);
			}
			return database.Query(queryId, sql, parameters);
		}

		/// <summary>
		/// Piece number sequence (from 1) of a stored file (srv_files); fileSize is its whole size.
		/// A piece past the end is empty.
		/// </summary>
		public byte[] DownloadSequence(string fileName, int sequence, out long fileSize)
		{
			var file = database.Rows("SELECT bData FROM srv_files WHERE sFileName = @name", SqlParameters("name", fileName)).FirstOrDefault();
			if (file == null)
			{
				throw new FileNotFoundException(string.Format("The server has no file '{0}'.", fileName));
			}
			byte[] data = file["bData"] as byte[] ?? Encoding.UTF8.GetBytes(Text(file["bData"]) ?? "");
			fileSize = data.LongLength;
			long start = (long)Math.Max(sequence - 1, 0) * PieceSize;
			if (start >= data.LongLength)
			{
				return new byte[0];
			}
			int length = (int)Math.Min(PieceSize, data.LongLength - start);
			var piece = new byte[length];
			Array.Copy(data, start, piece, 0, length);
			return piece;
		}

		#endregion

		#region Info and report server

		/// <summary>
		/// The info server checks product keys against its licences. This stand-in holds no
		/// licences, so it refuses every key (after the checks of the request itself).
		/// </summary>
		public ServerInfoAnswer GetServerInfo(string productKey, string machineIdentifierId, string machineTypeId, string machineName, string userId)
		{
			string error;
			if (string.IsNullOrEmpty(productKey))
			{
				error = "noproductkeygiven";
			}
			else if (string.IsNullOrEmpty(machineIdentifierId))
			{
				error = "nomachineidgiven";
			}
			else if (string.IsNullOrEmpty(machineTypeId))
			{
				error = "nomachinetypegiven";
			}
			else
			{
				error = "productkeyinvalid";
			}
			return new ServerInfoAnswer
			{
				ServerUrl = "",
				ServerInfo = "",
				DatabaseName = "",
				ApplicationName = "",
				Parameters = "",
				Error = error,
				ValidUntil = DateTime.MinValue
			};
		}

		/// <summary>
		/// Stores a bug report or feedback as a folder under reports/ in the data folder: the
		/// message with its fields in message.txt and every attached file beside it. Returns the
		/// report's id.
		/// </summary>
		public string StoreReport(string kind, string productKey, string machineIdentifierId, string machineTypeId, string userId,
			string applicationName, string message, string parameters, IEnumerable<KeyValuePair<string, byte[]>> files)
		{
			string id = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string folder = Path.Combine(dataFolder, "reports", kind + "-" + id);
			Directory.CreateDirectory(folder);

			var text = new StringBuilder();
			text.AppendLine("kind: " + kind);
			text.AppendLine("productkey: " + productKey);
			text.AppendLine("machineidentifier: " + machineIdentifierId);
			text.AppendLine("machinetype: " + machineTypeId);
			text.AppendLine("user: " + userId);
			text.AppendLine("application: " + applicationName);
			text.AppendLine("parameters: " + parameters);
			text.AppendLine();
			text.Append(message);
			File.WriteAllText(Path.Combine(folder, "message.txt"), text.ToString());

			int n = 0;
			foreach (var file in files ?? Enumerable.Empty<KeyValuePair<string, byte[]>>())
			{
				n++;
				string name = Path.GetFileName(file.Key ?? "");
				if (string.IsNullOrEmpty(name) || name == "message.txt")
				{
					name = "file" + n.ToString(CultureInfo.InvariantCulture);
				}
				File.WriteAllBytes(Path.Combine(folder, name), file.Value ?? new byte[0]);
			}
			return kind + "-" + id;
		}

		#endregion
	}
}
