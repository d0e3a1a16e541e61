/*
 * Client-side asynchronous calls to the remote "mainService" interface of the CrmclientServer
 * service library. Each remote operation has a Begin method and an End method. The Begin method
 * gets a message, initializes it with the channel, library, interface and operation name, writes
 * the named arguments, finalizes it and passes it to the client channel's AsyncDispatch. The End
 * method takes the IAsyncResult that came back, reads the reply's named values from its message
 * and clears it. Where the End method has no out or ref parameters, a Task-returning method wraps
 * the pair with Task.Factory.FromAsync. The class adds no fields, so each call's data travels only
 * in the message it was given.
 */
namespace RemObjectsServices {
  using System;
  using System.Threading.Tasks;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  
  
  /// <summary>
  /// The channel, message source and interface name all come from the DataAbstract async proxy
  /// base. ImainService_Async fixes the public signatures below, so a public method's parameters
  /// can only change together with that interface.
  /// </summary>
  public class mainService_AsyncProxy : RemObjects.DataAbstract.Server.DataAbstractService_AsyncProxy, ImainService_Async {
    
    /// <summary>
    /// The base keeps the message and channel. Every Begin method later casts __ClientChannel to
    /// IChannel when it initializes its request.
    /// </summary>
    public mainService_AsyncProxy(IMessage message, IClientChannel clientChannel) : 
            base(message, clientChannel) {
    }
    
    /// <summary>
    /// Same as the two-argument form, but also hands an explicit interface name to the base.
    /// Requests ask __GetActiveInterfaceName for the name rather than using the constant from
    /// __GetInterfaceName directly.
    /// </summary>
    public mainService_AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : 
            base(message, clientChannel, interfaceName) {
    }
    
