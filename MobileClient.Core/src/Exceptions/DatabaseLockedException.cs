/*
 * Represents a user-facing error for a locked database; both constructors take the message from
 * CoreResources.DatabaseLocked, and one also keeps the causing exception.
 */
namespace MobileClient.Core.Exceptions
{
    using System;
    using MobileClient.Core.Resources;

    public class DatabaseLockedException : UserException
    {
        public DatabaseLockedException()
            : base(CoreResources.DatabaseLocked)
        {
        }

        public DatabaseLockedException(Exception inner)
            : base(CoreResources.DatabaseLocked, inner)
        {
        }
    }
}
