using MobileClient.Core.Model;
using System.Linq;
using MobileClient.Core.Fields;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	/// Child controller for SwitcherController, correspondents to SUBVIEW field with VIEW type SWITCHERHEADER 
	/// </summary>
    public class SwitcherButtonController : DataController
    {
        internal SwitcherButtonController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, false, appManager, parentController, parentField)
        {
        }

        public Field GetInfoField()
        {
            // The first plain data field, skipping buttons and nested subviews; null if there is
            // none.
            return this.Fields.Where(item => !(item is ButtonField) && !(item is SubviewField)).FirstOrDefault();
        }
    }
}
