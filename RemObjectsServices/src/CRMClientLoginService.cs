/*
 * Client-side proxy for a remote login call. SPLogin writes the user ID, password and server URL
 * as UTF-8 strings into a request message, dispatches it over the client channel, then reads a
 * boolean result and a UserInfo out value from the same message. CoCRMClientLoginService builds
 * the proxy from a message and channel, a remote service, a Uri or a URL string, and returns it
 * typed as ICRMClientLoginService.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.DataAbstract.Server;

namespace RemObjectsServices {
	#region Service
	
	public class CRMClientLoginService_Proxy : SimpleLoginService_Proxy, ICRMClientLoginService {
		public CRMClientLoginService_Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel) { }
		public CRMClientLoginService_Proxy(IMessage message, IClientChannel clientChannel, String interfaceName) : base(message, clientChannel, interfaceName) { }
		public CRMClientLoginService_Proxy(IRemoteService remoteService) : base(remoteService) { }
		public CRMClientLoginService_Proxy(IRemoteService remoteService, String interfaceName) : base(remoteService, interfaceName) { }
		public CRMClientLoginService_Proxy(Uri uri) : base(uri) { }
		public CRMClientLoginService_Proxy(String url) : base(url) { }

		[CLSCompliant(false)]
		protected override String __GetInterfaceName() {
			return "CRMClientLoginService";
		}

		public virtual bool SPLogin(System.String userID, System.String password, System.String serverUrl, out RemObjects.DataAbstract.Server.UserInfo user) {
			IMessage __message = __GetMessage();
			// The request names the service CrmclientServer, the active interface and the method;
			// parameters can only be written between this call and FinalizeMessage.
			__message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "SPLogin");
			__message.WriteUtf8String("userID", userID);
			__message.WriteUtf8String("password", password);
			__message.WriteUtf8String("serverUrl", serverUrl);
			__message.FinalizeMessage();
			__ClientChannel.Dispatch(__message);
			// The response is read from the same message object after Dispatch, in the order
			// Result first, then the user out parameter.
			System.Boolean result = __message.ReadBoolean("Result");
			user = (RemObjects.DataAbstract.Server.UserInfo)__message.Read("user", typeof(RemObjects.DataAbstract.Server.UserInfo), StreamingFormat.Default);
			// Clears the message content after both values are read, before the result is
			// returned.
			__message.Clear();
			return result;
		}
	}
	
	public class CoCRMClientLoginService {
		public static ICRMClientLoginService Create(IMessage message, IClientChannel clientChannel) {
			return new CRMClientLoginService_Proxy(message, clientChannel);
		}
		public static ICRMClientLoginService Create(IRemoteService remoteService) {
			return new CRMClientLoginService_Proxy(remoteService);
		}
		public static ICRMClientLoginService Create(Uri uri) {
			return new CRMClientLoginService_Proxy(uri);
		}
		public static ICRMClientLoginService Create(String url) {
			return new CRMClientLoginService_Proxy(url);
		}
	}
	#endregion // Service
}
