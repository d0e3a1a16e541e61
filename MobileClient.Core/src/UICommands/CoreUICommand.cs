using System;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a UI Command
    /// </summary>
    public class CoreUICommand : CoreUICommandBase
    {
        /// <summary>
        /// Initializes a new CoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        public CoreUICommand(Controller controller, Action<CoreUICommand> executeCallback)
            : this(controller, executeCallback, null)
        { }

        /// <summary>
        /// Initializes a new CoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller.</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread.</param>
        /// <param name="canExecuteCallback">Determines whether the command can execute.</param>
        public CoreUICommand(Controller controller, Action<CoreUICommand> executeCallback, Func<CoreUICommand, bool> canExecuteCallback)
            : base(controller, (executeCallback != null) ? delegate (CoreUICommandBase c, object p)
            {
                // The cast holds because the base class passes this command instance back as c.
                executeCallback.Invoke((CoreUICommand)c);
            } : (Action<CoreUICommandBase, object>)null, (canExecuteCallback != null) ? delegate (CoreUICommandBase c, object p)
            {
                // The untyped parameter p is ignored; this command takes no argument.
                return canExecuteCallback.Invoke((CoreUICommand)c);
            } : (Func<CoreUICommandBase, object, bool>)null)
        { }

        /// <summary>
        /// Executes a command
        /// </summary>
        public void Execute()
        {
            ((ICoreUICommand)this).Execute(null);
        }

        /// <summary>
        /// Determines whether a command can execute
        /// </summary>
        /// <returns>true if the command can execute, false if not</returns>
        public bool CanExecute()
        {
            // Passes null as the parameter, as the non-generic callbacks do not take one.
            return ((ICoreUICommand)this).CanExecute(null);
        }

        /// <summary>
        /// Execute a command if the command can be executed.
        /// </summary>
        public void ExecuteIfPossible()
        {
            // When the can-execute check fails, the command is skipped silently.
            if (CanExecute())
                Execute();
        }
    }
}
