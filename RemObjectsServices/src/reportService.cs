/*
 * Declares a contract for submitting bug reports and feedback. Each submission carries identifying
 * strings, a message, parameters, and an array of TrecFile attachments, and returns a string. The
 * blocking calls are in IreportService, and IreportService_Async repeats them as Begin/End pairs
 * and Task methods. It inherits only IROService and its async counterpart.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace RemObjectsServices
{
  #region Proxy interfaces

  public interface IreportService : 
    IROService
    
  {
    /// <summary>
    /// sendBugReport and sendFeedback have identical parameter lists and differ only by the call
    /// name. The ElementType attribute declares TrecFile as the element type of the attachment
    /// array.
    /// </summary>
    string sendBugReport(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles);
    string sendFeedback(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles);
  }

  public interface IreportService_Async : 
    IROService_Async
    , IROService
    
  {
    /// <summary>
    /// The asynchronous forms keep the same ElementType marking on pReportFiles. Everything is
    /// input, so End returns just the string.
    /// </summary>
    System.IAsyncResult BeginsendBugReport(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles, AsyncCallback __Callback, object __UserData);
    string EndsendBugReport(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> sendBugReportAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles);
    System.IAsyncResult BeginsendFeedback(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles, AsyncCallback __Callback, object __UserData);
    string EndsendFeedback(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> sendFeedbackAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pApplicationName, string pMessage, string pParameters, [ElementType(typeof(TrecFile))] TrecFile[] pReportFiles);
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
