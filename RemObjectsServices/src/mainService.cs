/*
 * Declares the main client contract. It covers reading, updating and deleting a target within an
 * entity, searching, lookups and queries, messaging, and chunked file transfer in both directions.
 * ImainService holds the blocking calls, and ImainService_Async repeats each as a Begin/End pair.
 * A Task form exists for every call without out or ref parameters. File transfer is split into
 * numbered or flagged chunks, so one logical download or upload spans several calls that the
 * caller must drive in order. Detail calls return their data as a Binary, with definitions and
 * link records as separate out values.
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
  /// Inherits IDataAbstractService, so implementers must satisfy that contract too. Most calls take
  /// a trailing sParameters string, passed through unchanged by the signature.
  /// </summary>
  public interface ImainService : 
    IDataAbstractService
    , IROService
    
  {
    bool target_delete(string idTargetID, string idEntityID, string sParameters);
    /// <summary>
    /// The detail payload is the Binary result. sDefinitions and lstLinks arrive as separate out
    /// values, which get_detail_data also returns, so both produce the same three-part reply shape.
    /// </summary>
    Binary target_get_detail(string idTargetID, string idEntityID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks);
    /// <summary>
    /// Unlike target_get_detail, idTargetID is ref here. The caller's id goes in, and the service
    /// may write a different id back, so read the variable again after the call.
    /// </summary>
    Binary target_get_detail_new(ref string idTargetID, string idEntityID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks);
    string target_get_name(string idTargetID, string idEntityID, string sParameters);
    TAddressRec target_get_address(string idTargetID, string idEntityID, string sParameters);
    TCommunicationRec target_get_communication(string idTargetID, string idEntityID, string sParameters);
    /// <summary>
    /// One method updates any field by name. vValue is typed object and marked with the Nullable
    /// attribute, so the value's type is not fixed by the signature.
    /// </summary>
    bool target_update_field(string idTargetID, string idEntityID, string sFieldName, [Nullable] object vValue, string sParameters);
    TSearchResultRec[] entities_search(string sSearchKey, string sEntities, string sParameters);
    /// <summary>
    /// Returns one chunk per call. The sequence number selects the chunk, and filesize is reported
    /// separately from the chunk's own length, so a caller can loop over sequence numbers and stop
    /// once the total has been read.
    /// </summary>
    void download_sequence(string filename, int sequence, out Binary filedata, out long filesize);
    void download_sequenceWithDir(string filename, string filepath, int sequence, out Binary filedata, out long filesize);
    /// <summary>
    /// download_file addresses media by id rather than by file name, returns the file name as an
    /// out value, and reports success as a bool on top of the chunk data and size.
    /// </summary>
    bool download_file(string idMediaID, string idEntityID, int sequence, out Binary filedata, out long filesize, out string filename);
    string getNeededViewerVersion();
    DateTime get_server_time();
    Binary get_basic_data(string idEmployeeID, string sParameters);
    TCalendarRec[] get_calendar_data(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters);
    Binary get_detail_data(string idEntityID, string idTargetID, string idQueryID, string sParameters, out string sDefinitions, out TSearchResultRec[] lstLinks);
    TUserInfoRec[] get_logged_users();
    TLookupRec[] get_lookup_data();
    /// <summary>
    /// get_query_data and get_query_data_count take the same three arguments, so a count can be
    /// fetched with exactly the arguments later used for the data.
    /// </summary>
    Binary get_query_data(string idQueryID, int MaxRecords, string sParameters);
    int get_query_data_count(string idQueryID, int MaxRecords, string sParameters);
    Binary get_user_basic_data();
    /// <summary>
    /// dtLastSync is passed by value here, unlike the ref form in IsyncService.get_messages, so
    /// this call never changes the caller's date.
    /// </summary>
    TMessageRec[] get_messages(string idEmployeeID, DateTime dtLastSync);
    void send_message(string aMessageText, string aDestination);
    void send_message_withtarget(string aMessageText, string aDestination, string aTargetID, string aEntityID);
    /// <summary>
    /// Upload goes the other way in chunks. isfirst marks the first chunk of a file, so a caller
    /// must send that chunk with true and every later chunk with false.
    /// </summary>
    void upload_filechunk(bool isfirst, string filename, Binary filedata);
    void upload_filechunkWithDir(bool isfirst, string filename, string filepath, string sParameters, Binary filedata);
    /// <summary>
    /// Takes the layout as a Binary stream and reports the outcome only as a bool.
    /// </summary>
    bool upload_target_layout(string idEmployeeID, string pTargetName, string pParameters, Binary pStream);
    TSearchResultRec[] get_targets_by_phonenumber(string sPhoneNumber);
    TSearchResultRec[] get_targets_by_email(string sEmail);
  }

  /// <summary>
  /// Mirrors ImainService call for call. Calls with out or ref parameters have only Begin/End pairs
  /// and no Task form.
  /// </summary>
  public interface ImainService_Async : 
    IDataAbstractService_Async
    , IROService_Async
    , IROService
    
  {
    System.IAsyncResult Begintarget_delete(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    bool Endtarget_delete(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> target_deleteAsync(string idTargetID, string idEntityID, string sParameters);
    System.IAsyncResult Begintarget_get_detail(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    Binary Endtarget_get_detail(IAsyncResult __AsyncResult, out string sDefinitions, out TSearchResultRec[] lstLinks);
    System.IAsyncResult Begintarget_get_detail_new(ref string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// The ref idTargetID appears in both Begin and End. The value passed to End is the one that
    /// comes back from the service.
    /// </summary>
    Binary Endtarget_get_detail_new(IAsyncResult __AsyncResult, ref string idTargetID, out string sDefinitions, out TSearchResultRec[] lstLinks);
    System.IAsyncResult Begintarget_get_name(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    string Endtarget_get_name(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> target_get_nameAsync(string idTargetID, string idEntityID, string sParameters);
    System.IAsyncResult Begintarget_get_address(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    TAddressRec Endtarget_get_address(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TAddressRec> target_get_addressAsync(string idTargetID, string idEntityID, string sParameters);
    System.IAsyncResult Begintarget_get_communication(string idTargetID, string idEntityID, string sParameters, AsyncCallback __Callback, object __UserData);
    TCommunicationRec Endtarget_get_communication(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TCommunicationRec> target_get_communicationAsync(string idTargetID, string idEntityID, string sParameters);
    System.IAsyncResult Begintarget_update_field(string idTargetID, string idEntityID, string sFieldName, [Nullable] object vValue, string sParameters, AsyncCallback __Callback, object __UserData);
    bool Endtarget_update_field(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> target_update_fieldAsync(string idTargetID, string idEntityID, string sFieldName, [Nullable] object vValue, string sParameters);
    System.IAsyncResult Beginentities_search(string sSearchKey, string sEntities, string sParameters, AsyncCallback __Callback, object __UserData);
    TSearchResultRec[] Endentities_search(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TSearchResultRec[]> entities_searchAsync(string sSearchKey, string sEntities, string sParameters);
    System.IAsyncResult Begindownload_sequence(string filename, int sequence, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// All download outputs are out values, so they appear only on End. Begin carries the file name
    /// and sequence number.
    /// </summary>
    void Enddownload_sequence(IAsyncResult __AsyncResult, out Binary filedata, out long filesize);
    System.IAsyncResult Begindownload_sequenceWithDir(string filename, string filepath, int sequence, AsyncCallback __Callback, object __UserData);
    void Enddownload_sequenceWithDir(IAsyncResult __AsyncResult, out Binary filedata, out long filesize);
    System.IAsyncResult Begindownload_file(string idMediaID, string idEntityID, int sequence, AsyncCallback __Callback, object __UserData);
    bool Enddownload_file(IAsyncResult __AsyncResult, out Binary filedata, out long filesize, out string filename);
    System.IAsyncResult BegingetNeededViewerVersion(AsyncCallback __Callback, object __UserData);
    string EndgetNeededViewerVersion(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> getNeededViewerVersionAsync();
    System.IAsyncResult Beginget_server_time(AsyncCallback __Callback, object __UserData);
    DateTime Endget_server_time(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<DateTime> get_server_timeAsync();
    System.IAsyncResult Beginget_basic_data(string idEmployeeID, string sParameters, AsyncCallback __Callback, object __UserData);
    Binary Endget_basic_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<Binary> get_basic_dataAsync(string idEmployeeID, string sParameters);
    System.IAsyncResult Beginget_calendar_data(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters, AsyncCallback __Callback, object __UserData);
    TCalendarRec[] Endget_calendar_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TCalendarRec[]> get_calendar_dataAsync(string idEmployeeID, DateTime dtStartDate, string sSearchkey, string sParameters);
    System.IAsyncResult Beginget_detail_data(string idEntityID, string idTargetID, string idQueryID, string sParameters, AsyncCallback __Callback, object __UserData);
    Binary Endget_detail_data(IAsyncResult __AsyncResult, out string sDefinitions, out TSearchResultRec[] lstLinks);
    System.IAsyncResult Beginget_logged_users(AsyncCallback __Callback, object __UserData);
    TUserInfoRec[] Endget_logged_users(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TUserInfoRec[]> get_logged_usersAsync();
    System.IAsyncResult Beginget_lookup_data(AsyncCallback __Callback, object __UserData);
    TLookupRec[] Endget_lookup_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TLookupRec[]> get_lookup_dataAsync();
    System.IAsyncResult Beginget_query_data(string idQueryID, int MaxRecords, string sParameters, AsyncCallback __Callback, object __UserData);
    Binary Endget_query_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<Binary> get_query_dataAsync(string idQueryID, int MaxRecords, string sParameters);
    System.IAsyncResult Beginget_query_data_count(string idQueryID, int MaxRecords, string sParameters, AsyncCallback __Callback, object __UserData);
    int Endget_query_data_count(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<int> get_query_data_countAsync(string idQueryID, int MaxRecords, string sParameters);
    System.IAsyncResult Beginget_user_basic_data(AsyncCallback __Callback, object __UserData);
    Binary Endget_user_basic_data(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<Binary> get_user_basic_dataAsync();
    System.IAsyncResult Beginget_messages(string idEmployeeID, DateTime dtLastSync, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// Because dtLastSync is by value in this service, End here takes no date, and get_messages
    /// keeps a Task form.
    /// </summary>
    TMessageRec[] Endget_messages(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TMessageRec[]> get_messagesAsync(string idEmployeeID, DateTime dtLastSync);
    System.IAsyncResult Beginsend_message(string aMessageText, string aDestination, AsyncCallback __Callback, object __UserData);
    void Endsend_message(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task send_messageAsync(string aMessageText, string aDestination);
    System.IAsyncResult Beginsend_message_withtarget(string aMessageText, string aDestination, string aTargetID, string aEntityID, AsyncCallback __Callback, object __UserData);
    void Endsend_message_withtarget(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task send_message_withtargetAsync(string aMessageText, string aDestination, string aTargetID, string aEntityID);
    System.IAsyncResult Beginupload_filechunk(bool isfirst, string filename, Binary filedata, AsyncCallback __Callback, object __UserData);
    void Endupload_filechunk(IAsyncResult __AsyncResult);
    /// <summary>
    /// The Task forms of the upload calls return a plain Task, since the blocking calls are void.
    /// </summary>
    System.Threading.Tasks.Task upload_filechunkAsync(bool isfirst, string filename, Binary filedata);
    System.IAsyncResult Beginupload_filechunkWithDir(bool isfirst, string filename, string filepath, string sParameters, Binary filedata, AsyncCallback __Callback, object __UserData);
    void Endupload_filechunkWithDir(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task upload_filechunkWithDirAsync(bool isfirst, string filename, string filepath, string sParameters, Binary filedata);
    System.IAsyncResult Beginupload_target_layout(string idEmployeeID, string pTargetName, string pParameters, Binary pStream, AsyncCallback __Callback, object __UserData);
    bool Endupload_target_layout(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> upload_target_layoutAsync(string idEmployeeID, string pTargetName, string pParameters, Binary pStream);
    System.IAsyncResult Beginget_targets_by_phonenumber(string sPhoneNumber, AsyncCallback __Callback, object __UserData);
    TSearchResultRec[] Endget_targets_by_phonenumber(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TSearchResultRec[]> get_targets_by_phonenumberAsync(string sPhoneNumber);
    System.IAsyncResult Beginget_targets_by_email(string sEmail, AsyncCallback __Callback, object __UserData);
    TSearchResultRec[] Endget_targets_by_email(IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<TSearchResultRec[]> get_targets_by_emailAsync(string sEmail);
  }

  #endregion

  #region Server interfaces


  #region Event stubs dispatchers

  #endregion
  #region Indy server

  #endregion

  #endregion
}
