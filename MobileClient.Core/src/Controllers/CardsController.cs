/*
 * Backs a card list subview. Each time the inherited list data loads, it wraps every table row in
 * a CardViewModel and publishes the collection through CardDataSource with a change notification.
 * It also exposes the first three fields by position as the card's title, first line and second
 * line.
 */
using System;
using MobileClient.Core.Model;
using System.Linq;
using MobileClient.Core.Fields;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;
using MobileClient.Core.ViewModels;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Controllers;
using MobileClient.Core.Commands;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	/// Controller for View.Type.CARDS subview
	/// Contains specific fields: fields_0 = cardTitle, fields_1 = firstLine, fields_2 = secondLine 
	/// </summary>
	public class CardsController : ListController
	{
		internal CardsController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, false, appManager, parentController, parentField)
		{
			// Rebuilt on every load so bound views get a new collection; a null table clears the
			// source rather than leaving stale cards.
			this.DataLoadedEvent += (object s, EventArgs e) =>{
				this.CardDataSource = this.Table != null? new ViewModelCollection<DataRow, CardViewModel>(this.Table.Rows, row => new CardViewModel(this, row)) : null;
			};
		}

		ViewModelCollection<CardViewModel> cardDataSource;
		public const string CardDataSourceProperty = "CardDataSource";
		public MobileClient.Core.ViewModels.ViewModelCollection<MobileClient.Core.ViewModels.CardViewModel> CardDataSource {
			get { return this.cardDataSource; }
			set {
				if (this.cardDataSource == value) { return; }
				this.cardDataSource = value;
				OnPropertyChanged (CardDataSourceProperty);
			}
		}

		/// <summary>
		/// ElementAtOrDefault yields null when the view defines fewer fields, so callers must
		/// handle a missing title or line.
		/// </summary>
		public Field GetTitleField(){
			return this.Fields.ElementAtOrDefault (0);
		}

		public Field GetLine1Field(){
			return this.Fields.ElementAtOrDefault (1);
		}

		public Field GetLine2Field(){
			return this.Fields.ElementAtOrDefault (2);
		}
	}
}
