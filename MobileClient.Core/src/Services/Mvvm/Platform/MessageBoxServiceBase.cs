/*
 * Base class for platform message boxes. Subclasses supply the three-button dialog and the error
 * dialog, and the two-argument overload reuses the three-button dialog with a single OK button.
 */
using System.Threading.Tasks;

using MobileClient.Core.Resources;


namespace MobileClient.Core.Services.Mvvm.Platform
{
	public abstract class MessageBoxServiceBase : IMessageBoxService
	{
		public abstract Task<MessageResult> ShowMessageAsync(string title, string message, string button1, string button2, string button3);

		public Task ShowMessageAsync(string title, string message)
		{
			return ShowMessageAsync(title, message, CoreResources.OK, null, null);
		}

		public abstract Task ShowErrorAsync(string title, string message, string messageDetail);
	}
}
