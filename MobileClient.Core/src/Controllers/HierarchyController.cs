/*
 * Row list controller that shows multiple child rows as a detail; it adds nothing to
 * ListController2 beyond an internal constructor.
 */
#nullable disable

using MobileClient.Core;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Connections;
using MobileClient.Core.ViewModels.Button;
using MobileClient.Core.ViewModels;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
	/// <summary>Row list (working as detail - multiple child rows)</summary>
	public class HierarchyController : ListController2
	{
		/// <summary>
		/// Passes every argument unchanged to ListController2, so the base constructor carries all
		/// behaviour, including the null check on appManager.
		/// </summary>
		internal HierarchyController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) :
            base(view, appManager, parentController, parentField)
		{
		}
	}
}
