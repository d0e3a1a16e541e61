/*
 * Client-side asynchronous calls for the remote "notificationService" interface through the
 * RemObjects SDK AsyncProxy base, with requests addressed to library "infoLibrary". Neither
 * operation takes arguments. Each Begin method initializes, finalizes and dispatches a request.
 * Each End method reads one named field from the response held by the IClientAsyncResult and then
 * clears it. Each Async method chains its Begin/End pair through Task.Factory.FromAsync.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;


namespace RemObjectsServices {
  
  
  public class notificationService_AsyncProxy : AsyncProxy, InotificationService_Async {
    
    public notificationService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public notificationService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public notificationService_AsyncProxy (IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public notificationService_AsyncProxy (IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public notificationService_AsyncProxy (System.Uri aUri) : 
            base(aUri) {
    }
    
    public notificationService_AsyncProxy (string aUrl) : 
            base(aUrl) {
    }
    
    [System.CLSCompliantAttribute(false)]
    protected override string __GetInterfaceName() {
      return "notificationService";
    }
    
    /// <summary>
    /// The operation name sent is the literal "send_test_notification", so renaming this method
    /// does not change the request.
    /// </summary>
    public virtual System.IAsyncResult Beginsend_test_notification(System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "send_test_notification");
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Unlike every other End method in these proxies, the value is read from field "TrackingId"
    /// rather than "Result", decoded as UTF-8.
    /// </summary>
    public virtual string Endsend_test_notification(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadUtf8String("TrackingId");
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Begin runs before FromAsync, so a dispatch error throws from this call; an error in
    /// Endsend_test_notification faults the task.
    /// </summary>
    public virtual System.Threading.Tasks.Task<string> send_test_notificationAsync() {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(Beginsend_test_notification(null, null), new Func<System.IAsyncResult, string>(Endsend_test_notification));
    }
    
    public virtual System.IAsyncResult BeginGetAllRegistrations(System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "GetAllRegistrations");
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the whole TrecRegistrationDescription array through Read with the array type, casts it
    /// back, then clears the response.
    /// </summary>
    public virtual TrecRegistrationDescription[] EndGetAllRegistrations(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecRegistrationDescription[] __result = ((TrecRegistrationDescription[])(lResponse.Read("Result", typeof(TrecRegistrationDescription[]), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// No arguments are forwarded; the task completes with the array that EndGetAllRegistrations
    /// returns.
    /// </summary>
    public virtual System.Threading.Tasks.Task<TrecRegistrationDescription[]> GetAllRegistrationsAsync() {
      return System.Threading.Tasks.Task<TrecRegistrationDescription[]>.Factory.FromAsync(BeginGetAllRegistrations(null, null), new Func<System.IAsyncResult, TrecRegistrationDescription[]>(EndGetAllRegistrations));
    }
  }
}
