/*
 * Runs one query across several list views at once and groups the hits per view. The constructor
 * picks views of the super-search list type, or, when none exist, the subviews of "main". It
 * builds a list controller in super-search mode for each one that qualifies. Changing SearchQuery,
 * SearchMode or SelectedSearchController restarts StartSearchMvvm, which loads each selected
 * controller in turn and publishes the groups in SearchResult3. Tapping an item opens the first
 * display view of that item's controller for its row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
	public class SuperSearchController : Controller, ISearchableController
	{
		/// <summary>
		/// Child list controllers are built once in the constructor, and their order sets the order
		/// of result groups.
		/// </summary>
		List<ListController> controllers = new List<ListController>();
		private SearchMode searchMode;

		public SuperSearchController(ApplicationManager appManager, Controller parentController, Field parentField)
			: base(appManager, parentController, parentField)
		{
			MobileView[] views;
			using (var connection = AppManager.ConnectionFactory.CreateLocalConnection())
			{
                views = new Commands.GetViewsCommand().GetViews(connection, ViewType.SuperSearchList);
                if (views.Length == 0)
                {
                    views = new Commands.GetSubviewsCommand().GetSubviews(connection, "main");
                }
			}
			foreach (var view in views)
			{
				// Dedicated super-search lists always qualify; ordinary lists and calendars
				// qualify only when they define SuperSerachSQL.
				if(view.Type == ViewType.SuperSearchList || (!string.IsNullOrEmpty(view.SuperSerachSQL) && (view.Type == ViewType.LIST || view.Type == ViewType.CALENDAR)))
				{
					ListController controller = ApplicationManager.Current.MappingFactory.CreateController(view, this) as ListController;
					if (controller != null)
					{
						controller.InitMvvm (null);
						controller.SearchMode = SearchMode.SuperSearch;
						this.controllers.Add(controller);
					}
				}
			}

			// A null parameter clears the selection, which makes the next search run over every
			// controller.
			ControllerSelectedCommand = new CoreUICommand<ListController>(this,
			                                                              (c, p) => SelectedSearchController = p);

			ItemSelectedCommand = new CoreUICommand<SuperSearchItem>(this,
			                                                         (c, p) => ItemSelected(p),
			                                                         (c, p) => p != null);
		}

		protected override void OnShowOverride()
		{
			base.OnShowOverride();
			foreach (var controller in this.controllers)
			{
				// Copied on each show, so the children use the handler this controller currently
				// has.
				controller.ActionHandler = this.ActionHandler;
			}
		}

		protected virtual void ItemSelected(SuperSearchItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			this.ValidateActionHandler();

			// Get view from the tapped source item and show it
			
			var view = item.Controller.SubViews.GetDisplayViews().FirstOrDefault();
			if (view != null)
			{
				var controller = this.AppManager.MappingFactory.CreateController(view, item.Controller);
				// The opened controller starts from the tapped row, with item.Controller as its
				// parent.
				controller.InitMvvm (new DataHistoryMvvm (item.Row));
				this.ActionHandler.ShowController(controller);
			}
		}
		private string searchQuery = null;
		public IEnumerable<ListController> SearchControllers
		{
			get { return this.controllers; }
		}

		public List<SuperSearchGroup> SearchResults { get; private set; }

		public SearchMode SearchMode
		{
			get { return this.searchMode; }
			set {
				if (this.searchMode == value) { return; }
				this.searchMode = value;
				this.OnPropertyChanged ("SearchMode");
				StartSearchMvvm ();
			}
		}

		public const string SearchQueryProperty = "SearchQuery";
		public string SearchQuery
		{
			get { return this.searchQuery; }
			set {
				if (this.searchQuery == value) { return; }
				this.searchQuery = value;
				this.OnPropertyChanged (SearchQueryProperty);
				StartSearchMvvm ();
			}
		}

		public const string IsDataLoadingProperty = "IsDataLoading";
		private bool isDataLoading = false;
		public bool IsDataLoading{
			get{ return this.isDataLoading; }
			private set {
				if(this.isDataLoading == value) {return;}
				this.isDataLoading = value;
				OnPropertyChanged (IsDataLoadingProperty);
			}
		}
		public const string SearchResult3Property = "SearchResult3";
		private IList<SuperSearchGroup> searchResult3;
		private int searchVersion = 0;
		public IList<SuperSearchGroup> SearchResult3{
			get{ return this.searchResult3;}
			private set {
				if (this.searchResult3 == value) { return; }
				this.searchResult3 = value;
				OnPropertyChanged (SearchResult3Property);
			}
		}
		public async void StartSearchMvvm()
        {
			// Each call takes a new version number, and after every await a stale call returns
			// silently, so only the latest query, mode or selection writes results. Example:
			// typing "ab" then "abc" starts versions 1 and 2; version 1 returns once its next load
			// finishes and leaves IsDataLoading to version 2.
			int version = ++this.searchVersion;
			try{
				this.IsDataLoading = true;
				var result = new List <SuperSearchGroup> ();
				// A blank or whitespace query still publishes an empty result list.
				if(!string.IsNullOrWhiteSpace(this.searchQuery)){
					foreach (ListController controller in SearchControllers) {
						// A null selection means every controller is searched; otherwise only the
						// chosen one is loaded.
						if (this.SelectedSearchController == controller || this.SelectedSearchController == null) {
							controller.SearchQuery = this.searchQuery;
							await controller.MvvmLoadDataAsync ();
							if (version != this.searchVersion) { return; }
							// Controllers whose load left no table contribute no group at all.
							if (controller.Table != null) {
								List <SuperSearchItem> items = new List<SuperSearchItem>();
								// A failing row is reported without aborting the search, and the
								// group keeps the rows built before the failure.
								try{
									foreach(MobileClient.Data.DataRow row in controller.Table.Rows){
										items.Add (new SuperSearchItem (controller, row));
									}
								}
								catch(Exception ex){
									this.AppManager.ErrorService.HandleException (ex, true);
								}
								result.Add (new SuperSearchGroup (controller, items));
							}
						}
					}
				}
				this.IsDataLoading = false;
				this.SearchResult3 = result;
			}
			catch(Exception ex){
				// A stale call leaves the loading flag to the newer search.
				if (version == this.searchVersion) { this.IsDataLoading = false; }
				this.AppManager.ErrorService.HandleException (ex, true);
			}
		}

		public const string SelectedSearchControllerProperty = "SelectedSearchController";
		private ListController selectedSearchController;
		public ListController SelectedSearchController
		{
			get { return this.selectedSearchController; }
			private set {
				if (this.selectedSearchController == value) { return; }
				this.selectedSearchController = value;
				this.OnPropertyChanged(SelectedSearchControllerProperty);
				StartSearchMvvm ();
			}
		}

		public CoreUICommand<ListController> ControllerSelectedCommand
		{
			get;
			private set;
		}

		public CoreUICommand<SuperSearchItem> ItemSelectedCommand
		{
			get;
			private set;
		}

		public override CaptionType CaptionType {
			get {
				return CaptionType.OneLine;
			}
		}
		public override string CaptionRow1 {
			get {
				return Core.Resources.CoreResources.supersearch;
			}
		}
		public override string CaptionRow2 {
			get {
				return null;
			}
		}
		public override object Icon {
			get {
				return null;
			}
		}
	}
}
