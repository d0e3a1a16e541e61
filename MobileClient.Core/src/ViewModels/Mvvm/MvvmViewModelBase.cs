using System;
using System.Collections.Generic;

namespace MobileClient.Core.ViewModels.Mvvm
{
    /// <summary>
    /// View model whose bindable properties keep their values in PropertyStore instances.
    /// </summary>
    public abstract class MvvmViewModelBase : ViewModelBase
    {
        protected T GetValue<T>(PropertyStore<T> store)
        {
            if (store == null)
                throw new ArgumentNullException("store");

            return store.Value;
        }

        /// <summary>
        /// An equal value raises no change notification.
        /// </summary>
        protected void SetValue<T>(PropertyStore<T> store, T value)
        {
            if (store == null)
                throw new ArgumentNullException("store");

            if (EqualityComparer<T>.Default.Equals(store.Value, value))
                return;

            store.Value = value;
            OnPropertyChanged(store.PropertyName);
        }
    }
}
