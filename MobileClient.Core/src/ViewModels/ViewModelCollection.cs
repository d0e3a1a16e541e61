/*
 * Provides virtual observable lists of view models whose items are created on demand, by index.
 * The base class turns any exception from creating an item into the default value, null for
 * reference types, so one bad item does not break the list. One variant builds items from the
 * index alone, with a fixed count. The other wraps a model list, builds each item from the model
 * at that index, and resets its count when the list raises CollectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using MobileClient.Core.ViewModels.Mvvm;
using MobileClient.Data.Observable;

namespace MobileClient.Core.ViewModels
{
    public abstract class ViewModelCollection<TView> : ObservableVirtualList<TView>
    {
        /// <summary>
        /// Sealed, so every subclass goes through this exception guard and supplies items only
        /// through TryGetItem.
        /// </summary>
        protected sealed override TView GetItem(int index)
        {
            try
            {
                return TryGetItem(index);
            }
            catch (Exception)
            {
                return default(TView);
            }
        }

        protected abstract TView TryGetItem(int index);
    }

    public class ViewModelCollection2<TView> : ViewModelCollection<TView>
    {
        private Func<int, TView> createCallback;

        public ViewModelCollection2(int count, Func<int, TView> createCallback)
        {
            if (createCallback == null)
                throw new ArgumentNullException("createCallback");

            this.createCallback = createCallback;
            // The count is set here, and nothing in this class changes it later.
            Reset(count);
        }

        protected override TView TryGetItem(int index)
        {
            return createCallback(index);
        }
    }

    public class ViewModelCollection<TModel, TView> : ViewModelCollection<TView>
    {
        IList<TModel> list;
        Func<int, TModel, TView> createCallback;

        private ViewModelCollection(IList<TModel> list)
        {
            if (list == null)
                throw new ArgumentNullException("list");

            this.list = list;

            if (list is IDataNotifyCollectionChanged)
            {
                ((IDataNotifyCollectionChanged)list).CollectionChanged += (s, e) => Reset(list.Count);
            }

            Reset(list.Count);
        }

        public ViewModelCollection(IList<TModel> list, Func<TModel, TView> createCallback)
            : this(list)
        {
            if (createCallback == null)
                throw new ArgumentNullException("createCallback");

            // The callback without an index is wrapped into the two-argument form, so TryGetItem
            // has a single path.
            this.createCallback = (index, item) => createCallback(item);
        }

        public ViewModelCollection(IList<TModel> list, Func<int, TModel, TView> createCallback)
            : this(list)
        {
            if (createCallback == null)
                throw new ArgumentNullException("createCallback");

            this.createCallback = createCallback;
        }
        
        protected override TView TryGetItem(int index)
        {
            return createCallback(index, list[index]);
        }
    }
}
