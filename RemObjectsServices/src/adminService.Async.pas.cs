using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Remote;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;
namespace RemObjectsServices
{
	public class adminService_AsyncProxy : DataAbstractService_AsyncProxy, IadminService_Async, IDataAbstractService_Async
	{
		public adminService_AsyncProxy(IMessage message, RemObjects.SDK.IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public adminService_AsyncProxy(IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public adminService_AsyncProxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public adminService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public adminService_AsyncProxy(System.Uri uri) : base(uri)
		{
		}

		public adminService_AsyncProxy(string url) : base(url)
		{
		}

		[System.CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "adminService";
		}

		public virtual System.IAsyncResult BegingetActiveSessionInfo(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getActiveSessionInfo");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TUserInfoRec[] EndgetActiveSessionInfo(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TUserInfoRec[]) output.Read("Result", typeof(TUserInfoRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TUserInfoRec[]> getActiveSessionInfoAsync()
		{
			return System.Threading.Tasks.Task<TUserInfoRec[]>.Factory.FromAsync(BegingetActiveSessionInfo(null, null), EndgetActiveSessionInfo);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult BeginupdateFieldProperties(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "updateFieldProperties");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndupdateFieldProperties(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadBoolean("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<bool> updateFieldPropertiesAsync()
		{
			return System.Threading.Tasks.Task<bool>.Factory.FromAsync(BeginupdateFieldProperties(null, null), EndupdateFieldProperties);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult BeginimportHostProperties(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "importHostProperties");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndimportHostProperties(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadBoolean("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<bool> importHostPropertiesAsync()
		{
			return System.Threading.Tasks.Task<bool>.Factory.FromAsync(BeginimportHostProperties(null, null), EndimportHostProperties);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginreload_schema(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "reload_schema");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool Endreload_schema(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadBoolean("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<bool> reload_schemaAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<bool>.Factory.FromAsync(Beginreload_schema(pParameters, null, null), Endreload_schema);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginrestart_service(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "restart_service");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool Endrestart_service(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadBoolean("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<bool> restart_serviceAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<bool>.Factory.FromAsync(Beginrestart_service(pParameters, null, null), Endrestart_service);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_query_data(int MaxRecords, string pQuery, string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data");
			__Message.WriteInt32("MaxRecords", MaxRecords);
			__Message.WriteWideString("pQuery", pQuery);
			__Message.WriteWideString("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual RemObjects.SDK.Types.Binary Endget_query_data(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (RemObjects.SDK.Types.Binary) output.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> get_query_dataAsync(int MaxRecords, string pQuery, string pParameters)
		{
			return System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary>.Factory.FromAsync(Beginget_query_data(MaxRecords, pQuery, pParameters, null, null), Endget_query_data);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_query_data_ng(string sQuery, string jsonParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_query_data_ng");
			__Message.WriteWideString("sQuery", sQuery);
			__Message.WriteWideString("jsonParameters", jsonParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual RemObjects.SDK.Types.Binary Endget_query_data_ng(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (RemObjects.SDK.Types.Binary) output.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> get_query_data_ngAsync(string sQuery, string jsonParameters)
		{
			return System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary>.Factory.FromAsync(Beginget_query_data_ng(sQuery, jsonParameters, null, null), Endget_query_data_ng);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_server_info(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_server_info");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_server_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_server_infoAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_server_info(pParameters, null, null), Endget_server_info);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_session_info(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_session_info");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_session_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_session_infoAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_session_info(pParameters, null, null), Endget_session_info);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_userslist_info(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_userslist_info");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_userslist_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_userslist_infoAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_userslist_info(pParameters, null, null), Endget_userslist_info);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_user_info(string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_user_info");
			__Message.WriteUtf8String("pUserID", pUserID);
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_user_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_user_infoAsync(string pUserID, string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_user_info(pUserID, pParameters, null, null), Endget_user_info);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_schema_info(string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_schema_info");
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_schema_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_schema_infoAsync(string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_schema_info(pParameters, null, null), Endget_schema_info);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult Beginget_schema_table_info(string pTableName, string pParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_schema_table_info");
			__Message.WriteUtf8String("pTableName", pTableName);
			__Message.WriteUtf8String("pParameters", pParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TValueRec[] Endget_schema_table_info(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TValueRec[]) output.Read("Result", typeof(TValueRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TValueRec[]> get_schema_table_infoAsync(string pTableName, string pParameters)
		{
			return System.Threading.Tasks.Task<TValueRec[]>.Factory.FromAsync(Beginget_schema_table_info(pTableName, pParameters, null, null), Endget_schema_table_info);
		}
		#endif // !DELPHI

		#endif // !COOPER
	}
}
