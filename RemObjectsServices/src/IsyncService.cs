/*
 * Declares a synchronization contract twice: once as blocking calls, and once as an asynchronous
 * mirror with Begin/End pairs plus Task methods for calls without out or ref parameters. The calls
 * form a few families. The first gates and brackets a run (is_sync_allowed, sync_start,
 * sync_finished). The second lists sync objects and fetches tables or their changes since a
 * DateTime. The third fetches data by token. The last groups server-side work with
 * transaction_start, transaction_commit and transaction_rollback. The token calls share state only
 * through idTokenID, which the _token calls emit and the data calls consume.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using RemObjects.DataAbstract.Server;

namespace RemObjectsServices
{
  #region Proxy interfaces

  /// <summary>
  /// Inherits IDataAbstractService, so an implementation must satisfy that contract as well as the
  /// sync calls listed here.
  /// </summary>
  public interface IsyncService : 
    IDataAbstractService
    , IROService
    
  {
    DateTime get_server_time();
    /// <summary>
    /// dtLastSync is passed by ref, so the caller's value goes in and whatever the service writes
    /// back replaces it. A caller that keeps its own last-sync time should read it again after the
    /// call.
    /// </summary>
    TMessageRec[] get_messages(string idEmployeeID, ref DateTime dtLastSync);
    string get_query_string(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters);
    Binary get_query_data(string idQueryID, int MaxRecords, string sParameters);
    TItemRec[] get_item_list(string idEmployeeID, string idMachineID, string sType);
    string send_message(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters);
    /// <summary>
    /// The bool answer comes with an explanatory sMessage out value, so a refusal can carry text
    /// for the caller.
    /// </summary>
    bool is_sync_allowed(string idEmployeeID, string idMachineID, out string sMessage);
    void sync_finished(string sStatus, string sParameters);
    bool sync_start(string sParameters);
    TSyncObjectRec[] get_syncobject_list(string idEmployeeID, string idMachineID);
    string get_syncobject_fields(string sTableName);
    /// <summary>
    /// The plain table call hands back the data in one Binary, along with the dtLastSyncDate the
    /// service reports for it. No token is involved.
    /// </summary>
    Binary get_syncobject_table(long idSyncObjectID, string idEmployeeID, string idMachineID, out DateTime dtLastSyncDate);
    /// <summary>
    /// This call has an extra out value compared with get_syncobject_table. It yields an idTokenID
    /// and a bDataisReady flag beside any returned data. That token is the input to
    /// get_syncobject_dataisready and get_syncobject_data, which is how those later calls find the
    /// same result.
    /// </summary>
    Binary get_syncobject_table_token(long idSyncObjectID, string idEmployeeID, string idMachineID, out string idTokenID, out bool bDataisReady, out DateTime dtLastSyncDate);
    /// <summary>
    /// Deleted entries come back as a string array here. The non-token get_syncobject_changestable
    /// returns them as a single string instead, so code consuming both must handle the two shapes.
    /// dtLastSync is ref, as in the other change calls.
    /// </summary>
    Binary get_syncobject_changestable_token(long idSyncObjectID, string idEmployeeID, string idMachineID, out string idTokenID, out bool bDataIsReady, [ElementType(typeof(string))] out string[] arDeletedEntries, ref DateTime dtLastSync);
    /// <summary>
    /// Takes only the token from a _token call. The out iWaitTime is returned alongside the
    /// readiness flag, so a caller that gets false has a number to wait on before asking again.
    /// </summary>
    bool get_syncobject_dataisready(string idTokenID, out int iWaitTime);
    /// <summary>
    /// Reads data for a token in pieces bounded by iMaxRows. Each reply reports iTotalSentRows,
    /// iTotalRows and bMoreDataAvailable, which give the caller what it needs to decide whether to
    /// call again with the same token.
    /// </summary>
    Binary get_syncobject_data(string idTokenID, int iMaxRows, out int iTotalSentRows, out int iTotalRows, out bool bMoreDataAvailable);
    /// <summary>
    /// Unlike the _token variant, this call returns its change data directly and reports deletions
    /// as one string in sDeletedEntries.
    /// </summary>
    Binary get_syncobject_changestable(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, out string sDeletedEntries);
    /// <summary>
    /// Returns change counts as value records for the caller's employee and machine since
    /// dtLastSync. The ref date can be rewritten by the service.
    /// </summary>
    TValueRec[] get_syncobject_changescount(string idEmployeeID, string idMachineID, ref DateTime dtLastSync, string sParameters);
    /// <summary>
    /// None of the three transaction calls takes an argument, so no transaction handle passes
    /// between them; each reports success only through its bool result.
    /// </summary>
    bool transaction_start();
    bool transaction_commit();
    bool transaction_rollback();
  }

  /// <summary>
  /// Mirrors IsyncService call for call. It inherits the asynchronous DataAbstract and service
  /// interfaces plus IROService itself.
  /// </summary>
  public interface IsyncService_Async : 
    IDataAbstractService_Async
    , IROService_Async
    , IROService
    
  {
    System.IAsyncResult Beginget_server_time(AsyncCallback __Callback, object __UserData);
    DateTime Endget_server_time(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<DateTime> get_server_timeAsync();
    /// <summary>
    /// A ref parameter shows up on both halves: Begin sends the caller's dtLastSync, and End
    /// returns the value from the reply. Neither get_messages nor the other ref or out calls here
    /// has a Task form.
    /// </summary>
    System.IAsyncResult Beginget_messages(string idEmployeeID, ref DateTime dtLastSync, AsyncCallback __Callback, object __UserData);
    TMessageRec[] Endget_messages(IAsyncResult __AsyncResult, ref DateTime dtLastSync);
    System.IAsyncResult Beginget_query_string(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters, AsyncCallback __Callback, object __UserData);
    string Endget_query_string(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> get_query_stringAsync(string idEmployeeID, string idMachineID, string sType, string sQuery, string sParameters);
    System.IAsyncResult Beginget_query_data(string idQueryID, int MaxRecords, string sParameters, AsyncCallback __Callback, object __UserData);
    Binary Endget_query_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<Binary> get_query_dataAsync(string idQueryID, int MaxRecords, string sParameters);
    System.IAsyncResult Beginget_item_list(string idEmployeeID, string idMachineID, string sType, AsyncCallback __Callback, object __UserData);
    TItemRec[] Endget_item_list(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TItemRec[]> get_item_listAsync(string idEmployeeID, string idMachineID, string sType);
    System.IAsyncResult Beginsend_message(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters, AsyncCallback __Callback, object __UserData);
    string Endsend_message(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> send_messageAsync(string idEmployeeID, string idMachineID, string sType, string sMessage, string sParameters);
    System.IAsyncResult Beginis_sync_allowed(string idEmployeeID, string idMachineID, AsyncCallback __Callback, object __UserData);
    bool Endis_sync_allowed(IAsyncResult __AsyncResult, out string sMessage);
    System.IAsyncResult Beginsync_finished(string sStatus, string sParameters, AsyncCallback __Callback, object __UserData);
    void Endsync_finished(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task sync_finishedAsync(string sStatus, string sParameters);
    System.IAsyncResult Beginsync_start(string sParameters, AsyncCallback __Callback, object __UserData);
    bool Endsync_start(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> sync_startAsync(string sParameters);
    System.IAsyncResult Beginget_syncobject_list(string idEmployeeID, string idMachineID, AsyncCallback __Callback, object __UserData);
    TSyncObjectRec[] Endget_syncobject_list(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TSyncObjectRec[]> get_syncobject_listAsync(string idEmployeeID, string idMachineID);
    System.IAsyncResult Beginget_syncobject_fields(string sTableName, AsyncCallback __Callback, object __UserData);
    string Endget_syncobject_fields(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> get_syncobject_fieldsAsync(string sTableName);
    System.IAsyncResult Beginget_syncobject_table(long idSyncObjectID, string idEmployeeID, string idMachineID, AsyncCallback __Callback, object __UserData);
    Binary Endget_syncobject_table(IAsyncResult __AsyncResult, out DateTime dtLastSyncDate);
    System.IAsyncResult Beginget_syncobject_table_token(long idSyncObjectID, string idEmployeeID, string idMachineID, AsyncCallback __Callback, object __UserData);
    Binary Endget_syncobject_table_token(IAsyncResult __AsyncResult, out string idTokenID, out bool bDataisReady, out DateTime dtLastSyncDate);
    System.IAsyncResult Beginget_syncobject_changestable_token(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// End carries every out value of the blocking call plus the ref dtLastSync. The ElementType
    /// attribute keeps the string element type declared exactly as in IsyncService.
    /// </summary>
    Binary Endget_syncobject_changestable_token(IAsyncResult __AsyncResult, out string idTokenID, out bool bDataIsReady, [ElementType(typeof(string))] out string[] arDeletedEntries, ref DateTime dtLastSync);
    System.IAsyncResult Beginget_syncobject_dataisready(string idTokenID, AsyncCallback __Callback, object __UserData);
    bool Endget_syncobject_dataisready(IAsyncResult __AsyncResult, out int iWaitTime);
    System.IAsyncResult Beginget_syncobject_data(string idTokenID, int iMaxRows, AsyncCallback __Callback, object __UserData);
    Binary Endget_syncobject_data(IAsyncResult __AsyncResult, out int iTotalSentRows, out int iTotalRows, out bool bMoreDataAvailable);
    System.IAsyncResult Beginget_syncobject_changestable(long idSyncObjectID, string idEmployeeID, string idMachineID, ref DateTime dtLastSync, AsyncCallback __Callback, object __UserData);
    Binary Endget_syncobject_changestable(IAsyncResult __AsyncResult, ref DateTime dtLastSync, out string sDeletedEntries);
    System.IAsyncResult Beginget_syncobject_changescount(string idEmployeeID, string idMachineID, ref DateTime dtLastSync, string sParameters, AsyncCallback __Callback, object __UserData);
    TValueRec[] Endget_syncobject_changescount(IAsyncResult __AsyncResult, ref DateTime dtLastSync);
    System.IAsyncResult Begintransaction_start(AsyncCallback __Callback, object __UserData);
    bool Endtransaction_start(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> transaction_startAsync();
    System.IAsyncResult Begintransaction_commit(AsyncCallback __Callback, object __UserData);
    bool Endtransaction_commit(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> transaction_commitAsync();
    System.IAsyncResult Begintransaction_rollback(AsyncCallback __Callback, object __UserData);
    bool Endtransaction_rollback(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> transaction_rollbackAsync();
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
