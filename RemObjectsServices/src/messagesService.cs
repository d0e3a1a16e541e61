/*
 * Declares a messaging contract for the server time, messages for a user, logged-in users, event
 * subscription, and sending text to a client or to the server. The blocking calls are in
 * ImessagesService. ImessagesService_Async offers each as a Begin/End pair and as a Task method,
 * since none has out or ref parameters.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using RemObjects.DataAbstract.Server;

namespace RemObjectsServices
{
  #region Proxy interfaces

  /// <summary>
  /// Inherits IDataAbstractService, so implementers must satisfy that contract as well.
  /// </summary>
  public interface ImessagesService : 
    IDataAbstractService
    , IROService
    
  {
    DateTime get_server_time();
    TMessageRec[] get_messages_for_user(string pUserID);
    TUserInfoRec[] get_logged_users();
    /// <summary>
    /// A single bool pSubscribe covers both subscribing and unsubscribing for the event type named
    /// by pType. The reply is a string.
    /// </summary>
    string subscribe_to_events(bool pSubscribe, string pType);
    /// <summary>
    /// Both send calls return a string. The client variant takes a pDestination, while the server
    /// variant has no destination.
    /// </summary>
    string send_message_to_client(string pMessage, string pType, string pDestination, string pParameters);
    string send_message_to_server(string pMessage, string pType, string pParameters);
  }

  /// <summary>
  /// Mirrors ImessagesService. It inherits the asynchronous DataAbstract interface,
  /// IROService_Async and IROService.
  /// </summary>
  public interface ImessagesService_Async : 
    IDataAbstractService_Async
    , IROService_Async
    , IROService
    
  {
    System.IAsyncResult Beginget_server_time(AsyncCallback __Callback, object __UserData);
    DateTime Endget_server_time(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<DateTime> get_server_timeAsync();
    System.IAsyncResult Beginget_messages_for_user(string pUserID, AsyncCallback __Callback, object __UserData);
    TMessageRec[] Endget_messages_for_user(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TMessageRec[]> get_messages_for_userAsync(string pUserID);
    System.IAsyncResult Beginget_logged_users(AsyncCallback __Callback, object __UserData);
    TUserInfoRec[] Endget_logged_users(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TUserInfoRec[]> get_logged_usersAsync();
    System.IAsyncResult Beginsubscribe_to_events(bool pSubscribe, string pType, AsyncCallback __Callback, object __UserData);
    string Endsubscribe_to_events(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> subscribe_to_eventsAsync(bool pSubscribe, string pType);
    System.IAsyncResult Beginsend_message_to_client(string pMessage, string pType, string pDestination, string pParameters, AsyncCallback __Callback, object __UserData);
    string Endsend_message_to_client(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> send_message_to_clientAsync(string pMessage, string pType, string pDestination, string pParameters);
    System.IAsyncResult Beginsend_message_to_server(string pMessage, string pType, string pParameters, AsyncCallback __Callback, object __UserData);
    string Endsend_message_to_server(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> send_message_to_serverAsync(string pMessage, string pType, string pParameters);
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
