/*
 * Implements ISyncService on the generated async proxy for the sync service, turning Begin/End
 * remote calls into tasks and mapping returned records into client model types. Calls that also
 * return an updated sync date through a ref or out parameter read it inside the FromAsync end
 * callback and pass it out with the result in a tuple. Table and change downloads return a direct
 * aggregator when the server sends the data inline, or a deferred one that pages through a server
 * token using this service. SendChangesAsync writes local change sets as deltas, posts them with
 * UpdateData, and converts the deltas the server sends back into change sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core;
using MobileClient.Core.Commands;
using MobileClient.Core.Database;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Schema;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjectsServices.Portable;

namespace RemObjectsServices
{
	public class SyncService : syncService_AsyncProxy, ISyncService
	{
		public SyncService(IRemoteService remoteService)
			: base(remoteService)
		{
		}

		public SyncService(IMessage message, IClientChannel clientChannel)
			: base(message, clientChannel)
		{
		}

		public Task<DateTime> GetServerTimeAsync()
		{
			return base.get_server_timeAsync();
		}

		public async Task<MessagesInfo> GetMessagesAsync(DateTime lastSyncDate)
		{
			// The end callback receives the server's new sync date through the ref argument and
			// packs it with the messages, because only the callback's return value reaches the
			// task.
			var tuple = await Task.Factory.FromAsync<Tuple<TMessageRec[], DateTime>>(
				base.Beginget_messages(null, ref lastSyncDate, null, null),
				r =>
				{
					TMessageRec[] messages = base.Endget_messages(r, ref lastSyncDate);
					return Tuple.Create(messages, lastSyncDate);
				});

			return new MessagesInfo
			{
				LastSyncDate = tuple.Item2,
				Messages = tuple.Item1.Select(
					x => new MessageItem()
					{
						CreatorID = x.idCreatorID,
						TargetID = x.idTargetID,
						EntityTypeID = x.idEntityTypeID,
						Priority = x.iPriority,
						Changed = x.dtChanged,
						Type = x.sType,
						Message = x.sMessage,
						Caption = x.sCaption,
						Notes = x.sNotes,
						Definitions = x.sDefinition,
						Parameters = x.cuParameters
					}).ToArray()
			};
		}

		public async Task<SyncObject[]> GetSyncObjectsAsync()
		{
			var syncObjects = await base.get_syncobject_listAsync(null,
				ApplicationManager.OSManager.GetMachineType());

			List<SyncObject> list = new List<SyncObject>(syncObjects.Length);

			foreach (var record in syncObjects)
			{
				SyncObject syncObject = new SyncObject();
				syncObject.Id = record.idSyncObjectID;
				syncObject.EntityId = record.idEntityTypeID;
				syncObject.DataChanged = record.dtDataChanged;
				syncObject.SchemaChanged = record.dtSchemaChanged;
				syncObject.Position = record.iPosno;
				syncObject.Type = record.sType;
				syncObject.SyncDirection = syncObject.StringToSyncDirection(record.sSyncDirection);
				syncObject.TableName = record.sTableName;
				syncObject.Definitions = record.mDefinitions;
				// LastSyncDate is not taken from the server record and starts at DateTime.MinValue
				// for every object.
				syncObject.LastSyncDate = DateTime.MinValue;

				list.Add(syncObject);
			}

			return list.ToArray();
		}

		public async Task<RemoteChangesInfo> GetRemoteChangesAsync(DateTime lastSyncDate, string parameters)
		{
			var tuple = await Task.Factory.FromAsync<Tuple<TValueRec[], DateTime>>(
				base.Beginget_syncobject_changescount(null, ApplicationManager.OSManager.GetMachineType(),
				ref lastSyncDate, parameters, null, null),
				r =>
				{
					TValueRec[] remoteChanges = base.Endget_syncobject_changescount(r, ref lastSyncDate);
					return Tuple.Create(remoteChanges, lastSyncDate);
				});

			// A vValue that is not a boxed int, null included, gives 0 changes. For example, a
			// boxed 5 gives 5, while the string "5" gives 0.
			return new RemoteChangesInfo
			{
				LastSyncDate = tuple.Item2,
				RemoteChanges = tuple.Item1.Select(
					item => new RemoteChangesItem()
					{
						EntityId = item.sName,
						Changes = (item.vValue as int?) ?? 0
					}).ToArray()
			};
		}

		public async Task<ServiceDataAggregator> GetTableAsync(SyncObject syncObject, int pageSize)
		{
			if (syncObject == null)
			{
				throw new ArgumentNullException("syncObject");
			}

			// The end call returns the inline data, plus a token, a readiness flag and the
			// server's sync date through out parameters, and all four go into one tuple.
			var tuple = await Task.Factory.FromAsync<Tuple<Binary, string, bool, DateTime>>(
				base.Beginget_syncobject_table_token(syncObject.Id, null, ApplicationManager.OSManager.GetMachineType(),
				null, null),
				r =>
				{
					string token;
					bool dataIsReady;
					DateTime lastSyncDate;
					Binary data = base.Endget_syncobject_table_token(r, out token, out dataIsReady, out lastSyncDate);
					return Tuple.Create(data, token, dataIsReady, lastSyncDate);
				});

			// Non-null data means the table came inline and is wrapped directly with no deleted
			// entries. Otherwise the token, page size and readiness flag let the deferred
			// aggregator fetch the data later through this service.
			if (tuple.Item1 != null)
			{
				return new DirectServiceDataAggregator(tuple.Item1, tuple.Item4, null);
			}

			return new DeferredServiceDataAggregator(tuple.Item2, pageSize, tuple.Item3, this, tuple.Item4, null);
		}

		public async Task<ServiceDataAggregator> GetChangesAsync(SyncObject syncObject, int pageSize,
			DateTime lastSyncDate)
		{
			if (syncObject == null)
			{
				throw new ArgumentNullException("syncObject");
			}

			var tuple = await Task.Factory.FromAsync<Tuple<Binary, string, bool, string[], DateTime>>(
				base.Beginget_syncobject_changestable_token(syncObject.Id, null, ApplicationManager.OSManager.GetMachineType(),
				ref lastSyncDate, null, null),
				r =>
				{
					string token;
					bool dataIsReady;
					string[] deletedEntries;
					Binary data = base.Endget_syncobject_changestable_token(r, out token, out dataIsReady, out deletedEntries, ref lastSyncDate);
					return Tuple.Create(data, token, dataIsReady, deletedEntries, lastSyncDate);
				});

			// The same choice is made as in GetTableAsync, but here the deleted entries list goes
			// to either aggregator.
			if (tuple.Item1 != null)
			{
				return new DirectServiceDataAggregator(tuple.Item1, tuple.Item5, tuple.Item4);
			}

			return new DeferredServiceDataAggregator(tuple.Item2, pageSize, tuple.Item3, this,
				tuple.Item5, tuple.Item4);
		}

		public Task<List<DBChangeSet>> SendChangesAsync(List<DBChangeSet> changes)
		{
			var completionSource = new TaskCompletionSource<List<DBChangeSet>>();

			// Maps each sent delta change ID to its change, so that changes in the server's reply
			// can be matched back by ID.
			var sentChanges = new Dictionary<int, DeltaChange>();
			// IDs start at 1 and keep rising across all change sets, so they are unique within one
			// call.
			int changeId = 1;

			using (var binary = new Binary())
			{
				var dataStreamer = new Bin2DataStreamer(binary, StreamerInitialization.ReadWrite);

				foreach (var changeSet in changes)
				{
					// Each change set becomes one delta, whose schema is built from its table's
					// columns.
					var delta = new Delta(RemObjectsUtils.CreateSchema(changeSet.Table));

					foreach (var change in changeSet)
					{
						var deltaChange = delta.Add(changeId++);

						// A change type other than these three leaves Type at the delta change's
						// default.
						switch (change.ChangeType)
						{
							case DBChangeType.Delete:
								deltaChange.Type = ChangeType.Delete;
								break;

							case DBChangeType.Update:
								deltaChange.Type = ChangeType.Edit;
								break;

							case DBChangeType.Insert:
								deltaChange.Type = ChangeType.Insert;
								break;
						}

						// A column missing from either value dictionary is not set on that side of
						// the delta change.
						foreach (MobileClient.Data.DataColumn column in changeSet.Table.Columns)
						{
							object oldValue;
							if (change.OldValues.TryGetValue(column.ColumnName, out oldValue))
							{
								deltaChange.OldValues[column.ColumnName] = oldValue;
							}
							object newValue;
							if (change.NewValues.TryGetValue(column.ColumnName, out newValue))
							{
								deltaChange.NewValues[column.ColumnName] = newValue;
							}
						}

						sentChanges[deltaChange.ChangeID] = deltaChange;
					}

					dataStreamer.WriteDelta(delta);
				}

				// The streamer is finalized before the bytes are taken. A copy is sent because the
				// original binary is disposed when the using block ends, which can happen before
				// the request completes.
				dataStreamer.FinalizeStreamer();

				base.BeginUpdateData(new Binary(binary.ToArray()), asyncResult =>
				{
					try
					{
						Binary binaryResult = base.EndUpdateData(asyncResult);
						List<DBChangeSet> resultList = new List<DBChangeSet>();
						// The same streamer is reinitialized to read the reply, with one delta per
						// returned table.
						dataStreamer.InitializeStreamer(binaryResult, StreamerInitialization.Read);

						foreach (var streamData in dataStreamer.ListElements(StreamElementType.Delta))
						{
							MobileClient.Data.DataTable dataTable;
							DBChangeSet changeSet;

							// Each returned table's schema and primary key info come from the
							// local database, not from the change sets that were sent.
							using (var connection = ApplicationManager.Current.ConnectionFactory.CreateLocalConnection())
							{
								dataTable = new GetSchemaCommand(streamData.Name).GetSchemaDataTable(connection);
								new GetPKInfoCommand(streamData.Name).FillInfo(connection, dataTable);
							}

							SchemaDataTable schema = RemObjectsUtils.CreateSchema(dataTable);
							changeSet = new DBChangeSet(dataTable);

							Delta delta = new Delta(schema);
							dataStreamer.ReadDelta(delta);

							foreach (var deltaChange in delta)
							{
								DeltaChange originalChange = null;
								// A returned ID that matches no sent change leaves originalChange
								// null, and the change takes the plain mapping below.
								sentChanges.TryGetValue(deltaChange.ChangeID, out originalChange);

								// A returned change that matches a sent one becomes an Update
								// unless both are edits. Its old values are those the client sent
								// and its new values those the server returned. For example, a
								// sent Insert answered by an Insert becomes an Update from the
								// sent values to the returned values.
								if (originalChange != null && (originalChange.Type != ChangeType.Edit ||
									deltaChange.Type != ChangeType.Edit))
								{
									var change = new DBChange(DBChangeType.Update);

									foreach (MobileClient.Data.DataColumn column in dataTable.Columns)
									{
										change.OldValues[column.ColumnName] =
											originalChange.NewValues[column.ColumnName];
										change.NewValues[column.ColumnName] =
											deltaChange.NewValues[column.ColumnName];
									}

									changeSet.Add(change);
								}
								else
								{
									DBChangeType dbChangeType;

									// Otherwise the returned type maps one to one. An unknown type
									// throws, and the catch below turns that into a faulted task.
									switch (deltaChange.Type)
									{
										case ChangeType.Delete:
											dbChangeType = DBChangeType.Delete;
											break;
										case ChangeType.Edit:
											dbChangeType = DBChangeType.Update;
											break;
										case ChangeType.Insert:
											dbChangeType = DBChangeType.Insert;
											break;
										default:
											throw new Exception(string.Format("Invalid delta change type: {0}",
												deltaChange.Type));
									}

									var change = new DBChange(dbChangeType);

									foreach (MobileClient.Data.DataColumn column in dataTable.Columns)
									{
										change.OldValues[column.ColumnName] =
											deltaChange.OldValues[column.ColumnName];
										change.NewValues[column.ColumnName] =
											deltaChange.NewValues[column.ColumnName];
									}

									changeSet.Add(change);
								}
							}

							resultList.Add(changeSet);
						}

						completionSource.SetResult(resultList);
					}
					catch (Exception e)
					{
						// Any failure in the callback, including EndUpdateData, faults the
						// returned task instead of escaping the callback.
						completionSource.SetException(e);
					}
				}, null);

				// The task completes only when the UpdateData callback runs.
				return completionSource.Task;
			}
		}
	}
}
