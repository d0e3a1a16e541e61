/*
 * Tile list controller for a hierarchy of tiles; apart from an internal constructor it inherits
 * all its behaviour from TileListController.
 */
using MobileClient.Core;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;
using MobileClient.Core.ViewModels.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Controllers.Abstract;

using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
	/// <summary>Hierarchy of TileController (tiles list)</summary>
	public class TileHierarchyController: TileListController
	{
		/// <summary>
		/// Internal, so only this assembly can create one; all four arguments go unchanged to
		/// TileListController.
		/// </summary>
		internal TileHierarchyController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) :
            base(view, appManager, parentController, parentField)
		{
		}
	}
}
