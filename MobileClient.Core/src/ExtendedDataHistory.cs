/*
 * Caller-supplied named values take precedence over the inherited lookup: anything stored through
 * Add is returned by GetNextParameter, and only names never added fall through to the base class.
 */
using System;
using System.Collections.Generic;
using MobileClient.Data;

namespace MobileClient.Core
{
  [Obsolete("Use SimpleParameterStore")]
  public class ExtendedDataHistory : DataHistory
  {
    /// <summary>
    /// Keys use the default case-sensitive comparer, so "Id" and "id" are separate entries, unlike
    /// the settings in Definitions.
    /// </summary>
    Dictionary<string, object> dict = new Dictionary<string, object>();

    public ExtendedDataHistory(string keyColumn, DataRow row)
      : base(keyColumn, row)
    {
    }

    public ExtendedDataHistory(string keyColumn, DataRow row, DataHistory parent)
      : base(keyColumn, row, parent)
    {
    }

    /// <summary>
    /// A repeated key replaces the earlier value; null keys and values are rejected.
    /// </summary>
    public void Add(string key, object value)
    {
      if (key == null)
        throw new ArgumentNullException("key");
      if (value == null)
        throw new ArgumentNullException("value");

      this.dict[key] = value;
    }

    public override object GetNextParameter(string name)
    {
      object value;
      // A null name makes TryGetValue throw ArgumentNullException before the base is reached.
      if (this.dict.TryGetValue(name, out value))
        return value;
      else
        return base.GetNextParameter(name);
    }
  }
}
