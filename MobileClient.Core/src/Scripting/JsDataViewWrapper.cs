/*
 * Script wrapper for data controllers: it casts the base controller to DataController and adds
 * reload(), which asks the controller for a new version of its data.
 */
using Jint.Native;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Scripting
{
    public class JsDataViewWrapper : JsViewViewWrapper
    {
        internal new DataController Controller
        {
			get {
				return (DataController)base.Controller;
			}
		}

        public JsDataViewWrapper(Jint.Engine engine, DataController controller) : base(engine, controller)
        {

        }

        public void reload()
        {
            Controller.RequestNewVersion();
        }
    }
}
