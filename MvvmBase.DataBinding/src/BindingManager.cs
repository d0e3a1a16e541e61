/*
 * Owns a set of bindings that share one root object and re-evaluates all of them whenever that
 * root is replaced. Bindings can be added by dotted string, by lambda (turned into a string path
 * by BindingExpressionVisitor) or as plain change notifications. Each one is evaluated as soon as
 * it is added.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MvvmBase.DataBinding
{
    public class BindingManager<TSource>
    {
        private TSource source;
        public TSource Source
        {
            get
            {
                return source;
            }
            set
            {
                // Equal roots are ignored, so assigning the same object again does not re-run
                // callbacks.
                if (!Equals(source, value))
                {
                    source = value;
                    UpdateBindings();
                }
            }
        }

        /// <summary>
        /// Holds bindings strongly; the registry's handlers reference them only weakly, so this set
        /// is what keeps them alive.
        /// </summary>
        private HashSet<Binding> bindings = new HashSet<Binding>();

        public BindingManager()
        {
        }
        
        public BindingManager(TSource source)
        {
            Source = source;
        }

        public Binding AddBinding<T>(string propertyPath, Action<T> updateCallback)
        {
            if (propertyPath == null) throw new ArgumentNullException("propertyPath");
            if (updateCallback == null) throw new ArgumentNullException("updateCallback");

            Binding binding = new Binding<T>(new PropertyPath(propertyPath), updateCallback);
            bindings.Add(binding);

            // Evaluates immediately, so the callback runs once before AddBinding returns; an empty
            // path passes Source itself.
            binding.Update(Source, 0);

            return binding;
        }

        public Binding AddBinding(string propertyPath, Action<object> updateCallback)
        {
            return AddBinding<object>(propertyPath, updateCallback);
        }

        public Binding AddBinding<TValue>(Expression<Func<TSource, TValue>> expr, Action<TValue> updateCallback)
        {
            if (expr == null) throw new ArgumentNullException("expr");
            if (updateCallback == null) throw new ArgumentNullException("updateCallback");

            BindingExpressionVisitor visitor = new BindingExpressionVisitor();
            visitor.Visit(expr.Body);

            return AddBinding<TValue>(visitor.GetPropertyPath().ToString(), updateCallback);
        }

        public Binding AddPropertyChangedBinding(string propertyPath, Action changedCallback)
        {
            if (propertyPath == null) throw new ArgumentNullException("propertyPath");
            if (changedCallback == null) throw new ArgumentNullException("changedCallback");

            // The value is ignored; the callback fires on add and after each change anywhere along
            // the path.
            return AddBinding(propertyPath,
                v =>
                {
                    changedCallback();
                });
        }

        public void RemoveBinding(Binding binding)
        {
            if (binding == null) throw new ArgumentNullException("binding");

            bindings.Remove(binding);
            binding.RemoveHandlers();
        }
        
        /// <summary>
        /// Restarts each binding from slot 0; with a null Source every callback receives default.
        /// </summary>
        public void UpdateBindings()
        {
            foreach (var binding in bindings)
            {
                binding.Update(Source, 0);
            }
        }
    }

    public class BindingManager : BindingManager<object>
    {
        public BindingManager()
        {
        }

        public BindingManager(object source) : base(source)
        {
        }
    }
}
