/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface IinfoService_Async : IROService_Async {
    #region "getServerTime"
    /// <remarks />
    System.IAsyncResult BegingetServerTime(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    System.DateTime EndgetServerTime(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<System.DateTime> getServerTimeAsync();
    #endregion

    #region "getVersionInfo"
    /// <remarks />
    System.IAsyncResult BegingetVersionInfo(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pVersion, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    string EndgetVersionInfo(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<string> getVersionInfoAsync(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pVersion);
    #endregion

    #region "getServerInfo"
    /// <remarks />
    System.IAsyncResult BegingetServerInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TrecServerInfo EndgetServerInfo(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TrecServerInfo> getServerInfoAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters);
    #endregion

    #region "getDatabaseInfo"
    /// <remarks />
    System.IAsyncResult BegingetDatabaseInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TrecDatabaseInfo EndgetDatabaseInfo(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TrecDatabaseInfo> getDatabaseInfoAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters);
    #endregion

    #region "sendMessage"
    /// <remarks />
    System.IAsyncResult BeginsendMessage(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pMessage, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    string EndsendMessage(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<string> sendMessageAsync(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pMessage);
    #endregion

    #region "sendMachineMessage"
    /// <remarks />
    System.IAsyncResult BeginsendMachineMessage(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pMessage, string pParameters, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    string EndsendMachineMessage(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<string> sendMachineMessageAsync(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pMessage, string pParameters);
    #endregion

    #region "getLicenseInfo"
    /// <remarks />
    System.IAsyncResult BegingetLicenseInfo(string idProductKeyID, string idMachineID, string idMachineTypeID, string idUserID, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    string EndgetLicenseInfo(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<string> getLicenseInfoAsync(string idProductKeyID, string idMachineID, string idMachineTypeID, string idUserID);
    #endregion

    #region "getMessagesForProductkey"
    /// <remarks />
    System.IAsyncResult BegingetMessagesForProductkey(string pProductKey, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TrecMachineMessage[] EndgetMessagesForProductkey(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TrecMachineMessage[]> getMessagesForProductkeyAsync(string pProductKey);
    #endregion

    #region "getMessagesForMachineIdentifier"
    /// <remarks />
    System.IAsyncResult BegingetMessagesForMachineIdentifier(string pMachineIdentifierID, string pMachineTypeID, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TrecMachineMessage[] EndgetMessagesForMachineIdentifier(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TrecMachineMessage[]> getMessagesForMachineIdentifierAsync(string pMachineIdentifierID, string pMachineTypeID);
    #endregion

    #region "getProductKeyLanguages"
    /// <remarks />
    System.IAsyncResult BegingetProductKeyLanguages(string ProductKeyID, System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    TrecLanguage[] EndgetProductKeyLanguages(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<TrecLanguage[]> getProductKeyLanguagesAsync(string ProductKeyID);
    #endregion
  }
}
