/*
 * Client proxy for the remote logService, sending its requests to the "infoLibrary" library like
 * the other proxies. GetLog fetches the server's log as a UTF-8 string, and Clear sends a request
 * with no arguments and reads nothing back. Both methods initialize, finalize, dispatch and then
 * clear the message that the base class provides.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class logService_Proxy : RemObjects.SDK.Proxy, IlogService, IROService
  {
  
    public logService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}

    public logService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}

    public logService_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}

    public logService_Proxy(RemObjects.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

    public logService_Proxy(Uri aUri) : base(aUri) {}

    public logService_Proxy(String aUrl) : base(aUrl) {}

    [System.CLSCompliantAttribute(false)]
    protected override String __GetInterfaceName()
    {
      // Default service name placed in each request unless a constructor supplied an override.
      return "logService";
    }

    public virtual String GetLog()
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "GetLog");
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      // The reply field is named "Result" and must be read with the same UTF-8 encoding the server
      // writes.
      String __result = __messageObj.ReadUtf8String("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// This is the remote operation; the __messageObj.Clear() at its end only resets the local
    /// message. Nothing is read after Dispatch because the operation returns no value.
    /// </summary>
    public virtual void Clear()
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "Clear");
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      __messageObj.Clear();
    }
  }
}
