/*
 * Async message boxes: a plain message; up to three buttons, the third optional, with the choice
 * returned as MessageResult; or an error with detail.
 */
using System.Threading.Tasks;

namespace MobileClient.Core.Services.Mvvm.Platform
{
    public interface IMessageBoxService
    {
        Task ShowMessageAsync(string title, string message);
        Task<MessageResult> ShowMessageAsync(string title, string message, string button1, string button2, string button3 = null);
        Task ShowErrorAsync(string title, string message, string messageDetail);
    }
}
