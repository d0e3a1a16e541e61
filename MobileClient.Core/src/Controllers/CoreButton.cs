using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Controllers
{
	/// <summary>
	///   Implements a custom button for the mobile view.
	/// </summary>
	public class CoreButton
	{
		private Action action;

		/// <summary>
		///   Gets the button title.
		/// </summary>
		public string Title { get; private set; }

		/// <summary>
		///   Initializes a new instance of a <see cref="CoreButton" />.
		/// </summary>
		/// <param name="title">
		///   Text for the button display.
		/// </param>
		/// <param name="action">
		///   The button action handler.
		/// </param>
		public CoreButton(string title, Action action)
		{
			Title = title;

			this.action = action;
		}


		/// <summary>
		///   Initializes a new instance of a <see cref="CoreButton" />.
		/// </summary>
		/// <param name="title">
		///   Text for the button display.
		/// </param>
		/// <param name="action">
		///   The button action handler.
		/// </param>
		public CoreButton(string title, Func<Task> action)
		{
			Title = title;

			if (action != null)
			{
				// Exceptions from the awaited task are caught inside the wrapper, because Invoke
				// returns before an async action has finished.
				this.action = new Action(async () =>
																	{
																		try
																		{
																			await action();
																		}
																		catch (Exception e)
																		{
																			ApplicationManager.Current.ErrorService.ShowException(e);
																		}
																	});
			}
			else
			{
				this.action = null;
			}
		}

		/// <summary>
		///   Invokes the button action.
		/// </summary>
		public void Invoke()
		{
			// A button made with a null action does nothing when invoked.
			if (action == null)
				return;

			try
			{
				action();
			}
			catch (Exception e)
			{
				// Synchronous errors from the action are shown instead of passed on to the caller.
				ApplicationManager.Current.ErrorService.ShowException(e);
			}
		}
	}
}
