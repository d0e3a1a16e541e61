/*
 * Rebuilds a form view model around the controller's current row after each data refresh and
 * exposes it through a change-notified property; failures are shown by the error service instead
 * of being thrown.
 */
namespace MobileClient.Core.Controllers
{
	using System;
	using MobileClient.Core.Controllers.Abstract;
	using MobileClient.Core.Fields;
	using MobileClient.Core.ViewModels;

	public class FormController : DetailController
	{
		private FormItemViewModel formRow;
		public const string FormRowProperty = "FormRow";
		/// <summary>
		/// Form-представление строки набора данных контроллера
		/// </summary>
		public FormItemViewModel FormRow
		{
			get
			{
				return this.formRow;
			}
			set
			{
				// Notifies only when a different instance is assigned.
				if (this.formRow != value)
				{
					this.formRow = value;
					this.OnPropertyChanged(FormRowProperty);
				}
			}
		}

		internal FormController(MobileClient.Core.Model.MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, appManager, parentController, parentField)
		{
		}

		public override void RefreshData()
		{
			// Runs first, so the wrapper uses Row as the base refresh leaves it.
			base.RefreshData();
			try
			{
				this.FormRow = new FormItemViewModel(this, this.Row);
			}
			catch(Exception ex)
			{
				// On failure, FormRow keeps its previous value.
				this.AppManager.ErrorService.ShowException(ex);
			}
		}
	}
}
