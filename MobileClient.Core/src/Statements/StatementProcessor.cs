using System;
using Jint.Native;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Core.Scripting;
using MobileClient.Data;
using Jint.Native.Object;
using Jint.Runtime.Interop;
using System.Collections.Generic;

namespace MobileClient.Core.Statements
{
	/// <summary>
	/// A class used to execute Statements.
	/// </summary>
	public abstract class StatementProcessor<TResult>
	{
		/// <summary>
		/// Gets the statement being executed.
		/// </summary>
		/// <value>The statement.</value>
		protected Statement Statement { get; private set; }

		/// <summary>
		/// Gets the controller that performed the request.
		/// </summary>
		/// <value>The controller.</value>
		protected ViewController Controller { get; private set; }

		/// <summary>
		/// Gets the parameters that will be passed to the query/script.
		/// </summary>
		/// <value>The parameters.</value>
		public IDictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

		/// <summary>
		/// Initializes a new instance of the <see cref="StatementProcessor{TResult}"/> class.
		/// </summary>
		/// <param name="statement">The statement that will be executed.</param>
		/// <param name="controller">The <see cref="MobileClient.Core.Controllers.Abstract.ViewController"/> making the request to execute the statement.</param>
		public StatementProcessor (Statement statement, ViewController controller)
		{
			// Both arguments are required; Execute dereferences them without null checks.
			if (statement == null) {
				throw new ArgumentNullException ("statement");
			}
			if (controller == null) {
				throw new ArgumentNullException ("controller");
			}
			Statement = statement;
			Controller = controller;
		}

		/// <summary>
		/// Executes the statement using a value passed as a parameter as the value for the query keys/script context.
		/// </summary>
		/// <returns>The statement result processed with the specified processor.</returns>
		/// <param name="row">The row who's value to use as the key</param>
        public TResult Execute (DataRow row, Dictionary<string, string> customParameters = null)
		{
			// execute depending on the statement type
			var statementType = Statement.StatementType;
			// SQL statements run on a new configuration connection, which is disposed once the
			// query has been processed.
			if (statementType == StatementType.Sql) {
				// create a SQL connection
				using (var connection = Controller.CreateConfigConnection()) {
					// The row's child history supplies the fallback parameter values; store is
					// null when there is no history.
					var history = Controller.GetChildHistory(row);

					var store = history?.GetParameterStore( Controller.View.KeyColumn);

					// get the key column value
					var innerStore = new SimpleParameterStore(ParameterMode.UseFallback, store);

					foreach (var kvp in Parameters) {
						// Processor parameters get a leading underscore, so they cannot collide
						// with custom names; for example "id" is bound as "_id".
						innerStore.NamedParameters["_"+kvp.Key] = kvp.Value;
					}
					if (customParameters != null) {
						// Custom parameters are written last, so they replace any processor
						// parameter of the same name.
						foreach (var kvp in customParameters) {
							innerStore.NamedParameters[kvp.Key] = kvp.Value;
						}
					}

					var command = new UserCommand(Statement.Sql);
					// Default parameters are added on top of the named and fallback values before
					// the query runs.
					var parameters = DefaultParameterStore.AddDefaultParameters(innerStore, Controller.AppManager);
					return ProcessQuery(connection, command, parameters);
				}
			} else if (statementType == StatementType.JavaScript) {
				// create the script engine
				var engine = new Jint.Engine();

				// insert context values
				engine.SetValue("view", JsViewWrapperFactory.GetViewWrapper(engine, Controller));
				// A null row leaves row undefined in the script instead of setting it to null.
				if (row != null) {
					engine.SetValue("row", new JsDataRowWrapper (engine, row));
				}

				// insert parameters
				foreach (var kvp in Parameters) {
					// Parameters are set as plain globals without the underscore, unlike the SQL
					// path.
					engine.SetValue(kvp.Key, kvp.Value);
				}

				// execute script
                return ProcessJavaScript(engine, Statement.Sql);
			} else {
				// Only SQL and JavaScript statements are supported.
				throw new ConfigurationException ("Unable to execute the statement: Invalid statement type");
			}
		}

		/// <summary>
		/// Implement this method to execute a statement as a command with a set of parameters.
		/// </summary>
		/// <returns>The statement's result.</returns>
		/// <param name="connection">The connection to execute the command on.</param>
		/// <param name="command">The command to execute.</param>
		/// <param name="parameters">The parameters passed to the command.</param>
		protected abstract TResult ProcessQuery (IConnection connection, Command command, IParameterStore parameters);

		/// <summary>
		/// Implement this method to execute a statement as a JavaScript script with an optional context.
		/// </summary>
		/// <returns>The statement's result.</returns>
		/// <param name="script">The script.</param>
		protected abstract TResult ProcessJavaScript(Jint.Engine engine, string script);
	}

	/// <summary>
	/// For statements that produce a value. SQL results come from a reader, and script results from
	/// the global variable result.
	/// </summary>
	public abstract class ResultStatementProcessor<TResult> : StatementProcessor<TResult>
	{
		/// <summary>
		/// Implement this method to return a result value for a given reader value.
		/// </summary>
		/// <returns>The result value for this reader.</returns>
		/// <param name="reader">The reader.</param>
		protected abstract TResult ProcessResultQuery (IDataReader reader);

		/// <summary>
		/// Implement this method to return a result value for a given javascript value.
		/// </summary>
		/// <returns>The result value for this JavaScript value.</returns>
		/// <param name="value">The JavaScript value.</param>
		protected abstract TResult ProcessResultJavaScript (JsValue value);

		public ResultStatementProcessor(Statement statement, ViewController controller) : base(statement, controller)
		{
			
		}

		protected sealed override TResult ProcessQuery (IConnection connection, Command command, IParameterStore parameters)
		{
			// The reader is disposed after processing, so implementations must copy out any values
			// they need.
			using (var reader = command.Query(connection, parameters)) {
				return ProcessResultQuery (reader);
			}
		}

		protected sealed override TResult ProcessJavaScript (Jint.Engine engine, string script)
		{
			// execute the script
			engine.Execute (script);

			// get the result
			var result = engine.GetValue ("result");
			// A script that never assigns result passes Jint's undefined value here.
			return ProcessResultJavaScript (result);
		}

	}

	/// <summary>
	/// For statements run only for their effects; no value comes back.
	/// </summary>
	public class ExecutionStatementProcessor : StatementProcessor<object>
	{
		public ExecutionStatementProcessor(Statement statement, ViewController controller) : base(statement, controller)
		{
		
		}
		/// <summary>
		/// Hides the base Execute to discard the result. A call through a base-typed reference
		/// still returns the null result.
		/// </summary>
		public new void Execute(DataRow row, Dictionary<string,string> customParameters = null)
        { 
			base.Execute(row, customParameters);
		}

		protected sealed override object ProcessQuery (IConnection connection, Command command, IParameterStore parameters)
		{
			// execute the command
			try {
				command.Execute(connection, parameters);
			} catch (DatabaseLockedException ex) {
				// A locked database is reported without UI and the statement is skipped; other
				// exceptions propagate.
				Controller.AppManager.ErrorService.HandleException(ex, showNotification: false);
			}
			return null; // no result
		}

		protected sealed override object ProcessJavaScript(Jint.Engine engine, string script)
		{
			try {
				// execute the script
				engine.Execute (script);
			} catch (DatabaseLockedException ex) {
				Controller.AppManager.ErrorService.HandleException(ex, showNotification: false);
			}
			return null; // no result
		}
	}
}
