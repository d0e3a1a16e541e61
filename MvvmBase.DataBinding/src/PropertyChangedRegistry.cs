/*
 * Routes PropertyChanged events to bindings without letting the event source keep them alive. Each
 * source maps, through a weakly keyed table, to a set of handlers. On first use the registry
 * subscribes one static method to the source's event. That method picks the handlers whose
 * property name matches and asks each to re-run its binding from its own slot.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System;

namespace MvvmBase.DataBinding
{
    internal class PropertyChangedHandler
    {
        /// <summary>
        /// Weak, so a source that outlives its binding does not hold the binding in memory; once
        /// the binding is collected, Notify does nothing.
        /// </summary>
        private WeakReference<Binding> bindingReference;
        /// <summary>
        /// Position in the binding's path where this handler's source sits.
        /// </summary>
        private int index;

        public string PropertyName {  get; private set; }

        public bool IsAlive
        {
            get
            {
                Binding binding;
                return bindingReference.TryGetTarget(out binding);
            }
        }

        public PropertyChangedHandler(Binding binding, int index, string propertyName)
        {
            if (binding == null) throw new ArgumentNullException("binding");
            if (propertyName == null) throw new ArgumentNullException("propertyName");

            this.bindingReference = new WeakReference<Binding>(binding);
            this.index = index;
            this.PropertyName = propertyName;
        }

        public void Notify(object sender)
        {
            Binding binding;
            if (bindingReference.TryGetTarget(out binding))
            {
                // update the next component
                binding.Update(sender, index);
            }
        }
    }

    internal static class PropertyChangedRegistry
    {
        /// <summary>
        /// Keys are held weakly; a set lives as long as its source object.
        /// </summary>
        static ConditionalWeakTable<object, HashSet<PropertyChangedHandler>> table = 
            new ConditionalWeakTable<object, HashSet<PropertyChangedHandler>>();

        public static void AddHandler(INotifyPropertyChanged source, PropertyChangedHandler handler)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (handler == null) throw new ArgumentNullException("handler");

            HashSet<PropertyChangedHandler> set;

            if (!table.TryGetValue(source, out set))
            {
                set = new HashSet<PropertyChangedHandler>();
                table.Add(source, set);

                // Subscribed once per source; RemoveHandler only removes from the set, so later
                // events still arrive and notify whatever remains.
                source.PropertyChanged += OnSourcePropertyChanged;
            }

            // Drops handlers whose bindings were collected before adding the new one.
            set.RemoveWhere(item => !item.IsAlive);
            set.Add(handler);
        }

        public static void RemoveHandler(INotifyPropertyChanged source, PropertyChangedHandler handler)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (handler == null) throw new ArgumentNullException("handler");

            HashSet<PropertyChangedHandler> set;

            if (table.TryGetValue(source, out set))
            {
                set.Remove(handler);
            }
        }

        static void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            HashSet<PropertyChangedHandler> set;

            if (table.TryGetValue(sender, out set))
            {
                // The matches are copied first because Notify runs Update, which can add to or
                // remove from this same set during the loop.
                foreach (var item in 
                    set
                    .Where(item => 
                    // a null or empty name means that all properties changed
                    String.IsNullOrEmpty(e.PropertyName) || e.PropertyName == item.PropertyName)
                         .ToArray())
                {
                    item.Notify(sender);
                }
            }
        }
    }
}
