/*
 * Maps a service type to an implementation type plus a singleton flag. GetInstance builds
 * instances by reflection, caching the first instance for singleton registrations. A service must
 * be registered before it is requested, because lookup uses the dictionary indexer, which throws
 * KeyNotFoundException for unknown types. Re-registering replaces the mapping but does not clear a
 * singleton already cached for that service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileClient.Core
{
    public static class InstanceFactory
    {
        /// <summary>
        /// Each value pairs the implementation type with whether it is shared (true) or created per
        /// call (false).
        /// </summary>
        private static Dictionary<Type, Tuple<Type, bool>> types = new Dictionary<Type, Tuple<Type, bool>>();
        private static Dictionary<Type, object> singletons = new Dictionary<Type, object>();

        public static void Register<TService, TImplementation>() where TService : class where TImplementation : class, TService
        {
            types[typeof(TService)] = new Tuple<Type, bool>(typeof(TImplementation), false);
        }

        public static void RegisterSingleton<TService, TImplementation>() where TService : class where TImplementation : class, TService
        {
            types[typeof(TService)] = new Tuple<Type, bool>(typeof(TImplementation), true);
        }

        public static TService GetInstance<TService>() where TService : class
        {
            Tuple<Type, bool> registration = types[typeof(TService)];

            if (registration.Item2)
            {
                // Return singleton
                object instance;
                if (singletons.TryGetValue(typeof(TService), out instance))
                {
                    return (TService)instance;
                }
                else
                {
                    // Create, register and return new instance
                    instance = Activator.CreateInstance(registration.Item1);
                    singletons[typeof(TService)] = instance;
                    return (TService)instance;
                }
            }
            else
            {
                // Activator.CreateInstance needs a public parameterless constructor on the
                // implementation type.
                return (TService)Activator.CreateInstance(registration.Item1);
            }
        }

        // For synchrous initializations
        public static TService GetInstance<TService>(Action<TService> initializer) where TService : class
        {
            // The initializer runs after the lookup, so for a singleton it runs again on the
            // shared instance at every request.
            TService instance = GetInstance<TService>();
            initializer?.Invoke(instance);

            return instance;
        }

        // For asynchrous initializations
        public static async Task<TService> GetInstance<TService>(Func<TService, Task> initializer) where TService : class
        {
            TService instance = GetInstance<TService>();
            if (initializer != null)
            {
                await initializer(instance);
            }

            return instance;
        }
    }
}
