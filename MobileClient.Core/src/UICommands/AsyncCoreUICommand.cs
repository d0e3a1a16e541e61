using System;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a CoreUICommand that invokes a callback asynchronously.
    /// </summary>
    public class AsyncCoreUICommand : CoreUICommand
    {
        /// <summary>
        /// Initializes a new AsyncCoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        public AsyncCoreUICommand(Controller controller, Func<CoreUICommand, Task> executeCallback)
            : this(controller, executeCallback, null)
        { }

        /// <summary>
        /// Initializes a new AsyncCoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        public AsyncCoreUICommand(Controller controller, Func<CoreUICommand, Task> executeCallback, Func<CoreUICommand, bool> canExecuteCallback)
            : base(controller, (executeCallback != null)
                ? new Action<CoreUICommand>(async (c) =>
                {
                    // The lambda is async void, so exceptions are caught here and shown; nothing
                    // reaches the caller.
                    try
                    {
                        await executeCallback(c);
                    }
                    catch (Exception e)
                    {
                        // The controller's error service is used when it has an AppManager,
                        // otherwise the global one.
                        if (controller.AppManager != null)
                            controller.AppManager.ErrorService.ShowException(e);
                        else
                            ServiceLocator.ErrorService.ShowException(e);
                    }
                })
                : null, canExecuteCallback)
        { }
    }
}
