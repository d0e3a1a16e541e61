/*
 * Static factory that returns an IlogService implemented by logService_Proxy, so callers can
 * program against the interface. Each Create overload passes its arguments straight to the
 * matching proxy constructor.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class CologService
  {
    /// <summary>
    /// Each call creates a fresh proxy, with no caching between calls.
    /// </summary>
    public static IlogService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
    {
      return new logService_Proxy(aMessage, aClientChannel);
    }

    public static IlogService Create(RemObjects.SDK.IRemoteService aRemoteService)
    {
      return new logService_Proxy(aRemoteService);
    }

    public static IlogService Create(Uri aUri)
    {
      return new logService_Proxy(aUri);
    }

    public static IlogService Create(String aUrl)
    {
      return new logService_Proxy(aUrl);
    }
  }
}
