/*
 * A leaf button bound to a required command; Action runs it through ExecuteIfPossible, and a null
 * command is rejected when the button is created.
 */
using System;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.ViewModels.Button
{
    public class ButtonViewModel : AbstractButtonViewModel
    {
        public CoreUICommand Command { get; private set; }

        public ButtonViewModel(CoreUICommand command, string iconName, string text) : base(iconName, text) {
            if (command == null)
                throw new ArgumentNullException("command");
            this.Command = command;
        }

        public void Action()
        {
            Command.ExecuteIfPossible();
        }
    }
}
