/*
 * Offers a list of values for one field, loaded by running a given command on a local connection,
 * and remembers which row is selected. The controller is the extended-info store of its own table.
 * Each row can therefore ask it for display text, produced by the field, and for whether the row
 * is selected, decided by the supplied comparer. It has no caption or icon; those members throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Exceptions;
using MobileClient.Data;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Services;

namespace MobileClient.Core.Controllers
{
    public class SimpleValuesController : Controller, IDataController, IExtendedInfoStore
    {
        private Command command;
        /// <summary>
        /// Matches loaded rows against SelectedRow, so selection is decided by the comparer rather
        /// than by reference.
        /// </summary>
        private IEqualityComparer<DataRow> comparer;

        #region Contructors

        public SimpleValuesController(Fields.Field field, DataRow selectedRow, Command command, IEqualityComparer<DataRow> comparer, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            if (command == null)
                throw new ArgumentNullException("command");

            if (comparer == null)
                throw new ArgumentNullException("comparer");

            Field = field;
            // The selected row is not checked and may be null.
            SelectedRow = selectedRow;

            this.command = command;
            this.comparer = comparer;
        }

        #endregion

        #region Public Properties

        public bool DataLoaded
        {
            get { return Table != null; }
        }

        public DataTable Table { get; private set; }

        public Field Field { get; private set; }

        public DataRow SelectedRow { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads only on first use; ReloadData runs the command again every time.
        /// </summary>
        public void LoadData()
        {
            if (DataLoaded)
                return;

            ReloadData();
        }

        public virtual void ReloadData()
        {
            try
            {
                // The table is built while the reader and connection are still open; both are
                // disposed right after.
                using (IConnection connection = AppManager.ConnectionFactory.CreateLocalConnection())
                using (IDataReader reader = command.Query(connection, null))
                    Table = new DataTable(null, reader);

                // Registering the controller as the store lets the table's rows resolve display
                // text and selection through GetExtendedInfo.
                Table.ExtendedInfoStore = this;
            }
            catch (Exception ex)
            {
                // Any failure, including one while setting the store, surfaces as a DataException
                // keyed unable_load_data, with the original as inner exception.
                throw new DataException("unable_load_data", ex);
            }
        }

        /// <summary>
        /// Requires loaded data, since the row is taken from Table.Rows by index.
        /// </summary>
        public virtual void OnRowSelected(int rowIndex)
        {
            OnRowSelected(Table.Rows[rowIndex]);
        }

        public virtual void OnRowSelected(DataRow row)
        {
            // A null row leaves the previous selection in place.
            if (row == null)
                return;

            SelectedRow = row;
        }

        #endregion

        #region IExtendedInfo Members

        /// <summary>
        /// The id is parsed into a prefix and an index. DisplayText uses the index to pick the
        /// field's display text, Selected compares the row with SelectedRow through the comparer,
        /// and any other prefix throws.
        /// </summary>
        public object GetExtendedInfo(DataRow row, string id)
        {
            var extId = ExtendedInfoId.Parse(id);
            if (extId.Prefix == ExtendedInfoIdPrefixes.DisplayText)
                return Field.GetDisplayText(row, extId.Index);

            if (extId.Prefix == ExtendedInfoIdPrefixes.Selected)
                return comparer.Equals(row, SelectedRow);

            throw new DeveloperException(String.Format("Prefix {0} not supported.", extId.Prefix));
        }

        public void SetExtendedInfo(DataRow row, string id, object value)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Public Properties

        public override CaptionType CaptionType
        {
            get { throw new NotSupportedException(); }
        }

        public override string CaptionRow1
        {
            get { throw new NotSupportedException(); }
        }

        public override string CaptionRow2
        {
            get { throw new NotSupportedException(); }
        }

        public override object Icon
        {
            get { throw new NotSupportedException(); }
        }

        #endregion
    }
}
