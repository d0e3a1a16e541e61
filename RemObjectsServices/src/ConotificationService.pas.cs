/*
 * Static factory that hands out an InotificationService built on notificationService_Proxy, so
 * callers never name the proxy type. All four Create overloads forward their arguments unchanged
 * to the proxy constructor that takes the same parameters.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class ConotificationService
  {
    /// <summary>
    /// A new proxy is constructed on every call; no instance is kept or reused here.
    /// </summary>
    public static InotificationService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
    {
      return new notificationService_Proxy(aMessage, aClientChannel);
    }

    public static InotificationService Create(RemObjects.SDK.IRemoteService aRemoteService)
    {
      return new notificationService_Proxy(aRemoteService);
    }

    public static InotificationService Create(Uri aUri)
    {
      return new notificationService_Proxy(aUri);
    }

    public static InotificationService Create(String aUrl)
    {
      return new notificationService_Proxy(aUrl);
    }
  }
}
