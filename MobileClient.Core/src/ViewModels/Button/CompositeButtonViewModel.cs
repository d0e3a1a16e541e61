/*
 * A button that groups child buttons, leaf or composite, in a list that starts empty; AddButton
 * appends a child and RemoveButton takes out the first matching entry.
 */
using System.Collections.Generic;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.ViewModels.Button
{
    public class CompositeButtonViewModel : AbstractButtonViewModel
    {
        public List<AbstractButtonViewModel> SubButtons { get; private set; }

        public CompositeButtonViewModel(string iconName, string text)
            : base(iconName, text)
        {
            SubButtons = new List<AbstractButtonViewModel>();
        }

        internal void AddButton(AbstractButtonViewModel button)
        {
            this.SubButtons.Add(button);
        }

        internal void RemoveButton(AbstractButtonViewModel button)
        {
            this.SubButtons.Remove(button);
        }
    }
}
