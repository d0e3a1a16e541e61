// Stands in for the service dispatch of the CRM application server (loginService, syncService,
// mainService, with the Data Abstract base calls Login and UpdateData), the info server
// (infoService) and the report server (reportService): reads each request's parameters in the
// order the client proxies of RemObjectsServices write them and writes the results in the
// order those proxies read them.
using System;
using System.Collections.Generic;
using System.Linq;
using CrmServer.Records;
using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Schema;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK;
using RemObjects.SDK.Exceptions;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace CrmServer
{
	/// <summary>
	/// Decodes a request message, runs the operation on the backend and encodes the reply (or
	/// the fault: an unknown session gives the session-not-found fault, on which the client logs
	/// in again).
	/// </summary>
	public class RequestDispatcher
	{
		private readonly CrmBackend backend;

		public RequestDispatcher(CrmBackend backend)
		{
			this.backend = backend;
		}

		/// <summary>
		/// Answers one request body; operation names what was called (for the log).
		/// </summary>
		public byte[] Dispatch(byte[] requestData, out string operation)
		{
			string called = "?";
			byte[] reply = MessageDispatcher.Dispatch(requestData, (request, response) =>
			{
				called = request.InterfaceName + "." + request.MessageName;
				try
				{
					Handle(request, response);
				}
				catch (SessionMissingException e)
				{
					throw new SessionNotFoundException(e.Message);
				}
			});
			operation = called;
			return reply;
		}

		private void Handle(Message request, Message response)
		{
			string clientId = request.ClientID.ToString();
			string name = (request.InterfaceName ?? "") + "." + (request.MessageName ?? "");

			switch (name.ToLowerInvariant())
			{
				#region loginService

				case "loginservice.login":
				{
					string user = request.ReadUtf8String("aUserID");
					string password = request.ReadUtf8String("aPassword");
					var session = backend.Login(clientId, user, password);
					response.WriteBoolean("Result", session != null);
					UserInfo info = null;
					if (session != null)
					{
						info = new UserInfo
						{
							SessionID = session.SessionId,
							UserID = session.UserId,
							Privileges = session.Privileges,
							Attributes = new object[0],
							UserData = null
						};
					}
					response.Write("aUserInfo", info, typeof(UserInfo), StreamingFormat.Default);
					break;
				}

				case "loginservice.logout":
					backend.Logout(clientId);
					break;

				case "loginservice.setmachineid":
				{
					string employee = request.ReadUtf8String("idEmployeeID");
					string machineType = request.ReadUtf8String("idMachineTypeID");
					string machineIdentifier = request.ReadUtf8String("idMachineIdentifierID");
					string parameters = request.ReadUtf8String("sParameters");
					var session = backend.RequireSession(clientId);
					response.WriteBoolean("Result", backend.SetMachineId(session, employee, machineType, machineIdentifier, parameters));
					break;
				}

				#endregion

				#region syncService

				case "syncservice.get_server_time":
					backend.RequireSession(clientId);
					response.WriteDateTime("Result", backend.ServerTime());
					break;

				case "syncservice.get_messages":
				{
					request.ReadUtf8String("idEmployeeID");
					DateTime lastSync = request.ReadDateTime("dtLastSync");
					var session = backend.RequireSession(clientId);
					var messages = backend.GetMessages(session, ref lastSync).Select(ToRecord).ToArray();
					response.Write("Result", messages, typeof(TMessageRec[]), StreamingFormat.Default);
					response.WriteDateTime("dtLastSync", lastSync);
					break;
				}

				case "syncservice.get_syncobject_list":
				{
					request.ReadUtf8String("idEmployeeID");
					string machineType = request.ReadUtf8String("idMachineID");
					backend.RequireSession(clientId);
					var list = backend.GetSyncObjects(machineType).Select(ToRecord).ToArray();
					response.Write("Result", list, typeof(TSyncObjectRec[]), StreamingFormat.Default);
					break;
				}

				case "syncservice.get_syncobject_table_token":
				{
					long id = request.ReadInt64("idSyncObjectID");
					request.ReadUtf8String("idEmployeeID");
					request.ReadUtf8String("idMachineID");
					backend.RequireSession(clientId);
					DateTime lastSyncDate;
					var token = backend.CreateTableToken(id, out lastSyncDate);
					// The table always comes through the token in pages of the client's size.
					response.Write("Result", null, typeof(Binary), StreamingFormat.Default);
					response.WriteUtf8String("idTokenID", token.Id);
					response.WriteBoolean("bDataisReady", token.Data.IsCompleted);
					response.WriteDateTime("dtLastSyncDate", lastSyncDate);
					break;
				}

				case "syncservice.get_syncobject_changestable_token":
				{
					long id = request.ReadInt64("idSyncObjectID");
					request.ReadUtf8String("idEmployeeID");
					request.ReadUtf8String("idMachineID");
					DateTime lastSync = request.ReadDateTime("dtLastSync");
					backend.RequireSession(clientId);
					string[] deleted;
					var token = backend.CreateChangesToken(id, ref lastSync, out deleted);
					response.Write("Result", null, typeof(Binary), StreamingFormat.Default);
					response.WriteUtf8String("idTokenID", token.Id);
					response.WriteBoolean("bDataIsReady", token.Data.IsCompleted);
					response.Write("arDeletedEntries", deleted, typeof(string[]), StreamingFormat.Utf8String);
					response.WriteDateTime("dtLastSync", lastSync);
					break;
				}

				case "syncservice.get_syncobject_dataisready":
				{
					string tokenId = request.ReadUtf8String("idTokenID");
					backend.RequireSession(clientId);
					int wait;
					bool ready = backend.DataIsReady(tokenId, out wait);
					response.WriteBoolean("Result", ready);
					response.WriteInt32("iWaitTime", wait);
					break;
				}

				case "syncservice.get_syncobject_data":
				{
					string tokenId = request.ReadUtf8String("idTokenID");
					int maxRows = request.ReadInt32("iMaxRows");
					backend.RequireSession(clientId);
					int sent, total;
					bool more;
					var page = backend.GetData(tokenId, maxRows, out sent, out total, out more);
					response.Write("Result", TableToBinary(page), typeof(Binary), StreamingFormat.Default);
					response.WriteInt32("iTotalSentRows", sent);
					response.WriteInt32("iTotalRows", total);
					response.WriteBoolean("bMoreDataAvailable", more);
					break;
				}

				case "syncservice.get_syncobject_changescount":
				{
					request.ReadUtf8String("idEmployeeID");
					string machineType = request.ReadUtf8String("idMachineID");
					DateTime lastSync = request.ReadDateTime("dtLastSync");
					request.ReadUtf8String("sParameters");
					backend.RequireSession(clientId);
					var counts = backend.GetChangesCount(machineType, ref lastSync).Select(c =>
					{
						var rec = new TValueRec();
						rec["sName"] = c.Key;
						rec["vValue"] = c.Value;
						rec["cuParameters"] = null;
						return rec;
					}).ToArray();
					response.Write("Result", counts, typeof(TValueRec[]), StreamingFormat.Default);
					response.WriteDateTime("dtLastSync", lastSync);
					break;
				}

				case "syncservice.updatedata":
				{
					var input = (Binary)request.Read("aDelta", typeof(Binary), StreamingFormat.Default);
					var session = backend.RequireSession(clientId);
					var result = backend.UpdateData(session, ReadDeltas(input));
					response.Write("Result", WriteDeltas(result), typeof(Binary), StreamingFormat.Default);
					break;
				}

				#endregion

				#region mainService

				case "mainservice.get_query_data":
				{
					string queryId = request.ReadUtf8String("idQueryID");
					int maxRecords = request.ReadInt32("MaxRecords");
					string parameters = request.ReadUtf8String("sParameters");
					backend.RequireSession(clientId);
					var data = backend.QueryData(queryId, maxRecords, parameters);
					response.Write("Result", TableToBinary(data), typeof(Binary), StreamingFormat.Default);
					break;
				}

				case "mainservice.download_sequence":
				{
					string fileName = request.ReadWideString("filename");
					int sequence = request.ReadInt32("sequence");
					backend.RequireSession(clientId);
					long fileSize;
					byte[] piece = backend.DownloadSequence(fileName, sequence, out fileSize);
					response.Write("filedata", new Binary(piece), typeof(Binary), StreamingFormat.Default);
					response.WriteInt64("filesize", fileSize);
					break;
				}

				#endregion

				#region infoService and reportService

				case "infoservice.getserverinfo":
				{
					string productKey = request.ReadAnsiString("pProductKey");
					string machineIdentifier = request.ReadAnsiString("pMachineIdentifierID");
					string machineType = request.ReadAnsiString("pMachineTypeID");
					string machineName = request.ReadWideString("pMachineName");
					string user = request.ReadAnsiString("pUserID");
					request.ReadWideString("pParameters");
					var answer = backend.GetServerInfo(productKey, machineIdentifier, machineType, machineName, user);
					var rec = new TrecServerInfo();
					rec["sServerUrl"] = answer.ServerUrl;
					rec["sServerInfo"] = answer.ServerInfo;
					rec["sDatabaseName"] = answer.DatabaseName;
					rec["sApplicationName"] = answer.ApplicationName;
					rec["sParameters"] = answer.Parameters;
					rec["sError"] = answer.Error;
					rec["dtValidUntil"] = answer.ValidUntil;
					response.Write("Result", rec, typeof(TrecServerInfo), StreamingFormat.Default);
					break;
				}

				case "reportservice.sendbugreport":
				case "reportservice.sendfeedback":
				{
					string productKey = request.ReadAnsiString("pProductKey");
					string machineIdentifier = request.ReadAnsiString("pMachineIdentifierID");
					string machineType = request.ReadAnsiString("pMachineTypeID");
					string user = request.ReadAnsiString("pUserID");
					string application = request.ReadAnsiString("pApplicationName");
					string message = request.ReadWideString("pMessage");
					string parameters = request.ReadWideString("pParameters");
					var files = (TrecFile[])request.Read("pReportFiles", typeof(TrecFile[]), StreamingFormat.Default) ?? new TrecFile[0];
					string kind = request.MessageName.EndsWith("BugReport", StringComparison.OrdinalIgnoreCase) ? "bugreport" : "feedback";
					string id = backend.StoreReport(kind, productKey, machineIdentifier, machineType, user, application, message, parameters,
						files.Where(f => f != null).Select(f => new KeyValuePair<string, byte[]>((string)f["sName"], f["bData"] is Binary b ? b.ToArray() : null)));
					response.WriteAnsiString("Result", id);
					break;
				}

				#endregion

				default:
					throw new NotSupportedException(string.Format("The server has no operation {0}.{1}.", request.InterfaceName, request.MessageName));
			}
		}

		#region Records

		private static TMessageRec ToRecord(MessageInfo message)
		{
			var rec = new TMessageRec();
			rec["idCreatorID"] = message.CreatorId;
			rec["idTargetID"] = message.TargetId;
			rec["idEntityTypeID"] = message.EntityTypeId;
			rec["iPriority"] = message.Priority;
			rec["dtChanged"] = message.Changed;
			rec["sType"] = message.Type;
			rec["sMessage"] = message.Message;
			rec["sCaption"] = message.Caption;
			rec["sNotes"] = message.Notes;
			rec["sDefinition"] = message.Definition;
			rec["cuParameters"] = message.Parameters;
			return rec;
		}

		private static TSyncObjectRec ToRecord(SyncObjectInfo syncObject)
		{
			var rec = new TSyncObjectRec();
			rec["idSyncObjectID"] = syncObject.Id;
			rec["idEntityTypeID"] = syncObject.EntityTypeId;
			rec["dtDataChanged"] = syncObject.DataChanged;
			rec["dtSchemaChanged"] = syncObject.SchemaChanged;
			rec["iPosno"] = syncObject.Position;
			rec["sType"] = syncObject.Type;
			rec["sSyncDirection"] = syncObject.SyncDirection;
			rec["sTableName"] = syncObject.TableName;
			rec["mCreateObject"] = "";
			rec["mDefinitions"] = syncObject.Definitions;
			return rec;
		}

		#endregion

		#region Data streams

		private static SchemaDataTable ToSchema(string name, IEnumerable<TableColumn> columns)
		{
			var schema = new SchemaDataTable(name, null);
			foreach (var column in columns)
			{
				schema.Fields.Add(new SchemaField(column.Name, null)
				{
					DataType = FieldUtils.TypeToDataType(column.ClrType, true),
					InPrimaryKey = column.IsPrimaryKey
				});
			}
			return schema;
		}

		/// <summary>
		/// One table (schema with key flags, and rows) in a data stream.
		/// </summary>
		public static Binary TableToBinary(TableData table)
		{
			var binary = new Binary();
			using (var streamer = new Bin2DataStreamer(binary, StreamerInitialization.Write))
			{
				streamer.WriteDataTable(ToSchema(table.Name, table.Columns), table.Rows);
				streamer.FinalizeStreamer();
			}
			binary.Position = 0;
			return binary;
		}

		/// <summary>
		/// The deltas of an upload.
		/// </summary>
		public static List<DeltaInfo> ReadDeltas(Binary input)
		{
			var deltas = new List<DeltaInfo>();
			if (input == null || input.Length == 0)
			{
				return deltas;
			}
			using (var streamer = new Bin2DataStreamer(input, StreamerInitialization.Read))
			{
				foreach (StreamElement element in streamer.ListElements(StreamElementType.Delta))
				{
					var delta = new Delta(element.Schema);
					streamer.ReadDelta(delta);
					var info = new DeltaInfo { TableName = element.Name };
					foreach (var field in element.Schema.Fields)
					{
						info.Columns.Add(new TableColumn { Name = field.Name, IsPrimaryKey = field.InPrimaryKey });
					}
					foreach (DeltaChange change in delta)
					{
						var changeInfo = new ChangeInfo { ChangeId = change.ChangeID, Type = change.Type.ToString() };
						foreach (var value in change.OldValues)
						{
							changeInfo.OldValues[value.Key] = value.Value;
						}
						foreach (var value in change.NewValues)
						{
							changeInfo.NewValues[value.Key] = value.Value;
						}
						info.Changes.Add(changeInfo);
					}
					deltas.Add(info);
				}
			}
			return deltas;
		}

		/// <summary>
		/// The reply to an upload: one delta per table with the changes as the server stored them.
		/// </summary>
		public static Binary WriteDeltas(List<DeltaInfo> deltas)
		{
			var binary = new Binary();
			using (var streamer = new Bin2DataStreamer(binary, StreamerInitialization.Write))
			{
				foreach (var info in deltas)
				{
					var delta = new Delta(ToSchema(info.TableName, info.Columns));
					foreach (var change in info.Changes)
					{
						var deltaChange = delta.Add(change.ChangeId);
						deltaChange.Type = (ChangeType)Enum.Parse(typeof(ChangeType), change.Type, true);
						foreach (var value in change.OldValues)
						{
							deltaChange.OldValues[value.Key] = value.Value;
						}
						foreach (var value in change.NewValues)
						{
							deltaChange.NewValues[value.Key] = value.Value;
						}
					}
					streamer.WriteDelta(delta);
				}
				streamer.FinalizeStreamer();
			}
			binary.Position = 0;
			return binary;
		}

		#endregion
	}
}
