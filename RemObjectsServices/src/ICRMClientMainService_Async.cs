/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <summary>
  ///   <para>Series of methods to get some server information, requires user login</para>
  /// </summary>
  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface ICRMClientMainService_Async : IDataAbstractService_Async {
    #region "getDateTime"
    /// <remarks />
    System.IAsyncResult BegingetDateTime(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    System.DateTime EndgetDateTime(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<System.DateTime> getDateTimeAsync();
    #endregion

    #region "test"
    /// <remarks />
    System.IAsyncResult Begintest(System.AsyncCallback __Callback, object __UserData);

    /// <remarks />
    Binary Endtest(System.IAsyncResult __AsyncResult);

    /// <remarks />
    System.Threading.Tasks.Task<Binary> testAsync();
    #endregion
  }
}
