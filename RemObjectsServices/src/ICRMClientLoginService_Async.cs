/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface ICRMClientLoginService_Async : ISimpleLoginService_Async {
    #region "SPLogin"
    /// <remarks />
    System.IAsyncResult BeginSPLogin(string userID, string password, string serverUrl, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    bool EndSPLogin(System.IAsyncResult __AsyncResult, out UserInfo user);

    #endregion
  }
}
