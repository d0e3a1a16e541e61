/*
 * Gives a controller a fixed one-line "Bookmarks" caption with no second row and no icon, and
 * passes all construction arguments unchanged to the base controller.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Controllers
{
    public class BookmarkController : Controller
    {
        public BookmarkController(ApplicationManager appManager, Controller parentController, Field parentField) : base(appManager, parentController, parentField)
        {
        }

        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        public override string CaptionRow1
        {
            get { return "Bookmarks"; }
        }

        /// <summary>
        /// Null second row goes with the OneLine caption type returned above.
        /// </summary>
        public override string CaptionRow2
        {
            get { return null; }
        }

        public override object Icon
        {
            get { return null; }
        }

    }
}
