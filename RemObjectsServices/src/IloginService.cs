/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface IloginService : ISimpleLoginService {

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getLoggedUsers: TUserInfoRec_Array;</c>
    /// </para>
    /// </remarks>
    TUserInfoRec[] getLoggedUsers();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getServerTime: DateTime;</c>
    /// </para>
    /// </remarks>
    System.DateTime getServerTime();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getServerInfo(out sServerID: Wide string; out sVersion: Wide string; out sParameters: Wide string): Boolean;</c>
    /// </para>
    /// </remarks>
    bool getServerInfo(out string sServerID, out string sVersion, out string sParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function setMachineID(idEmployeeID: Wide string; idMachineTypeID: Wide string; idMachineIdentifierID: Wide string; sParameters: Wide string): Boolean;</c>
    /// </para>
    /// </remarks>
    bool setMachineID(string idEmployeeID, string idMachineTypeID, string idMachineIdentifierID, string sParameters);
  }
}
