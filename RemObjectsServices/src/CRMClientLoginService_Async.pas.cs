/*
 * Client-side asynchronous proxy for the remote CRMClientLoginService interface, built on
 * SimpleLoginService_AsyncProxy, whose constructors it only forwards to. BeginSPLogin writes the
 * user ID, password and server URL into a request message for the CrmclientServer library and
 * passes it to the client channel without waiting for a reply. The caller then passes the
 * IAsyncResult it got back to EndSPLogin, which reads the boolean outcome and a UserInfo object
 * from the response and clears the message.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Server;
using RemObjects.SDK;
using RemObjectsServices;

namespace RemObjectsServices {
  public class CRMClientLoginService_AsyncProxy : SimpleLoginService_AsyncProxy, ICRMClientLoginService_Async {
    public CRMClientLoginService_AsyncProxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel) 
    : base(message, clientChannel) {}
    
    public CRMClientLoginService_AsyncProxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel, string interfaceName) 
    : base(message, clientChannel, interfaceName) {}
    
    public CRMClientLoginService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) 
    : base(remoteService) {}
    
    public CRMClientLoginService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) 
    : base(remoteService, interfaceName) {}
    
    public CRMClientLoginService_AsyncProxy(Uri uri) 
    : base(uri) {}
    
    public CRMClientLoginService_AsyncProxy(string url) 
    : base(url) {}
    
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "CRMClientLoginService";
    }
    
    public virtual IAsyncResult BeginSPLogin(string userID, string password, string serverUrl, AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "SPLogin");
      __localMessage.WriteUtf8String("userID", userID);
      __localMessage.WriteUtf8String("password", password);
      __localMessage.WriteUtf8String("serverUrl", serverUrl);
      __localMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Expects the IAsyncResult returned by BeginSPLogin; Result and user are each read by name
    /// from the response, and both reads must come before Clear, which empties the message they are
    /// taken from.
    /// </summary>
    public virtual bool EndSPLogin(IAsyncResult __AsyncResult, out UserInfo user) {
      RemObjects.SDK.IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      bool __localResult = __localMessage_ResultResult.ReadBoolean("Result");
      RemObjects.SDK.IMessage __localMessage_userResult = __localMessage;
      user = ((UserInfo)(__localMessage_userResult.Read("user", typeof(UserInfo), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __localResult;
    }
  }
}
