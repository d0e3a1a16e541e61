/*
 * Base script object for any controller. It gives access to the controller's parameters, to parent
 * and other views through the factory, and to the parent field. It can look up fields and resource
 * strings, show an info alert, and run queries on the local database. Each property access builds
 * a new wrapper, so scripts should not compare wrappers by identity.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Scripting
{
	/// <summary>
	/// An object that wraps an Controller for script execution.
	/// </summary>
	public class JsViewWrapper : JsWrapper
	{
		internal Controller Controller { get; private set; }

		public JsViewWrapper (Jint.Engine engine, Controller controller) : base(engine)
		{
			if (controller == null) {
				throw new ArgumentNullException ("controller");
			}
			Controller = controller;
		}

		public override string ToString ()
		{
			return Controller.ToString ();
		}

        /// <summary>
        /// The wrapper is rebuilt on every access, but its reads and writes reach the same
        /// HistoryMvvm.
        /// </summary>
        public JsDataHistoryWrapper parameters
        {
            get
            {
                return new JsDataHistoryWrapper(Engine, Controller.HistoryMvvm);
            }
        }

		public JsViewWrapper parentView
		{
			get
			{
				if (Controller.ParentController == null)
				{
					return null;
				}
				// The factory returns the most specific wrapper type for the parent controller.
				return JsViewWrapperFactory.GetViewWrapper(Engine, Controller.ParentController);
			}
		}

		public JsFieldWrapper parentField
		{
			get
			{
				if (Controller.ParentField == null)
				{
					return null;
				}
				return new JsFieldWrapper(Engine, Controller.ParentField);
			}
		}

        public void alert(object msg)
        {
            // A null message becomes empty text so that ToString below cannot throw.
            if (msg == null) {
				msg = "";
			}
            Controller.ValidateActionHandler();
            ServiceLocator.MessageBoxService.ShowMessageAsync(Resources.CoreResources.Info, msg.ToString());
        }

        public JsViewWrapper findView(string id)
        {
            var controller = Controller.FindController(id);
            if (controller == null)
            {
                return null;
            }
            return JsViewWrapperFactory.GetViewWrapper(Engine, controller);
        }

        public JsFieldWrapper findField(string name)
        {
			// Only view controllers have fields, so for other controllers, and for unknown names,
			// this returns null. An IDField gets the wrapper that also exposes idSeparator and
			// multiline.
			if (Controller is ViewController) {
				var viewController = (Controllers.Abstract.ViewController)Controller;
				if (viewController.Fields.ContainsFieldWithName (name)) {
					var field = viewController.Fields.GetFieldByName (name);
					if (field is Fields.IDField) {
						return new JsIdFieldWrapper (Engine, (Fields.IDField)field);
					} else {
						return new JsFieldWrapper (Engine, field);
					}
				}
			}
			return null;
		}
        
        public string resourceString(string name)
        {
			return Controller.AppManager.ResourceManager.GetText (name);
		}
        
        /// <summary>
        /// Opens a local connection for this call and passes the extra strings as positional
        /// parameters. It loads the whole result into a DataTable before wrapping each row. The
        /// reader and the connection are disposed before returning, and an empty result gives an
        /// empty array.
        /// </summary>
        public JsDataRowWrapper[] executeQuery(string query, params string[] parameters)
        {
            var result = new List<JsDataRowWrapper>();
			using (var connection = Controller.AppManager.ConnectionFactory.CreateLocalConnection()) {
				using (var reader = connection.Query(query, Connections.SimpleParameterStore.CreateMultiParameterStore(parameters))) {
					var table = new MobileClient.Data.DataTable(reader);
					foreach (var row in table.Rows) {
						result.Add(new JsDataRowWrapper(Engine, row));
					}
				}
			}
			return result.ToArray();
		}
        
    }

}
