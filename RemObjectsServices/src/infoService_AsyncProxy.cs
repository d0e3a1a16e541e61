/*
 * Client-side asynchronous calls for the remote "infoService" interface, built on the RemObjects
 * SDK AsyncProxy base. Each remote operation gets three members. A Begin method initializes a
 * request message for library "infoLibrary", writes the arguments as named fields, finalizes it
 * and hands it to the client channel's AsyncDispatch. An End method takes the response from the
 * IClientAsyncResult, reads field "Result" and clears the response. An Async method joins the two
 * with Task.Factory.FromAsync. The IAsyncResult from a Begin method must be handed to the matching
 * End method, and every Begin method gets its message through the base class's __GetMessage.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;


namespace RemObjectsServices {
  
  
  /// <summary>
  /// Implements IinfoService_Async on top of AsyncProxy. The message, the channel and the active
  /// interface name all come from the base; this class adds the interface name and the
  /// per-operation encoding of arguments and results.
  /// </summary>
  public class infoService_AsyncProxy : AsyncProxy, IinfoService_Async {
    
    /// <summary>
    /// Passes the message and channel unchanged to the base constructor; __GetMessage and
    /// __ClientChannel, used by every Begin method below, are base-class members.
    /// </summary>
    public infoService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Also forwards aOverrideInterfaceName to the base. Requests take their interface name from
    /// __GetActiveInterfaceName, not directly from __GetInterfaceName.
    /// </summary>
    public infoService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Forwards aRemoteService to the base constructor; nothing else is set here.
    /// </summary>
    public infoService_AsyncProxy (IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public infoService_AsyncProxy (IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// The Uri and string overloads likewise forward their single argument to the base unchanged.
    /// </summary>
    public infoService_AsyncProxy (System.Uri aUri) : 
            base(aUri) {
    }
    
    public infoService_AsyncProxy (string aUrl) : 
            base(aUrl) {
    }
    
    /// <summary>
    /// Returns the fixed name "infoService". CLSCompliant(false) is applied because CLS rules do
    /// not allow identifiers that begin with an underscore.
    /// </summary>
    [System.CLSCompliantAttribute(false)]
    protected override string __GetInterfaceName() {
      return "infoService";
    }
    
    /// <summary>
    /// Sends getServerTime with no arguments. The message is initialized with channel, library,
    /// interface and operation name, then finalized, then dispatched; __Callback and __UserData are
    /// passed to AsyncDispatch unchanged.
    /// </summary>
    public virtual System.IAsyncResult BegingetServerTime(System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      // The client channel is cast to IChannel here; a channel without that interface throws
      // InvalidCastException before AsyncDispatch is reached.
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getServerTime");
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The cast to IClientAsyncResult throws InvalidCastException for any other kind of
    /// IAsyncResult. The DateTime is taken out of field "Result" before Clear is called on the
    /// response.
    /// </summary>
    public virtual System.DateTime EndgetServerTime(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      System.DateTime __result = lResponse.ReadDateTime("Result");
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// BegingetServerTime runs immediately on the caller's thread, before FromAsync is entered, so
    /// an error while building or dispatching throws from this method. An error in EndgetServerTime
    /// instead faults the task. No callback is passed, because FromAsync watches the IAsyncResult
    /// itself and calls the End method when it completes.
    /// </summary>
    public virtual System.Threading.Tasks.Task<DateTime> getServerTimeAsync() {
      return System.Threading.Tasks.Task<DateTime>.Factory.FromAsync(BegingetServerTime(null, null), new Func<System.IAsyncResult, System.DateTime>(EndgetServerTime));
    }
    
    /// <summary>
    /// Writes the five arguments as named fields in parameter order. pUserID is a wide string; the
    /// other four are ANSI. Changing a Write method changes how that field is encoded on the wire.
    /// </summary>
    public virtual System.IAsyncResult BegingetVersionInfo(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pVersion, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getVersionInfo");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineID", pMachineID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteWideString("pUserID", pUserID);
      lMessage.WriteAnsiString("pVersion", pVersion);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The result is read as an ANSI string from "Result" and held in a local before the response
    /// is cleared.
    /// </summary>
    public virtual string EndgetVersionInfo(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadAnsiString("Result");
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Forwards the five arguments in order, with a null callback and state, and lets FromAsync
    /// call EndgetVersionInfo.
    /// </summary>
    public virtual System.Threading.Tasks.Task<string> getVersionInfoAsync(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pVersion) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BegingetVersionInfo(pProductKey, pMachineID, pMachineTypeID, pUserID, pVersion, null, null), new Func<System.IAsyncResult, string>(EndgetVersionInfo));
    }
    
    /// <summary>
    /// getServerInfo writes pMachineName and pParameters as wide strings and the other four fields
    /// as ANSI. BegingetDatabaseInfo takes the same parameter names but writes those two fields as
    /// UTF-8, so the two Begin methods do not share one field layout.
    /// </summary>
    public virtual System.IAsyncResult BegingetServerInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getServerInfo");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteWideString("pMachineName", pMachineName);
      lMessage.WriteAnsiString("pUserID", pUserID);
      lMessage.WriteWideString("pParameters", pParameters);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Read is given typeof(TrecServerInfo) and StreamingFormat.Normal, and the object it returns
    /// is cast back to the record type. This must happen before Clear runs on the response.
    /// </summary>
    public virtual TrecServerInfo EndgetServerInfo(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecServerInfo __result = ((TrecServerInfo)(lResponse.Read("Result", typeof(TrecServerInfo), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Same Begin/End pairing as the other wrappers, with all six arguments forwarded in order.
    /// </summary>
    public virtual System.Threading.Tasks.Task<TrecServerInfo> getServerInfoAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters) {
      return System.Threading.Tasks.Task<TrecServerInfo>.Factory.FromAsync(BegingetServerInfo(pProductKey, pMachineIdentifierID, pMachineTypeID, pMachineName, pUserID, pParameters, null, null), new Func<System.IAsyncResult, TrecServerInfo>(EndgetServerInfo));
    }
    
    /// <summary>
    /// Same six parameters, names and order as BegingetServerInfo, except that pMachineName and
    /// pParameters go out through WriteUtf8String.
    /// </summary>
    public virtual System.IAsyncResult BegingetDatabaseInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getDatabaseInfo");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteUtf8String("pMachineName", pMachineName);
      lMessage.WriteAnsiString("pUserID", pUserID);
      lMessage.WriteUtf8String("pParameters", pParameters);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Decodes a TrecDatabaseInfo record from "Result" the same way EndgetServerInfo decodes its
    /// record, then clears the response.
    /// </summary>
    public virtual TrecDatabaseInfo EndgetDatabaseInfo(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecDatabaseInfo __result = ((TrecDatabaseInfo)(lResponse.Read("Result", typeof(TrecDatabaseInfo), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Forwards the six arguments unchanged; a failure inside BegingetDatabaseInfo throws here
    /// rather than faulting the task.
    /// </summary>
    public virtual System.Threading.Tasks.Task<TrecDatabaseInfo> getDatabaseInfoAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters) {
      return System.Threading.Tasks.Task<TrecDatabaseInfo>.Factory.FromAsync(BegingetDatabaseInfo(pProductKey, pMachineIdentifierID, pMachineTypeID, pMachineName, pUserID, pParameters, null, null), new Func<System.IAsyncResult, TrecDatabaseInfo>(EndgetDatabaseInfo));
    }
    
    /// <summary>
    /// sendMessage writes pUserID and pMessage as wide strings and the three identifier fields as
    /// ANSI.
    /// </summary>
    public virtual System.IAsyncResult BeginsendMessage(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pMessage, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "sendMessage");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineID", pMachineID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteWideString("pUserID", pUserID);
      lMessage.WriteWideString("pMessage", pMessage);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The reply is read with ReadWideString from "Result", whereas the other string-returning End
    /// methods in this class use ANSI or UTF-8.
    /// </summary>
    public virtual string EndsendMessage(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadWideString("Result");
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<string> sendMessageAsync(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pMessage) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BeginsendMessage(pProductKey, pMachineID, pMachineTypeID, pUserID, pMessage, null, null), new Func<System.IAsyncResult, string>(EndsendMessage));
    }
    
    /// <summary>
    /// sendMachineMessage writes pUserID, pMessage and pParameters as UTF-8, where BeginsendMessage
    /// uses wide strings for its text fields. It also takes pMachineIdentifierID and pParameters,
    /// which sendMessage does not.
    /// </summary>
    public virtual System.IAsyncResult BeginsendMachineMessage(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pMessage, string pParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "sendMachineMessage");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteUtf8String("pUserID", pUserID);
      lMessage.WriteUtf8String("pMessage", pMessage);
      lMessage.WriteUtf8String("pParameters", pParameters);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The reply is decoded as UTF-8 from "Result" before the response is cleared.
    /// </summary>
    public virtual string EndsendMachineMessage(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadUtf8String("Result");
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<string> sendMachineMessageAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pMessage, string pParameters) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BeginsendMachineMessage(pProductKey, pMachineIdentifierID, pMachineTypeID, pUserID, pMessage, pParameters, null, null), new Func<System.IAsyncResult, string>(EndsendMachineMessage));
    }
    
    /// <summary>
    /// These parameter names carry an "id" prefix rather than "p", and all four are ANSI-encoded.
    /// The field names written are exactly idProductKeyID, idMachineID, idMachineTypeID and
    /// idUserID.
    /// </summary>
    public virtual System.IAsyncResult BegingetLicenseInfo(string idProductKeyID, string idMachineID, string idMachineTypeID, string idUserID, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getLicenseInfo");
      lMessage.WriteAnsiString("idProductKeyID", idProductKeyID);
      lMessage.WriteAnsiString("idMachineID", idMachineID);
      lMessage.WriteAnsiString("idMachineTypeID", idMachineTypeID);
      lMessage.WriteAnsiString("idUserID", idUserID);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the ANSI string from "Result"; the response is cleared only after the value is
    /// copied to the local.
    /// </summary>
    public virtual string EndgetLicenseInfo(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadAnsiString("Result");
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<string> getLicenseInfoAsync(string idProductKeyID, string idMachineID, string idMachineTypeID, string idUserID) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BegingetLicenseInfo(idProductKeyID, idMachineID, idMachineTypeID, idUserID, null, null), new Func<System.IAsyncResult, string>(EndgetLicenseInfo));
    }
    
    /// <summary>
    /// Sends the single ANSI field pProductKey; the reply is an array of TrecMachineMessage
    /// records.
    /// </summary>
    public virtual System.IAsyncResult BegingetMessagesForProductkey(string pProductKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getMessagesForProductkey");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The whole array is read in one call with typeof(TrecMachineMessage[]) and cast back; its
    /// length is whatever the response holds.
    /// </summary>
    public virtual TrecMachineMessage[] EndgetMessagesForProductkey(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecMachineMessage[] __result = ((TrecMachineMessage[])(lResponse.Read("Result", typeof(TrecMachineMessage[]), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<TrecMachineMessage[]> getMessagesForProductkeyAsync(string pProductKey) {
      return System.Threading.Tasks.Task<TrecMachineMessage[]>.Factory.FromAsync(BegingetMessagesForProductkey(pProductKey, null, null), new Func<System.IAsyncResult, TrecMachineMessage[]>(EndgetMessagesForProductkey));
    }
    
    /// <summary>
    /// Two ANSI fields, pMachineIdentifierID and pMachineTypeID, are sent. The End method decodes
    /// the same record-array type as EndgetMessagesForProductkey.
    /// </summary>
    public virtual System.IAsyncResult BegingetMessagesForMachineIdentifier(string pMachineIdentifierID, string pMachineTypeID, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getMessagesForMachineIdentifier");
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads and casts the TrecMachineMessage array exactly like EndgetMessagesForProductkey, then
    /// clears the response.
    /// </summary>
    public virtual TrecMachineMessage[] EndgetMessagesForMachineIdentifier(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecMachineMessage[] __result = ((TrecMachineMessage[])(lResponse.Read("Result", typeof(TrecMachineMessage[]), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    public virtual System.Threading.Tasks.Task<TrecMachineMessage[]> getMessagesForMachineIdentifierAsync(string pMachineIdentifierID, string pMachineTypeID) {
      return System.Threading.Tasks.Task<TrecMachineMessage[]>.Factory.FromAsync(BegingetMessagesForMachineIdentifier(pMachineIdentifierID, pMachineTypeID, null, null), new Func<System.IAsyncResult, TrecMachineMessage[]>(EndgetMessagesForMachineIdentifier));
    }
    
    /// <summary>
    /// The product key is written as UTF-8 under the name "ProductKeyID". Every other method here
    /// sends it as ANSI, under pProductKey or idProductKeyID.
    /// </summary>
    public virtual System.IAsyncResult BegingetProductKeyLanguages(string ProductKeyID, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "getProductKeyLanguages");
      lMessage.WriteUtf8String("ProductKeyID", ProductKeyID);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TrecLanguage records from "Result" and clears the response after the cast.
    /// </summary>
    public virtual TrecLanguage[] EndgetProductKeyLanguages(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      TrecLanguage[] __result = ((TrecLanguage[])(lResponse.Read("Result", typeof(TrecLanguage[]), StreamingFormat.Normal)));
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Calls BegingetProductKeyLanguages with a null callback and state, and lets FromAsync invoke
    /// EndgetProductKeyLanguages on completion.
    /// </summary>
    public virtual System.Threading.Tasks.Task<TrecLanguage[]> getProductKeyLanguagesAsync(string ProductKeyID) {
      return System.Threading.Tasks.Task<TrecLanguage[]>.Factory.FromAsync(BegingetProductKeyLanguages(ProductKeyID, null, null), new Func<System.IAsyncResult, TrecLanguage[]>(EndgetProductKeyLanguages));
    }
  }
}
