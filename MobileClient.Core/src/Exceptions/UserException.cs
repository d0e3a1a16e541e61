namespace MobileClient.Core.Exceptions
{
    using System;

    /// <summary>
    /// Error whose message is meant for the user; ErrorService shows it to every user type.
    /// </summary>
    public class UserException : Exception
    {
        public UserException()
        {
        }

        public UserException(string message)
            : base(message)
        {
        }

        public UserException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
