namespace MobileClient.Core.Exceptions
{
    using System;

    /// <summary>
    /// Validation failure raised by an event script; the message is the script's error text.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }
    }
}
