/*
 * Represents a user-facing error for an unsupported feature; both constructors use the
 * CoreResources.FeatureNotSupported message, and one also wraps the causing exception.
 */
namespace MobileClient.Core.Exceptions
{
    using System;
    using MobileClient.Core.Resources;

    public class FeatureNotSupportedException : UserException
    {
        public FeatureNotSupportedException()
            : base(CoreResources.FeatureNotSupported)
        {
        }

        public FeatureNotSupportedException(Exception inner)
            : base(CoreResources.FeatureNotSupported, inner)
        {
        }
    }
}
