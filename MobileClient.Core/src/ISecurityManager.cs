/*
 * String key-value store with an indexer, an existence check, and a setter that reports success as
 * a Boolean.
 */
using System;

namespace MobileClient.Core
{
    public interface ISecurityManager
    {
        String this[String key] { get; set; }

        Boolean KeyExists(String key);

        String ValueForKey(String key);
        Boolean SetValueForKey(String key, String value);
    }
}
