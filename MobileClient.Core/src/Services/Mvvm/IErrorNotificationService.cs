/*
 * Shows a titled notification with an action invoked when it is clicked.
 */
using System;

namespace MobileClient.Core.Services.Mvvm
{
    public interface IErrorNotificationService
    {
        void ShowNotification(String title, String message, Action clicked);
    }
}
