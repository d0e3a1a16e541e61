/*
 * Handles an exception, with an optional notification that is off by default, or shows it
 * synchronously or asynchronously.
 */
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Services.Mvvm
{
    public interface IErrorServiceSession
    {
        void HandleException(Exception exception, bool showNotification = false);
        void ShowException(Exception exception);
        Task ShowExceptionAsync(Exception exception);
    }
}
