using System;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a UI Command
    /// </summary>
    public class CoreUICommand<T> : CoreUICommandBase
    {
        /// <summary>
        /// Initializes a new CoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread</param>
        public CoreUICommand(Controller controller, Action<CoreUICommand<T>, T> executeCallback)
            : this(controller, executeCallback, null)
        { }

        /// <summary>
        /// Initializes a new CoreUICommand instance.
        /// </summary>
        /// <param name="controller">CoreUICommand's View Controller</param>
        /// <param name="executeCallback">The execute callback guaranteed to run on the UIThread</param>
        /// <param name="canExecuteCallback">Determines whether the command can execute.</param>
        public CoreUICommand(Controller controller, Action<CoreUICommand<T>, T> executeCallback, Func<CoreUICommand<T>, T, bool> canExecuteCallback)
            : base(controller, (executeCallback != null) ? delegate (CoreUICommandBase c, object p)
            {
                // p is cast to T, so a parameter of a different type throws InvalidCastException;
                // null throws when T is a non-nullable value type.
                executeCallback.Invoke((CoreUICommand<T>)c, (T)p);
            } : (Action<CoreUICommandBase, object>)null, (canExecuteCallback != null) ? delegate (CoreUICommandBase c, object p)
            {
                // Same cast as in the execute delegate; a wrongly typed parameter throws here
                // instead of returning false.
                return canExecuteCallback.Invoke((CoreUICommand<T>)c, (T)p);
            } : (Func<CoreUICommandBase, object, bool>)null)
        { }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Parameter with which the command is to be executed</param>
        public void Execute(T parameter)
        {
            ((ICoreUICommand)this).Execute(parameter);
        }

        /// <summary>
        /// Determines whether a command can execute
        /// </summary>
        /// <param name="parameter">Parameter needed to validate whether the command should be able to execute.</param>
        /// <returns>true if the command can execute, false if not</returns>
        public bool CanExecute(T parameter)
        {
            return ((ICoreUICommand)this).CanExecute(parameter);
        }

        /// <summary>
        /// Execute a command if the command can be executed.
        /// </summary>
        /// <param name="parameter">Parameter with which the command is to be executed</param>
        public void ExecuteIfPossible(T parameter)
        {
            // When the can-execute check fails, the command is skipped silently.
            if (CanExecute(parameter))
                Execute(parameter);
        }
    }
}
