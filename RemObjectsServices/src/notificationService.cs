/*
 * Declares a notification contract with a test send and a listing of all registrations, in
 * blocking form and as Begin/End pairs and Task methods. It inherits only IROService, not the
 * DataAbstract interfaces.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace RemObjectsServices
{
  #region Proxy interfaces

  public interface InotificationService : 
    IROService
    
  {
    string send_test_notification();
    TrecRegistrationDescription[] GetAllRegistrations();
  }

  /// <summary>
  /// Every call here has a Task form, since neither takes out or ref parameters.
  /// </summary>
  public interface InotificationService_Async : 
    IROService_Async
    , IROService
    
  {
    System.IAsyncResult Beginsend_test_notification(AsyncCallback __Callback, object __UserData);
    string Endsend_test_notification(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> send_test_notificationAsync();
    System.IAsyncResult BeginGetAllRegistrations(AsyncCallback __Callback, object __UserData);
    TrecRegistrationDescription[] EndGetAllRegistrations(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TrecRegistrationDescription[]> GetAllRegistrationsAsync();
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
