/*
 * Static factory that gives callers an IinfoService backed by infoService_Proxy, so client code
 * can depend on the interface alone. Each Create overload passes its arguments unchanged to the
 * proxy constructor of the same shape.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class CoinfoService
  {
    /// <summary>
    /// Every call builds a new proxy; nothing is cached or shared.
    /// </summary>
    public static IinfoService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
    {
      return new infoService_Proxy(aMessage, aClientChannel);
    }

    public static IinfoService Create(RemObjects.SDK.IRemoteService aRemoteService)
    {
      return new infoService_Proxy(aRemoteService);
    }

    public static IinfoService Create(Uri aUri)
    {
      return new infoService_Proxy(aUri);
    }

    public static IinfoService Create(String aUrl)
    {
      return new infoService_Proxy(aUrl);
    }
  }
}
