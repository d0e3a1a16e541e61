namespace MobileClient.Core.Exceptions
{
    using System;

    /// <summary>
    /// Error caused by the app's configuration (views, fields, definitions); shown to configurators and developers.
    /// </summary>
    public class ConfigurationException : Exception
    {
        public ConfigurationException(string message)
            : base(message)
        {
        }

        public ConfigurationException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
