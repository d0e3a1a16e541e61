/*
 * Client-side proxy that turns each IinfoService call into one RemObjects SDK request to the
 * "infoLibrary" library. Every method runs the same sequence on the message supplied by the base
 * class: initialize it with the library, the active interface name and the remote method name,
 * write the arguments as named fields, finalize, dispatch over the client channel, read the reply
 * field, then clear the message. Dispatch returns before the reply is read, so each call blocks
 * until the server answers. The base class owns the channel and the message object, and every
 * method reuses that same message.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class infoService_Proxy : RemObjects.SDK.Proxy, IinfoService, IROService
  {
  
    public infoService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}

    /// <summary>
    /// Overloads that take aOverrideInterfaceName hand the base class a service name to use in
    /// place of the default that __GetInterfaceName supplies.
    /// </summary>
    public infoService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}

    public infoService_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}

    public infoService_Proxy(RemObjects.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

    /// <summary>
    /// The Uri and string-URL overloads leave channel and message setup entirely to the base class.
    /// </summary>
    public infoService_Proxy(Uri aUri) : base(aUri) {}

    public infoService_Proxy(String aUrl) : base(aUrl) {}

    [System.CLSCompliantAttribute(false)]
    protected override String __GetInterfaceName()
    {
      // Default service name for requests; it must match the name the server exposes for calls to
      // reach the right service.
      return "infoService";
    }

    /// <summary>
    /// Sends no arguments; finalizing the message straight after initializing it yields a request
    /// that carries only the routing fields.
    /// </summary>
    public virtual DateTime getServerTime()
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getServerTime");
      __messageObj.FinalizeMessage();
      // If Dispatch or the read below throws, the exception reaches the caller and Clear is
      // skipped.
      this.__ClientChannel.Dispatch(__messageObj);
      DateTime __result = __messageObj.ReadDateTime("Result");
      // Resets the shared message so leftover fields from this call do not carry into the next
      // request.
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Sends five strings and returns the server's reply read as an ANSI string.
    /// </summary>
    public virtual String getVersionInfo(String pProductKey, String pMachineID, String pMachineTypeID, String pUserID, String pVersion)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getVersionInfo");
      // The field names and the Ansi, Wide or Utf8 writer chosen for each argument make up the
      // wire contract with the server and must stay as written. The same parameter name is encoded
      // differently across methods: pUserID is wide here, ANSI in getServerInfo and UTF-8 in
      // sendMachineMessage.
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineID", pMachineID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteWideString("pUserID", pUserID);
      __messageObj.WriteAnsiString("pVersion", pVersion);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadAnsiString("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// The reply is a structured TrecServerInfo, decoded by the generic Read from its declared type
    /// and the default streaming format, then cast.
    /// </summary>
    public virtual TrecServerInfo getServerInfo(String pProductKey, String pMachineIdentifierID, String pMachineTypeID, String pMachineName, String pUserID, String pParameters)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getServerInfo");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      // Machine name and parameters go as wide strings, while the identifiers and pUserID stay
      // ANSI.
      __messageObj.WriteWideString("pMachineName", pMachineName);
      __messageObj.WriteAnsiString("pUserID", pUserID);
      __messageObj.WriteWideString("pParameters", pParameters);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecServerInfo __result = (TrecServerInfo)__messageObj.Read("Result", typeof(TrecServerInfo), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Takes the same argument list as getServerInfo, but pMachineName and pParameters are written
    /// as UTF-8 rather than wide strings, and the reply is decoded as a TrecDatabaseInfo.
    /// </summary>
    public virtual TrecDatabaseInfo getDatabaseInfo(String pProductKey, String pMachineIdentifierID, String pMachineTypeID, String pMachineName, String pUserID, String pParameters)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getDatabaseInfo");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteUtf8String("pMachineName", pMachineName);
      __messageObj.WriteAnsiString("pUserID", pUserID);
      __messageObj.WriteUtf8String("pParameters", pParameters);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecDatabaseInfo __result = (TrecDatabaseInfo)__messageObj.Read("Result", typeof(TrecDatabaseInfo), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Unlike getVersionInfo, which takes the same identifiers, this method reads its reply as a
    /// wide string, and pMessage is sent wide as well.
    /// </summary>
    public virtual String sendMessage(String pProductKey, String pMachineID, String pMachineTypeID, String pUserID, String pMessage)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "sendMessage");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineID", pMachineID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteWideString("pUserID", pUserID);
      __messageObj.WriteWideString("pMessage", pMessage);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadWideString("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// User, message and parameters are all written as UTF-8, and the reply is read as UTF-8 too;
    /// the key and the machine identifiers stay ANSI.
    /// </summary>
    public virtual String sendMachineMessage(String pProductKey, String pMachineIdentifierID, String pMachineTypeID, String pUserID, String pMessage, String pParameters)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "sendMachineMessage");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteUtf8String("pUserID", pUserID);
      __messageObj.WriteUtf8String("pMessage", pMessage);
      __messageObj.WriteUtf8String("pParameters", pParameters);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadUtf8String("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// These four arguments carry an id prefix instead of p, and those names are written as field
    /// names, so renaming the C# parameters must not change the string literals.
    /// </summary>
    public virtual String getLicenseInfo(String idProductKeyID, String idMachineID, String idMachineTypeID, String idUserID)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getLicenseInfo");
      __messageObj.WriteAnsiString("idProductKeyID", idProductKeyID);
      __messageObj.WriteAnsiString("idMachineID", idMachineID);
      __messageObj.WriteAnsiString("idMachineTypeID", idMachineTypeID);
      __messageObj.WriteAnsiString("idUserID", idUserID);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadAnsiString("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Returns an array of TrecMachineMessage, decoded by passing the array type itself to the
    /// generic Read.
    /// </summary>
    public virtual TrecMachineMessage[] getMessagesForProductkey(String pProductKey)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getMessagesForProductkey");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecMachineMessage[] __result = (TrecMachineMessage[])__messageObj.Read("Result", typeof(TrecMachineMessage[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Sends only the machine identifier and type, with no product key, and decodes the reply as a
    /// TrecMachineMessage array.
    /// </summary>
    public virtual TrecMachineMessage[] getMessagesForMachineIdentifier(String pMachineIdentifierID, String pMachineTypeID)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getMessagesForMachineIdentifier");
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecMachineMessage[] __result = (TrecMachineMessage[])__messageObj.Read("Result", typeof(TrecMachineMessage[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// ProductKeyID has no p prefix and is written as UTF-8, whereas pProductKey in the other
    /// methods is sent as ANSI.
    /// </summary>
    public virtual TrecLanguage[] getProductKeyLanguages(String ProductKeyID)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "getProductKeyLanguages");
      __messageObj.WriteUtf8String("ProductKeyID", ProductKeyID);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      TrecLanguage[] __result = (TrecLanguage[])__messageObj.Read("Result", typeof(TrecLanguage[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.Clear();
      return __result;
    }
  }
}
