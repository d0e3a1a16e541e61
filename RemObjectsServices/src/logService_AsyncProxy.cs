/*
 * Client-side asynchronous calls for the remote "logService" interface over the RemObjects SDK
 * AsyncProxy base, with requests addressed to library "infoLibrary". Both operations, GetLog and
 * Clear, take no arguments. In each, the Begin method initializes, finalizes and dispatches a
 * request; the End method takes the response from the IClientAsyncResult and clears it; and the
 * Async method joins the two with Task.Factory.FromAsync.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;


namespace RemObjectsServices {
  
  
  public class logService_AsyncProxy : AsyncProxy, IlogService_Async {
    
    public logService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public logService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public logService_AsyncProxy (IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public logService_AsyncProxy (IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public logService_AsyncProxy (System.Uri aUri) : 
            base(aUri) {
    }
    
    public logService_AsyncProxy (string aUrl) : 
            base(aUrl) {
    }
    
    [System.CLSCompliantAttribute(false)]
    protected override string __GetInterfaceName() {
      return "logService";
    }
    
    public virtual System.IAsyncResult BeginGetLog(System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "GetLog");
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The log text comes back as UTF-8 in field "Result" and is read before the response is
    /// cleared.
    /// </summary>
    public virtual string EndGetLog(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadUtf8String("Result");
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<string> GetLogAsync() {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BeginGetLog(null, null), new Func<System.IAsyncResult, string>(EndGetLog));
    }
    
    /// <summary>
    /// The remote operation here is named "Clear". It is distinct from the Clear() call that each
    /// End method makes on its response message.
    /// </summary>
    public virtual System.IAsyncResult BeginClear(System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "Clear");
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns nothing, but still fetches the response and calls Clear on it, as the
    /// value-returning End methods do.
    /// </summary>
    public virtual void EndClear(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      lResponse.Clear();
    }
    
    /// <summary>
    /// Uses the non-generic FromAsync with an Action, so the task carries no value and only
    /// completes or faults.
    /// </summary>
    public virtual System.Threading.Tasks.Task ClearAsync() {
      return System.Threading.Tasks.Task.Factory.FromAsync(BeginClear(null, null), new Action<System.IAsyncResult>(EndClear));
    }
  }
}
