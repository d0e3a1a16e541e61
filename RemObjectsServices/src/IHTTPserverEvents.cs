/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;

  /// <summary>
  ///   <para>This service implement some events provided by the server</para>
  /// </summary>
  [EventSink(Name="HTTPserverEvents", InvokerClass=typeof(HTTPserverEvents_EventSinkInvoker))]
  public interface IHTTPserverEvents : IROEventSink {

    /// <summary>
    ///   <para>System shutdown</para>
    /// </summary>
    /// <remarks />
    void OnSystemShutdown(int aShutdownDelay, string aReason);

    /// <summary>
    ///   <para>A server message</para>
    /// </summary>
    /// <remarks />
    void OnServerMessage(string aMessage, string aType, string aParameters);

    /// <summary>
    ///   <para>Client message</para>
    /// </summary>
    /// <remarks />
    void OnClientMessage(string aMessage, string aType, string aUserID, string aParameters);

    /// <summary>
    ///   <para>Client Binary</para>
    /// </summary>
    /// <remarks />
    void OnClientBinary(string aMessage, string aType, string aUserID, Binary aData, string aParameters);
  }
}
