using System;

namespace MobileClient.Core.Services
{
    /// <summary>
    /// server info parcel to pass information about the server and the application to the app
    /// </summary>
    public class ServerInfo
    {
        public string ApplicationName { get; set; }
        public string DatabaseName { get; set; }
        public string ServerUrl { get; set; }
        /// <summary>
        /// Time until which this server information is valid.
        /// </summary>
        public DateTime ValidUntil { get; set; }
    }
}