    /// <summary>
    /// Hands setup entirely to the base, with an IRemoteService in place of a separate message and
    /// channel.
    /// </summary>
    public mainService_AsyncProxy(IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    /// <summary>
    /// IRemoteService form with an explicit interface name, passed to the base unchanged.
    /// </summary>
    public mainService_AsyncProxy(IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    /// <summary>
    /// All setup from the Uri is left to the base constructor; no check of the address is made
    /// here.
    /// </summary>
    public mainService_AsyncProxy(global::System.Uri uri) : 
            base(uri) {
    }
    
    /// <summary>
    /// String URL form; as with the Uri overload, the address goes to the base unchecked.
    /// </summary>
    public mainService_AsyncProxy(string url) : 
            base(url) {
    }
    
    /// <summary>
    /// Marked not CLS compliant because the member name begins with an underscore. It returns the
    /// default interface name this class targets.
    /// </summary>
    [System.CLSCompliantAttribute(false)]
    protected override string __GetInterfaceName() {
      return "mainService";
    }
    
    /// <summary>
    /// Starts target_delete. Every Begin method follows the same sequence: __GetMessage, then
    /// InitializeRequestMessage, then the argument writes, then FinalizeMessage, then dispatch. The
    /// callback and user data are not used here and go straight to AsyncDispatch.
    /// </summary>
    public virtual IAsyncResult Begintarget_delete(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      // "CrmclientServer" and "target_delete" are plain strings, so a misspelt library or
      // operation name is not caught at compile time.
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_delete");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      // The two ids go out as UTF-8, while sParameters uses WriteWideString. Most target_* calls
      // use this same split, so keep each parameter's encoding as it is when editing.
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      // AsyncDispatch returns without waiting for the reply. The IAsyncResult it returns is the
      // only handle Endtarget_delete needs.
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Completes target_delete and returns the boolean read under the name "Result". The cast on
    /// the next line throws InvalidCastException if the argument is not an IClientAsyncResult, such
    /// as a result from an unrelated APM call.
    /// </summary>
    public virtual bool Endtarget_delete(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      bool __Result = __Message.ReadBoolean("Result");
      // Clear comes after the last read. Any new output value has to be read above this line.
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// FromAsync gets an already started call: Begintarget_delete runs as an argument, with no
    /// callback or state, before FromAsync is entered. An error while building or dispatching the
    /// request is therefore thrown here synchronously. Errors raised in Endtarget_delete instead
    /// fault the returned task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<bool> target_deleteAsync(string idTargetID, string idEntityID, string sParameters) {
      return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(Begintarget_delete(idTargetID, idEntityID, sParameters, null, null), this.Endtarget_delete);
    }
    
    /// <summary>
    /// Starts target_get_detail. Unlike target_delete and target_get_name, it writes sParameters
    /// with WriteUtf8String.
    /// </summary>
    public virtual IAsyncResult Begintarget_get_detail(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_get_detail");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads three values: the Binary Result, a wide-string sDefinitions and a TSearchResultRec
    /// array. Callers pair Begin and End themselves, because a Func&lt;IAsyncResult, TResult&gt;
    /// end delegate for FromAsync cannot hand back out parameters.
    /// </summary>
    public virtual Binary Endtarget_get_detail(IAsyncResult __AsyncResult, out string sDefinitions, out TSearchResultRec[] lstLinks) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Binary and record values go through the general Read with their Type and
      // StreamingFormat.Default. The cast throws if Read yields an object of another type, and
      // passes a null through unchanged.
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      sDefinitions = __Message.ReadWideString("sDefinitions");
      lstLinks = ((TSearchResultRec[])(__Message.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// idTargetID is taken by ref, but here it is only read into the request. The value the server
    /// returns is assigned in Endtarget_get_detail_new, so pass the same variable to both calls to
    /// see it.
    /// </summary>
    public virtual IAsyncResult Begintarget_get_detail_new(ref string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_get_detail_new");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Same outputs as Endtarget_get_detail, plus idTargetID read back as UTF-8, which overwrites
    /// whatever the caller held.
    /// </summary>
    public virtual Binary Endtarget_get_detail_new(IAsyncResult __AsyncResult, ref string idTargetID, out string sDefinitions, out TSearchResultRec[] lstLinks) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      // Read right after Result and before the out values; the reads follow the order of the
      // signature's outputs.
      idTargetID = __Message.ReadUtf8String("idTargetID");
      sDefinitions = __Message.ReadWideString("sDefinitions");
      lstLinks = ((TSearchResultRec[])(__Message.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Starts target_get_name, using the same argument layout as target_delete: two UTF-8 ids and a
    /// wide sParameters.
    /// </summary>
    public virtual IAsyncResult Begintarget_get_name(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_get_name");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual string Endtarget_get_name(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The result comes back as a wide string, even though the request ids were sent as UTF-8.
      string __Result = __Message.ReadWideString("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper; the string read by Endtarget_get_name becomes the task's result.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<string> target_get_nameAsync(string idTargetID, string idEntityID, string sParameters) {
      return global::System.Threading.Tasks.Task<string>.Factory.FromAsync(Begintarget_get_name(idTargetID, idEntityID, sParameters, null, null), this.Endtarget_get_name);
    }
    
    /// <summary>
    /// Starts target_get_address, with the same three arguments and encodings as target_get_name.
    /// </summary>
    public virtual IAsyncResult Begintarget_get_address(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_get_address");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TAddressRec Endtarget_get_address(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // A single TAddressRec comes from the typed Read. If Read yields null, null is returned,
      // since the cast accepts it.
      TAddressRec __Result = ((TAddressRec)(__Message.Read("Result", typeof(TAddressRec), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the address pair; request-building errors are thrown before a task
    /// exists.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TAddressRec> target_get_addressAsync(string idTargetID, string idEntityID, string sParameters) {
      return global::System.Threading.Tasks.Task<TAddressRec>.Factory.FromAsync(Begintarget_get_address(idTargetID, idEntityID, sParameters, null, null), this.Endtarget_get_address);
    }
    
    /// <summary>
    /// Starts target_get_communication; apart from the operation name, the request is identical to
    /// target_get_address.
    /// </summary>
    public virtual IAsyncResult Begintarget_get_communication(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_get_communication");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TCommunicationRec Endtarget_get_communication(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // One TCommunicationRec, cast from the typed Read like the address record.
      TCommunicationRec __Result = ((TCommunicationRec)(__Message.Read("Result", typeof(TCommunicationRec), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the communication pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TCommunicationRec> target_get_communicationAsync(string idTargetID, string idEntityID, string sParameters) {
      return global::System.Threading.Tasks.Task<TCommunicationRec>.Factory.FromAsync(Begintarget_get_communication(idTargetID, idEntityID, sParameters, null, null), this.Endtarget_get_communication);
    }
    
    /// <summary>
    /// Sends one field update: three UTF-8 strings (the two ids and sFieldName), then vValue, then
    /// a wide sParameters.
    /// </summary>
    public virtual IAsyncResult Begintarget_update_field(string idTargetID, string idEntityID, string sFieldName, object vValue, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "target_update_field");
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteUtf8String("sFieldName", sFieldName);
      // vValue is typed object, so WriteVariant works from its runtime value. This method checks
      // nothing about the value's type.
      __Message.WriteVariant("vValue", vValue);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean Result as read; a false value is passed back with no extra handling.
    /// </summary>
    public virtual bool Endtarget_update_field(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      bool __Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper; all five arguments are forwarded in the same order to the Begin method.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<bool> target_update_fieldAsync(string idTargetID, string idEntityID, string sFieldName, object vValue, string sParameters) {
      return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(Begintarget_update_field(idTargetID, idEntityID, sFieldName, vValue, sParameters, null, null), this.Endtarget_update_field);
    }
    
    /// <summary>
    /// Starts entities_search. The search key goes out as a wide string and sEntities as UTF-8.
    /// </summary>
    public virtual IAsyncResult Beginentities_search(string sSearchKey, string sEntities, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "entities_search");
      __Message.WriteWideString("sSearchKey", sSearchKey);
      __Message.WriteUtf8String("sEntities", sEntities);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TSearchResultRec[] Endentities_search(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Whatever array Read yields, including null, is returned as is.
      TSearchResultRec[] __Result = ((TSearchResultRec[])(__Message.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the search pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TSearchResultRec[]> entities_searchAsync(string sSearchKey, string sEntities, string sParameters) {
      return global::System.Threading.Tasks.Task<TSearchResultRec[]>.Factory.FromAsync(Beginentities_search(sSearchKey, sEntities, sParameters, null, null), this.Endentities_search);
    }
    
    /// <summary>
    /// Starts download_sequence, sending the file name as a wide string followed by the sequence
    /// number.
    /// </summary>
    public virtual IAsyncResult Begindownload_sequence(string filename, int sequence, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "download_sequence");
      __Message.WriteWideString("filename", filename);
      // sequence is written as a 32-bit int, while filesize in the reply is read as Int64. Sizes
      // beyond the int range can therefore come back even though the request carries only an int.
      __Message.WriteInt32("sequence", sequence);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Void End with two outputs, filedata and filesize. As with the other out-parameter
    /// operations, callers use the Begin/End pair directly.
    /// </summary>
    public virtual void Enddownload_sequence(IAsyncResult __AsyncResult, out Binary filedata, out long filesize) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      filedata = ((Binary)(__Message.Read("filedata", typeof(Binary), StreamingFormat.Default)));
      filesize = __Message.ReadInt64("filesize");
      __Message.Clear();
    }
    
    /// <summary>
    /// Same as download_sequence, with filepath written between filename and sequence.
    /// </summary>
    public virtual IAsyncResult Begindownload_sequenceWithDir(string filename, string filepath, int sequence, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "download_sequenceWithDir");
      __Message.WriteWideString("filename", filename);
      __Message.WriteWideString("filepath", filepath);
      __Message.WriteInt32("sequence", sequence);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the same reply as Enddownload_sequence: a Binary, then an Int64.
    /// </summary>
    public virtual void Enddownload_sequenceWithDir(IAsyncResult __AsyncResult, out Binary filedata, out long filesize) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      filedata = ((Binary)(__Message.Read("filedata", typeof(Binary), StreamingFormat.Default)));
      filesize = __Message.ReadInt64("filesize");
      __Message.Clear();
    }
    
    /// <summary>
    /// Starts download_file. The file is identified by idMediaID and idEntityID, both UTF-8, plus
    /// an Int32 sequence, rather than by a file name.
    /// </summary>
    public virtual IAsyncResult Begindownload_file(string idMediaID, string idEntityID, int sequence, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "download_file");
      __Message.WriteUtf8String("idMediaID", idMediaID);
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteInt32("sequence", sequence);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns a boolean Result together with filedata, filesize and filename. Result is read
    /// first, then the outputs in signature order.
    /// </summary>
    public virtual bool Enddownload_file(IAsyncResult __AsyncResult, out Binary filedata, out long filesize, out string filename) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      bool __Result = __Message.ReadBoolean("Result");
      filedata = ((Binary)(__Message.Read("filedata", typeof(Binary), StreamingFormat.Default)));
      filesize = __Message.ReadInt64("filesize");
      filename = __Message.ReadWideString("filename");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Starts getNeededViewerVersion, which has no arguments.
    /// </summary>
    public virtual IAsyncResult BegingetNeededViewerVersion(AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "getNeededViewerVersion");
      // FinalizeMessage still runs with nothing written, so the request goes through the same
      // build steps as every other call.
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual string EndgetNeededViewerVersion(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The version comes back as a UTF-8 string and is not parsed here.
      string __Result = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper; the request carries nothing but the operation name.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<string> getNeededViewerVersionAsync() {
      return global::System.Threading.Tasks.Task<string>.Factory.FromAsync(BegingetNeededViewerVersion(null, null), this.EndgetNeededViewerVersion);
    }
    
    /// <summary>
    /// Starts get_server_time, a parameterless request.
    /// </summary>
    public virtual IAsyncResult Beginget_server_time(AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_server_time");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual DateTime Endget_server_time(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The DateTime is returned as ReadDateTime yields it; no time-zone conversion happens in
      // this method.
      DateTime __Result = __Message.ReadDateTime("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the server-time pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<DateTime> get_server_timeAsync() {
      return global::System.Threading.Tasks.Task<DateTime>.Factory.FromAsync(Beginget_server_time(null, null), this.Endget_server_time);
    }
    
    /// <summary>
    /// Starts get_basic_data, sending the employee id as UTF-8 and sParameters as a wide string.
    /// </summary>
    public virtual IAsyncResult Beginget_basic_data(string idEmployeeID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_basic_data");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual Binary Endget_basic_data(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Returns the raw Binary; its content is not interpreted here.
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the basic-data pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<Binary> get_basic_dataAsync(string idEmployeeID, string sParameters) {
      return global::System.Threading.Tasks.Task<Binary>.Factory.FromAsync(Beginget_basic_data(idEmployeeID, sParameters, null, null), this.Endget_basic_data);
    }
    
    /// <summary>
    /// Starts get_calendar_data. The start date is written between the employee id and the search
    /// key. sSearchkey goes out as UTF-8, whereas entities_search sends its key as a wide string.
    /// </summary>
    public virtual IAsyncResult Beginget_calendar_data(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_calendar_data");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteDateTime("dtStartDate", dtStartDate);
      __Message.WriteUtf8String("sSearchkey", sSearchkey);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TCalendarRec[] Endget_calendar_data(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TCalendarRec, cast from the typed Read.
      TCalendarRec[] __Result = ((TCalendarRec[])(__Message.Read("Result", typeof(TCalendarRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper; the four arguments reach the Begin method in the order they are written.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TCalendarRec[]> get_calendar_dataAsync(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters) {
      return global::System.Threading.Tasks.Task<TCalendarRec[]>.Factory.FromAsync(Beginget_calendar_data(idEmployeeID, dtStartDate, sSearchkey, sParameters, null, null), this.Endget_calendar_data);
    }
    
    /// <summary>
    /// Starts get_detail_data. Entity id comes before target id here, the reverse of
    /// target_get_detail, so check the argument order when switching between the two.
    /// </summary>
    public virtual IAsyncResult Beginget_detail_data(string idEntityID, string idTargetID, string idQueryID, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_detail_data");
      __Message.WriteUtf8String("idEntityID", idEntityID);
      __Message.WriteUtf8String("idTargetID", idTargetID);
      __Message.WriteUtf8String("idQueryID", idQueryID);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Same three outputs as Endtarget_get_detail. Having out parameters, it is used only through
    /// the Begin/End pair.
    /// </summary>
    public virtual Binary Endget_detail_data(IAsyncResult __AsyncResult, out string sDefinitions, out TSearchResultRec[] lstLinks) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      sDefinitions = __Message.ReadWideString("sDefinitions");
      lstLinks = ((TSearchResultRec[])(__Message.Read("lstLinks", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Starts get_logged_users, a parameterless request.
    /// </summary>
    public virtual IAsyncResult Beginget_logged_users(AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_logged_users");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TUserInfoRec[] Endget_logged_users(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TUserInfoRec, cast from the typed Read.
      TUserInfoRec[] __Result = ((TUserInfoRec[])(__Message.Read("Result", typeof(TUserInfoRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the logged-users pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TUserInfoRec[]> get_logged_usersAsync() {
      return global::System.Threading.Tasks.Task<TUserInfoRec[]>.Factory.FromAsync(Beginget_logged_users(null, null), this.Endget_logged_users);
    }
    
    /// <summary>
    /// Starts get_lookup_data, a parameterless request.
    /// </summary>
    public virtual IAsyncResult Beginget_lookup_data(AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_lookup_data");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TLookupRec[] Endget_lookup_data(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TLookupRec, cast from the typed Read.
      TLookupRec[] __Result = ((TLookupRec[])(__Message.Read("Result", typeof(TLookupRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the lookup pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TLookupRec[]> get_lookup_dataAsync() {
      return global::System.Threading.Tasks.Task<TLookupRec[]>.Factory.FromAsync(Beginget_lookup_data(null, null), this.Endget_lookup_data);
    }
    
    /// <summary>
    /// Starts get_query_data. The query id, an Int32 MaxRecords and sParameters are sent, with
    /// sParameters as UTF-8 rather than the wide form most calls use.
    /// </summary>
    public virtual IAsyncResult Beginget_query_data(string idQueryID, int MaxRecords, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_query_data");
      __Message.WriteUtf8String("idQueryID", idQueryID);
      // MaxRecords is not checked; zero or negative values reach the server as given.
      __Message.WriteInt32("MaxRecords", MaxRecords);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual Binary Endget_query_data(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Returns the Binary Result without interpreting it.
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the query pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<Binary> get_query_dataAsync(string idQueryID, int MaxRecords, string sParameters) {
      return global::System.Threading.Tasks.Task<Binary>.Factory.FromAsync(Beginget_query_data(idQueryID, MaxRecords, sParameters, null, null), this.Endget_query_data);
    }
    
    /// <summary>
    /// Starts get_query_data_count, which takes exactly the same arguments and encodings as
    /// get_query_data, so one set of values can be sent to both.
    /// </summary>
    public virtual IAsyncResult Beginget_query_data_count(string idQueryID, int MaxRecords, string sParameters, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_query_data_count");
      __Message.WriteUtf8String("idQueryID", idQueryID);
      __Message.WriteInt32("MaxRecords", MaxRecords);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual int Endget_query_data_count(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Result is read as an Int32.
      int __Result = __Message.ReadInt32("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the count pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<int> get_query_data_countAsync(string idQueryID, int MaxRecords, string sParameters) {
      return global::System.Threading.Tasks.Task<int>.Factory.FromAsync(Beginget_query_data_count(idQueryID, MaxRecords, sParameters, null, null), this.Endget_query_data_count);
    }
    
    /// <summary>
    /// Starts get_user_basic_data. Unlike get_basic_data, no employee id is written, so the request
    /// names no user.
    /// </summary>
    public virtual IAsyncResult Beginget_user_basic_data(AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_user_basic_data");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual Binary Endget_user_basic_data(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Returns the Binary Result unparsed.
      Binary __Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the user-basic-data pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<Binary> get_user_basic_dataAsync() {
      return global::System.Threading.Tasks.Task<Binary>.Factory.FromAsync(Beginget_user_basic_data(null, null), this.Endget_user_basic_data);
    }
    
    /// <summary>
    /// Starts get_messages, sending the employee id as UTF-8 and dtLastSync through WriteDateTime.
    /// </summary>
    public virtual IAsyncResult Beginget_messages(string idEmployeeID, DateTime dtLastSync, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_messages");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteDateTime("dtLastSync", dtLastSync);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TMessageRec[] Endget_messages(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TMessageRec, cast from the typed Read.
      TMessageRec[] __Result = ((TMessageRec[])(__Message.Read("Result", typeof(TMessageRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the messages pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TMessageRec[]> get_messagesAsync(string idEmployeeID, DateTime dtLastSync) {
      return global::System.Threading.Tasks.Task<TMessageRec[]>.Factory.FromAsync(Beginget_messages(idEmployeeID, dtLastSync, null, null), this.Endget_messages);
    }
    
    /// <summary>
    /// Starts send_message. The message text goes out as a wide string and the destination as
    /// UTF-8.
    /// </summary>
    public virtual IAsyncResult Beginsend_message(string aMessageText, string aDestination, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "send_message");
      __Message.WriteWideString("aMessageText", aMessageText);
      __Message.WriteUtf8String("aDestination", aDestination);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads nothing. Its only work is clearing the message, and the Task wrapper uses it as the
    /// end delegate.
    /// </summary>
    public virtual void Endsend_message(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Non-generic Task, which completes when Endsend_message returns after the reply arrives.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task send_messageAsync(string aMessageText, string aDestination) {
      return global::System.Threading.Tasks.Task.Factory.FromAsync(Beginsend_message(aMessageText, aDestination, null, null), this.Endsend_message);
    }
    
    /// <summary>
    /// Starts send_message_withtarget. It sends the same two fields as send_message, followed by
    /// aTargetID and aEntityID as UTF-8.
    /// </summary>
    public virtual IAsyncResult Beginsend_message_withtarget(string aMessageText, string aDestination, string aTargetID, string aEntityID, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "send_message_withtarget");
      __Message.WriteWideString("aMessageText", aMessageText);
      __Message.WriteUtf8String("aDestination", aDestination);
      __Message.WriteUtf8String("aTargetID", aTargetID);
      __Message.WriteUtf8String("aEntityID", aEntityID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Like Endsend_message, it reads nothing and only clears the message.
    /// </summary>
    public virtual void Endsend_message_withtarget(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Non-generic Task wrapper; the four arguments are forwarded in write order.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task send_message_withtargetAsync(string aMessageText, string aDestination, string aTargetID, string aEntityID) {
      return global::System.Threading.Tasks.Task.Factory.FromAsync(Beginsend_message_withtarget(aMessageText, aDestination, aTargetID, aEntityID, null, null), this.Endsend_message_withtarget);
    }
    
    /// <summary>
    /// Starts upload_filechunk with isfirst, a wide filename and the chunk as Binary. This class
    /// keeps nothing between chunks, so every call has to carry its own isfirst and filename.
    /// </summary>
    public virtual IAsyncResult Beginupload_filechunk(bool isfirst, string filename, Binary filedata, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "upload_filechunk");
      __Message.WriteBoolean("isfirst", isfirst);
      __Message.WriteWideString("filename", filename);
      // Binary values are written through the general Write, with an object cast and an explicit
      // Type, mirroring the typed Read used for replies.
      __Message.Write("filedata", ((object)(filedata)), typeof(Binary), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads nothing from the reply and clears the message.
    /// </summary>
    public virtual void Endupload_filechunk(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Each chunk call is an independent message, and nothing here orders concurrent calls.
    /// Awaiting one chunk's task before starting the next keeps the chunks in sequence.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task upload_filechunkAsync(bool isfirst, string filename, Binary filedata) {
      return global::System.Threading.Tasks.Task.Factory.FromAsync(Beginupload_filechunk(isfirst, filename, filedata, null, null), this.Endupload_filechunk);
    }
    
    /// <summary>
    /// Starts upload_filechunkWithDir. filepath and sParameters, both wide strings, sit between
    /// filename and filedata.
    /// </summary>
    public virtual IAsyncResult Beginupload_filechunkWithDir(bool isfirst, string filename, string filepath, string sParameters, Binary filedata, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "upload_filechunkWithDir");
      __Message.WriteBoolean("isfirst", isfirst);
      __Message.WriteWideString("filename", filename);
      __Message.WriteWideString("filepath", filepath);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.Write("filedata", ((object)(filedata)), typeof(Binary), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads nothing from the reply and clears the message.
    /// </summary>
    public virtual void Endupload_filechunkWithDir(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Task wrapper; the same chunk-ordering rule as upload_filechunkAsync applies.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task upload_filechunkWithDirAsync(bool isfirst, string filename, string filepath, string sParameters, Binary filedata) {
      return global::System.Threading.Tasks.Task.Factory.FromAsync(Beginupload_filechunkWithDir(isfirst, filename, filepath, sParameters, filedata, null, null), this.Endupload_filechunkWithDir);
    }
    
    /// <summary>
    /// Starts upload_target_layout. All three strings, including pParameters, go out as UTF-8, with
    /// the layout stream as Binary last.
    /// </summary>
    public virtual IAsyncResult Beginupload_target_layout(string idEmployeeID, string pTargetName, string pParameters, Binary pStream, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "upload_target_layout");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("pTargetName", pTargetName);
      __Message.WriteUtf8String("pParameters", pParameters);
      __Message.Write("pStream", ((object)(pStream)), typeof(Binary), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual bool Endupload_target_layout(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Returns the boolean Result as read.
      bool __Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the layout-upload pair.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<bool> upload_target_layoutAsync(string idEmployeeID, string pTargetName, string pParameters, Binary pStream) {
      return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(Beginupload_target_layout(idEmployeeID, pTargetName, pParameters, pStream, null, null), this.Endupload_target_layout);
    }
    
    /// <summary>
    /// Starts get_targets_by_phonenumber. The number is sent as UTF-8 exactly as given; no
    /// formatting happens here.
    /// </summary>
    public virtual IAsyncResult Beginget_targets_by_phonenumber(string sPhoneNumber, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_targets_by_phonenumber");
      __Message.WriteUtf8String("sPhoneNumber", sPhoneNumber);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TSearchResultRec[] Endget_targets_by_phonenumber(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TSearchResultRec, the same record type that entities_search returns.
      TSearchResultRec[] __Result = ((TSearchResultRec[])(__Message.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the phone-number lookup.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TSearchResultRec[]> get_targets_by_phonenumberAsync(string sPhoneNumber) {
      return global::System.Threading.Tasks.Task<TSearchResultRec[]>.Factory.FromAsync(Beginget_targets_by_phonenumber(sPhoneNumber, null, null), this.Endget_targets_by_phonenumber);
    }
    
    /// <summary>
    /// Starts get_targets_by_email. The address is sent as UTF-8 unchanged.
    /// </summary>
    public virtual IAsyncResult Beginget_targets_by_email(string sEmail, AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((IChannel)(this.__ClientChannel)), "CrmclientServer", this.__GetActiveInterfaceName(), "get_targets_by_email");
      __Message.WriteUtf8String("sEmail", sEmail);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual TSearchResultRec[] Endget_targets_by_email(IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // An array of TSearchResultRec, returned as Read yields it, null included.
      TSearchResultRec[] __Result = ((TSearchResultRec[])(__Message.Read("Result", typeof(TSearchResultRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Task wrapper around the e-mail lookup; like the others, it starts the request at once.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<TSearchResultRec[]> get_targets_by_emailAsync(string sEmail) {
      return global::System.Threading.Tasks.Task<TSearchResultRec[]>.Factory.FromAsync(Beginget_targets_by_email(sEmail, null, null), this.Endget_targets_by_email);
    }
  }
}
