using System;
using MobileClient.Core.Model;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Item of the recents list, wrapping one recently opened record.
    /// </summary>
    public class RecentsItemViewModel : ViewModelBase
    {
        public Recent Recent { get; private set; }

        public RecentsItemViewModel(Recent recent)
        {
            if (recent == null)
                throw new ArgumentNullException("recent");

            Recent = recent;
        }
    }
}
