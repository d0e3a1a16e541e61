/*
 * Wrapper for view controllers. It exposes the view's id and lets scripts reload the caption.
 */
using Jint.Native;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Scripting
{
    public class JsViewViewWrapper : JsViewWrapper
    {
        internal new ViewController Controller
        {
			get {
				return (ViewController)base.Controller;
			}
		}

        public JsViewViewWrapper(Jint.Engine engine, ViewController controller) : base(engine, controller)
        {
        }

        public string id
        {
			
            get {
				return Controller.View.Id;
			}
        }
            
        public void reloadCaption()
        {
            Controller.ReloadCaption();
        }
        
    }
}
