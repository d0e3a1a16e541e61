/*
 * Wraps a delegate so that calling it does not keep its owner object alive. The owner is held
 * weakly and the method as a MethodInfo, while the delegate's target is stored in
 * WeakDelegateTargetCache under the owner, which keeps it alive while the owner is alive. Invoking
 * looks the target up again and calls the method by reflection, and does nothing once the owner is
 * gone. The typed WeakAction, WeakFunc and WeakEventHandler classes only forward their arguments
 * to DynamicInvoke and convert its result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MvvmBase.DataBinding
{
    /// <summary>
    /// Stores a method with a weak reference to the object owner to avoid a reference cycle
    /// </summary>
    public class WeakDelegate
    {
        /// <summary>
        /// Weak, so this object alone never keeps the owner alive.
        /// </summary>
        WeakReference<object> ownerReference;
        // description where to find the method
        MethodInfo methodInfo;

        /// <summary>
        /// Turns false once the owner has been collected; after that, DynamicInvoke returns null
        /// without calling anything.
        /// </summary>
        public bool IsAlive
        {
            get
            {
                object owner;
                return ownerReference.TryGetTarget(out owner);
            }
        }

        public WeakDelegate(object owner, Delegate del)
        {
            if (owner == null) throw new ArgumentNullException("owner");
            if (del == null) throw new ArgumentNullException("del");

            this.ownerReference = new WeakReference<object>(owner);
            // Only the method is kept here; holding del itself would hold del.Target strongly
            // through this object.
            this.methodInfo = del.GetMethodInfo();

            // The key is this instance, so several delegates on one owner get separate entries; a
            // static method stores a null target.
            WeakDelegateTargetCache.AddTarget(owner, this, del.Target);
        }

        public object DynamicInvoke(params object[] args)
        {
            object owner;

            if (ownerReference.TryGetTarget(out owner))
            {
                // get the method target. this is required to keep a weak
                // reference to the target.
                var target = WeakDelegateTargetCache.GetTarget(owner, this);
                // Exceptions thrown by the method reach the caller wrapped in
                // TargetInvocationException, as MethodInfo.Invoke does.
                return methodInfo.Invoke(target, args);
            }

            return null;
        }
    }

    public class WeakAction : WeakDelegate
    {
        public WeakAction(object owner, Action action) : base(owner, action)
        {
        }

        public void Invoke()
        {
            DynamicInvoke();
        }
    }

    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(object owner, Action<T> action) : base(owner, action)
        {
        }

        public void Invoke(T arg)
        {
            DynamicInvoke(arg);
        }
    }

    public class WeakFunc<TResult> : WeakDelegate
    {
        public WeakFunc(object owner, Func<TResult> action)
            : base(owner, action)
        {
        }

        public TResult Invoke()
        {
            object result = DynamicInvoke();
            // Null covers both a dead owner and a null return; for a value type TResult this
            // yields default, for example 0 for int, instead of failing on the unboxing cast.
            if (result == null)
            { 
                result = default(TResult); 
            } 
            return (TResult)result;
        }
    }

    public class WeakFunc<T, TResult> : WeakDelegate
    {
        public WeakFunc(object owner, Func<T, TResult> action)
            : base(owner, action)
        {
        }

        public TResult Invoke(T arg)
        {
            object result = DynamicInvoke(arg);
            // Same null-to-default conversion as the parameterless WeakFunc.
            if (result == null)
            { 
                result = default(TResult); 
            } 
            return (TResult)result;
        }
    }

    public class WeakAction<T1, T2> : WeakDelegate
    {
        public WeakAction(object owner, Action<T1, T2> action)
            : base(owner, action)
        {
        }

        public void Invoke(T1 arg1, T2 arg2)
        {
            DynamicInvoke(arg1, arg2);
        }
    }

    public class WeakAction<T1, T2, T3> : WeakDelegate
    {
        public WeakAction(object owner, Action<T1, T2, T3> action)
            : base(owner, action)
        {
        }

        public void Invoke(T1 arg1, T2 arg2, T3 arg3)
        {
            DynamicInvoke(arg1, arg2, arg3);
        }
    }


    public class WeakAction<T1, T2, T3, T4> : WeakDelegate
    {
        public WeakAction(object owner, Action<T1, T2, T3, T4> action)
            : base(owner, action)
        {
        }

        public void Invoke(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            DynamicInvoke(arg1, arg2, arg3, arg4);
        }
    }


    /// <summary>
    /// The wrapper lambda's closure, which captures handler, becomes the cached target, so handler
    /// stays reachable for as long as the owner.
    /// </summary>
    public class WeakEventHandler<TEventArgs> : WeakAction<object, TEventArgs>
    {
        public WeakEventHandler(object owner, EventHandler<TEventArgs> handler)
            : base(owner, (s, e) =>
            {
                handler(s, e);
            })
        {
            if (handler == null) throw new ArgumentNullException("handler");
        }
    }

    public class WeakFunc<T1, T2, TResult> : WeakDelegate
    {
        public WeakFunc(object owner, Func<T1, T2, TResult> action)
            : base(owner, action)
        {
        }

        public TResult Invoke(T1 arg1, T2 arg2)
        {
            object result = DynamicInvoke(arg1, arg2);
            if (result == null)
            { 
                result = default(TResult); 
            } 
            return (TResult)result;
        }
    }

    public class WeakFunc<T1, T2, T3, TResult> : WeakDelegate
    {
        public WeakFunc(object owner, Func<T1, T2, T3, TResult> action)
            : base(owner, action)
        {
        }

        public TResult Invoke(T1 arg1, T2 arg2, T3 arg3)
        {
            object result = DynamicInvoke(arg1, arg2, arg3);
            if (result == null)
            { 
                result = default(TResult); 
            } 
            return (TResult)result;
        }
    }

    public class WeakFunc<T1, T2, T3, T4, TResult> : WeakDelegate
    {
        public WeakFunc(object owner, Func<T1, T2, T3, T4, TResult> action)
            : base(owner, action)
        {
        }

        public TResult Invoke(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            object result = DynamicInvoke(arg1, arg2, arg3, arg4);
            if (result == null)
            { 
                result = default(TResult); 
            } 
            return (TResult)result;
        }
    }

    /// <summary>
    /// Adapts a non-generic EventHandler by wrapping it in a lambda that becomes the
    /// EventHandler&lt;EventArgs&gt; passed to the base.
    /// </summary>
    public class WeakEventHandler : WeakEventHandler<EventArgs>
    {
        public WeakEventHandler(object owner, EventHandler handler)
            : base(owner, (s, e) =>
            {
                handler(s, e);
            })
        {
            if (handler == null) throw new ArgumentNullException("handler");
        }
    }

    /// <summary>
    /// Keeps delegate targets alive through their owners: the outer table is keyed weakly by owner,
    /// and each owner's dictionary maps a WeakDelegate to its target.
    /// </summary>
    public static class WeakDelegateTargetCache
    {
        // this is basically a 2D dictionary. the reason it is a 2D dictionary is to make it easier
        // to clear all subscriptions if an object gets garbage collected. it's neccessary to do this
        // because the cache holds a strong reference to the target object, so it won't get collected until
        // all references gets cleared.
        static ConditionalWeakTable<object, Dictionary<object, object>> cache =
            new ConditionalWeakTable<object, Dictionary<object, object>>();

        public static object GetTarget(object owner, object key)
        {
            if (owner == null) throw new ArgumentNullException("owner");
            if (key == null) throw new ArgumentNullException("key");

            // GetOrCreateValue makes an empty dictionary for an owner never registered, so an
            // unknown key yields null instead of an error.
            var cachedTargets = cache.GetOrCreateValue(owner);
            // Locking the per-owner dictionary serializes access among delegates of the same
            // owner; ConditionalWeakTable itself handles concurrent lookups.
            lock (cachedTargets)
            {
                object target;
                if (cachedTargets.TryGetValue(key, out target))
                    return target;

                return null;
            }
        }

        public static void AddTarget(object owner, object key, object target)
        {
            if (owner == null) throw new ArgumentNullException("owner");
            if (key == null) throw new ArgumentNullException("key");

            var cachedTargets = cache.GetOrCreateValue(owner);
            lock (cachedTargets)
            {
                // The indexer replaces any earlier target for the same key instead of throwing.
                cachedTargets[key] = target;
            }
        }
    }
}
