/*
 * Client-side asynchronous proxy for the remote CRMClientMainService interface, built on
 * DataAbstractService_AsyncProxy. Each remote call, getDateTime and test, has a Begin method that
 * builds a request with no arguments for the CrmclientServer library and dispatches it on the
 * client channel. Each also has an End method that casts the IAsyncResult back to the SDK's client
 * result, reads its single Result field and clears the message. The Async methods wrap each
 * Begin/End pair in a Task.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Server;
using RemObjects.SDK;
using RemObjectsServices;

namespace RemObjectsServices {
  public class CRMClientMainService_AsyncProxy : DataAbstractService_AsyncProxy, ICRMClientMainService_Async {
    public CRMClientMainService_AsyncProxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel) 
    : base(message, clientChannel) {}
    
    public CRMClientMainService_AsyncProxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel, string interfaceName) 
    : base(message, clientChannel, interfaceName) {}
    
    public CRMClientMainService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) 
    : base(remoteService) {}
    
    public CRMClientMainService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) 
    : base(remoteService, interfaceName) {}
    
    public CRMClientMainService_AsyncProxy(Uri uri) 
    : base(uri) {}
    
    public CRMClientMainService_AsyncProxy(string url) 
    : base(url) {}
    
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "CRMClientMainService";
    }
    
    /// <summary>
    /// The callback and state object are handed straight to AsyncDispatch, and the message carries
    /// only the request header.
    /// </summary>
    public virtual IAsyncResult BegingetDateTime(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "getDateTime");
      __localMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Result has to be read before Clear, because Clear empties the response message the value
    /// comes from.
    /// </summary>
    public virtual DateTime EndgetDateTime(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      DateTime __localResult = __localMessage_ResultResult.ReadDateTime("Result");
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// Calls BegingetDateTime immediately, so the request goes out when this method runs rather
    /// than when the task is awaited; FromAsync calls EndgetDateTime on completion, and an
    /// exception thrown there faults the returned task.
    /// </summary>
    public virtual System.Threading.Tasks.Task<System.DateTime> getDateTimeAsync() {
      return System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(BegingetDateTime(null, null), EndgetDateTime);
    }
    
    public virtual IAsyncResult Begintest(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "test");
      __localMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Result is deserialized as a Binary object with the default streaming format, and the message
    /// is cleared before the value is returned.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endtest(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      RemObjects.SDK.Types.Binary __localResult = ((RemObjects.SDK.Types.Binary)(__localMessage_ResultResult.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __localResult;
    }
    
    public virtual System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> testAsync() {
      return System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary>.Factory.FromAsync(Begintest(null, null), Endtest);
    }
  }
}
