/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <summary>
  /// Unlike most services here, this interface declares no login headers. GetLog returns the log as
  /// a string, and Clear empties it.
  /// </summary>
  public interface IlogService : IROService {

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function GetLog: String;</c>
    /// </para>
    /// </remarks>
    string GetLog();

    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>procedure Clear;</c>
    /// </para>
    /// </remarks>
    void Clear();
  }
}
