/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <summary>
  /// Async form of the log service. Clear has no result, so its Task completes without a value and
  /// EndClear only confirms the reply.
  /// </summary>
  public interface IlogService_Async : IROService_Async {
    #region "GetLog"
    /// <remarks />
    System.IAsyncResult BeginGetLog(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    string EndGetLog(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<string> GetLogAsync();
    #endregion

    #region "Clear"
    /// <remarks />
    System.IAsyncResult BeginClear(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    void EndClear(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task ClearAsync();
    #endregion
  }
}
