/*
 * Home page listing the user's favorites. The constructor builds the selection command and starts
 * LoadItems, which reads the favorites on a background thread over a config connection and then
 * publishes them through Items. Selecting a favorite loads its view by id and asks the mapping
 * factory for a controller. The favorite's stored history is then restored into that controller,
 * tagged with its entity type, and the controller is shown as a child.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	///		Domovská stránka
	/// </summary>
	public class FavoritesController : ViewController
    {
        #region Attributes
        
        private ViewModelCollection<FavoritesItemViewModel> items;
        public const string ItemsProperty = "Items";

        #endregion

        #region Constructors

        /// <summary>Sets up a new instance of FavoritesController</summary>
		internal FavoritesController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, appManager, parentController, parentField)
		{
			// The command is enabled only for a non-null item, which matches the null check in
			// ItemSelected.
			this.ItemSelectedCommand = new CoreUICommand<FavoritesItemViewModel>
				(
				    this,
				    (c, p) => this.ItemSelected(p),
				    (c, p) => p != null
				);

            // Not awaited, so the constructor returns while Items is still null until the
            // background query finishes.
            this.LoadItems();
		}

		#endregion

		#region Properties

        public ViewModelCollection<FavoritesItemViewModel> Items
		{
            get { return items; }
            private set
            {
                // Reference comparison skips the notification when the same collection is assigned
                // again.
                if (items == value)
                    return;

                items = value;
                OnPropertyChanged(ItemsProperty);
            }
		}

		#endregion

		#region Methods

        private async void LoadItems()
        {
            Favorite[] favorites = await ApplicationManager.OSManager.Run
                (
                    () =>
                    {
                        using (IConnection connection = this.CreateConfigConnection())
                        {
                            return (new GetFavoritesCommand()).GetFavorites(connection);
                        }
                    },
                    ThreadType.BackgroundThread
                );

            // Each Favorite is wrapped in its own FavoritesItemViewModel.
            this.Items = new ViewModelCollection<Favorite, FavoritesItemViewModel>(favorites, item => new FavoritesItemViewModel(item));
        }

        protected virtual void ItemSelected(FavoritesItemViewModel item)
		{
            if (item == null)
                throw new System.ArgumentNullException("item");

		    MobileView view;
			ViewController targetController;
            Favorite favorite = item.Favorite;
            // The connection is disposed as soon as the view has been read.
            using (IConnection connection = this.CreateConfigConnection())
                view = (new GetViewCommand()).GetView(connection, favorite.ViewId);
			targetController = AppManager.MappingFactory.CreateController(view, this);
            // No controller for the view means nothing is shown.
            if (targetController == null)
                return;

            // TargetId holds the serialized history, and "_link_entity" is added with the
            // favorite's entity type before the controller is initialized from it.
            var mvvmHistory = Abstract.DataHistoryMvvm.Deserialize(favorite.TargetId);
            mvvmHistory.SetValue("_link_entity", favorite.EntityTypeId);
            targetController.InitMvvm(mvvmHistory);

            this.MvvmShowChildController(targetController);
		}

		#endregion

		#region Commands

		public CoreUICommand<FavoritesItemViewModel> ItemSelectedCommand { get; private set; }

		#endregion
	}
}
