/*
 * Asynchronous client proxy for a remote service, built on the RemObjects SDK message and channel
 * types. Each remote operation has a Begin method and an End method. The Begin method gets a
 * message from the base class and initializes it as a request with the fixed name
 * "CrmclientServer", the active interface name and the operation name. It then writes the named
 * parameters, finalizes the message and dispatches it over the client channel. The End method
 * takes the returned IAsyncResult, reads the named result and output values from the reply, and
 * clears the message. Many operations also have a Task wrapper that calls Begin at once and
 * completes through the matching End.
 */
namespace RemObjectsServices {
  using RemObjects.SDK;
  using System;
  using RemObjects.SDK.Types;
  
  /// <summary>
  /// Extends the Data Abstract async service proxy and implements IsyncService_Async. Message
  /// creation, channel access and interface-name resolution all come from the base class. This
  /// class only adds the request and reply layout for each operation.
  /// </summary>
  public class syncService_AsyncProxy : RemObjects.DataAbstract.Server.DataAbstractService_AsyncProxy, IsyncService_Async {
    
    /// <summary>
    /// Each constructor only forwards to the matching base constructor. The source passed in
    /// decides how the base obtains the message and channel that every Begin method below uses: a
    /// message plus channel, an existing remote service, a Uri or a URL string.
    /// </summary>
    public syncService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
            base(message, clientChannel) {
    }
    
    /// <summary>
    /// The interfaceName argument is handed to the base unchanged. Requests are addressed with
    /// __GetActiveInterfaceName, which the base resolves.
    /// </summary>
    public syncService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
            base(message, clientChannel, interfaceName) {
    }
    
    public syncService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    public syncService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    public syncService_AsyncProxy(System.Uri uri) : 
            base(uri) {
    }
    
    public syncService_AsyncProxy(string url) : 
            base(url) {
    }
    
    /// <summary>
    /// Reports the default interface name to the base class. The Begin methods never use this
    /// string directly; they call __GetActiveInterfaceName.
    /// </summary>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "syncService";
    }
    
