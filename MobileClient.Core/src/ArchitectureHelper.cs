/*
 * Builds and initialises child controllers for a view controller. The getters first pick a target
 * MobileView. They take a per-row override from the controller's EventHandler if there is one,
 * else a view id from its Definitions loaded over a config connection, else the first display
 * sub-view. The AppManager's MappingFactory turns that view into a controller created for the
 * caller. InitMvvm then gives it either the row's child history or the caller's own history. A
 * missing view or a null factory result makes a getter return null instead of throwing.
 */
using System;
using System.Linq;

using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Commands;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Fields;

namespace MobileClient.Core
{
    public static class ArchitectureHelper
    {
        public static void ShowEditController(DataController thisController, MobileView detailView, Definitions detailDefinitions, DetailControllerMode editControllerMode)
        {
            var controller = ArchitectureHelper.GetEditController(thisController, detailView, detailDefinitions, editControllerMode);
            thisController.ActionHandler.ShowController(controller);
        }

        public static DetailController GetEditController(DataController thisController, MobileView detailView, Definitions detailDefinitions, DetailControllerMode editControllerMode)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (detailView == null)
				throw new ArgumentNullException("detailView");

			if (detailDefinitions == null)
				throw new ArgumentNullException("detailDefinitions");

            MobileView editView;
            // An editview definition names a separate edit layout, loaded over a config connection
            // that is disposed straight afterwards; without that definition the detail view itself
            // is used for editing.
            string editViewName = detailDefinitions["editview"];
            if (editViewName != null)
                using (var conn = thisController.CreateConfigConnection())
                    editView = new GetViewCommand().GetView(conn, editViewName);
            else
                editView = detailView;

            var controller = thisController.AppManager.MappingFactory.CreateController<DetailController>(editView, thisController);
            controller.ParentController = thisController;
            // The edit controller gets the parent's HistoryMvvm, not a child history, so it works
            // on the same history as the controller that opened it.
            controller.InitMvvm(thisController.HistoryMvvm, editControllerMode, true);
            return controller;
        }

        public static void ShowEditControllerNewRow(DataController thisController, MobileView detailView)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (detailView == null)
				throw new ArgumentNullException("detailView");

			// The definitions come from the detail view, not from the calling controller, and the
			// mode is always NewRow.
			ArchitectureHelper.ShowEditController(thisController, detailView, detailView.GetDefinitions(), DetailControllerMode.NewRow);
        }

        public static MobileView GetDefaultDetailView(ViewController thisController, string detailViewId)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			// A null id means the first display sub-view, or null when there is none, which the
			// getters in this class treat as no target.
			if (detailViewId != null)
                using (var conn = thisController.CreateConfigConnection())
                    return new GetViewCommand().GetView(conn, detailViewId);
			else
				return thisController.SubViews.GetDisplayViews().FirstOrDefault();
        }

        public static Controller GetDetailController(ViewController thisController, DataRow row)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (row == null)
				throw new ArgumentNullException("row");
			else
				if (row == DataRow.Empty)
					throw new ArgumentException("row");

            // ValidateActionHandler runs before any view lookup, so its check applies even when no
            // target view would be found.
            thisController.ValidateActionHandler();
			
            MobileView targetView = null;

            // A non-null override sequence always wins, even an empty one; targetView then stays
            // null and the method returns null without consulting the detailview definition.
            var overrides = thisController.EventHandler.GetDetailViews(new DataHistory(null, row));
            if (overrides != null)
                targetView = overrides.FirstOrDefault();
            else
                targetView = GetDefaultDetailView(thisController, thisController.Definitions["detailview"]);

            if (targetView != null)
            {
                var controller = thisController.AppManager.MappingFactory.CreateController(targetView, thisController);
                if (controller != null)
                {
                    controller.InitMvvm(thisController.GetChildHistory(row));
                    return controller;
                }
            }

            return null;
        }

        public static Controller GetBreadcrumbDetailController(ViewController thisController, DataRow row)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (row == null)
				throw new ArgumentNullException("row");
			else if (row == DataRow.Empty)
				throw new ArgumentException("row");

			thisController.ValidateActionHandler();
			
            MobileView targetView = null;

            // Example: with no override, no breadcrumbdetailview and a detailview id set, that
            // detail view is loaded; with neither definition set, the first display sub-view is
            // used.
            var overrides = thisController.EventHandler.GetBreadcrumbDetailViews(new DataHistory(null, row));
            if (overrides != null)
                targetView = overrides.FirstOrDefault();
            else
                targetView = GetDefaultDetailView(thisController, thisController.Definitions["breadcrumbdetailview"] ?? thisController.Definitions["detailview"]);

            if (targetView != null)
            {
                var controller = thisController.AppManager.MappingFactory.CreateController(targetView, thisController);
                if (controller != null)
                {
                    controller.InitMvvm(thisController.GetChildHistory(row));
                    return controller;
                }
            }

            return null;
        }

        public static Controller GetItemController(ViewController thisController, DataRow row)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (row == null)
				throw new ArgumentNullException("row");
			else if (row == DataRow.Empty)
				throw new ArgumentException("row");

			thisController.ValidateActionHandler();
			
            MobileView targetView = null;

            // Item controllers use the itemview definition, with the same first-display-sub-view
            // fallback when it is missing.
            var overrides = thisController.EventHandler.GetItemViews(new DataHistory(null, row));
            if (overrides != null)
                targetView = overrides.FirstOrDefault();
            else
                targetView = GetDefaultDetailView(thisController, thisController.Definitions["itemview"]);

            if (targetView != null)
            {
                var controller = thisController.AppManager.MappingFactory.CreateController(targetView, thisController);
                if (controller != null)
                {
                    controller.InitMvvm(thisController.GetChildHistory(row));
                    return controller;
                }
            }

            return null;
        }

        public static ViewController CreateTargetController(Controller thisController, Field thisField, MobileView targetView)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			if (thisField == null)
				throw new ArgumentNullException("thisField");

			if (targetView == null)
				throw new ArgumentNullException("targetView");

            // Unlike the getters, this returns the factory result without any MVVM initialisation;
            // that step is left to InitTargetController.
            return thisController.AppManager.MappingFactory.CreateController(targetView, thisController, thisField);
        }

        /// <summary>
        /// SwitcherController targets get InitSwitcher only after InitMvvm has set their history;
        /// no arguments are checked here.
        /// </summary>
        public static void InitTargetController(Controller thisController, ViewController targetController, DataRow row)
        {
            targetController.InitMvvm(thisController.GetChildHistory(row));

            if (targetController is SwitcherController)
                ((SwitcherController)targetController).InitSwitcher();
        }

        public static MobileView GetDefaultDetailView(ViewController thisController)
        {
			if (thisController == null)
				throw new ArgumentNullException("thisController");

			return GetDefaultDetailView(thisController, thisController.Definitions["detailview"]);
        }

        public static ViewController CreateSwitcherDetailController(SwitcherController switcherController, SwitcherButtonController itemController)
        {
            // The view comes from the button controller's detailview definition, but the
            // controller is created for the switcher and shares its HistoryMvvm instead of a row's
            // child history.
            var targetView = GetDefaultDetailView(itemController);
            if (targetView != null)
            {
                var controller = switcherController.AppManager.MappingFactory.CreateController(targetView, switcherController);
                if (controller != null)
                {
                    controller.InitMvvm(switcherController.HistoryMvvm);
                    return controller;
                }
            }
            return null;
        }
    }
}
