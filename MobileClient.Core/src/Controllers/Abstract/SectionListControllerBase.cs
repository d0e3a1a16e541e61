using System;

using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// List in sections (the groups of the loaded table) whose items are made by the derived
    /// class: CreateItem makes an item, InitItem binds it to its row.
    /// </summary>
    /// <typeparam name="TItem">Type of the items.</typeparam>
    public abstract class SectionListControllerBase<TItem> : ListControllerBase<ListItemSource>
        where TItem : class
    {
        #region Properties
        /// <summary>
        /// The jump index shows the section names as a grid.
        /// </summary>
        public virtual JumpListStyle JumpListStyle
        {
            get { return JumpListStyle.Grid; }
        }
        #endregion

        #region Constructors
        protected SectionListControllerBase(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, isVirtual, appManager, parentController, parentField)
        {
        }
        #endregion

        #region Methods
        protected abstract TItem CreateItem();

        protected abstract void InitItem(TItem item, DataRow row);

        /// <summary>
        /// A jump index is offered when the list has sections.
        /// </summary>
        public virtual bool ShouldShowJumpIndex()
        {
            return HasGroups;
        }

        /// <summary>
        /// A row of a virtual table that is not read yet is the empty placeholder; its item stays
        /// uninitialised until the row arrives and the items are made again.
        /// </summary>
        protected override ListItemSource MvvmCreateViewModelCollection(DataRowSource rowSource)
        {
            return new ListItemSource(rowSource, row =>
            {
                var item = CreateItem();
                if (row != DataRow.Empty)
                    InitItem(item, row);
                return item;
            });
        }
        #endregion
    }
}
