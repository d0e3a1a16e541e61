/*
 * Picks the most specific script wrapper for a controller, so scripts see the members that fit the
 * controller's type. Null arguments are rejected, and unmatched controllers get the plain
 * JsViewWrapper.
 */
using System;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers;

namespace MobileClient.Core.Scripting
{
	public static class JsViewWrapperFactory
	{
		public static JsViewWrapper GetViewWrapper(Jint.Engine engine, Controller controller)
		{
			if (engine == null)
			{
				throw new ArgumentNullException("engine");
			}
			if (controller == null)
			{
				throw new ArgumentNullException("controller");
			}
			// The order matters: each checked type derives from one checked later. If
			// DataController were tested first, a ListController would get a JsDataViewWrapper and
			// lose selectPk and the detail-view methods.
			if (controller is VelvodorCreateCustomerController)
			{
				return new JsVelvodorCreateCustomerViewWrapper(engine, (VelvodorCreateCustomerController)controller);
			}
			if (controller is ListController)
			{
				return new JsListViewWrapper(engine, (ListController)controller);
			}
			if (controller is DetailController)
			{
				return new JsDetailViewWrapper(engine, (DetailController)controller);
			}
			if (controller is DataController)
			{
				return new JsDataViewWrapper(engine, (DataController)controller);
			}
			if (controller is ViewController)
			{
				return new JsViewViewWrapper(engine, (ViewController)controller);
			}
			return new JsViewWrapper(engine, controller);
		}
	}

}
