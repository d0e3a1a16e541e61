/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface ICRMClientLoginService : ISimpleLoginService {

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function SPLogin(userID: String; password: String; serverUrl: String; out user: UserInfo): Boolean;</c>
    /// </para>
    /// </remarks>
    bool SPLogin(string userID, string password, string serverUrl, out UserInfo user);
  }
}
