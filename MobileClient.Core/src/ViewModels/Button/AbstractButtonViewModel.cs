/*
 * Icon name and caption shared by every button view model, set once in the constructor.
 */
namespace MobileClient.Core.ViewModels.Button
{
    public class AbstractButtonViewModel
    {
        public string IconName { get; private set; }

        public string Text { get; private set; }

        public AbstractButtonViewModel(string iconName, string text)
        {
            IconName = iconName;
            Text = text;
        }
    }
}
