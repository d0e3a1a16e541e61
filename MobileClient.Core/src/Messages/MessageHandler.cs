/*
 * Process-wide publish/subscribe hub. Subscribe stores the message type, a weakly held owner and
 * target, and the handler's MethodInfo in a shared list guarded by a lock. SendMessage picks
 * subscriptions whose type is assignable from the message's runtime type and whose owner is still
 * alive. It then invokes them outside the lock, main-thread-flagged ones first. Every handler runs
 * on the thread that called SendMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MobileClient.Core.Messages
{
    public class MessageHandler
    {
        private List<MessageSubscription> subscriptions = new List<MessageSubscription>();
        private static MessageHandler defaultHandler = new MessageHandler();

        /// <summary>
        /// Shared instance that callers use when they need no separate hub.
        /// </summary>
        public static MessageHandler Default { get { return defaultHandler; } }

        public void Subscribe<TMessage>(object owner, Action<TMessage> action, bool useMainThread) where TMessage : Message
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            // The handler must be static or bound to the owner itself, so a lambda that captures
            // locals is rejected. Its closure target would differ from the owner, and the
            // subscription's lifetime is tied to the weakly held owner.
            if (!action.GetMethodInfo().IsStatic && action.Target != owner)
            {
                throw new ArgumentException("Anonymous methods are not supported");
            }
            lock (subscriptions)
            {
                subscriptions.Add(new MessageSubscription(typeof(TMessage), owner, action.Target, action.GetMethodInfo(), useMainThread));
            }
        }

        public void SendMessage(Message message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }
            var messageType = message.GetType();
            var subscriptionsMainThread = new HashSet<MessageSubscription>();
            var subscriptionsOwnThread = new HashSet<MessageSubscription>();
            // The lock is held only while matches are collected. Handlers then run without
            // blocking other threads that subscribe or send.
            lock (subscriptions)
            {
                foreach (var subscription in subscriptions)
                {
                    // Matching uses assignability: a subscription for Message receives a
                    // DetailChangedMessage. Subscriptions whose owner has been collected are
                    // skipped.
                    if (subscription.MessageType.GetTypeInfo().IsAssignableFrom(messageType.GetTypeInfo()) && subscription.IsAlive)
                    {
                        if (subscription.UseMainThread)
                        {
                            subscriptionsMainThread.Add(subscription);
                        }
                        else
                        {
                            subscriptionsOwnThread.Add(subscription);
                        }
                    }
                }
            }
            // Union yields the main-thread set first, then the own-thread set. A subscription is
            // in only one of the two, so each handler runs at most once per send.
            foreach (var subscription in subscriptionsMainThread.Union(subscriptionsOwnThread))
            {
                // An exception from one handler is swallowed so that the remaining handlers still
                // run.
                try
                {
                    subscription.Invoke(message);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
