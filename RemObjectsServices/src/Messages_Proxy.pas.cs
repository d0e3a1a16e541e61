/*
 * Synchronous client proxy for the remote messagesService interface, built on
 * DataAbstractService_Proxy. Every call follows the same steps: get a message from the base proxy
 * and initialize it as a request naming the CrmclientServer library, the active interface and the
 * method. It then writes the arguments by name, finalizes the message and dispatches it on the
 * client channel, blocking until the reply fills that same message. Finally it reads the Result
 * field and clears the message. The calls cover server time, messages for a user, logged-in users,
 * event subscription and sending messages to a client or to the server. ComessagesService supplies
 * static Create overloads that return the proxy as ImessagesService.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Server;
using RemObjects.SDK;
using RemObjectsServices;

namespace RemObjectsServices {
  public class messagesService_Proxy : DataAbstractService_Proxy, ImessagesService {
    public messagesService_Proxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel) 
    : base(message, clientChannel) {}
    
    public messagesService_Proxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel, string interfaceName) 
    : base(message, clientChannel, interfaceName) {}
    
    public messagesService_Proxy(RemObjects.SDK.IRemoteService remoteService) 
    : base(remoteService) {}
    
    public messagesService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) 
    : base(remoteService, interfaceName) {}
    
    public messagesService_Proxy(Uri uri) 
    : base(uri) {}
    
    public messagesService_Proxy(string url) 
    : base(url) {}
    
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "messagesService";
    }
    
    /// <summary>
    /// Sends only the request header; the DateTime result is read from the same message object
    /// after Dispatch returns, because Dispatch leaves the response in the message it was given.
    /// </summary>
    public virtual DateTime get_server_time() {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_server_time");
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      DateTime __localResult = __localMessage_ResultResult.ReadDateTime("Result");
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// The user ID is sent as a UTF-8 string, and the reply is deserialized as an array of
    /// TMessageRec records with the default streaming format.
    /// </summary>
    public virtual TMessageRec[] get_messages_for_user(string pUserID) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_messages_for_user");
      __localMessage.WriteUtf8String("pUserID", pUserID);
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      TMessageRec[] __localResult = ((TMessageRec[])(__localMessage_ResultResult.Read("Result", typeof(TMessageRec[]), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// Returns the TUserInfoRec array exactly as the server sends it back; the proxy does no
    /// filtering or checking of it.
    /// </summary>
    public virtual TUserInfoRec[] get_logged_users() {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "get_logged_users");
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      TUserInfoRec[] __localResult = ((TUserInfoRec[])(__localMessage_ResultResult.Read("Result", typeof(TUserInfoRec[]), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// The flag and the type string are written in parameter order under their parameter names, and
    /// the server's reply string is returned unchanged.
    /// </summary>
    public virtual string subscribe_to_events(bool pSubscribe, string pType) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "subscribe_to_events");
      __localMessage.WriteBoolean("pSubscribe", pSubscribe);
      __localMessage.WriteUtf8String("pType", pType);
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      string __localResult = __localMessage_ResultResult.ReadUtf8String("Result");
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// The message text and the parameters are written as wide strings, while the type and
    /// destination go as UTF-8, so changing any of these write calls changes what the server
    /// receives.
    /// </summary>
    public virtual string send_message_to_client(string pMessage, string pType, string pDestination, string pParameters) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "send_message_to_client");
      __localMessage.WriteWideString("pMessage", pMessage);
      __localMessage.WriteUtf8String("pType", pType);
      __localMessage.WriteUtf8String("pDestination", pDestination);
      __localMessage.WriteWideString("pParameters", pParameters);
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      string __localResult = __localMessage_ResultResult.ReadUtf8String("Result");
      __localMessage.Clear();
      return __localResult;
    }
    
    /// <summary>
    /// Works like send_message_to_client but has no destination argument, and each of the three
    /// arguments keeps the same encoding.
    /// </summary>
    public virtual string send_message_to_server(string pMessage, string pType, string pParameters) {
      RemObjects.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(this.__ClientChannel, "CrmclientServer", this.__GetActiveInterfaceName(), "send_message_to_server");
      __localMessage.WriteWideString("pMessage", pMessage);
      __localMessage.WriteUtf8String("pType", pType);
      __localMessage.WriteWideString("pParameters", pParameters);
      __localMessage.FinalizeMessage();
      this.__ClientChannel.Dispatch(__localMessage);
      RemObjects.SDK.IMessage __localMessage_ResultResult = __localMessage;
      string __localResult = __localMessage_ResultResult.ReadUtf8String("Result");
      __localMessage.Clear();
      return __localResult;
    }
  }
  /// <summary>
  /// Creates proxies without an interface-name argument and returns them through the
  /// ImessagesService interface.
  /// </summary>
  public class ComessagesService {
    public static ImessagesService Create(RemObjects.SDK.IMessage message, IClientChannel clientChannel) {
      return new messagesService_Proxy(message, clientChannel);
    }
    
    public static ImessagesService Create(RemObjects.SDK.IRemoteService remoteService) {
      return new messagesService_Proxy(remoteService);
    }
    
    public static ImessagesService Create(Uri uri) {
      return new messagesService_Proxy(uri);
    }
    
    public static ImessagesService Create(string url) {
      return new messagesService_Proxy(url);
    }
  }
}
