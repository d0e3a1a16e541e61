/*
 * Script wrapper for detail controllers. It adds a row property that wraps the controller's
 * current row, and refreshFields(), which refreshes the controller's data.
 */
using Jint.Native;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Scripting
{
    public class JsDetailViewWrapper : JsDataViewWrapper
    {
        internal new DetailController Controller
        {
			get {
				return (DetailController)base.Controller;
			}
		}

        public JsDetailViewWrapper(Jint.Engine engine, DetailController controller) : base(engine, controller)
        {

        }

		public JsDataRowWrapper row
		{
			get {
				// Scripts get null when the controller has no row. Otherwise a new wrapper is
				// created on each access.
				if (Controller.Row == null) {
					return null;
				}
				return new JsDataRowWrapper (Engine, Controller.Row);
			}
        }

        public void refreshFields()
        {
            Controller.RefreshData();
        }
        
    }
}
