using System;
using MobileClient.Core.Model;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Item of the favourites list, wrapping one stored favourite.
    /// </summary>
    public class FavoritesItemViewModel : ViewModelBase
    {
        public Favorite Favorite { get; private set; }

        public FavoritesItemViewModel(Favorite favorite)
        {
            if (favorite == null)
                throw new ArgumentNullException("favorite");

            Favorite = favorite;
        }
    }
}
