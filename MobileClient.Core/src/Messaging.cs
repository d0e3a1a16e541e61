/*
 * A process-wide publish/subscribe hub keyed by message type. Register records a callback's method
 * with a weak reference to its target. Send invokes each recorded method whose target is still
 * alive, so the hub itself does not keep subscribers alive.
 */
using MobileClient.Core.Messages;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MobileClient.Core
{
    public class Messaging
    {
        #region Singleton
        private static Messaging shared = new Messaging();

        public static Messaging Instance
        {
            get { return shared; }
        }
        #endregion

        /// <summary>
        /// Dead entries are skipped by Send but stay in the lists; registering the same callback
        /// twice invokes it twice.
        /// </summary>
        private Dictionary<Type, List<Tuple<MethodInfo, WeakReference<Object>>>> registry = new Dictionary<Type, List<Tuple<MethodInfo, WeakReference<Object>>>>();

        private readonly ConditionalWeakTable<object, List<object>> callbackTargets = new ConditionalWeakTable<object, List<object>>();

        private Messaging() { }

        public void Register<TMessage>(object subscriber, Action<TMessage> callback)
            where TMessage : Message
        {
            if (subscriber == null)
                throw new ArgumentNullException("subscriber");
            if (callback == null)
                throw new ArgumentNullException("callback");

            // Only weak references are kept, so registering does not keep the subscriber alive.
            // A callback target other than the subscriber lives as long as the subscriber.
            var target = callback.Target ?? subscriber;
            if (!ReferenceEquals(target, subscriber))
                callbackTargets.GetOrCreateValue(subscriber).Add(target);
            // For a static method Invoke ignores the receiver, but the weak reference to the
            // subscriber still stops the calls once the subscriber is collected.
            var invocation = new Tuple<MethodInfo, WeakReference<Object>>(callback.GetMethodInfo(), new WeakReference<Object>(target));


            List<Tuple<MethodInfo, WeakReference<Object>>> messageInvocations;
            if (!registry.TryGetValue(typeof(TMessage), out messageInvocations))
            {
                messageInvocations = new List<Tuple<MethodInfo, WeakReference<object>>>();

                registry[typeof(TMessage)] = messageInvocations;
            }

            messageInvocations.Add(invocation);
        }

        public void Send<TMessage>(TMessage message)
            where TMessage: Message
        {
            if (message == null)
                throw new ArgumentNullException("message");

            List<Tuple<MethodInfo, WeakReference<Object>>> messageInvocations;
            // The lookup uses the compile-time type argument, so a message sent as a base type
            // only reaches callbacks registered for that base type.
            if(registry.TryGetValue(typeof(TMessage), out messageInvocations))
            {
                foreach(var invocation in messageInvocations)
                {
                    object receiver;
                    if (invocation.Item2.TryGetTarget(out receiver))
                        invocation.Item1.Invoke(receiver, new[] { message });
                }
            }
        }
    }
}
