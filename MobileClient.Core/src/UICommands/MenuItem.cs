namespace MobileClient.Core.UICommands
{
    /// <summary>
    /// Represents a menu item.
    /// </summary>
    public class MenuItem : MenuItemBase<CoreUICommand>
    {
        /// <summary>
        /// Initializes a new MenuItem instance.
        /// </summary>
        /// <param name="title">Menu item's title.</param>
        /// <param name="command">Command to execute when the menu item is tapped.</param>
        public MenuItem(string title, CoreUICommand command) : base(title, command)
        { }
    }
}
