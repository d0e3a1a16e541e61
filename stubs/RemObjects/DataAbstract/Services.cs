// Stand-in for the Data Abstract base services on the client (RemObjects.DataAbstract.Server:
// the service contracts, UserInfo, and the base proxies of the simple login service and the data
// service that the generated proxies derive from).
using System;
using System.Threading.Tasks;
using RemObjects.DataAbstract.Remote;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace RemObjects.DataAbstract.Server
{
	#region Contracts

	/// <summary>
	/// Unlike the data service contract of Data Abstract, this stub declares no members. The real
	/// contract declares calls such as GetSchema, GetData and UpdateData.
	/// </summary>
	public interface IDataAbstractService : IROService
	{
	}

	public interface IDataAbstractService_Async : IROService_Async
	{
	}

	public interface IBaseLoginService_Async : IROService_Async
	{
	}

	/// <summary>
	/// In Data Abstract, this contract inherits a base login contract and declares Login, with
	/// Logout from that base. In this stub it derives from IROService directly and declares
	/// nothing.
	/// </summary>
	public interface ISimpleLoginService : IROService
	{
	}

	public interface ISimpleLoginService_Async : IBaseLoginService_Async
	{
	}

	#endregion

	#region UserInfo

	/// <summary>
	/// The user a login returns.
	/// </summary>
	[Remotable(ActivatorClass = typeof(UserInfo_Activator))]
	public class UserInfo : ComplexType
	{
		public string SessionID { get; set; }

		public string UserID { get; set; }

		public string[] Privileges { get; set; }

		public object[] Attributes { get; set; }

		public Binary UserData { get; set; }

		public override void ReadComplex(Serializer serializer)
		{
			if (serializer.RecordStrictOrder)
			{
				this.SessionID = serializer.ReadUtf8String("SessionID");
				this.UserID = serializer.ReadUtf8String("UserID");
				this.Privileges = (string[])serializer.Read("Privileges", typeof(string[]), StreamingFormat.Utf8String);
				this.Attributes = (object[])serializer.Read("Attributes", typeof(object[]), StreamingFormat.Variant);
				this.UserData = (Binary)serializer.Read("UserData", typeof(Binary), StreamingFormat.Default);
				return;
			}

			this.Attributes = (object[])serializer.Read("Attributes", typeof(object[]), StreamingFormat.Variant);
			this.Privileges = (string[])serializer.Read("Privileges", typeof(string[]), StreamingFormat.Utf8String);
			this.SessionID = serializer.ReadUtf8String("SessionID");
			this.UserData = (Binary)serializer.Read("UserData", typeof(Binary), StreamingFormat.Default);
			this.UserID = serializer.ReadUtf8String("UserID");
		}

		public override void WriteComplex(Serializer serializer)
		{
			if (serializer.RecordStrictOrder)
			{
				serializer.WriteUtf8String("SessionID", this.SessionID);
				serializer.WriteUtf8String("UserID", this.UserID);
				serializer.Write("Privileges", this.Privileges, typeof(string[]), StreamingFormat.Utf8String);
				serializer.Write("Attributes", this.Attributes, typeof(object[]), StreamingFormat.Variant);
				serializer.Write("UserData", this.UserData, typeof(Binary), StreamingFormat.Default);
				return;
			}

			serializer.Write("Attributes", this.Attributes, typeof(object[]), StreamingFormat.Variant);
			serializer.Write("Privileges", this.Privileges, typeof(string[]), StreamingFormat.Utf8String);
			serializer.WriteUtf8String("SessionID", this.SessionID);
			serializer.Write("UserData", this.UserData, typeof(Binary), StreamingFormat.Default);
			serializer.WriteUtf8String("UserID", this.UserID);
		}
	}

	[Activator]
	public class UserInfo_Activator : TypeActivator
	{
		public UserInfo_Activator()
		{
		}

		public override object CreateInstance()
		{
			return new UserInfo();
		}
	}

	#endregion

	#region Data service

	/// <summary>
	/// Blocking proxy of the data service (interface "DataAbstractService").
	/// </summary>
	public class DataAbstractService_Proxy : Proxy, IDataAbstractService
	{
		/// <summary>
		/// Unlike the library's blocking proxy, this stub proxy offers no service calls, only
		/// constructors and the interface name.
		/// </summary>
		public DataAbstractService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public DataAbstractService_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public DataAbstractService_Proxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public DataAbstractService_Proxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public DataAbstractService_Proxy(Uri uri) : base(uri)
		{
		}

		public DataAbstractService_Proxy(string url) : base(url)
		{
		}

		[CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "DataAbstractService";
		}
	}

	/// <summary>
	/// Asynchronous proxy of the data service (interface "DataAbstractService" unless a derived
	/// proxy names its own): UpdateData sends a stream of deltas and returns the stream of the
	/// deltas as the server applied them.
	/// </summary>
	public class DataAbstractService_AsyncProxy : AsyncProxy, IDataAbstractService_Async
	{
		public DataAbstractService_AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public DataAbstractService_AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public DataAbstractService_AsyncProxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public DataAbstractService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public DataAbstractService_AsyncProxy(Uri uri) : base(uri)
		{
		}

		public DataAbstractService_AsyncProxy(string url) : base(url)
		{
		}

		[CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "DataAbstractService";
		}

		/// <summary>
		/// UpdateData is the only data call on this stub's async proxy. The library's proxy also
		/// sends GetSchema and GetData.
		/// </summary>
		public virtual IAsyncResult BeginUpdateData(Binary aDelta, AsyncCallback callback, object userData)
		{
			IMessage message = this.__GetMessage();
			message.InitializeRequestMessage(this.__ClientChannel, DataAbstractNames.LibraryName, this.__GetActiveInterfaceName(), DataAbstractNames.UpdateData);
			message.Write("aDelta", aDelta, typeof(Binary), StreamingFormat.Default);
			message.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(message, callback, userData);
		}

		public virtual Binary EndUpdateData(IAsyncResult asyncResult)
		{
			IMessage message = ((IClientAsyncResult)asyncResult).Message;
			Binary result = (Binary)message.Read("Result", typeof(Binary), StreamingFormat.Default);
			message.Clear();
			return result;
		}
	}

	#endregion

	#region Login service

	/// <summary>
	/// Blocking proxy of the simple login service (interface "SimpleLoginService").
	/// </summary>
	public class SimpleLoginService_Proxy : Proxy, ISimpleLoginService
	{
		/// <summary>
		/// Unlike the library's blocking login proxy, this stub has no Login or Logout, so a login
		/// through it must use SimpleLoginService_AsyncProxy.
		/// </summary>
		public SimpleLoginService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public SimpleLoginService_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public SimpleLoginService_Proxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public SimpleLoginService_Proxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public SimpleLoginService_Proxy(Uri uri) : base(uri)
		{
		}

		public SimpleLoginService_Proxy(string url) : base(url)
		{
		}

		[CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "SimpleLoginService";
		}
	}

	/// <summary>
	/// Asynchronous proxy of the simple login service: Login binds a session on the server to the
	/// message's client id; Logout ends it.
	/// </summary>
	public class SimpleLoginService_AsyncProxy : AsyncProxy, ISimpleLoginService_Async
	{
		public SimpleLoginService_AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		public SimpleLoginService_AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
		{
		}

		public SimpleLoginService_AsyncProxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		public SimpleLoginService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
		{
		}

		public SimpleLoginService_AsyncProxy(Uri uri) : base(uri)
		{
		}

		public SimpleLoginService_AsyncProxy(string url) : base(url)
		{
		}

		[CLSCompliant(false)]
		protected override string __GetInterfaceName()
		{
			return "SimpleLoginService";
		}

		public virtual IAsyncResult BeginLogin(string aUserID, string aPassword, AsyncCallback callback, object userData)
		{
			IMessage message = this.__GetMessage();
			message.InitializeRequestMessage(this.__ClientChannel, DataAbstractNames.LibraryName, this.__GetActiveInterfaceName(), DataAbstractNames.Login);
			message.WriteUtf8String("aUserID", aUserID);
			message.WriteUtf8String("aPassword", aPassword);
			message.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(message, callback, userData);
		}

		public virtual bool EndLogin(IAsyncResult asyncResult, out UserInfo aUserInfo)
		{
			IMessage message = ((IClientAsyncResult)asyncResult).Message;
			bool result = message.ReadBoolean("Result");
			aUserInfo = (UserInfo)message.Read("aUserInfo", typeof(UserInfo), StreamingFormat.Default);
			message.Clear();
			return result;
		}

		public virtual IAsyncResult BeginLogout(AsyncCallback callback, object userData)
		{
			IMessage message = this.__GetMessage();
			message.InitializeRequestMessage(this.__ClientChannel, DataAbstractNames.LibraryName, this.__GetActiveInterfaceName(), DataAbstractNames.Logout);
			message.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(message, callback, userData);
		}

		public virtual void EndLogout(IAsyncResult asyncResult)
		{
			IMessage message = ((IClientAsyncResult)asyncResult).Message;
			message.Clear();
		}

		public virtual Task LogoutAsync()
		{
			return Task.Factory.FromAsync(this.BeginLogout(null, null), this.EndLogout);
		}
	}

	#endregion
}
