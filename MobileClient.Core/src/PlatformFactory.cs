/*
 * Abstract factory through which each platform supplies its OS, database, service and manager
 * objects. Per-application objects are cached in five dictionaries keyed by MCApplication, each
 * holding only weak references. Repeated Get calls return the same instance while something else
 * keeps it alive, and create a new one once it has been collected. Global objects such as the
 * OSManager are created on each call and are not cached here.
 */
using MobileClient.Core.Database;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Core
{
	public abstract class PlatformFactory
	{
		public abstract OSManager CreateOSManager();
		public abstract DatabaseFactory CreateGlobalDatabaseFactory();
		public abstract IInfoServiceCreator CreateInfoServiceCreator();
		public abstract DatabaseFactory CreateDatabaseFactory(MCApplication application);
		public abstract ServiceFactory CreateServiceFactory(MCApplication application);
		public abstract ISystemManager CreateSystemManager(MCApplication application);
		public abstract ILocationManager CreateLocationManager(MCApplication application);
		public abstract ISecurityManager CreateSecurityManager(MCApplication application);
		public abstract ILocaleManager GetLanguageManager();

		private Dictionary<MCApplication, WeakReference<DatabaseFactory>> databaseFactories = new Dictionary<MCApplication, WeakReference<DatabaseFactory>>();
		private Dictionary<MCApplication, WeakReference<ServiceFactory>> serviceFactories = new Dictionary<MCApplication, WeakReference<ServiceFactory>>();
		private Dictionary<MCApplication, WeakReference<ISystemManager>> systemManagers = new Dictionary<MCApplication, WeakReference<ISystemManager>>();
		private Dictionary<MCApplication, WeakReference<ILocationManager>> locationManagers = new Dictionary<MCApplication, WeakReference<ILocationManager>>();
		private Dictionary<MCApplication, WeakReference<ISecurityManager>> securityManagers = new Dictionary<MCApplication, WeakReference<ISecurityManager>>();

		/// <summary>
		/// Shared cache lookup. It returns the cached object if its weak reference still has a
		/// target; otherwise it purges dead entries, creates the object with the callback and
		/// caches a weak reference to it.
		/// </summary>
		private T GetObject<T>(MCApplication application, Dictionary<MCApplication, WeakReference<T>> cache, Func<MCApplication, T> createCallback)
			where T : class
		{
			if (application == null) throw new ArgumentNullException("application");
			if (cache == null) throw new ArgumentNullException("cache");
			if (createCallback == null) throw new ArgumentNullException("createCallback");

			// Find object in cache
			T retVal;
			WeakReference<T> retValRef;
			// This is a hit only when the key exists and its target has not been collected; a key
			// whose target is dead falls through and is replaced.
			if (cache.TryGetValue(application, out retValRef) && retValRef.TryGetTarget(out retVal))
				return retVal;

			// remove stale references
			var staleItems = cache.Where(item => !item.Value.IsAlive()).ToArray();
			// The dead entries are copied with ToArray before removal, because removing keys while
			// enumerating the dictionary would throw InvalidOperationException.
			foreach (var staleItem in staleItems)
				cache.Remove(staleItem.Key);
			
			// Create new object, add to cache
			retVal = createCallback(application);
			// Only a weak reference is stored, so callers must hold on to the returned object.
			// Once every caller drops it, a later call may build a fresh instance with state of
			// its own.
			cache[application] = new WeakReference<T>(retVal);
			return retVal;
		}

		public DatabaseFactory GetDatabaseFactory(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");
			return GetObject(application, databaseFactories, CreateDatabaseFactory);
		}

		public ServiceFactory GetServiceFactory(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");
			return GetObject(application, serviceFactories, CreateServiceFactory);
		}

		public ISystemManager GetSystemManager(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");
			return GetObject(application, systemManagers, CreateSystemManager);
		}

		public ILocationManager GetLocationManager(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");
			return GetObject(application, locationManagers, CreateLocationManager);
		}

		public ISecurityManager GetSecurityManager(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");
			return GetObject(application, securityManagers, CreateSecurityManager);
		}
	}
}
