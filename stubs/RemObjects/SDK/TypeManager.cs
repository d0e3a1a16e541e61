// Stand-in for RemObjects.SDK.TypeManager and TypeActivator (RemObjects SDK): the registry that
// creates record instances while a message is read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RemObjects.SDK
{
	/// <summary>
	/// Creates an instance of a registered type without reflection.
	/// </summary>
	public abstract class TypeActivator
	{
		public abstract object CreateInstance();
	}

	/// <summary>
	/// Records are created by their registered activator, otherwise by their parameterless
	/// constructor; a record named on the wire is looked up among the registered types and then
	/// in TypeAssemblies.
	/// </summary>
	public static class TypeManager
	{
		private static readonly object sync = new object();
		private static readonly Dictionary<Type, TypeActivator> activators = new Dictionary<Type, TypeActivator>();
		private static readonly List<Assembly> typeAssemblies = new List<Assembly>();

		public static List<Assembly> TypeAssemblies
		{
			get { return typeAssemblies; }
		}

		public static void AddType(Type type, TypeActivator activator)
		{
			lock (sync)
			{
				activators[type] = activator;
			}
		}

		public static object CreateInstance(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}

			TypeActivator activator;
			lock (sync)
			{
				activators.TryGetValue(type, out activator);
			}

			return activator != null ? activator.CreateInstance() : Activator.CreateInstance(type);
		}

		public static Type FindType(string name)
		{
			lock (sync)
			{
				Type registered = activators.Keys.FirstOrDefault(t => t.Name == name);
				if (registered != null)
				{
					return registered;
				}

				foreach (Assembly assembly in typeAssemblies.Distinct())
				{
					Type found = assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Types.ComplexType).IsAssignableFrom(t));
					if (found != null)
					{
						return found;
					}
				}
			}

			throw new TypeLoadException(string.Format("The record type \"{0}\" is not known.", name));
		}
	}
}
