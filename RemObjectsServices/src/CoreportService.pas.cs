/*
 * Static factory that returns an IreportService backed by reportService_Proxy, keeping the proxy
 * type out of client code. Each Create overload hands its arguments unchanged to the proxy
 * constructor with the same signature.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class CoreportService
  {
    /// <summary>
    /// Every call yields a separate proxy; nothing is cached between calls.
    /// </summary>
    public static IreportService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
    {
      return new reportService_Proxy(aMessage, aClientChannel);
    }

    public static IreportService Create(RemObjects.SDK.IRemoteService aRemoteService)
    {
      return new reportService_Proxy(aRemoteService);
    }

    public static IreportService Create(Uri aUri)
    {
      return new reportService_Proxy(aUri);
    }

    public static IreportService Create(String aUrl)
    {
      return new reportService_Proxy(aUrl);
    }
  }
}
