/*
 * Detail controller that treats each row of its loaded table as a division and shows procedure
 * items, header fields and footer fields for the selected one. After the base load it builds one
 * VelvodorProceduresDivision per row, taking the id and caption from the column named by
 * DivisionField, and selects the first. Changing the selection first offers the event handler an
 * OnValueChanged call with the division id; if that returns false, UpdateData rebuilds the three
 * view-model arrays from the division's row. Saving runs the update statements, writes the table
 * and goes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public struct SchedulerDateSpan
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Chaining to this() zero-initializes the struct, so the auto-property setters may be
        /// called before both values are assigned.
        /// </summary>
        public SchedulerDateSpan(DateTime startDate, DateTime endDate) : this()
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }
    }

    public class VelvodorProceduresController : DetailController
    {
        /// <summary>
        /// Column name read from the "divisionfield" definition. It supplies each division's id and
        /// caption and is the field name passed to OnValueChanged.
        /// </summary>
        public string DivisionField { get; private set; }

        public override DataRow Row
        {
            get
            {
                // The record shown is the selected division's row, so with no selection there is
                // no row.
                if (selectedDivision == null)
                    return null;
                return selectedDivision.Row;
            }
        }

        private VelvodorProceduresDivision[] divisions;
        public const string DivisionsProperty = "Divisions";
        public VelvodorProceduresDivision[] Divisions
        {
            get { return this.divisions; }
            set
            {
                // Arrays are compared by reference, so assigning a new array with equal contents
                // still raises the notification.
                if (this.divisions == value)
                    return;
                this.divisions = value;
                this.OnPropertyChanged(DivisionsProperty);
            }
        }

        private VelvodorProceduresDivision selectedDivision;
        public const string SelectedDivisionProperty = "SelectedDivision";
        public VelvodorProceduresDivision SelectedDivision
        {
            get { return this.selectedDivision; }
            set
            {
                if (this.selectedDivision == value)
                    return;
                this.selectedDivision = value;
                this.OnPropertyChanged(SelectedDivisionProperty);
                // Clearing the selection empties the view-model arrays without calling the event
                // handler.
                if (this.selectedDivision == null)
                {
                    this.UpdateData();
                    return;
                }
                try
                {
                    Dictionary<string, object> eventArgs = new Dictionary<string, object>();
                    eventArgs["selecteddivision"] = this.selectedDivision.Id;
                    // If OnValueChanged returns true, UpdateData is not called here. Any exception
                    // is reported to the error service instead of reaching the caller.
                    if (!EventHandler.OnValueChanged(this.selectedDivision.Row, this.DivisionField, eventArgs))
                        this.UpdateData();
                }
                catch (Exception ex)
                {
                    AppManager.ErrorService.HandleException(ex, true);
                }
            }
        }

        private VelvodorProceduresItemViewModel[] procedureItems;
        public const string ProcedureItemsProperty = "ProcedureItems";
        public VelvodorProceduresItemViewModel[] ProcedureItems
        {
            get { return this.procedureItems; }
            set
            {
                if (this.procedureItems == value)
                    return;
                this.procedureItems = value;
                this.OnPropertyChanged(ProcedureItemsProperty);
            }
        }

        private VelvodorProceduresFieldViewModel[] headerFields;
        public const string HeaderFieldsProperty = "HeaderFields";
        public VelvodorProceduresFieldViewModel[] HeaderFields
        {
            get { return this.headerFields; }
            set
            {
                if (this.headerFields == value)
                    return;
                this.headerFields = value;
                this.OnPropertyChanged(HeaderFieldsProperty);
            }
        }

        private VelvodorProceduresFieldViewModel[] footerFields;
        public const string FooterFieldsProperty = "FooterFields";
        public VelvodorProceduresFieldViewModel[] FooterFields
        {
            get { return this.footerFields; }
            set
            {
                if (this.footerFields == value)
                    return;
                this.footerFields = value;
                this.OnPropertyChanged(FooterFieldsProperty);
            }
        }

        public CoreUICommand DiscardChangesCommand;

        public CoreUICommand SaveChangesCommand;

        #region Initialization

        internal VelvodorProceduresController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, appManager, parentController, parentField)
        {
            DivisionField = this.Definitions["divisionfield"];

            this.DiscardChangesCommand = new CoreUICommand(this, delegate(CoreUICommand c)
            {
                this.ValidateActionHandler();

                // Goes back without writing the table.
                this.ActionHandler.GoBack();
            });

            this.SaveChangesCommand = new CoreUICommand(this, delegate(CoreUICommand c)
            {
                this.ValidateActionHandler();

                // Saving needs loaded data. The steps below run in order, and a failing step stops
                // the rest.
                if (!this.DataLoaded)
                    throw new Exceptions.DeveloperException("Data can not be saved because nothing is loaded");

                try
                {
                    this.EventHandler.OnUpdate();
                }
                catch (Exception ex)
                {
                    // If OnUpdate fails, the error is wrapped and the table is not written.
                    throw new Exceptions.ConfigurationException("Data could not be saved (statement failed)", ex);
                }

                using (var con = this.CreateDataConnection())
                    con.SaveTable(this.Table, false);

                try
                {
                    this.EventHandler.AfterUpdate();
                }
                catch (Exception ex)
                {
                    // By this point the table has already been written, so a failure here skips
                    // only the entity notification and the navigation.
                    throw new Exceptions.ConfigurationException("Data saved (statement failed)", ex);
                }

                this.AppManager.EntityManager.EntityChanged(this.View.EntityTypeId);

                this.ActionHandler.GoBack();
            });
        }

        #endregion

        public override void RefreshData()
        {
            // Only rebuilds the view models from the rows already held; no data is reloaded.
            this.UpdateData();
        }

        private void UpdateData()
        {
            // Both a row source and a selected division are needed; otherwise all three arrays
            // become null rather than empty.
            if (this.RowSource != null && this.SelectedDivision != null)
            {
                var procedureItems = new List<VelvodorProceduresItemViewModel>();
                var headerFields = new List<VelvodorProceduresFieldViewModel>();
                var footerFields = new List<VelvodorProceduresFieldViewModel>();
                // Hidden fields are left out of all three groups.
                var fields = this.Fields.Where(item => !item.IsHidden).ToArray();

                // Procedure items take only fields of type VelvodorProceduresItemField whose
                // caption exists for the selected row. Example: three visible ProcItem fields, one
                // of which has no caption for this division, give two items.
                foreach (VelvodorProceduresItemField field in fields.Where(item => item.Scope == FieldScope.ProcItem).OfType<VelvodorProceduresItemField>())
                    if (field.HasCaption(this.SelectedDivision.Row))
                        procedureItems.Add(new VelvodorProceduresItemViewModel(field, this.SelectedDivision.Row));

                // Header and footer take every visible field of their scope, whatever its type.
                foreach (Field field in fields.Where(item => item.Scope == FieldScope.ProcHeader))
                    headerFields.Add(new VelvodorProceduresFieldViewModel(field, this.SelectedDivision.Row));

                foreach (Field field in fields.Where(item => item.Scope == FieldScope.ProcFooter))
                    footerFields.Add(new VelvodorProceduresFieldViewModel(field, this.SelectedDivision.Row));

                // The arrays are always new here, so each rebuild raises all three change
                // notifications.
                this.ProcedureItems = procedureItems.ToArray();
                this.HeaderFields = headerFields.ToArray();
                this.FooterFields = footerFields.ToArray();
            }
            else
            {
                this.ProcedureItems = null;
                this.HeaderFields = null;
                this.FooterFields = null;
            }
        }

        #region MVVM

        protected override async Task MvvmLoadData(int version)
        {
            // The base load runs first; a canceled version stops here before the divisions are
            // replaced.
            await base.MvvmLoadData(version);

            if (this.MvvmLoadDataIsCanceled(version))
                return;

            if (this.RowSource != null)
            {
                List<VelvodorProceduresDivision> divisions = new List<VelvodorProceduresDivision>();
                // One division is built per table row, in table order; the division constructor
                // rejects null and DataRow.Empty rows.
                foreach (MobileClient.Data.DataRow row in this.RowSource.Table.Rows)
                    divisions.Add(new VelvodorProceduresDivision(row, row[this.DivisionField], MobileClient.Data.DataConverter.GetText(row, this.DivisionField)));
                this.Divisions = divisions.ToArray();
                // A table with no rows gives an empty array and no selection. Setting the
                // selection also runs its setter logic, including the event handler call.
                this.SelectedDivision = divisions.FirstOrDefault();
            }
            else
            {
                this.Divisions = null;
                this.SelectedDivision = null;
            }

            // Runs once more after the selection so the arrays match the final state, even when
            // the handler returned true or nothing was selected.
            this.UpdateData();
        }

        #endregion
    }

    /// <summary>
    /// Pairs a division row with its id and display caption; the row must be neither null nor
    /// DataRow.Empty.
    /// </summary>
    public class VelvodorProceduresDivision
    {
        public DataRow Row { get; private set; }
        public object Id { get; private set; }
        public string Caption { get; private set; }

        public VelvodorProceduresDivision(DataRow row, object id, string caption)
        {
            if (row == null)
                throw new ArgumentNullException("row");
            if (row == DataRow.Empty)
                throw new ArgumentOutOfRangeException("row");

            this.Row = row;
            this.Id = id;
            this.Caption = caption;
        }
    }
}
