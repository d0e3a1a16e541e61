/*
 * Tracks a dotted property path from a root object and passes the value at its end to a typed
 * callback, keeping it current as objects along the path change. Each path component has a slot
 * holding the object it is read from, plus a handler registered with PropertyChangedRegistry for
 * that object. Update walks the slots from a given index, swaps subscriptions where the object
 * changed, reads each next value through PropertyCache, and ends by calling UpdateCallback.
 */
using System;
using System.ComponentModel;

namespace MvvmBase.DataBinding
{
    /// <summary>
    /// Created manually by <see cref="BindingManager"/>.
    /// </summary>
    public abstract class Binding
    {
        // one slot for each component of the property path
        private object[] sources;
        /// <summary>
        /// Handler i carries index i and component name i, so a change event on sources[i] restarts
        /// Update at slot i and re-reads only the rest of the chain.
        /// </summary>
        private PropertyChangedHandler[] handlers;

        public PropertyPath PropertyPath { get; private set; }
        /// <summary>
        /// Static, so one subscription receives missing-property errors from every binding.
        /// </summary>
        public static event EventHandler<BindingExceptionEventArgs> UnhandledBindingException;

        public Binding(PropertyPath propertyPath)
        {
            if (propertyPath == null) throw new ArgumentNullException("propertyPath");

            PropertyPath = propertyPath;

            sources = new object[PropertyPath.Components.Length];
            handlers = new PropertyChangedHandler[PropertyPath.Components.Length];

            // create one handler per component
            for (int i = 0; i < PropertyPath.Components.Length; i++)
            {
                handlers[i] = new PropertyChangedHandler(this, i, PropertyPath.Components[i]);
            }
        }

        protected abstract void UpdateCallback(object value);

        protected void OnUnhandledBindingException(Exception ex)
        {
            if (UnhandledBindingException != null)
            {
                UnhandledBindingException(this, new BindingExceptionEventArgs(ex));
            }
        }
        
        /// <summary>
        /// Example with path "A.B" and Update(root, 0): slot 0 takes root and subscribes for "A",
        /// and root.A is read into a. Slot 1 then takes a and subscribes for "B", and a.B goes to
        /// UpdateCallback. Once source becomes null, each later slot is set to null and
        /// unsubscribed without reading. With an empty path the loop does not run, and the object
        /// passed in goes straight to the callback.
        /// </summary>
        internal void Update(object source, int index)
        {
            for (int i = index; i < PropertyPath.Components.Length; i++)
            {
                // unsubscribe from the previous source and subscribe to the current one
                if (!Equals(source, sources[i]))
                {
                    // Only reached when the slot's object changed; the old object is unsubscribed
                    // before the slot is overwritten, or its handler would stay registered on it.
                    if (sources[i] is INotifyPropertyChanged)
                        PropertyChangedRegistry.RemoveHandler((INotifyPropertyChanged)sources[i], handlers[i]);

                    sources[i] = source;

                    if (sources[i] is INotifyPropertyChanged)
                        PropertyChangedRegistry.AddHandler((INotifyPropertyChanged)sources[i], handlers[i]);
                }

                if (source != null)
                {
                    Type type = source.GetType();
                    string name = PropertyPath.Components[i];

                    // get the next property value in the property chain
                    var property = PropertyCache.FindProperty(type, name);

                    if (property != null)
                    {
                        source = property.GetValue(source);
                    }
                    else
                    {
                        // A missing property is reported through the static event instead of being
                        // thrown, and the rest of the path then evaluates to null.
                        OnUnhandledBindingException(
                            new Exception(
                                string.Format("The property {0} was not found on type {1}", name, type.FullName)));
                        source = null;
                    }
                }
            }

            // Runs even when the chain broke, so the target sees null on a broken path.
            UpdateCallback(source);
        }

        internal void RemoveHandlers()
        {
            // unsubscribe from all sources
            for (int i = 0; i < PropertyPath.Components.Length; i++)
            {
                var source = sources[i];
                var handler = handlers[i];

                if (source is INotifyPropertyChanged)
                    PropertyChangedRegistry.RemoveHandler((INotifyPropertyChanged)source, handler);
            }
        }
    }

    internal class Binding<TValue> : Binding
    {
        Action<TValue> updateCallback;

        public Binding(PropertyPath propertyPath, Action<TValue> updateCallback)
            : base(propertyPath)
        {
            if (updateCallback == null) throw new ArgumentNullException("updateCallback");
            this.updateCallback = updateCallback;
        }

        protected override void UpdateCallback(object value)
        {
            // Null becomes default(TValue), for example 0 for int; a non-null value is cast
            // directly, so its runtime type must convert to TValue.
            if (value != null) updateCallback((TValue)value);
            else updateCallback(default(TValue));
        }
    }

    public class BindingExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; private set; }

        public BindingExceptionEventArgs(Exception exception)
        {
            if (exception == null) throw new ArgumentNullException("exception");

            Exception = exception;
        }
    }

}
