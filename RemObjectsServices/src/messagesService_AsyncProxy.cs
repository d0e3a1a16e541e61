/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

#pragma warning disable 649 // never assigned warnings
#pragma warning disable 169 // never used warnings

  /// <summary>
  /// Asynchronous client proxy for the messages service, with no fields of its own. Each remote
  /// call comes as a trio: BeginX builds and dispatches a request, EndX reads the reply from the
  /// completed async result, and XAsync wraps the pair in a Task.
  /// </summary>
  public class messagesService_AsyncProxy : DataAbstractService_AsyncProxy, ImessagesService_Async {

    /// <summary>
    /// All six constructors only forward to the base class.
    /// </summary>
    public messagesService_AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel) {
    }

    public messagesService_AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName) {
    }

    public messagesService_AsyncProxy(IRemoteService remoteService) : base(remoteService) {
    }

    public messagesService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName) {
    }

    public messagesService_AsyncProxy(Uri uri) : base(uri) {
    }

    public messagesService_AsyncProxy(string url) : base(url) {
    }

    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "messagesService";
    }


    #region "get_server_time"
    public virtual System.IAsyncResult Beginget_server_time(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      // The request header names the service, the active interface and the remote method by its
      // exact string. This method takes no parameters, so nothing is written before finalizing.
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_server_time");
      // Parameters have to be written between InitializeRequestMessage and FinalizeMessage. Once
      // finalized, the request is ready to send.
      __Message.FinalizeMessage();
      // The channel sends the request and returns an IAsyncResult. __Callback runs on completion
      // and __UserData travels with the result. The Task wrappers pass null for both.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    public virtual System.DateTime Endget_server_time(System.IAsyncResult __AsyncResult) {
      // The reply travels on the async result, so End must be given the IAsyncResult returned by
      // the matching Begin. Any other implementation fails this cast.
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The reply value is read from the field named Result as a DateTime.
      System.DateTime _result = __Message.ReadDateTime("Result");
      // The message is cleared after reading, so the value is kept in a local before Clear and
      // then returned.
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<System.DateTime> get_server_timeAsync() {
      // Begin is evaluated as an argument before FromAsync runs. The request therefore goes out at
      // once, and an exception thrown while building or dispatching it reaches the caller directly
      // rather than through the returned Task.
      return System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(Beginget_server_time(null, null), Endget_server_time);
    }
    #endregion

    #region "get_messages_for_user"
    public virtual System.IAsyncResult Beginget_messages_for_user(string pUserID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_messages_for_user");
      // The user ID is written as UTF-8 under the name pUserID.
      __Message.WriteUtf8String("pUserID", pUserID);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    public virtual TMessageRec[] Endget_messages_for_user(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Record arrays have no dedicated reader, so the general Read takes the target array type
      // and the default streaming format, and the object it returns is cast to TMessageRec[].
      TMessageRec[] _result = (TMessageRec[])__Message.Read("Result", typeof(TMessageRec[]), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<TMessageRec[]> get_messages_for_userAsync(string pUserID) {
      return System.Threading.Tasks.Task<TMessageRec[]>.Factory.FromAsync(Beginget_messages_for_user(pUserID, null, null), Endget_messages_for_user);
    }
    #endregion

    #region "get_logged_users"
    public virtual System.IAsyncResult Beginget_logged_users(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "get_logged_users");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    public virtual TUserInfoRec[] Endget_logged_users(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Same pattern as the message list, here producing the logged-in users as TUserInfoRec
      // records.
      TUserInfoRec[] _result = (TUserInfoRec[])__Message.Read("Result", typeof(TUserInfoRec[]), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<TUserInfoRec[]> get_logged_usersAsync() {
      return System.Threading.Tasks.Task<TUserInfoRec[]>.Factory.FromAsync(Beginget_logged_users(null, null), Endget_logged_users);
    }
    #endregion

    #region "subscribe_to_events"
    public virtual System.IAsyncResult Beginsubscribe_to_events(bool pSubscribe, string pType, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "subscribe_to_events");
      // The flag is written first and the type second, under the names the remote method declares.
      __Message.WriteBoolean("pSubscribe", pSubscribe);
      __Message.WriteUtf8String("pType", pType);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    public virtual string Endsubscribe_to_events(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The reply of subscribe_to_events is a UTF-8 string.
      string _result = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<string> subscribe_to_eventsAsync(bool pSubscribe, string pType) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(Beginsubscribe_to_events(pSubscribe, pType, null, null), Endsubscribe_to_events);
    }
    #endregion

    #region "send_message_to_client"
    public virtual System.IAsyncResult Beginsend_message_to_client(string pMessage, string pType, string pDestination, string pParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "send_message_to_client");
      // The encodings differ per parameter: pMessage and pParameters are written as wide strings,
      // while pType and pDestination are written as UTF-8. Swapping a Write call changes how that
      // value is encoded on the wire.
      __Message.WriteWideString("pMessage", pMessage);
      __Message.WriteUtf8String("pType", pType);
      __Message.WriteUtf8String("pDestination", pDestination);
      __Message.WriteWideString("pParameters", pParameters);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <summary>
    /// The result follows the same read-then-clear order as the other End methods and comes back as
    /// a UTF-8 string.
    /// </summary>
    public virtual string Endsend_message_to_client(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      string _result = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<string> send_message_to_clientAsync(string pMessage, string pType, string pDestination, string pParameters) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(Beginsend_message_to_client(pMessage, pType, pDestination, pParameters, null, null), Endsend_message_to_client);
    }
    #endregion

    #region "send_message_to_server"
    /// <summary>
    /// Same shape as send_message_to_client but without a destination, so the message goes to the
    /// server itself.
    /// </summary>
    public virtual System.IAsyncResult Beginsend_message_to_server(string pMessage, string pType, string pParameters, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "CrmclientServer", __GetActiveInterfaceName(), "send_message_to_server");
      // As in send_message_to_client, the message text and parameters go as wide strings and the
      // type as UTF-8.
      __Message.WriteWideString("pMessage", pMessage);
      __Message.WriteUtf8String("pType", pType);
      __Message.WriteWideString("pParameters", pParameters);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    public virtual string Endsend_message_to_server(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      string _result = __Message.ReadUtf8String("Result");
      __Message.Clear();
      return _result;
    }

    public virtual System.Threading.Tasks.Task<string> send_message_to_serverAsync(string pMessage, string pType, string pParameters) {
      // As with the other wrappers, the request is dispatched while the Task is being created, not
      // when it is awaited.
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(Beginsend_message_to_server(pMessage, pType, pParameters, null, null), Endsend_message_to_server);
    }
    #endregion
  }

#pragma warning restore 169 // "field is never used" compiler warnings back on
#pragma warning restore 649 // "field is never assigned" compiler warnings back on
}
