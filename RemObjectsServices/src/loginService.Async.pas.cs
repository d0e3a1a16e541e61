using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Remote;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;
namespace RemObjectsServices
{
	public class loginService_AsyncProxy : SimpleLoginService_AsyncProxy, IloginService_Async, ISimpleLoginService_Async, IBaseLoginService_Async
	{
		public loginService_AsyncProxy(IMessage message, RemObjects.SDK.IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public loginService_AsyncProxy(IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public loginService_AsyncProxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public loginService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public loginService_AsyncProxy(System.Uri uri) : base(uri)
		{
		}

		public loginService_AsyncProxy(string url) : base(url)
		{
		}

		[System.CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "loginService";
		}

		public virtual System.IAsyncResult BegingetLoggedUsers(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getLoggedUsers");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual TUserInfoRec[] EndgetLoggedUsers(System.IAsyncResult __AsyncResult)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = (TUserInfoRec[]) output.Read("Result", typeof(TUserInfoRec[]), RemObjects.SDK.StreamingFormat.Default);
			output.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<TUserInfoRec[]> getLoggedUsersAsync()
		{
			return System.Threading.Tasks.Task<TUserInfoRec[]>.Factory.FromAsync(BegingetLoggedUsers(null, null), EndgetLoggedUsers);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult BegingetServerTime(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getServerTime");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual System.DateTime EndgetServerTime(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadDateTime("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<System.DateTime> getServerTimeAsync()
		{
			return System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(BegingetServerTime(null, null), EndgetServerTime);
		}
		#endif // !DELPHI

		#endif // !COOPER

		public virtual System.IAsyncResult BegingetServerInfo(System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getServerInfo");
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndgetServerInfo(System.IAsyncResult __AsyncResult, out string sServerID, out string sVersion, out string sParameters)
		{
			var output = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = output.ReadBoolean("Result");
			sServerID = output.ReadUtf8String("sServerID");
			sVersion = output.ReadUtf8String("sVersion");
			sParameters = output.ReadUtf8String("sParameters");
			output.Clear();
			return __Result;
		}

		public virtual System.IAsyncResult BeginsetMachineID(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters, System.AsyncCallback __Callback, object __UserData)
		{
			var __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "setMachineID");
			__Message.WriteUtf8String("idEmployeeID", idEmployeeID);
			__Message.WriteUtf8String("idMachineTypeID", idMachineTypeID);
			__Message.WriteUtf8String("idMachineIdentifierID", idMachineIdentifierID);
			__Message.WriteUtf8String("sParameters", sParameters);
			__Message.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndsetMachineID(System.IAsyncResult __AsyncResult)
		{
			var __Message = ((IClientAsyncResult) __AsyncResult).Message;
			var __Result = __Message.ReadBoolean("Result");
			__Message.Clear();
			return __Result;
		}

		#if !COOPER

		#if !DELPHI
		public virtual System.Threading.Tasks.Task<bool> setMachineIDAsync(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters)
		{
			return System.Threading.Tasks.Task<bool>.Factory.FromAsync(BeginsetMachineID(idEmployeeID, idMachineTypeID, idMachineIdentifierID, sParameters, null, null), EndsetMachineID);
		}
		#endif // !DELPHI

		#endif // !COOPER
	}
}
