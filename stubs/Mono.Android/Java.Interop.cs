// Stand-in for Java.Interop.TypeManager of Mono.Android: the two members
// the NChart3D binding's type registrations call. The runtime reads the registered lookups when
// Java hands it an object; there is no Java VM here, so nothing reads them.

using System;
using System.Collections.Generic;

namespace Java.Interop {

	/// <summary>
	/// Maps Java class names to managed types, package by package.
	/// </summary>
	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>> ();

		/// <summary>
		/// Registers one lookup per Java package; packages[i] is answered by lookups[i].
		/// </summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("Each package needs one lookup.", nameof (lookups));
			lock (packageLookups) {
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
			}
		}

		/// <summary>
		/// Finds the entry "javaType:ManagedType" in mappings and returns its managed type name,
		/// or null when no entry names javaType.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon == javaType.Length && string.CompareOrdinal (mapping, 0, javaType, 0, colon) == 0)
					return mapping.Substring (colon + 1);
			}
			return null;
		}
	}
}
