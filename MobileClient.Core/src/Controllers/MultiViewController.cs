/*
 * Dashboard controller that hosts several views. At construction it reads the "views" id list from
 * the definitions, loads each view over one config connection, and has the mapping factory build a
 * controller for it with this controller as parent. InitMvvm passes the same history to every sub
 * controller after running its own base setup.
 */
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class MultiViewController : DashboardController
    {
        public Controller[] SubControllers { get; private set; }

        private Controller currentController;
        /// <summary>
        /// Plain storage with no change notification; nothing here limits it to members of
        /// SubControllers.
        /// </summary>
        public Controller CurrentController
        {
            get
            {
                return this.currentController;
            }
            set
            {
                this.currentController = value;
            }
        }

        
        internal MultiViewController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, appManager, parentController, parentField)
        {
            var viewIds = this.Definitions.GetArray("views");

            // An absent or empty list is a configuration error, so SubControllers never ends up
            // empty.
            if (viewIds == null || viewIds.Length == 0)
                throw new ConfigurationException("No views defined.");

            var subControllers = new List<Controller>();

            using (var con = this.CreateConfigConnection())
            {
                foreach (var viewId in viewIds)
                {
                    var subView = new GetViewCommand().GetView(con, viewId);
                    ViewController viewController = this.AppManager.MappingFactory.CreateController(subView, this);
                    subControllers.Add(viewController);
                }
            }

            this.SubControllers = subControllers.ToArray();
        }

        internal override void InitMvvm(DataHistoryMvvm history)
        {
            base.InitMvvm(history);

            foreach (var c in this.SubControllers)
                c.InitMvvm(history);
        }
    }
}
