/*
 * Client-side asynchronous calls for the remote "reportService" interface through the RemObjects
 * SDK AsyncProxy base, with requests addressed to library "infoLibrary". Its two operations,
 * sendBugReport and sendFeedback, take identical argument lists. The lists are written in this
 * order: five ANSI identifier and name fields, two wide-string text fields, and an array of
 * TrecFile records. The message is then finalized and dispatched. The End methods read an ANSI
 * string from "Result" and clear the response, and the Async methods join Begin and End with
 * Task.Factory.FromAsync.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;


namespace RemObjectsServices {
  
  
  public class reportService_AsyncProxy : AsyncProxy, IreportService_Async {
    
    public reportService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public reportService_AsyncProxy (RemObjects.SDK.IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public reportService_AsyncProxy (IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public reportService_AsyncProxy (IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public reportService_AsyncProxy (System.Uri aUri) : 
            base(aUri) {
    }
    
    public reportService_AsyncProxy (string aUrl) : 
            base(aUrl) {
    }
    
    [System.CLSCompliantAttribute(false)]
    protected override string __GetInterfaceName() {
      return "reportService";
    }
    
    /// <summary>
    /// pReportFiles is the only argument in these proxies that is not a string. It is serialized
    /// after all the string fields, in this same request.
    /// </summary>
    public virtual System.IAsyncResult BeginsendBugReport(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, TrecFile[] pReportFiles, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "sendBugReport");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteAnsiString("pUserID", pUserID);
      lMessage.WriteAnsiString("pApplicationName", pApplicationName);
      lMessage.WriteWideString("pMessage", pMessage);
      lMessage.WriteWideString("pParameters", pParameters);
      // Write receives the declared array type and StreamingFormat.Normal, matching the way the
      // End methods elsewhere read record arrays with Read and the same type.
      lMessage.Write("pReportFiles", pReportFiles, typeof(TrecFile[]), StreamingFormat.Normal);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The reply is an ANSI string taken from "Result" before the response is cleared.
    /// </summary>
    public virtual string EndsendBugReport(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadAnsiString("Result");
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// All eight arguments are forwarded in order to BeginsendBugReport. It runs before FromAsync,
    /// so an error while encoding the files throws from this call rather than faulting the task.
    /// </summary>
    public virtual System.Threading.Tasks.Task<string> sendBugReportAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, TrecFile[] pReportFiles) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BeginsendBugReport(pProductKey, pMachineIdentifierID, pMachineTypeID, pUserID, pApplicationName, pMessage, pParameters, pReportFiles, null, null), new Func<System.IAsyncResult, string>(EndsendBugReport));
    }
    
    /// <summary>
    /// Writes exactly the same field names, encodings and order as BeginsendBugReport; only the
    /// operation name "sendFeedback" differs. A change to one method's field layout does not carry
    /// over to the other.
    /// </summary>
    public virtual System.IAsyncResult BeginsendFeedback(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, TrecFile[] pReportFiles, System.AsyncCallback __Callback, object __UserData) {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(((IChannel)(__ClientChannel)), "infoLibrary", __GetActiveInterfaceName(), "sendFeedback");
      lMessage.WriteAnsiString("pProductKey", pProductKey);
      lMessage.WriteAnsiString("pMachineIdentifierID", pMachineIdentifierID);
      lMessage.WriteAnsiString("pMachineTypeID", pMachineTypeID);
      lMessage.WriteAnsiString("pUserID", pUserID);
      lMessage.WriteAnsiString("pApplicationName", pApplicationName);
      lMessage.WriteWideString("pMessage", pMessage);
      lMessage.WriteWideString("pParameters", pParameters);
      lMessage.Write("pReportFiles", pReportFiles, typeof(TrecFile[]), StreamingFormat.Normal);
      lMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(lMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Decodes the ANSI result the same way EndsendBugReport does and clears the response
    /// afterwards.
    /// </summary>
    public virtual string EndsendFeedback(System.IAsyncResult __AsyncResult) {
      IMessage lResponse = ((IClientAsyncResult)(__AsyncResult)).Message;
      string __result = lResponse.ReadAnsiString("Result");
      lResponse.Clear();
      return __result;
    }
    
    /// <summary>
    /// Forwards the same eight arguments as sendBugReportAsync and lets FromAsync call
    /// EndsendFeedback when the IAsyncResult completes.
    /// </summary>
    public virtual System.Threading.Tasks.Task<string> sendFeedbackAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, TrecFile[] pReportFiles) {
      return System.Threading.Tasks.Task<string>.Factory.FromAsync(BeginsendFeedback(pProductKey, pMachineIdentifierID, pMachineTypeID, pUserID, pApplicationName, pMessage, pParameters, pReportFiles, null, null), new Func<System.IAsyncResult, string>(EndsendFeedback));
    }
  }
}
