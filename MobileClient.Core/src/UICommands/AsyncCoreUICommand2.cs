using System;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a generic CoreUICommand that invokes a callback asynchronously.
    /// </summary>
    public class AsyncCoreUICommand2<T> : CoreUICommand<T>
    {
        /// <summary>
        /// Initializes a new AsyncCoreUICommand2&lt;T&gt; instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        public AsyncCoreUICommand2(Controller controller, Func<CoreUICommand<T>, T, Task> executeCallback)
            : this(controller, executeCallback, null)
        { }

        /// <summary>
        /// Initializes a new AsyncCoreUICommand2&lt;T&gt; instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        public AsyncCoreUICommand2(Controller controller, Func<CoreUICommand<T>, T, Task> executeCallback, Func<CoreUICommand<T>, T, bool> canExecuteCallback)
            : base(controller, (executeCallback != null)
                ? new Action<CoreUICommand<T>, T>(async (c, p) =>
                {
                    // The lambda is async void, so exceptions are caught here and shown; nothing
                    // reaches the caller.
                    try
                    {
                        await executeCallback(c, p);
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
