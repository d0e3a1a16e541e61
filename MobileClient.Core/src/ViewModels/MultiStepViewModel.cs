/*
 * A settable holder for a step's title and font size.
 */
namespace MobileClient.Core.ViewModels
{
    public class MultiStepViewModel : ViewModelBase
    {
        public string Title { get; set; }

        public int FontSize { get; set; }
    }
}
