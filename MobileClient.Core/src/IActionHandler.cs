using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Tasks;
using System;
using System.Threading.Tasks;

namespace MobileClient.Core
{
    public interface IActionHandler
    {
        void ShowController(Controller controller);
        /// <summary>
        /// dashboardContainer names the dashboard container that receives the controller.
        /// </summary>
        void ShowController(Controller controller, string dashboardContainer);

        /// <summary>
        /// Removes the controller from that named dashboard container.
        /// </summary>
        void HideController(Controller controller, string dashboardContainer);

        void GoBack();

        /// <summary>
        /// Shows a blocking screen while the task runs; HideBlockingTaskAsync removes it.
        /// </summary>
        Task ShowBlockingTaskAsync(Task task, ITaskResult taskResult);
        Task HideBlockingTaskAsync();

        void ShowDocument(Document document);
        void ShowDocumentForControllerId(Document doc, string p);
        /// <summary>
        /// Adds the view controller for the document to be shown with.
        /// </summary>
        void ShowDocumentForControllerId(Document doc, string p, ViewController viewcontroller);

        /// <summary>
        /// Takes a photo and passes the image data to the completion action.
        /// </summary>
        /// <param name="completion">Completion Action</param>
        /// <param name="imageExtensionType">Image extension jpeg/png</param>
        /// <param name="maxImageSizeInMB">Image sizeInMB</param>
        /// <param name="inputSourceType">Image input source Camera/PhotoLibrary</param>
        void TakePhoto(Action<byte[]> completion, FileshareImageType imageExtensionType, float maxImageSizeInMB, PhotoInputSourceType inputSourceType);
    }
}
