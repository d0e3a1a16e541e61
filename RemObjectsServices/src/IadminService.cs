/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface IadminService : IDataAbstractService {

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getActiveSessionInfo: TUserInfoRec_Array;</c>
    /// </para>
    /// </remarks>
    TUserInfoRec[] getActiveSessionInfo();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function updateFieldProperties: Boolean;</c>
    /// </para>
    /// </remarks>
    bool updateFieldProperties();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function importHostProperties: Boolean;</c>
    /// </para>
    /// </remarks>
    bool importHostProperties();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function reload_schema(pParameters: Wide string): Boolean;</c>
    /// </para>
    /// </remarks>
    bool reload_schema(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function restart_service(pParameters: Wide string): Boolean;</c>
    /// </para>
    /// </remarks>
    bool restart_service(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_query_data(MaxRecords: Integer; pQuery: Wide string; pParameters: Wide string): Binary;</c>
    /// </para>
    /// </remarks>
    Binary get_query_data(int MaxRecords, string pQuery, string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_query_data_ng(sQuery: WideString; jsonParameters: WideString): Binary;</c>
    /// </para>
    /// </remarks>
    Binary get_query_data_ng(string sQuery, string jsonParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_server_info(pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_server_info(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_session_info(pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_session_info(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_userslist_info(pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_userslist_info(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_user_info(pUserID: Wide string; pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_user_info(string pUserID, string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_schema_info(pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_schema_info(string pParameters);

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function get_schema_table_info(pTableName: Wide string; pParameters: Wide string): TValueRec_Array;</c>
    /// </para>
    /// </remarks>
    TValueRec[] get_schema_table_info(string pTableName, string pParameters);
  }
}
