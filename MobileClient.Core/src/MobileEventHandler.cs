/*
 * Maps a view controller's lifecycle and UI events to statements stored in the configuration
 * store, looked up by event name and view, and runs them. SQL statements run through statement
 * processors, and script statements run in a fresh Jint engine. Statements can be keyed to a
 * field: field calls match KeyField to the field name ignoring case, and view-level calls use only
 * statements with no KeyField. Query events turn result rows into field mappings, views, filter
 * values, captions, mail parts, rights and calendar data. The only shared state is the controller
 * and a per-controller queue that holds "beforenew" results until that controller raises
 * DataLoadedEvent.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Statements;
using MobileClient.Core.Scripting;
using Jint;
using System.Linq;

namespace MobileClient.Core
{
	internal class MobileEventHandler : IEventHandler
	{
		/// <summary>
		/// Every lookup and execution goes through this controller: it supplies the current view,
		/// fresh configuration connections, history parameters and the error service.
		/// </summary>
		private readonly ViewController viewController;
		/// <summary>
		/// Queue of "beforenew" result tables per target controller. A controller has an entry once
		/// its DataLoadedEvent handler is attached, so the handler is attached at most once per
		/// controller.
		/// </summary>
		private readonly Dictionary<DataController, List<DataTable>> pendingMerges = new Dictionary<DataController, List<DataTable>>();

		internal MobileEventHandler(ViewController viewController)
		{
			this.viewController = viewController;
		}

		/// <summary>
		/// Runs the statements for eventName whose KeyField matches this field, in configuration
		/// order, against the given row. The view is null here, so the lookup falls back to the
		/// controller's own view.
		/// </summary>
		public void DoEvent(FieldMapping fieldMapping, string eventName, DataRow row, bool updateEntity)
		{
			if (fieldMapping == null)
				throw new ArgumentNullException("fieldMapping");

			foreach (MobileClient.Core.Model.Statement statement in Statements(eventName, null, fieldMapping))
			{
				this.Execute(statement, row);
				// Entity statements (non-empty EntityTypeId) tell a data controller its entity
				// changed, once after each such statement. This happens only when the caller asks
				// for it, and only on a DataController.
				if (updateEntity && (this.viewController is DataController) && !String.IsNullOrEmpty(statement.EntityTypeId))
				{
					((DataController)this.viewController).EntityChanged(false);
				}
			}
		}

		public void DoEvent(FieldMapping fieldMapping, string eventName, DataRow row)
		{
			this.DoEvent(fieldMapping, eventName, row, false);
		}

		private void DoEvent(string name)
		{
			this.DoEvent(name, null);
		}

		/// <summary>
		/// View-level dispatch for lifecycle events: runs every matching statement with no row, so
		/// the processors get no row values to bind.
		/// </summary>
		private void DoEvent(string name, MobileView view)
		{
			foreach (Statement statement in Statements(name, view))
			{
				this.Execute(statement, null);
			}
		}

		private Statement[] Statements(string name)
		{
			return this.Statements(name, null);
		}

		/// <summary>
		/// Each lookup opens its own configuration connection and disposes it before returning.
		/// Every event therefore reads the statements again and caches nothing. A null view means
		/// the controller's current view.
		/// </summary>
		private Statement[] Statements(string name, MobileView view)
		{
			using (var conn = viewController.CreateConfigConnection())
			{
				if (view != null)
					return new GetStatementsCommand().GetStatements(conn, view, name);
				return new GetStatementsCommand().GetStatements(conn, viewController.View, name);
			}
		}

		private Statement Statement(long identifier)
		{
			using (var conn = viewController.CreateConfigConnection())
			{
				return new GetStatementCommand().GetStatement(conn, identifier);
			}
		}

		/// <summary>
		/// Keyed statements go to field events and unkeyed ones to view events. For example, a
		/// mapping "Status" matches KeyField "STATUS". With no mapping, only statements whose
		/// KeyField is null or empty are kept.
		/// </summary>
		private Statement[] Statements(string name, MobileView view, FieldMapping fieldMapping)
		{
			if (fieldMapping != null)
				return this.Statements(name, view).Where(item => String.Equals(item.KeyField, fieldMapping.FieldName, StringComparison.OrdinalIgnoreCase)).ToArray();

			return this.Statements(name, view).Where(item => String.IsNullOrEmpty(item.KeyField)).ToArray();
		}

		/// <summary>
		/// Runs the statement's SQL directly. Parameters come from the child history of the
		/// controller's current row, keyed by the view's key column. A non-data controller, or a
		/// row with no history, runs the SQL with no parameter store.
		/// </summary>
		[Obsolete]
		private void ExecuteStatement(Statement statement)
		{
			if (statement == null)
				throw new ArgumentNullException("statement");

			using (var conn = viewController.CreateConfigConnection())
			{
				IParameterStore parameterStore = null;
				if (viewController is DataController)
				{
					var history = viewController.GetChildHistory(((DataController)viewController).Row);
					parameterStore = history != null ? history.GetParameterStore(viewController.View.KeyColumn) : null;
				}
				conn.Execute(statement.Sql, parameterStore);
			}
		}

		/// <summary>
		/// The processor binds the row and any custom parameters itself. Callers only choose which
		/// statement to run and which row to pass.
		/// </summary>
		private void Execute(Statement statement, DataRow row, Dictionary<string, string> customParameters = null)
		{
			if (statement == null)
				throw new ArgumentNullException("statement");

			var processor = new ExecutionStatementProcessor(statement, viewController);
			processor.Execute(row, customParameters);
		}

		/// <summary>
		/// This helper and the two that follow differ only in the processor they build, which sets
		/// the shape of the result: one value, several values or a whole table. None of them passes
		/// custom parameters.
		/// </summary>
		private StatementValue ExecuteSingleResult(Statement statement, DataRow row)
		{
			if (statement == null)
				throw new ArgumentNullException("statement");

			var processor = new SingleResultStatementProcessor(statement, viewController);
			return processor.Execute(row, null);
		}

		private StatementValue[] ExecuteMultiResult(Statement statement, DataRow row)
		{
			if (statement == null)
				throw new ArgumentNullException("statement");

			var processor = new MultiResultStatementProcessor(statement, viewController);
			return processor.Execute(row, null);
		}

		private DataTable ExecuteTableResult(Statement statement, DataRow row)
		{
			if (statement == null)
				throw new ArgumentNullException("statement");

			var processor = new TableResultStatementProcessor(statement, viewController);
			return processor.Execute(row, null);
		}

		/// <summary>
		/// Each of these lifecycle hooks runs its event's view-level statements with no row.
		/// </summary>
		public void BeforeNew()
		{
			this.DoEvent("beforeNew");
		}

		public void OnNew()
		{
			this.DoEvent("onnew");
		}

		public void AfterNew()
		{
			this.DoEvent("afternew");
		}

		public void BeforeUpdate()
		{
			this.DoEvent("beforeupdate");
		}

		public void OnUpdate()
		{
			this.DoEvent("onupdate");
		}

		public void AfterUpdate()
		{
			this.DoEvent("afterupdate");
		}

		/// <summary>
		/// Unlike the parameterless AfterUpdate, this one binds the updated row. It also runs keyed
		/// statements, because it skips the KeyField filter.
		/// </summary>
		public void AfterUpdate(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			foreach (Statement statement in Statements("afterupdate", viewController.View))
			{
				this.Execute(statement, row);
			}
		}

		public void AfterPhoto(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			foreach (Statement statement in Statements("afterphoto", viewController.View))
			{
				this.Execute(statement, row);
			}
		}

		public void BeforeDelete()
		{
			this.DoEvent("beforedelete");
		}

		public void OnDelete()
		{
			this.DoEvent("ondelete");
		}

		public void AfterDelete()
		{
			this.DoEvent("afterdelete");
		}

		/// <summary>
		/// Returns null when the controller is not a DataController or when no statement exists.
		/// Otherwise it returns a list, which may be empty, with one mapping per readable row from
		/// all statements, queried over one shared connection.
		/// </summary>
		public IList<FieldMapping> GetFieldmappings()
		{
			if (!(viewController is DataController))
				return null;
			IList<Statement> statements = Statements("getfieldmappings");
			if (statements.Count == 0)
				return null;

			var result = new List<FieldMapping>();
			using (var conn = viewController.CreateConfigConnection())
			{
				foreach (var statement in statements)
				{
					using (var reader = new UserCommand(statement.Sql).Query(conn, ((DataController)viewController).GetHistoryParameters()))
					{
						while (reader.Read())
						{
							// A row that cannot be built into a mapping is reported without
							// rethrowing and is then skipped, so one bad row does not drop the
							// other mappings.
							try
							{
								result.Add(new FieldMapping(reader));
							}
							catch (Exception ex)
							{
								viewController.AppManager.ErrorService.HandleException(ex, false);
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// These three view queries differ only in event name. They all run against the selected
		/// row's history through getMobileViews.
		/// </summary>
		public IList<MobileView> GetDetailViews(DataHistory selectedRow)
		{
			var statements = Statements("getdetailviews");
			return getMobileViews(selectedRow, statements);
		}

		public IList<MobileView> GetItemViews(DataHistory selectedRow)
		{
			var statements = Statements("getitemviews");
			return getMobileViews(selectedRow, statements);
		}

		public IList<MobileView> GetBreadcrumbDetailViews(DataHistory selectedRow)
		{
			var statements = Statements("getbreadcrumbdetailviews");
			return getMobileViews(selectedRow, statements);
		}

		/// <summary>
		/// Returns null when there are no statements, and otherwise a possibly empty list. Rows
		/// from every statement are added in order, each turned into a MobileView. A row that fails
		/// to build is reported and skipped.
		/// </summary>
		private IList<MobileView> getMobileViews(DataHistory selectedRow, IList<Statement> statements)
		{
			if (statements.Count == 0)
				return null;

			var result = new List<MobileView>();
			using (var conn = viewController.CreateConfigConnection())
			{
				foreach (var statement in statements)
				{
					using (var reader = new UserCommand(statement.Sql).Query(conn, selectedRow))
					{
						while (reader.Read())
						{
							try
							{
								result.Add(new MobileView(reader));
							}
							catch (Exception ex)
							{
								viewController.AppManager.ErrorService.HandleException(ex, false);
							}
						}
					}
				}
			}
			return result;
		}

		#region calls
		public void BeforeCall()
		{
			this.DoEvent("beforecall");
		}
		#endregion

		#region mails

		public void AfterMail()
		{
			this.DoEvent("aftermail");
		}
		#endregion

		#region before new

		[Obsolete("Use BeforeNew(DataController source, bool filterEntityType, DataRow dst)")]
		public void BeforeNew(DataController source)
		{
			this.BeforeNew(source, false, null);
		}

		/// <summary>
		/// Fills defaults for a new record from the source controller's "beforenew" statements.
		/// With a target row, the first result row is merged into it at once. Without one, each
		/// result table is queued until this handler's controller loads its data.
		/// </summary>
		public void BeforeNew(DataController source, bool filterEntityType, DataRow row)
		{
			IEnumerable<Statement> statements = Statements("beforenew", source.View);
			if (filterEntityType)
			{
				// With filtering on, a statement runs when it has no entity type or when its type
				// equals this handler's view entity type.
				statements = statements.Where(item => String.IsNullOrEmpty(item.EntityTypeId) || item.EntityTypeId == viewController.View.EntityTypeId);
			}

			if (!statements.Any())
				return;

			using (var conn = viewController.CreateConfigConnection())
			{
				foreach (var statement in statements)
				{
					IParameterStore parameterStore = null;
					// The compatibility setting, or a source with no parent, binds the source's
					// own history. Otherwise the parent's history supplies the parameters.
					if (CompatibilitySettings.ExecuteBeforeNewOnParent ||
						source.ParentController == null)
					{
						parameterStore = source.GetHistoryParameters();
					}
					else
					{
						parameterStore = source.ParentController.GetHistoryParameters();
					}

					// Default parameters from the app manager are added on top of the history
					// parameters before the query runs.
					using (var reader = new UserCommand(statement.Sql).Query(conn, DefaultParameterStore.AddDefaultParameters(parameterStore, viewController.AppManager)))
					{
						var table = new DataTable(reader);
						// Only the first result row is used, and an empty result leaves the row
						// unchanged. Statements run in order, so a later statement overwrites
						// columns an earlier one set.
						if (row != null)
						{
							var firstRow = table.Rows.FirstOrDefault();
							if (firstRow != null)
								MergeRows(firstRow, row);
						}
						else
						{
							this.MergeTableIntoController(table, viewController as DataController);
						}
					}
				}
			}
		}

		[Obsolete]
		private void MergeTableIntoController(DataTable table, DataController dataController)
		{
			// The merge is deferred until the controller has loaded its data, because the target
			// row does not exist yet when the statement runs. Only the first result row is used,
			// each result is merged on the next load only, and any failure is reported instead of
			// thrown.
			List<DataTable> pending;
			// The first call for a controller creates its queue and attaches the handler. Later
			// calls only append, so two statements queued before a load give one handler and two
			// merges.
			bool subscribed = pendingMerges.TryGetValue(dataController, out pending);
			if (!subscribed)
			{
				pending = new List<DataTable>();
				pendingMerges[dataController] = pending;
			}
			pending.Add(table);
			if (subscribed)
				return;
			dataController.DataLoadedEvent += (s, e) =>
			{
				// The handler works on a snapshot and then clears the queue. Tables queued while
				// merging wait for a later load. The handler stays attached, so tables queued
				// afterwards merge on the next DataLoadedEvent.
				var tables = pending.ToArray();
				pending.Clear();
				foreach (var pendingTable in tables)
				{
					try
					{
						var src = pendingTable.Rows[0];
						if (src != null)
							this.MergeRows(src, dataController.Row);
					}
					catch (Exception ex)
					{
						viewController.AppManager.ErrorService.HandleException(ex, true);
					}
				}
			};
		}

		/// <summary>
		/// Copies each source column onto the same-named destination column. It goes by name, so
		/// the destination table must contain every source column.
		/// </summary>
		private void MergeRows(DataRow src, DataRow dst)
		{
			if (src == null)
				throw new ArgumentNullException("src");
			if (dst == null)
				throw new ArgumentNullException("dst");

			foreach (var columnName in src.ParentTable.Columns.Select(item => item.ColumnName))
			{
				var value = src[columnName];
				// Null source values are skipped, so they never clear a value already in the
				// destination.
				if (value != null)
				{
					// A string headed for a DateTime column is converted first, so text results
					// can fill date fields.
					if (dst.ParentTable.Columns[columnName].DataType == DataType.DateTime && value is string)
					{
						value = DataConverter.ToDateTime(value);
					}
					dst[columnName] = value;
				}
			}
		}
		#endregion

		#region get caption
		/// <summary>
		/// Uses the first unkeyed "getcaption" statement for the view and throws a
		/// ConfigurationException when none is configured.
		/// </summary>
		public string GetCaption(DataRow row)
		{
			var statement = Statements("getcaption", viewController.View).Where(item => String.IsNullOrEmpty(item.KeyField)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get caption for view {0}: No statement defined", this.viewController.View.Id));

			return ExecuteSingleResult(statement, row).AsString();
		}

		public string GetCaption(FieldMapping fieldMapping, DataRow row)
		{
			if (fieldMapping == null)
				throw new ArgumentNullException("fieldMapping");

			var statement = Statements("getcaption", viewController.View).Where(item => String.Equals(item.KeyField, fieldMapping.FieldName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get caption for field {0}: No statement defined", fieldMapping.FieldName));

			return ExecuteSingleResult(statement, row).AsString();
		}

		/// <summary>
		/// When the view has no unkeyed "getbookmarkcaption" statement, the first unkeyed
		/// "getrecentscaption" statement is used. The call throws only when neither exists.
		/// </summary>
		public string GetBookmarkCaption(DataRow row)
		{
			var statement = Statements("getbookmarkcaption", viewController.View).Where(item => String.IsNullOrEmpty(item.KeyField)).FirstOrDefault();
			if (statement == null) {
				statement = Statements("getrecentscaption", viewController.View).Where(item => String.IsNullOrEmpty(item.KeyField)).FirstOrDefault();
			}
			
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get bookmark caption for view {0}: No statement defined", this.viewController.View.Id));

			return ExecuteSingleResult(statement, row).AsString();
		}
		#endregion

		#region get read only
		/// <summary>
		/// The first statement keyed to this field decides read-only state from its single result.
		/// A missing statement is a configuration error, not a default of editable.
		/// </summary>
		public bool GetReadOnly(FieldMapping fieldMapping, DataRow row)
		{
			if (fieldMapping == null)
				throw new ArgumentNullException("fieldMapping");

			var statement = Statements("getreadonly", viewController.View).Where(item => String.Equals(item.KeyField, fieldMapping.FieldName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get permissions for field {0}: No statement defined", fieldMapping.FieldName));

			return ExecuteSingleResult(statement, row).AsBool().Value;
		}
		#endregion get read only

		#region filtervalues
		/// <summary>
		/// Each result row becomes one FilterValue, in query order. A statement that returns no
		/// rows gives an empty array, while a missing statement throws.
		/// </summary>
		public FilterValue[] GetFilterValues(string field)
		{
			if (field == null)
				throw new ArgumentNullException("field");

			var statement = Statements("getfiltervalues", viewController.View).Where(item => String.Equals(item.KeyField, field, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get filter values for field {0}: No statement defined", field));

			var list = new List<FilterValue>();
			using (var conn = viewController.CreateConfigConnection())
			{
				using (var reader = new UserCommand(statement.Sql).Query(conn, DefaultParameterStore.AddDefaultParameters(viewController.GetHistoryParameters(), viewController.AppManager)))
				{
					while (reader.Read())
					{
						list.Add(new FilterValue(reader));
					}
				}
			}
			return list.ToArray();
		}
		#endregion

		#region mail
		/// <summary>
		/// Unlike captions, a missing mail statement is not an error: the value is null, so the
		/// caller can leave that mail part empty.
		/// </summary>
		private string GetMailValue(string eventName, FieldMapping fieldMapping, DataRow row)
		{
			if (eventName == null)
				throw new ArgumentNullException("eventName");

			var statement = Statements(eventName, viewController.View, fieldMapping).FirstOrDefault();
			if (statement == null)
				return null;

			return this.ExecuteSingleResult(statement, row).AsString();
		}

		private string[] GetMailAddresses(string eventName, FieldMapping fieldMapping, DataRow row)
		{
			if (eventName == null)
				throw new ArgumentNullException("eventName");

			var statement = Statements(eventName, viewController.View, fieldMapping).FirstOrDefault();
			if (statement == null)
				return null;

			var list = new List<string>();
			var values = this.ExecuteMultiResult(statement, row);
			foreach (var value in values)
			{
				var result = value.AsString();
				// Each value has every "(at)" replaced by "@". Null values are kept as null
				// entries, so the array keeps one slot per result value.
				if (result != null)
					result = result.Replace("(at)", "@");
				list.Add(result);
			}
			return list.ToArray();
		}

		public string GetMailSubject(FieldMapping fieldMapping, DataRow row)
		{
			return this.GetMailValue("mailsubject", fieldMapping, row);
		}

		public string GetMailBody(FieldMapping fieldMapping, DataRow row)
		{
			return this.GetMailValue("mailbody", fieldMapping, row);
		}

		public string[] GetMailTo(FieldMapping fieldMapping, DataRow row)
		{
			return this.GetMailAddresses("mailto", fieldMapping, row);
		}

		public string[] GetMailCc(FieldMapping fieldMapping, DataRow row)
		{
			return this.GetMailAddresses("mailcc", fieldMapping, row);
		}

		public string[] GetMailBcc(FieldMapping fieldMapping, DataRow row)
		{
			return this.GetMailAddresses("mailbcc", fieldMapping, row);
		}
		#endregion

		#region JS events

		/// <summary>
		/// Each statement gets a fresh engine with only "view" bound. Its text is run as script, so
		/// no state is kept from one statement to the next.
		/// </summary>
		public void OnViewLoaded()
		{
			var statements = Statements("onviewloaded", this.viewController.View);
			foreach (var statement in statements)
			{
				var engine = new Engine();
				engine.SetValue("view", JsViewWrapperFactory.GetViewWrapper(engine, viewController));
				engine.Execute(statement.Sql);
			}
		}

		/// <summary>
		/// Returns whether any statement is configured. This lets the caller tell a handled
		/// selection from one with no configured behaviour.
		/// </summary>
		public bool OnItemSelected(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			var statements = Statements("onitemselected", viewController.View);
			foreach (var statement in statements)
			{
				this.Execute(statement, row);
			}
			return statements.Any();
		}

		public bool OnItemDeselected()
		{
			var statements = Statements("onitemdeselected", viewController.View);
			foreach (var statement in statements)
			{
				this.Execute(statement, null);
			}
			return statements.Any();
		}

		public bool OnValueChanged(DataRow row, string changedField)
		{
			return OnValueChanged(row, changedField, null);
		}
		
		/// <summary>
		/// "changedField" is set before the caller's parameters, so a caller entry with the same
		/// key replaces it. The result reports only whether statements exist.
		/// </summary>
		public bool OnValueChanged(DataRow row, string changedField, Dictionary<string, object> parameters)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			var statements = Statements("onvaluechanged", viewController.View);
			foreach (var statement in statements)
			{
				var processor = new ExecutionStatementProcessor(statement, viewController);
				processor.Parameters["changedField"] = changedField;

				if (parameters != null) {
					foreach (var kvp in parameters) {
						processor.Parameters[kvp.Key] = kvp.Value;
					}
				}
				processor.Execute(row, null);
			}
			return statements.Any();
		}
		#endregion

		#region validate
		public void Validate()
		{
			// get statements
			var statements = Statements("validate", viewController.View);
			// No statements means the record is valid. An engine is only created when there is a
			// script to run.
			if (statements.Length == 0)
				return;

			foreach (var statement in statements)
			{
				// create engine
				var engine = new Engine();

				// Only a detail controller with a current row exposes row data. Each column
				// becomes a global named in lower case, so "CustomerName" is read as
				// "customername", plus a "row" wrapper.
				if (viewController is DetailController)
				{
					var row = ((DetailController)viewController).Row;
					if (row != null)
					{
						// set name-value pairs
						foreach (var column in row.ParentTable.Columns)
						{
							engine.SetValue(column.ColumnName.ToLower(), row[column]);
						}

						// set row wrapper
						engine.SetValue("row", new JsDataRowWrapper(engine, row));
					}
				}

				// set view wrapper
				engine.SetValue("view", JsViewWrapperFactory.GetViewWrapper(engine, viewController));

				// execute
				engine.Execute(statement.Sql);

				// check error
				var error = engine.GetValue("error");
				// A script reports failure by setting a global "error". The first non-null,
				// defined error throws a ValidationException, and any statements after it are not
				// run.
				if (!error.IsUndefined() && !error.IsNull())
				{
					throw new ValidationException(error.AsString());
				}
			}
		}
		#endregion

		#region global navigation
		/// <summary>
		/// Reads "onglobalmenuentries" statements straight from the statements table, not scoped to
		/// the current view. Each statement's query is then run with no history to list views, and
		/// each view becomes a subview field titled with the view's caption.
		/// </summary>
		public IList<SubviewField> GetGlobalNavigationFields()
		{
			// get statements
			var statements = new List<Statement>();
			using (var conn = viewController.CreateConfigConnection())
			{
				using (var reader = new UserCommand("select * from mobileStatements where sEvent='onglobalmenuentries'").Query(conn, null))
				{
					while (reader.Read())
					{
						try
						{
							statements.Add(new Statement(reader));
						}
						catch (Exception ex)
						{
							// A statement row that cannot be read is reported and skipped, so the
							// remaining menu entries still load.
							viewController.AppManager.ErrorService.HandleException(ex, false);
						}
					}
				}
			}
			if (statements.Count == 0)
				return null;

			// get mobile views
			var views = this.getMobileViews(null, statements);

			// create fields
			IList<SubviewField> result = null;
			if (views != null)
				result = new List<SubviewField>();
			foreach (var view in views)
			{
				var mapping = new FieldMapping();
				mapping.Type = FieldType.SubView;
				mapping.Caption = view.Caption;
				var field = new SubviewField(mapping, viewController, view);
				result.Add(field);
			}
			return result;
		}
		#endregion

		public string GetDisplayText(FieldMapping fieldMapping)
		{
			if (fieldMapping == null)
				throw new ArgumentNullException("fieldMapping");

			var statement = Statements("getdisplaytext", viewController.View).Where(item => String.Equals(item.KeyField, fieldMapping.FieldName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get display text for field {0}: No statement defined", fieldMapping.FieldName));

			// Display text and items are computed without a row, so these statements can only use
			// the processor's own parameters.
			return this.ExecuteSingleResult(statement, null).AsString();
		}

		public DataTable GetItems(FieldMapping fieldMapping)
		{
			if (fieldMapping == null)
				throw new ArgumentNullException("fieldMapping");

			var statement = Statements("getitems", viewController.View).Where(item => String.Equals(item.KeyField, fieldMapping.FieldName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get items for field {0}: No statement defined", fieldMapping.FieldName));
			
			return this.ExecuteTableResult(statement, null);
		}

		public DataTable GetBreadcrumbs()
		{
			// Takes the first "getbreadcrumbs" statement whatever its KeyField and returns its
			// full result table.
			var statement = Statements("getbreadcrumbs", viewController.View).FirstOrDefault();
			if (statement == null)
				throw new ConfigurationException(String.Format("Unable to get breadcrumbs for view {0}: No statement defined", this.viewController.View.Id));
			
			return this.ExecuteTableResult(statement, null);
		}

		public string GetSearchSql()
		{
			// Returns the statement's text for the caller to run itself. It returns null when none
			// is configured, so the caller can fall back.
			var statement = Statements("searchstatement", viewController.View).FirstOrDefault();
			if (statement == null)
				return null;
			return statement.Sql;
		}

		public string GetMapListSql()
		{
			var statement = Statements("mapliststatement", viewController.View).FirstOrDefault();
			if (statement == null)
				return null;
			return statement.Sql;
		}

		/// <summary>
		/// Looks up the statement by its identifier, not by event, and returns its single result as
		/// text for the given row.
		/// </summary>
		public string GetDefinition(long definitionStatementIdentifier, DataRow row)
		{
			var statement = Statement(definitionStatementIdentifier);

			return ExecuteSingleResult(statement, row).AsString();
		}

		public DynamicRights DynamicRights(MobileView mobileView, DataRow row) {
			var statements = Statements("dynamic_rights", mobileView);

			// Returns null when the view has no "dynamic_rights" statement or its table is empty.
			// Otherwise only the first row is read.
			if (statements != null && !(statements.Count() <= 0)) {
				var statement = statements.FirstOrDefault ();
				if (null != statement) {
					var table = ExecuteTableResult (statement, row);

					if (null != table && !(table.Rows.Count() <= 0)) {
						var firstRow = table.Rows.FirstOrDefault();

						var add = DataConverter.GetBool(firstRow, "right_add");
						var update = DataConverter.GetBool(firstRow, "right_update");
						var delete = DataConverter.GetBool(firstRow, "right_delete");

						// A missing or null right column counts as not granted. For example, a row
						// holding only right_add = true gives add allowed and update and delete
						// denied.
						return new DynamicRights(add ?? false, update ?? false, delete ?? false);
					}
				}
			}
			return null;
		}
					
		public CalendarSync CalendarSync(MobileView mobileView, DataRow row)
		{
			var statements = Statements("calendar_sync", mobileView);

			if (statements != null && !(statements.Count() <= 0)) {
				var statement = statements.FirstOrDefault ();
				if (null != statement) {
					var table = ExecuteTableResult (statement, row);

					if (null != table && !(table.Rows.Count() <= 0)) {
						var firstRow = table.Rows.FirstOrDefault();

						var start = DataConverter.GetDateTime(firstRow, "start");
						var end = DataConverter.GetDateTime(firstRow, "end");
						var subject = DataConverter.GetText(firstRow, "subject");
						var notes = DataConverter.GetText(firstRow, "notes");
						var id = DataConverter.GetText(firstRow, "ID");
						var outlookid = DataConverter.GetText(firstRow, "outlookID");

						// A first row with no start or no end gives null. Subject, notes and both
						// identifiers may be null.
						if (start.HasValue && end.HasValue)
							return new CalendarSync(start.Value, end.Value, subject, notes, id, outlookid);
					}
				}
			}

			return null;
		}
		

		/// <summary>
		/// Runs the first "oncalendareventcreated" statement for the view with the row. The new
		/// calendar identifier is passed as the custom parameter "__CalendarID", and nothing
		/// happens when no statement exists.
		/// </summary>
		public void onCalendarEventCreated(MobileView mobileView, DataRow row, string CalendarID)
		{
			var statements = Statements("oncalendareventcreated", mobileView);

			if (statements != null && !(statements.Count() <= 0)) {
				var statement = statements.FirstOrDefault ();
				if (null != statement) {
					Dictionary<string, string> customParameters = new Dictionary<string, string> ();
					customParameters ["__CalendarID"] = CalendarID;
					this.Execute (statement, row, customParameters);
				}
			}
		}


	}
}
