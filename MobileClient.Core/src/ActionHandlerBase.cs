/*
 * Declares every IActionHandler member as abstract, so a subclass must supply all navigation,
 * blocking-task, document and photo behaviour. The class adds no state or logic of its own.
 */
using System;
using System.Threading.Tasks;

using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Tasks;

namespace MobileClient.Core
{
	public abstract class ActionHandlerBase : IActionHandler
	{
		public abstract void ShowController(Controller controller);
		public abstract void ShowController(Controller controller, string dashboardContainer);
        public abstract void HideController(Controller controller, string dashboardContainer);
		public abstract void GoBack();

		public abstract Task ShowBlockingTaskAsync(Task task, ITaskResult taskResult);
        public abstract Task HideBlockingTaskAsync();

        public abstract void ShowDocument(Document document);
        public abstract void ShowDocumentForControllerId(Document doc, string p);
        public abstract void ShowDocumentForControllerId(Document doc, string p, ViewController viewcontroller);

		/// <summary>
		/// The photo comes back through the completion callback as a byte array rather than as a
		/// return value, so this call can return before the image exists.
		/// </summary>
		public abstract void TakePhoto(Action<byte[]> completion, FileshareImageType imageExtensionType, float maxImageSizeInMB, PhotoInputSourceType inputSourceType);
	}
}
