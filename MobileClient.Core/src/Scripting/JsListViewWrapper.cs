/*
 * Script wrapper for list controllers. It adds selection by primary key, and showing or hiding a
 * detail view for a row.
 */
using System;
using Jint.Native;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Scripting
{
    public class JsListViewWrapper : JsDataViewWrapper
    {
        internal new ListController Controller
		{
			get {
				return (ListController)base.Controller;
			}
		}

        public JsListViewWrapper(Jint.Engine engine, ListController controller) : base(engine, controller)
        {

        }
        
        public void selectPk(object pk, Func<JsValue, JsValue[], JsValue> callback)
        {
            if (pk == null)
            {
                throw new ArgumentNullException("pk");
            }
            // The key and the callback are stored on the controller, so the controller can select
            // the row later and report it back.
            Controller.JsSelectPkValue = pk;
            // The adapter wraps the found row, or passes null if none was found, and calls the
            // script function with a null this. A null callback is ignored.
            Controller.JsSelectPkCallback = dataRow => { if (callback != null) { JsDataRowWrapper row = dataRow == null ? null : new JsDataRowWrapper(Engine, dataRow); callback.Invoke(JsValue.Null, new JsValue[] { JsValue.FromObject(Engine, row) }); } };
            // If the controller has no selection action set, the values are only stored and
            // nothing runs now.
            if (Controller.JsSelectPk != null)
            {
                Controller.JsSelectPk();
            }
        }

        public void showDetailView(JsDataRowWrapper row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            // The helper picks the detail controller for this row. If it returns null, nothing is
            // shown.
            var controller = ArchitectureHelper.GetDetailController(Controller, row.Row);
            if (controller != null)
            {
                Controller.ShowDetailController(controller);
            }
        }
        
        public void hideDetailView()
        {
            Controller.HideDetailController();
        }
        
    }
}
