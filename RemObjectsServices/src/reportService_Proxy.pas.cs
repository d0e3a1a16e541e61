/*
 * Client proxy for the remote reportService in "infoLibrary", with two operations that have
 * identical signatures. Each method writes the caller's identifiers, application name, message and
 * parameters as named string fields, then serializes the attached files as a TrecFile array. After
 * finalizing, it dispatches the request over the base class's channel, reads an ANSI "Result"
 * string and clears the message for reuse. The two methods differ only in the remote method name
 * passed to InitializeRequestMessage.
 */
namespace RemObjectsServices {
  using System;
  using System.Security.Cryptography;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.DataSnap;
  using RemObjectsData;

  public class reportService_Proxy : RemObjects.SDK.Proxy, IreportService, IROService
  {
  
    public reportService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}

    public reportService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}

    public reportService_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}

    public reportService_Proxy(RemObjects.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

    public reportService_Proxy(Uri aUri) : base(aUri) {}

    public reportService_Proxy(String aUrl) : base(aUrl) {}

    [System.CLSCompliantAttribute(false)]
    protected override String __GetInterfaceName()
    {
      // Default service name for requests; constructors taking aOverrideInterfaceName pass a
      // different one to the base.
      return "reportService";
    }

    /// <summary>
    /// Sends a report with attached files and returns the server's ANSI string reply.
    /// </summary>
    public virtual String sendBugReport(String pProductKey, String pMachineIdentifierID, String pMachineTypeID, String pUserID, String pApplicationName, String pMessage, String pParameters, TrecFile[] pReportFiles)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "sendBugReport");
      // Unlike most of infoService, pUserID and pApplicationName go here as ANSI, while only
      // pMessage and pParameters are wide. These writers have to match the server's parameter
      // types.
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteAnsiString("pUserID", pUserID);
      __messageObj.WriteAnsiString("pApplicationName", pApplicationName);
      __messageObj.WriteWideString("pMessage", pMessage);
      __messageObj.WriteWideString("pParameters", pParameters);
      // The file array goes through the generic Write with its declared type TrecFile[] and the
      // default streaming format, so each file travels as a structured record instead of a plain
      // string field.
      __messageObj.Write("pReportFiles", pReportFiles, typeof(TrecFile[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      // Reading the reply after Dispatch makes the call block until the server answers; an
      // exception there skips the Clear below.
      String __result = __messageObj.ReadAnsiString("Result");
      __messageObj.Clear();
      return __result;
    }

    /// <summary>
    /// Takes the same arguments and field names as sendBugReport, uses the same encodings and reads
    /// the reply the same way. Only the method name "sendFeedback" sends the request to a different
    /// server operation, so any change to one method's argument list has to be made to the other in
    /// the same way.
    /// </summary>
    public virtual String sendFeedback(String pProductKey, String pMachineIdentifierID, String pMachineTypeID, String pUserID, String pApplicationName, String pMessage, String pParameters, TrecFile[] pReportFiles)
    {
      RemObjects.SDK.IMessage __messageObj = this.__GetMessage();
      __messageObj.InitializeRequestMessage(this.__ClientChannel, "infoLibrary", this.__GetActiveInterfaceName(), "sendFeedback");
      __messageObj.WriteAnsiString("pProductKey", pProductKey);
      __messageObj.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      __messageObj.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      __messageObj.WriteAnsiString("pUserID", pUserID);
      __messageObj.WriteAnsiString("pApplicationName", pApplicationName);
      __messageObj.WriteWideString("pMessage", pMessage);
      __messageObj.WriteWideString("pParameters", pParameters);
      __messageObj.Write("pReportFiles", pReportFiles, typeof(TrecFile[]), RemObjects.SDK.StreamingFormat.Default);
      __messageObj.FinalizeMessage();
      this.__ClientChannel.Dispatch(__messageObj);
      String __result = __messageObj.ReadAnsiString("Result");
      __messageObj.Clear();
      return __result;
    }
  }
}
