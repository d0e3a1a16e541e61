/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface IadminService_Async : IDataAbstractService_Async {
    #region "getActiveSessionInfo"
    /// <remarks />
    System.IAsyncResult BegingetActiveSessionInfo(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TUserInfoRec[] EndgetActiveSessionInfo(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TUserInfoRec[]> getActiveSessionInfoAsync();
    #endregion

    #region "updateFieldProperties"
    /// <remarks />
    System.IAsyncResult BeginupdateFieldProperties(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    bool EndupdateFieldProperties(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<bool> updateFieldPropertiesAsync();
    #endregion

    #region "importHostProperties"
    /// <remarks />
    System.IAsyncResult BeginimportHostProperties(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    bool EndimportHostProperties(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<bool> importHostPropertiesAsync();
    #endregion

    #region "reload_schema"
    /// <remarks />
    System.IAsyncResult Beginreload_schema(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    bool Endreload_schema(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<bool> reload_schemaAsync(string pParameters);
    #endregion

    #region "restart_service"
    /// <remarks />
    System.IAsyncResult Beginrestart_service(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    bool Endrestart_service(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<bool> restart_serviceAsync(string pParameters);
    #endregion

    #region "get_query_data"
    /// <remarks />
    System.IAsyncResult Beginget_query_data(int MaxRecords, string pQuery, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    Binary Endget_query_data(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<Binary> get_query_dataAsync(int MaxRecords, string pQuery, string pParameters);
    #endregion

    #region "get_query_data_ng"
    /// <remarks />
    System.IAsyncResult Beginget_query_data_ng(string sQuery, string jsonParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    Binary Endget_query_data_ng(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<Binary> get_query_data_ngAsync(string sQuery, string jsonParameters);
    #endregion

    #region "get_server_info"
    /// <remarks />
    System.IAsyncResult Beginget_server_info(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_server_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_server_infoAsync(string pParameters);
    #endregion

    #region "get_session_info"
    /// <remarks />
    System.IAsyncResult Beginget_session_info(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_session_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_session_infoAsync(string pParameters);
    #endregion

    #region "get_userslist_info"
    /// <remarks />
    System.IAsyncResult Beginget_userslist_info(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_userslist_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_userslist_infoAsync(string pParameters);
    #endregion

    #region "get_user_info"
    /// <remarks />
    System.IAsyncResult Beginget_user_info(string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_user_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_user_infoAsync(string pUserID, string pParameters);
    #endregion

    #region "get_schema_info"
    /// <remarks />
    System.IAsyncResult Beginget_schema_info(string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_schema_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_schema_infoAsync(string pParameters);
    #endregion

    #region "get_schema_table_info"
    /// <remarks />
    System.IAsyncResult Beginget_schema_table_info(string pTableName, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TValueRec[] Endget_schema_table_info(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TValueRec[]> get_schema_table_infoAsync(string pTableName, string pParameters);
    #endregion
  }
}
