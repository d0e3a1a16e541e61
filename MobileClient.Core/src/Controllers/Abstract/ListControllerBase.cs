using System;
using System.Threading.Tasks;

using MobileClient.Core.Fields;
using MobileClient.Core.Model;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// List whose items are view models made from the loaded rows; ItemsMvvm is rebuilt after
    /// every load.
    /// </summary>
    /// <typeparam name="T">Type of the item collection.</typeparam>
    public abstract class ListControllerBase<T> : ListController
    {
        #region Fields
        private T itemsMvvm;
        #endregion

        #region Constants
        /// <summary>
        /// Property name.
        /// </summary>
        public const string ItemsMvvmProperty = "ItemsMvvm";
        #endregion

        #region Properties
        /// <summary>
        /// Gets the items of the list; default until the first load has finished.
        /// </summary>
        public T ItemsMvvm
        {
            get { return itemsMvvm; }
            protected set
            {
                if (ReferenceEquals(itemsMvvm, value))
                    return;

                itemsMvvm = value;
                OnPropertyChanged(ItemsMvvmProperty);
            }
        }
        #endregion

        #region Constructors
        protected ListControllerBase(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, isVirtual, appManager, parentController, parentField)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Makes the item collection for the rows of a load.
        /// </summary>
        protected abstract T MvvmCreateViewModelCollection(DataRowSource rowSource);

        /// <summary>
        /// After the rows are loaded the items are made from them; without rows the items are
        /// cleared.
        /// </summary>
        protected override async Task MvvmLoadData(int version)
        {
            await base.MvvmLoadData(version);

            if (MvvmLoadDataIsCanceled(version))
                return;

            ItemsMvvm = RowSource != null ? MvvmCreateViewModelCollection(RowSource) : default(T);
        }
        #endregion
    }
}
