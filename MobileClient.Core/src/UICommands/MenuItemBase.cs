using System;

namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Base class for defining menu entries - menu title with command
    /// </summary>
    public class MenuItemBase
    {
        public string Title { get; private set; }

        /// <summary>
        /// An empty title is allowed; only null is rejected.
        /// </summary>
        public MenuItemBase(String title)
        {
            if (title == null)
                throw new ArgumentNullException("title");

            Title = title;
        }
    }

    /// <summary>
    /// Type-aware menu entry - menu title with command
    /// </summary>
    public class MenuItemBase<TCommand> : MenuItemBase where TCommand : ICoreUICommand
    {
        public TCommand Command { get; private set; }

        /// <summary>
        /// A null command is rejected, so Command is never null after construction.
        /// </summary>
        public MenuItemBase(String title, TCommand command):base(title)
        {
            if (command == null)
                throw new ArgumentNullException("command");

            Command = command;
        }
    }

}
