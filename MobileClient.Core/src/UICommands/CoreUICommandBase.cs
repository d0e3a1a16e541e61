/*
 * Bindable command that wraps an execute callback and a can-execute callback. Setting IsEnabled or
 * IsVisible raises PropertyChanged and CanExecuteChanged so bound controls re-query. CanExecute
 * needs both flags to be true and the callback to agree. Execute shows ValidationException
 * messages as info. Any other exception goes to the controller's AppManager error service, or to
 * the global ServiceLocator one when there is no AppManager.
 */
using System;
using System.ComponentModel;

using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Resources;

namespace MobileClient.Core.UICommands
{
	public class CoreUICommandBase : ICoreUICommand, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		private bool isEnabled = true;
		public bool IsEnabled
		{
			get { return isEnabled; }
			set
			{
				isEnabled = value;
				OnPropertyChanged("IsEnabled");
				// The enabled flag feeds CanExecute, so listeners must re-query it.
				OnCanExecuteChanged();
			}
		}
		private bool isVisible = true;
		public bool IsVisible
		{
			get { return isVisible; }
			set
			{
				isVisible = value;
				OnPropertyChanged("IsVisible");
				OnCanExecuteChanged();
			}
		}
		private Controller controller;
		private Action<CoreUICommandBase, object> executeCallback;
		private Func<CoreUICommandBase, object, bool> canExecuteCallback;
		private string caption;
		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				// Caption plays no part in CanExecute, so only PropertyChanged is raised.
				OnPropertyChanged("Caption");
			}
		}

		public CoreUICommandBase(Controller controller,
			Action<CoreUICommandBase, object> executeCallback,
			Func<CoreUICommandBase, object, bool> canExecuteCallback)
		{
			// Required because Execute's error path reads controller.AppManager.
			if (controller == null) {
				throw new ArgumentNullException("controller");
			}
			this.controller = controller;
			// Either callback may be null: a null execute makes Execute do nothing, and a null
			// canExecute counts as true.
			this.executeCallback = executeCallback;
			this.canExecuteCallback = canExecuteCallback;
		}

		void ICoreUICommand.Execute(object parameter)
		{
			try {
				if (executeCallback != null) {
					executeCallback(this, parameter);
				}
			}
			catch (ValidationException ex) {
				// ShowMessageAsync is not awaited, so Execute returns without waiting for the
				// message to close.
				ServiceLocator.MessageBoxService.ShowMessageAsync(CoreResources.Info, ex.Message);
			}
			catch (Exception ex) {
				if (controller.AppManager != null) {
					controller.AppManager.ErrorService.ShowException(ex);
				}
				else {
					ServiceLocator.ErrorService.ShowException(ex);
				}
			}
		}

		bool ICoreUICommand.CanExecute(object parameter)
		{
			// Short-circuits: with IsEnabled true and IsVisible false the result is false and the
			// callback is never called.
			return IsEnabled && IsVisible
				&& (canExecuteCallback == null || canExecuteCallback(this, parameter));
		}

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public event EventHandler CanExecuteChanged;
		/// <summary>
		/// Public so that code owning the canExecute callback's inputs can force a re-query when
		/// they change.
		/// </summary>
		public void OnCanExecuteChanged()
		{
			if (CanExecuteChanged != null)
				CanExecuteChanged(this, EventArgs.Empty);
		}
	}
}
