/*
 * One registered handler. The owner and the target are held by weak references, so a subscription
 * does not keep either alive. IsAlive and Invoke both check the owner, and the hub uses this to
 * skip subscribers that are gone.
 */
using System;
using System.Reflection;

namespace MobileClient.Core.Messages
{
    internal class MessageSubscription
    {
        private WeakReference ownerReference;
        private WeakReference targetReference;
        private MethodInfo method;

        public Type MessageType { get; private set; }
        public bool UseMainThread { get; private set; }

        public bool IsAlive
        {
            get
            {
                return ownerReference.IsAlive;
            }
        }

        public MessageSubscription(Type messageType, object owner, object target, MethodInfo method, bool useMainThread)
        {
            if (messageType == null)
            {
                throw new ArgumentNullException("messageType");
            }
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }
            this.ownerReference = new WeakReference(owner);
            // The target is null for a static handler method; reflection accepts a null instance
            // for static methods.
            this.targetReference = new WeakReference(target);
            this.method = method;
            this.MessageType = messageType;
            this.UseMainThread = useMainThread;
        }

        public void Invoke(Message message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }
            // If the owner has been collected since matching, the call is skipped.
            if (ownerReference.Target == null)
            {
                return;
            }
            var target = targetReference.Target;
            // Invoked through reflection, so an exception thrown by the handler reaches the caller
            // wrapped in a TargetInvocationException.
            method.Invoke(target, new object[] { message });
        }
    }
}
