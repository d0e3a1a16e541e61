/*
 * Client proxy for the remote notificationService in "infoLibrary". Each method builds a request
 * with no arguments on the base class's message, dispatches it over the client channel, reads one
 * named reply field and clears the message. One method returns a tracking string read from a field
 * named other than "Result"; the other returns registration records decoded with the default
 * streaming format.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class notificationService_Proxy : RemObjects.SDK.Proxy, InotificationService, IROService
  {
  
    public notificationService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}

    /// <summary>
    /// Passes a service name to the base class to use in place of the default from
    /// __GetInterfaceName.
    /// </summary>
    public notificationService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}

    public notificationService_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}

    public notificationService_Proxy(RemObjects.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

    public notificationService_Proxy(Uri aUri) : base(aUri) {}

    public notificationService_Proxy(String aUrl) : base(aUrl) {}

    [System.CLSCompliantAttribute(false)]
    protected override String __GetInterfaceName()
    {
      // Default service name sent with each request; the server must expose the service under this
      // name.
      return "notificationService";
    }

    /// <summary>
    /// The reply comes from the field "TrackingId" rather than "Result", so this name has to match
    /// the server's declared output.
    /// </summary>
    public virtual String send_test_notification()
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "send_test_notification");
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadUtf8String("TrackingId");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Returns the server's registrations as a TrecRegistrationDescription array, decoded by the
    /// generic Read from the array type and the default streaming format.
    /// </summary>
    public virtual TrecRegistrationDescription[] GetAllRegistrations()
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "GetAllRegistrations");
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecRegistrationDescription[] __result = (TrecRegistrationDescription[])__messageObj.Read("Result", typeof(TrecRegistrationDescription[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }
  }
}
