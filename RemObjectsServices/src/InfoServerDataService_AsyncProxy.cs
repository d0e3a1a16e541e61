/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

#pragma warning disable 649 // never assigned warnings
#pragma warning disable 169 // never used warnings

  /// <summary>
  /// Asynchronous client proxy for the InfoServerDataService interface. It adds no remote methods
  /// of its own, so all calls come from the Data Abstract base proxy.
  /// </summary>
  public class InfoServerDataService_AsyncProxy : DataAbstractService_AsyncProxy, IInfoServerDataService_Async {

    /// <summary>
    /// The constructors only forward to the base class. They take either an explicit message and
    /// channel, an existing remote service, or a URI or URL string. The variants with interfaceName
    /// pass that name to the base as well.
    /// </summary>
    public InfoServerDataService_AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel) {
    }

    public InfoServerDataService_AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName) {
    }

    public InfoServerDataService_AsyncProxy(IRemoteService remoteService) : base(remoteService) {
    }

    public InfoServerDataService_AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName) {
    }

    public InfoServerDataService_AsyncProxy(Uri uri) : base(uri) {
    }

    public InfoServerDataService_AsyncProxy(string url) : base(url) {
    }

    /// <summary>
    /// This override supplies the interface name string that identifies the service this proxy
    /// addresses.
    /// </summary>
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "InfoServerDataService";
    }
  }

#pragma warning restore 169 // "field is never used" compiler warnings back on
#pragma warning restore 649 // "field is never assigned" compiler warnings back on
}
