/*
 * Wrapper for a customer-creation detail controller. It lets scripts ask whether a child detail
 * view is enabled.
 */
using System;
using Jint.Native;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Scripting
{
    public class JsVelvodorCreateCustomerViewWrapper : JsDetailViewWrapper
    {
        internal new VelvodorCreateCustomerController Controller
        {
			get {
				return (VelvodorCreateCustomerController)base.Controller;
			}
		}

        public JsVelvodorCreateCustomerViewWrapper(Jint.Engine engine, VelvodorCreateCustomerController controller) : base(engine, controller)
        {
            
        }

        public bool isEnabled(JsDetailViewWrapper childView)
        {
            if (childView == null)
            {
                throw new ArgumentNullException("childView");
            }
            // childView has the static type JsDetailViewWrapper, so its hiding Controller property
            // gives the DetailController that is passed on.
            return Controller.GetControllerEnabled(childView.Controller);
        }
    }
}
