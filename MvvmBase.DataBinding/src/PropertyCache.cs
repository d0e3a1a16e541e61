/*
 * Resolves a property by name on a type or its base types and memoizes the result per type and
 * name, including null results, so repeated reads during binding updates skip reflection lookups.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MvvmBase.DataBinding
{
    internal static class PropertyCache
    {
        static PropertyInfo FindPropertyCore(Type type, string name)
        {
            if (type == null) throw new ArgumentNullException("type");
            if (name == null) throw new ArgumentNullException("name");

            // GetDeclaredProperty sees only members declared on that exact type, so the loop
            // climbs BaseType. For example, Name declared on Base is found on the second pass when
            // searching Derived.
            while (type != null)
            {
                var info = type.GetTypeInfo();
                var property = info.GetDeclaredProperty(name);

                if (property != null)
                {
                    return property;
                }

                type = info.BaseType;
            }

            return null;
        }

        static Dictionary<Type, Dictionary<string, PropertyInfo>> typeCache = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        public static PropertyInfo FindProperty(Type type, string name)
        {
            if (type == null) throw new ArgumentNullException("type");
            if (name == null) throw new ArgumentNullException("name");

            Dictionary<string, PropertyInfo> properties;
            if (!typeCache.TryGetValue(type, out properties))
            {
                properties = new Dictionary<string, PropertyInfo>();
                typeCache[type] = properties;
            }

            PropertyInfo value;
            if (!properties.TryGetValue(name, out value))
            {
                value = FindPropertyCore(type, name);
                // A null result is stored too, so a missing property is not searched for again.
                properties[name] = value;
            }

            return value;
        }
    }
}
