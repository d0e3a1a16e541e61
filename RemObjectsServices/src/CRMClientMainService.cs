/*
 * Client-side proxy for two parameterless remote calls on a data service proxy. Each call
 * initializes a request addressed to service CrmclientServer and the active interface, finalizes
 * it without writing any parameters, and dispatches it through the client channel. It then reads
 * the typed Result back from the same message: getDateTime uses ReadDateTime, while test uses the
 * generic Read with the default streaming format and casts to Binary. CoCRMClientMainService wraps
 * four of the constructors and returns the proxy typed as ICRMClientMainService.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.DataAbstract.Server;

namespace RemObjectsServices {
	#region Service
	
	public class CRMClientMainService_Proxy : DataAbstractService_Proxy, ICRMClientMainService {
		public CRMClientMainService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel) { }
		public CRMClientMainService_Proxy(IMessage message, IClientChannel clientChannel, String interfaceName) : base(message, clientChannel, interfaceName) { }
		public CRMClientMainService_Proxy(IRemoteService remoteService) : base(remoteService) { }
		public CRMClientMainService_Proxy(IRemoteService remoteService, String interfaceName) : base(remoteService, interfaceName) { }
		public CRMClientMainService_Proxy(Uri uri) : base(uri) { }
		public CRMClientMainService_Proxy(String url) : base(url) { }

		[CLSCompliant(false)]
		protected override String __GetInterfaceName() {
			return "CRMClientMainService";
		}

		public virtual System.DateTime getDateTime() {
			IMessage __message = __GetMessage();
			__message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "getDateTime");
			// No parameters are written, so the request holds only the service, interface and
			// method names.
			__message.FinalizeMessage();
			__ClientChannel.Dispatch(__message);
			System.DateTime result = __message.ReadDateTime("Result");
			__message.Clear();
			return result;
		}

		public virtual RemObjects.SDK.Types.Binary test() {
			IMessage __message = __GetMessage();
			__message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "test");
			__message.FinalizeMessage();
			__ClientChannel.Dispatch(__message);
			// Binary has no dedicated reader, so the value comes from the generic Read with its
			// type and the default streaming format.
			RemObjects.SDK.Types.Binary result = (RemObjects.SDK.Types.Binary)__message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
			// The message is cleared only after the result has been read into a local.
			__message.Clear();
			return result;
		}
	}
	
	public class CoCRMClientMainService {
		public static ICRMClientMainService Create(IMessage message, IClientChannel clientChannel) {
			return new CRMClientMainService_Proxy(message, clientChannel);
		}
		public static ICRMClientMainService Create(IRemoteService remoteService) {
			return new CRMClientMainService_Proxy(remoteService);
		}
		public static ICRMClientMainService Create(Uri uri) {
			return new CRMClientMainService_Proxy(uri);
		}
		public static ICRMClientMainService Create(String url) {
			return new CRMClientMainService_Proxy(url);
		}
	}
	#endregion // Service
}
