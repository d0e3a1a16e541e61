using System;
using System.Collections.Generic;
using System.Reflection;

namespace MobileClient.Core.Resources
{
	/// <summary>
	/// A class that can be used to access static resources as instance resources
	/// </summary>
	public class ResourceProxy
	{
		/// <summary>
		/// One cached proxy per resource type is shared by all callers. It is guarded by a lock
		/// because the Dictionary is not thread-safe.
		/// </summary>
		static Dictionary<Type, ResourceProxy> proxies = new Dictionary<Type, ResourceProxy>();

		Type type;

		/// <summary>
		/// Gets the shared proxy for a resource type.
		/// </summary>
		/// <returns>The shared proxy.</returns>
		/// <param name="resourceType">Resource type.</param>
		public static ResourceProxy GetProxy(Type resourceType)
		{
			if (resourceType == null)
			{
				throw new ArgumentNullException("resourceType");
			}

			lock (proxies)
			{
				ResourceProxy result;
				if (proxies.TryGetValue(resourceType, out result))
				{
					return result;
				}

				result = new ResourceProxy(resourceType);
				proxies[resourceType] = result;
				return result;
			}
		}

		/// <summary>
		/// The constructor is public, so it bypasses the cache; GetProxy returns the shared
		/// instance.
		/// </summary>
		public ResourceProxy(Type resourceType)
		{
			if (resourceType == null)
			{
				throw new ArgumentNullException("resourceType");
			}

			type = resourceType;
		}

		public string this[string key]
		{
			get
			{
				// GetDeclaredProperty finds only properties declared on the type itself, not
				// inherited ones. The key must match the name exactly, including case.
				PropertyInfo propertyInfo = type.GetTypeInfo().GetDeclaredProperty(key);
				if (propertyInfo != null)
				{
					MethodInfo getter = propertyInfo.GetMethod;
					if (getter != null && getter.IsStatic)
					{
						// Only static getters are invoked, with no target. A non-string property
						// value would throw an InvalidCastException here.
						return (string)getter.Invoke(null, null);
					}
				}

				// A missing or non-static property fails loudly and is never returned as null.
				throw new Exception(string.Format ("Invalid resource name: {0}", key));
			}
		}
	}
}
