/*
 * Synchronous client proxy for the remote InfoServerDataService interface; it adds no calls of its
 * own to what DataAbstractService_Proxy provides and only supplies the interface name.
 * CoInfoServerDataService has static Create overloads that build the proxy from a message and
 * channel, a remote service, a Uri or a URL string. Each overload returns the proxy typed as
 * IInfoServerDataService, so callers depend on the interface rather than on the proxy class.
 */
using System;
using RemObjects.DataAbstract.Server;
using RemObjects.SDK.Server;
using RemObjects.SDK;
using RemObjectsServices;

namespace RemObjectsServices {
  public class InfoServerDataService_Proxy : DataAbstractService_Proxy, IInfoServerDataService {
    public InfoServerDataService_Proxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel) 
    : base(message, clientChannel) {}
    
    public InfoServerDataService_Proxy(RemObjects.SDK.IMessage message, IClientChannel clientChannel, string interfaceName) 
    : base(message, clientChannel, interfaceName) {}
    
    public InfoServerDataService_Proxy(RemObjects.SDK.IRemoteService remoteService) 
    : base(remoteService) {}
    
    public InfoServerDataService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) 
    : base(remoteService, interfaceName) {}
    
    public InfoServerDataService_Proxy(Uri uri) 
    : base(uri) {}
    
    public InfoServerDataService_Proxy(string url) 
    : base(url) {}
    
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "InfoServerDataService";
    }
  }
  /// <summary>
  /// None of these overloads takes an interface name, so each one builds the proxy with a
  /// constructor that leaves that argument out.
  /// </summary>
  public class CoInfoServerDataService {
    public static IInfoServerDataService Create(RemObjects.SDK.IMessage message, IClientChannel clientChannel) {
      return new InfoServerDataService_Proxy(message, clientChannel);
    }
    
    public static IInfoServerDataService Create(RemObjects.SDK.IRemoteService remoteService) {
      return new InfoServerDataService_Proxy(remoteService);
    }
    
    public static IInfoServerDataService Create(Uri uri) {
      return new InfoServerDataService_Proxy(uri);
    }
    
    public static IInfoServerDataService Create(string url) {
      return new InfoServerDataService_Proxy(url);
    }
  }
}
