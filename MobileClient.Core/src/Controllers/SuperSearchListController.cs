/*
 * List controller that always offers search and runs the view's DataSQL as its active query, in
 * place of whatever the base list would choose.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class SuperSearchListController : ListController
    {
        public override bool HasSearch
        {
            get
            {
                return true;
            }
        }

        internal SuperSearchListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, false, appManager, parentController, parentField)
        {
        }

        /// <summary>
        /// The same statement is returned whether or not a search is running.
        /// </summary>
        protected override string GetActiveSQL()
        {
            return View.DataSQL;
        }
    }
}
