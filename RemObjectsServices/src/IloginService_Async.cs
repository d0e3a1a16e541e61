/*
 * Declares the asynchronous client contract of a login service, stacked on the other login and
 * service interfaces it inherits. Every call is a Begin/End pair: the IAsyncResult that Begin
 * returns is the handle End takes to collect the reply. Each call except getServerInfo also has a
 * Task-returning form.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using RemObjects.DataAbstract.Server;

namespace RemObjectsServices
{
  #region Proxy interfaces

  public interface IloginService_Async : 
    ISimpleLoginService_Async
    , IBaseLoginService_Async
    , IROService_Async
    , IROService
    
  {
    System.IAsyncResult BegingetLoggedUsers(AsyncCallback __Callback, object __UserData);
    TUserInfoRec[] EndgetLoggedUsers(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TUserInfoRec[]> getLoggedUsersAsync();
    System.IAsyncResult BegingetServerTime(AsyncCallback __Callback, object __UserData);
    DateTime EndgetServerTime(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<DateTime> getServerTimeAsync();
    System.IAsyncResult BegingetServerInfo(AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// Out values appear only on the End side, because they come back with the reply. Like every
    /// other call in these files that has out or ref parameters, getServerInfo has no Task form.
    /// </summary>
    bool EndgetServerInfo(IAsyncResult __AsyncResult, out string sServerID, out string sVersion, out string sParameters);
    System.IAsyncResult BeginsetMachineID(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters, AsyncCallback __Callback, object __UserData);
    bool EndsetMachineID(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> setMachineIDAsync(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters);
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
