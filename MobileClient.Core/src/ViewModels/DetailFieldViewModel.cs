/*
 * Presents one field of a data row in a detail view, reading its display text, caption and style
 * values from the Field at construction. Every instance registers a weak reference in a static
 * list. After an editor writes, the static NotifyUpdate recomputes the display text of all live
 * instances and then sends one DetailChangedMessage. The view model also decides whether the field
 * can be edited and saves the row's table for switches used outside edit mode.
 */
namespace MobileClient.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using MobileClient.Core.Controllers;
    using MobileClient.Core.Controllers.Abstract;
    using Connections;
    using MobileClient.Core.Fields;
    using MobileClient.Core.Messages;
    using MobileClient.Core.ViewModels.Mvvm;
    using MobileClient.Data;

    public class DetailFieldViewModel : MvvmViewModelBase
    {
        public Field Field { get; private set; }

        public DataRow Row { get; private set; }

        /// <summary>
        /// This list is shared by all instances; weak references let collected view models drop out
        /// instead of being kept alive by it.
        /// </summary>
        private static List<WeakReference<DetailFieldViewModel>> vms = new List<WeakReference<DetailFieldViewModel>>();
        public const string DisplayTextProperty = "DisplayText";
        private readonly PropertyStore<string> displayText = new PropertyStore<string>(DisplayTextProperty);
        public string DisplayText
        {
            get { return GetValue<string>(displayText); }
            // The setter is private, so only the constructor and Update change the text, through
            // the property store.
            private set { SetValue(displayText, value); }
        }

        #region Styles

        public long? CaptionFontSize { get; private set; }

        public object TextColor { get; private set; }

        public FieldTextAlignment TextAlignment { get; private set; }

        public FieldFontType FontType { get; private set; }

        public long? FontSize { get; private set; }

        public long? FontSizeLarge { get; private set; }

        public string Caption { get; private set; }

        public long Group { get; private set; }

        public long Column { get; private set; }

        public FieldOrientation FieldOrientation { get; private set; }

        public bool IsActionField
        {
            get { return this.Field is IActionField; }
        }

        public bool IsYesNoField
        {
            get { return this.Field is YesNoField; }
        }

        #endregion

        public DetailFieldViewModel(Field field, DataRow row)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            this.Field = field;
            this.Row = row;
            // The style and caption values below are copied once; only DisplayText is recomputed
            // later.
            this.DisplayText = field.GetDisplayText(row, 0);

            this.CaptionFontSize = field.CaptionFontSize;
            this.TextColor = field.TextColor;
            this.TextAlignment = field.TextAlignment;
            this.FontType = field.FontType;
            this.FontSize = field.FontSize;
            this.FontSizeLarge = field.FontSizeLarge;
            this.Caption = field.GetCaption(row);
            this.Group = field.Group;
            this.Column = field.Column;
            this.FieldOrientation = field.FieldOrientation;

            vms.Add(new WeakReference<DetailFieldViewModel>(this));
            // Dead references are pruned on each construction, so the list holds the live view
            // models plus any collected since the last construction.
            vms.RemoveAll(r => !r.IsAlive());
        }

        public void Update()
        {
            this.DisplayText = this.Field.GetDisplayText(this.Row, 0);
        }

        public void SaveSwitchValueInNonEditMode()
        {
            // In edit mode nothing is saved here. Otherwise the row's whole parent table is saved
            // at once, and the entity manager is told that the view's entity type changed.
            if (this.Field.Controller is DetailController && ((DetailController)this.Field.Controller).IsEditMode)
            {
                return;
            }

            using (IConnection connection = ((ViewController)this.Field.Controller).CreateConfigConnection())
            {
                connection.SaveTable(this.Row.ParentTable, false);
            }

            this.Field.Controller.AppManager.EntityManager.EntityChanged(((ViewController)this.Field.Controller).View.EntityTypeId);
        }

        public bool CanEdit()
        {
            // Only a DetailController in edit mode allows editing.
            return this.Field.Controller is DetailController && ((DetailController)this.Field.Controller).IsEditMode;
        }

        public static void NotifyUpdate()
        {
            foreach (var vmr in vms)
            {
                DetailFieldViewModel vm;
                // Collected targets are skipped here; they are removed at the next construction.
                if (vmr.TryGetTarget(out vm))
                {
                    vm.Update();
                }
            }

            MessageHandler.Default.SendMessage(new DetailChangedMessage());
        }

        public bool IsHidden()
        {
            return this.Field.IsHidden;
        }
    }
}
