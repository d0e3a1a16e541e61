namespace MobileClient.Core.Exceptions
{
    using System;

    /// <summary>
    /// Programming error inside the client; shown to developers only.
    /// </summary>
    public class DeveloperException : Exception
    {
        public DeveloperException(string message)
            : base(message)
        {
        }

        public DeveloperException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
