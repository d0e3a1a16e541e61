/*
 * Drives a sortable, sectioned list of data rows, creating one TableRowViewModel per row. Sort
 * state (field and direction) changes only through SortCommand, which raises property-change
 * notifications and requests a new version. On reload, GetCommand wraps the query in a
 * SortCommand, and CreateGroupGenerator builds sections from the sort field. The view's fields are
 * also split by the "islistitem" definition into table columns and map list items. GetMapRows runs
 * the map query on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Commands;
using MobileClient.Core.UICommands;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
  public class TableController : SectionListControllerBase<TableRowViewModel>
  {
    /// <summary>
    /// Holds whatever the view's "rowcolorfield" definition yields at construction time; it is not
    /// re-read later.
    /// </summary>
    public string RowColorField { get; private set; }
    public const string SortFieldProperty = "SortField";
    private MappedField sortField;
    public MappedField SortField
    {
      get { return sortField; }
      private set
      {
        // The equality check suppresses notifications when the value does not change.
        if (sortField == value)
          return;
        sortField = value;
        OnPropertyChanged(SortFieldProperty);
      }
    }

    public const string SortDirectionProperty = "SortDirection";
    private SortDirection sortDirection;
    public SortDirection SortDirection
    {
      get { return sortDirection; }
      private set
      {
        if (sortDirection == value)
          return;
        sortDirection = value;
        OnPropertyChanged(SortDirectionProperty);
      }
    }

    public const string TableDataSourceProperty = "TableDataSource";
    private ViewModelCollection<TableRowViewModel> tableDataSource;
    public ViewModelCollection<TableRowViewModel> TableDataSource
    {
      get { return tableDataSource; }
      set
      {
        if (tableDataSource == value)
          return;
        tableDataSource = value;
        OnPropertyChanged(TableDataSourceProperty);
      }
    }

    public CoreUICommand<Field> SortCommand { get; private set; }

    internal TableController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
      : base(view, true, appManager, parentController, parentField)
    {
      RowColorField = Definitions["rowcolorfield"];

      // Picking a new field sorts it ascending, and picking the same field again toggles the
      // direction. Example: Name gives Name ascending, Name again gives descending, a third time
      // ascending, and then Date gives Date ascending. The command can execute only for a
      // MappedField whose column exists in the loaded Table, so nothing is sortable before a table
      // is loaded.
      SortCommand = new CoreUICommand<Field>(this,
          (c, p) =>
          {
            if (SortField != p)
            {
              SortField = (MappedField)p;
              SortDirection = SortDirection.Ascending;
            }
            else if (SortDirection == SortDirection.Ascending)
              SortDirection = SortDirection.Descending;
            else SortDirection = SortDirection.Ascending;

            // Called after both properties are updated, so the reload's GetCommand and
            // CreateGroupGenerator see the new sort.
            RequestNewVersion();
          },
          (c, p) =>
            (p is MappedField)
            &&
            (Table != null)
            &&
            (Table.Columns.Contains(((MappedField)p).FieldName))
        );
    }

    protected override TableRowViewModel CreateItem()
    {
      return new TableRowViewModel(this);
    }

    protected override void InitItem(TableRowViewModel item, DataRow row)
    {
      item.SetRow(row);
    }

    protected override Command GetCommand(string sql)
    {
      var cmd = base.GetCommand(sql);

      // The query is wrapped only when the base produced a command and a sort field is set;
      // otherwise the base result, possibly null, is returned unchanged.
      if ((cmd != null) && (SortField != null))
        cmd = new SortCommand(cmd)
        {
          ColumnName = SortField.FieldName,
          Direction = SortDirection
        };

      return cmd;
    }

    protected override Data.IVirtualDataGroupGenerator CreateGroupGenerator()
    {
      if (SortField != null)
      {
        // Without explicit definitions, sections are keyed on the sort field's own column with the
        // "UNICODE_SECTIONS" collation, so sorting by a field also sections by it.
        var sectionField = SortField.Definitions["sectionfield"] ?? SortField.FieldName;
        var sectionCollation = SortField.Definitions["sectioncollation"] ?? "UNICODE_SECTIONS";
        return new DefaultDataGroupGenerator(AppManager, sectionField, sectionCollation);
      }
      else
      {
        // With no sort field, the base class's default grouping applies.
        return base.CreateGroupGenerator();
      }
    }

    public IEnumerable<Field> GetTableFields()
    {
      // Buttons, subviews, dashboard containers, address fields and non-mapped fields are
      // excluded. The "islistitem" test is the inverse of the one in GetMapListFields, although
      // this method starts from GetDefaultFields rather than Fields.
      return GetDefaultFields()
        .Where(item =>
          !(item is SubviewField)
          &&
          !(item is ButtonField)
          &&
          !(item is DashboardContainerField))
        .Where(item => !(item is AddressField))
        .OfType<MappedField>()
        .Where(item => !item.Definitions.GetBoolDefault("islistitem", false))
        ;
    }

    public virtual AddressField GetMapAddressField()
    {
      // Returns the first address field among Fields, or null if there is none.
      return Fields.OfType<AddressField>().FirstOrDefault();
    }

    public virtual IEnumerable<Field> GetMapListFields()
    {
      return Fields
        .Where(item =>
          !(item is SubviewField)
          &&
          !(item is ButtonField)
          &&
          !(item is DashboardContainerField))
        .Where(item => !(item is AddressField))
        .OfType<MappedField>()
        .Where(item => item.Definitions.GetBoolDefault("islistitem", false));
    }

    public virtual IEnumerable<Field> GetMapListHeaderFields()
    {
      // Fields in Group 1 form the map list header; every other group goes to the content in
      // GetMapListContentFields.
      return GetMapListFields().Where(item => item.Group == 1);
    }

    public virtual IEnumerable<Field> GetMapListContentFields()
    {
      return GetMapListFields().Where(item => item.Group != 1);
    }

    public async System.Threading.Tasks.Task<DataTable> GetMapRows()
    {
      try
      {
        // SQL supplied by the event handler takes precedence; the active SQL is used only when it
        // returns null.
        String sql = EventHandler.GetMapListSql();
        if (sql == null)
          sql = GetActiveSQL();
        // The command and parameters are built on the calling thread; only the connection and the
        // read run on the background thread.
        var cmd = GetCommand(sql);
        var parameters = GetParameters();

        return await ApplicationManager.OSManager.Run(() =>
        {
          // The connection and reader are disposed as soon as the DataTable constructor returns.
          using (var con = CreateDataConnection())
            using (var reader = cmd.Query(con, parameters))
              return new DataTable(reader);
        }, ThreadType.BackgroundThread);
      }
      catch (Exception ex)
      {
        // Errors, including those raised on the background thread, are handled here and null is
        // returned, so callers must check for null.
        AppManager.ErrorService.HandleException(ex, true);
        return null;
      }
    }

    public long GetColumnCount()
    {
      // Total of the table fields' Width values; it is 0 when there are no table fields.
      return GetTableFields().Sum(item => item.Width);
    }
  }
}
