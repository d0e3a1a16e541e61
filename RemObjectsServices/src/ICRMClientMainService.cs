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
  public interface ICRMClientMainService : IDataAbstractService {

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getDateTime: DateTime;</c>
    /// </para>
    /// </remarks>
    System.DateTime getDateTime();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function test: Binary;</c>
    /// </para>
    /// </remarks>
    Binary test();
  }
}
