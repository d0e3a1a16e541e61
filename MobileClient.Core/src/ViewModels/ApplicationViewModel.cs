/*
 * Exposes an application's name, product key, user name and last sync date for display, copied
 * once in the constructor from the given MCApplication.
 */
namespace MobileClient.Core.ViewModels
{
    using System;
    using MobileClient.Core.Messages;
    using MobileClient.Core.Model;
    using MobileClient.Core.Resources;

    public class ApplicationViewModel
    {
        public MCApplication application { get; private set; }

        public string Name { get; private set; }

        public string ProductKey { get; private set; }

        public string Username { get; private set; }

        public DateTime? LastAppSyncDate { get; private set; }
        
        /// <summary>
        /// This value is not taken from the application; callers set it.
        /// </summary>
        public string BackgroundColor { get; set; }

        public ApplicationViewModel(MCApplication application)
        {
            // The application object itself is kept alongside the copied values, and nothing here
            // refreshes those values.
            this.application = application;

            this.Name = application.Name;
            this.ProductKey = application.ProductKey;
            this.Username = application.Username;
            this.LastAppSyncDate = application.LastAppSyncDate;
        }
    }
}