    public virtual System.IAsyncResult Beginget_server_time(System.AsyncCallback __Callback, object __UserData) {
      // The build order matters: initialize the request with its names, write any parameters,
      // finalize, then dispatch. Writing after FinalizeMessage or dispatching before it would send
      // an incomplete request.
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_server_time");
      // This operation has no parameters, but FinalizeMessage must still run before dispatch.
      __Message.FinalizeMessage();
      // AsyncDispatch returns an IAsyncResult right away. The callback, if given, runs when the
      // reply arrives, and __UserData travels with the result. Keep the IAsyncResult, because the
      // End method needs it.
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual DateTime Endget_server_time(System.IAsyncResult __AsyncResult) {
      // The cast requires the IAsyncResult returned by the matching Begin call. Any other
      // IAsyncResult implementation throws InvalidCastException here.
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      DateTime __local = default(DateTime);
      __local = __Message.ReadDateTime("Result");
      // Clear runs only after every value has been read. Any new read must be placed before this
      // line.
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<DateTime> get_server_timeAsync() {
      // Beginget_server_time runs as an argument, so the request goes out when this method is
      // called, not when the task is awaited. FromAsync calls Endget_server_time on completion,
      // and an exception thrown there faults the task.
      return System.Threading.Tasks.Task<DateTime>.Factory.FromAsync(this.Beginget_server_time(null, null), this.Endget_server_time);
    }
    
    /// <summary>
    /// Although dtLastSync is passed by ref, Begin only reads it. The updated value comes back
    /// through the ref parameter of Endget_messages, so callers pass the same variable to both
    /// calls.
    /// </summary>
    public virtual System.IAsyncResult Beginget_messages(string idEmployeeID, ref DateTime dtLastSync, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_messages");
      // Each parameter's wire type is fixed here, UTF-8 for the identifiers and a date for
      // dtLastSync. Changing a write method changes what the remote side receives under that name.
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      {
        // The braces only scope the write of the ref value; they do not change the write order.
        __Message.WriteDateTime("dtLastSync", dtLastSync);
      }
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the TMessageRec array first, then overwrites the caller's dtLastSync with the value
    /// from the reply. After this call the variable holds the returned date, not the one that was
    /// sent.
    /// </summary>
    public virtual TMessageRec[] Endget_messages(System.IAsyncResult __AsyncResult, ref DateTime dtLastSync) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      TMessageRec[] __local = default(TMessageRec[]);
      // Read deserializes by the requested type, and the cast only restores the static array type.
      __local = ((TMessageRec[])(__Message.Read("Result", typeof(TMessageRec[]), StreamingFormat.Default)));
      dtLastSync = __Message.ReadDateTime("dtLastSync");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Identifiers and sType go out as UTF-8 strings, while the query text and its parameters go
    /// out as wide strings.
    /// </summary>
    public virtual System.IAsyncResult Beginget_query_string(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_query_string");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.WriteUtf8String("sType", sType);
      __Message.WriteWideString("sQuery", sQuery);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The result is read with ReadWideString, whereas Endsend_message reads its string result with
    /// ReadUtf8String.
    /// </summary>
    public virtual string Endget_query_string(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __local = default(string);
      __local = __Message.ReadWideString("Result");
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<string> get_query_stringAsync(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters) {
      // All five arguments go straight to Beginget_query_string with a null callback and state.
      // FromAsync supplies its own completion handling.
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(this.Beginget_query_string(idEmployeeID, idMachineID, sType, sQuery, sParameters, null, null), this.Endget_query_string);
    }
    
    /// <summary>
    /// MaxRecords is written as a 32-bit integer between two UTF-8 strings. Any int value,
    /// including zero or a negative one, is sent unchanged.
    /// </summary>
    public virtual System.IAsyncResult Beginget_query_data(string idQueryID, int MaxRecords, string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_query_data");
      __Message.WriteUtf8String("idQueryID", idQueryID);
      __Message.WriteInt32("MaxRecords", MaxRecords);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the reply's Binary result as is; the proxy does not look inside it.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_query_data(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Sends the request immediately and completes with the Binary from Endget_query_data.
    /// </summary>
    public virtual System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> get_query_dataAsync(string idQueryID, int MaxRecords, string sParameters) {
      return System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary>.Factory.FromAsync(this.Beginget_query_data(idQueryID, MaxRecords, sParameters, null, null), this.Endget_query_data);
    }
    
    /// <summary>
    /// Sends three UTF-8 strings: employee, machine and type.
    /// </summary>
    public virtual System.IAsyncResult Beginget_item_list(string idEmployeeID, string idMachineID, string sType, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_item_list");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.WriteUtf8String("sType", sType);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the TItemRec array read by type from the "Result" field.
    /// </summary>
    public virtual TItemRec[] Endget_item_list(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      TItemRec[] __local = default(TItemRec[]);
      __local = ((TItemRec[])(__Message.Read("Result", typeof(TItemRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<TItemRec[]> get_item_listAsync(string idEmployeeID, string idMachineID, string sType) {
      return System.Threading.Tasks.Task<TItemRec[]>.Factory.FromAsync(this.Beginget_item_list(idEmployeeID, idMachineID, sType, null, null), this.Endget_item_list);
    }
    
    /// <summary>
    /// sMessage and sParameters are written as wide strings, and the other three arguments as
    /// UTF-8.
    /// </summary>
    public virtual System.IAsyncResult Beginsend_message(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "send_message");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.WriteUtf8String("sType", sType);
      __Message.WriteWideString("sMessage", sMessage);
      __Message.WriteWideString("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The reply string is read as UTF-8, unlike Endget_query_string, which reads a wide string.
    /// </summary>
    public virtual string Endsend_message(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __local = default(string);
      __local = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Same pattern as the other wrappers: the request starts now, and Endsend_message supplies the
    /// task result.
    /// </summary>
    public virtual System.Threading.Tasks.Task<string> send_messageAsync(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(this.Beginsend_message(idEmployeeID, idMachineID, sType, sMessage, sParameters, null, null), this.Endsend_message);
    }
    
    /// <summary>
    /// Sends only the employee and machine identifiers.
    /// </summary>
    public virtual System.IAsyncResult Beginis_sync_allowed(string idEmployeeID, string idMachineID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "is_sync_allowed");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean result and fills sMessage from the reply. Because sMessage is an out
    /// value, callers call this method themselves with the IAsyncResult from Beginis_sync_allowed.
    /// </summary>
    public virtual bool Endis_sync_allowed(System.IAsyncResult __AsyncResult, out string sMessage) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      sMessage = __Message.ReadUtf8String("sMessage");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Both status and parameters are sent as UTF-8 strings.
    /// </summary>
    public virtual System.IAsyncResult Beginsync_finished(string sStatus, string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "sync_finished");
      __Message.WriteUtf8String("sStatus", sStatus);
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads no values and only clears the reply. Calling it is still how the caller takes delivery
    /// of the completed call.
    /// </summary>
    public virtual void Endsync_finished(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Uses the non-generic Task because Endsync_finished returns nothing.
    /// </summary>
    public virtual System.Threading.Tasks.Task sync_finishedAsync(string sStatus, string sParameters) {
      return System.Threading.Tasks.Task.Factory.FromAsync(this.Beginsync_finished(sStatus, sParameters, null, null), this.Endsync_finished);
    }
    
    /// <summary>
    /// Sends a single UTF-8 parameter string.
    /// </summary>
    public virtual System.IAsyncResult Beginsync_start(string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "sync_start");
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean "Result" field of the reply.
    /// </summary>
    public virtual bool Endsync_start(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<bool> sync_startAsync(string sParameters) {
      return System.Threading.Tasks.Task<bool>.Factory.FromAsync(this.Beginsync_start(sParameters, null, null), this.Endsync_start);
    }
    
    /// <summary>
    /// Sends the employee and machine identifiers.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_list(string idEmployeeID, string idMachineID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_list");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the TSyncObjectRec array read by type.
    /// </summary>
    public virtual TSyncObjectRec[] Endget_syncobject_list(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      TSyncObjectRec[] __local = default(TSyncObjectRec[]);
      __local = ((TSyncObjectRec[])(__Message.Read("Result", typeof(TSyncObjectRec[]), StreamingFormat.Default)));
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<TSyncObjectRec[]> get_syncobject_listAsync(string idEmployeeID, string idMachineID) {
      return System.Threading.Tasks.Task<TSyncObjectRec[]>.Factory.FromAsync(this.Beginget_syncobject_list(idEmployeeID, idMachineID, null, null), this.Endget_syncobject_list);
    }
    
    /// <summary>
    /// Sends the table name as a UTF-8 string.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_fields(string sTableName, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_fields");
      __Message.WriteUtf8String("sTableName", sTableName);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The result is read as a UTF-8 string.
    /// </summary>
    public virtual string Endget_syncobject_fields(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __local = default(string);
      __local = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return __local;
    }
    
    public virtual System.Threading.Tasks.Task<string> get_syncobject_fieldsAsync(string sTableName) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(this.Beginget_syncobject_fields(sTableName, null, null), this.Endget_syncobject_fields);
    }
    
    /// <summary>
    /// idSyncObjectID is written as a 64-bit integer, unlike the string identifiers that follow it.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_table(long idSyncObjectID, string idEmployeeID, string idMachineID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_table");
      __Message.WriteInt64("idSyncObjectID", idSyncObjectID);
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Besides the Binary table data, sets dtLastSyncDate from the reply as an out value. Callers
    /// keep the IAsyncResult and call this method directly.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_syncobject_table(System.IAsyncResult __AsyncResult, out DateTime dtLastSyncDate) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      dtLastSyncDate = __Message.ReadDateTime("dtLastSyncDate");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Same request layout as Beginget_syncobject_table, sent under a different operation name.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_table_token(long idSyncObjectID, string idEmployeeID, string idMachineID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_table_token");
      __Message.WriteInt64("idSyncObjectID", idSyncObjectID);
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads four named values: the Binary result, the token string, the ready flag and the last
    /// sync date. The token read here has the same name and type as the idTokenID argument of
    /// Beginget_syncobject_dataisready and Beginget_syncobject_data.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_syncobject_table_token(System.IAsyncResult __AsyncResult, out string idTokenID, out bool bDataisReady, out DateTime dtLastSyncDate) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      idTokenID = __Message.ReadUtf8String("idTokenID");
      bDataisReady = __Message.ReadBoolean("bDataisReady");
      dtLastSyncDate = __Message.ReadDateTime("dtLastSyncDate");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// dtLastSync is passed by ref but only read here. The date returned by the server arrives
    /// through the ref parameter of Endget_syncobject_changestable_token.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_changestable_token(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_changestable_token");
      __Message.WriteInt64("idSyncObjectID", idSyncObjectID);
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      {
        __Message.WriteDateTime("dtLastSync", dtLastSync);
      }
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the Binary result and four further values from the reply. Deleted entries arrive as
    /// a string array here, whereas Endget_syncobject_changestable returns them as a single string.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_syncobject_changestable_token(System.IAsyncResult __AsyncResult, out string idTokenID, out bool bDataIsReady, out string[] arDeletedEntries, ref DateTime dtLastSync) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      idTokenID = __Message.ReadUtf8String("idTokenID");
      bDataIsReady = __Message.ReadBoolean("bDataIsReady");
      // StreamingFormat.UTF8String tells Read how each string element of the array is streamed.
      // The default format is used for the other typed reads in this class.
      arDeletedEntries = ((string[])(__Message.Read("arDeletedEntries", typeof(string[]), StreamingFormat.UTF8String)));
      dtLastSync = __Message.ReadDateTime("dtLastSync");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Sends only the token, as UTF-8.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_dataisready(string idTokenID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_dataisready");
      __Message.WriteUtf8String("idTokenID", idTokenID);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the readiness flag and sets iWaitTime from a 32-bit integer in the reply. The proxy
    /// gives that number no unit or meaning.
    /// </summary>
    public virtual bool Endget_syncobject_dataisready(System.IAsyncResult __AsyncResult, out int iWaitTime) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      iWaitTime = __Message.ReadInt32("iWaitTime");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// iMaxRows is written as a 32-bit integer and sent unchanged, whatever its value.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_data(string idTokenID, int iMaxRows, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_data");
      __Message.WriteUtf8String("idTokenID", idTokenID);
      __Message.WriteInt32("iMaxRows", iMaxRows);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the Binary block and copies three values out of the reply: two row counters and a
    /// more-data flag. The proxy does no paging itself; repeated calls with the same token are up
    /// to the caller.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_syncobject_data(System.IAsyncResult __AsyncResult, out int iTotalSentRows, out int iTotalRows, out bool bMoreDataAvailable) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      iTotalSentRows = __Message.ReadInt32("iTotalSentRows");
      iTotalRows = __Message.ReadInt32("iTotalRows");
      bMoreDataAvailable = __Message.ReadBoolean("bMoreDataAvailable");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Same layout as Beginget_syncobject_changestable_token: the object id as a 64-bit integer,
    /// two UTF-8 identifiers, then the date read from the ref argument.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_changestable(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_changestable");
      __Message.WriteInt64("idSyncObjectID", idSyncObjectID);
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      {
        __Message.WriteDateTime("dtLastSync", dtLastSync);
      }
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Sets dtLastSync from the reply, then reads the deleted entries as one UTF-8 string into the
    /// out parameter.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Endget_syncobject_changestable(System.IAsyncResult __AsyncResult, ref DateTime dtLastSync, out string sDeletedEntries) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      RemObjects.SDK.Types.Binary __local = default(RemObjects.SDK.Types.Binary);
      __local = ((RemObjects.SDK.Types.Binary)(__Message.Read("Result", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      dtLastSync = __Message.ReadDateTime("dtLastSync");
      sDeletedEntries = __Message.ReadUtf8String("sDeletedEntries");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// The date sits between the identifiers and sParameters, so the write order follows the
    /// parameter list and not grouping by type.
    /// </summary>
    public virtual System.IAsyncResult Beginget_syncobject_changescount(string idEmployeeID, string idMachineID, ref DateTime dtLastSync, string sParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_syncobject_changescount");
      __Message.WriteUtf8String("idEmployeeID", idEmployeeID);
      __Message.WriteUtf8String("idMachineID", idMachineID);
      {
        __Message.WriteDateTime("dtLastSync", dtLastSync);
      }
      __Message.WriteUtf8String("sParameters", sParameters);
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns TValueRec records and replaces the caller's dtLastSync with the date in the reply.
    /// </summary>
    public virtual TValueRec[] Endget_syncobject_changescount(System.IAsyncResult __AsyncResult, ref DateTime dtLastSync) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      TValueRec[] __local = default(TValueRec[]);
      __local = ((TValueRec[])(__Message.Read("Result", typeof(TValueRec[]), StreamingFormat.Default)));
      dtLastSync = __Message.ReadDateTime("dtLastSync");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Sends an empty request. Each transaction call is a separate dispatch, and this proxy keeps
    /// no transaction state of its own.
    /// </summary>
    public virtual System.IAsyncResult Begintransaction_start(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "transaction_start");
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean "Result" field of the reply.
    /// </summary>
    public virtual bool Endtransaction_start(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Starts the request immediately; the task completes with Endtransaction_start's value.
    /// </summary>
    public virtual System.Threading.Tasks.Task<bool> transaction_startAsync() {
      return System.Threading.Tasks.Task<bool>.Factory.FromAsync(this.Begintransaction_start(null, null), this.Endtransaction_start);
    }
    
    /// <summary>
    /// Empty request. The proxy does not check that transaction_start was called first.
    /// </summary>
    public virtual System.IAsyncResult Begintransaction_commit(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "transaction_commit");
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean "Result" field of the reply.
    /// </summary>
    public virtual bool Endtransaction_commit(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Starts the commit request immediately.
    /// </summary>
    public virtual System.Threading.Tasks.Task<bool> transaction_commitAsync() {
      return System.Threading.Tasks.Task<bool>.Factory.FromAsync(this.Begintransaction_commit(null, null), this.Endtransaction_commit);
    }
    
    /// <summary>
    /// Empty request. As with commit, the proxy does not check call order.
    /// </summary>
    public virtual System.IAsyncResult Begintransaction_rollback(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "transaction_rollback");
      __Message.FinalizeMessage();
      return base.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean "Result" field of the reply.
    /// </summary>
    public virtual bool Endtransaction_rollback(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      bool __local = default(bool);
      __local = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __local;
    }
    
    /// <summary>
    /// Starts the rollback request immediately; the task completes with Endtransaction_rollback's
    /// value.
    /// </summary>
    public virtual System.Threading.Tasks.Task<bool> transaction_rollbackAsync() {
      return System.Threading.Tasks.Task<bool>.Factory.FromAsync(this.Begintransaction_rollback(null, null), this.Endtransaction_rollback);
    }
  }
}
