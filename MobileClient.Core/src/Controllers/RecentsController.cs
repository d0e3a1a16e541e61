/*
 * Lists recent entries and opens the matching view when one is picked. The constructor builds the
 * selection command and starts an asynchronous load: recents are queried on a background thread
 * over a config connection, then wrapped in a view-model collection and assigned to Items, which
 * raises a property-change notification. Picking an item reads the stored view by its id and asks
 * the mapping factory for a controller. It restores that controller's state from the recent's
 * target id and shows it as a child.
 */
using System;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;


namespace MobileClient.Core.Controllers
{
	public class RecentsController : ViewController
	{
		#region Fields
			
		ViewModelCollection<RecentsItemViewModel> items;
			

		#endregion Fields


		#region Properties
			
		public const string ItemsProperty = "Items";
		public ViewModelCollection<RecentsItemViewModel> Items {
			get {
				return this.items;
			}
			private set {
				// Assigning the same collection reference again raises no notification.
				if (this.items == value) {
					return;
				}
				this.items = value;
				OnPropertyChanged (ItemsProperty);
			}
		}
			
		public CoreUICommand<RecentsItemViewModel> ItemSelectedCommand {
			get;
			private set;
		}

		#endregion Properties

			
		#region Constructors
		
		internal RecentsController (MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base (view, appManager, parentController, parentField)
		{
			// The command runs ItemSelected only when its can-execute check sees a non-null
			// parameter.
			this.ItemSelectedCommand = new CoreUICommand<RecentsItemViewModel>(this, 
				(c, p) => { this.ItemSelected(p); }, 
				(c, p) => {return p != null;}
			);

			// Not awaited, so the constructor returns with Items still null until the background
			// query finishes.
			LoadRecents ();
		}

		#endregion Constructors

		async void LoadRecents ()
		{
			// The connection is opened and disposed inside the background delegate; only the
			// result list crosses back.
			var recents = await ApplicationManager.OSManager.Run (() => {
				using (var connection = CreateConfigConnection()) {

					return new GetRecentsCommand ().GetRecents (connection);
				}
			}, ThreadType.BackgroundThread);

			this.Items = new ViewModelCollection<Recent, RecentsItemViewModel> (recents, 
				item => new RecentsItemViewModel (item));
		}

		#region Methods

		protected virtual void ItemSelected(RecentsItemViewModel item) 
		{
			if (item == null) {
				throw new ArgumentNullException ("item");
			}

			var recent = item.Recent;

			MobileView view;
			using (var connection = CreateConfigConnection()) {
				// Unlike the recents list, the view is read on the calling thread.
				view = new GetViewCommand ().GetView (connection, item.Recent.ViewId);
			}

			var viewController = this.AppManager.MappingFactory.CreateController (view, this);

			// When the factory returns null, the selection has no effect.
			if (viewController != null) {
				var history = DataHistoryMvvm.Deserialize (item.Recent.TargetId);
				// The entity type is stored under the _recents_entity key before the controller is
				// initialised with the restored history.
				history.SetValue ("_recents_entity", recent.EntityTypeId);
				viewController.InitMvvm (history);

				MvvmShowChildController (viewController);
			}
		}


		#endregion Methods
	}
}
