/*
 * Defines a controller that inherits all its behavior from BookmarkController without adding any
 * members.
 */
using Jint.Runtime;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Files;

namespace MobileClient.Core.Controllers
{
    public class AboutController : BookmarkController
    {
        /// <summary>
        /// Forwards all three arguments unchanged to the base constructor.
        /// </summary>
        public AboutController(ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
        }
    }
}
