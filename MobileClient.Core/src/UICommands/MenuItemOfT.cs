namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a menu item.
    /// </summary>
    public class MenuItem<T> : MenuItemBase<CoreUICommand<T>>
    {
        /// <summary>
        /// Initializes a new MenuItem&lt;T&gt; instance.
        /// </summary>
        /// <param name="title">Menu item's title.</param>
        /// <param name="command">Command to execute when the menu item is tapped.</param>
        public MenuItem(string title, CoreUICommand<T> command) : base(title, command)
        { }
    }
}
