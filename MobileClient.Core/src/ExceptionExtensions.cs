using System;
using System.Collections.Generic;

namespace MobileClient.Core
{
    public static class ExceptionExtensions
    {
        /// <summary>Provides an <see cref="IEnumerable&lt;T&gt;"/> with all exceptions starting with the given exception.</summary>
        public static IEnumerable<Exception> EnumerateAllExceptions(this Exception exception)
        {
            if (exception == null)
                throw new ArgumentNullException("exception");

            // Yields the outermost exception first, then each inner one until InnerException is
            // null.
            while (exception != null)
            {
                yield return exception;
                exception = exception.InnerException;
            }
        }

        /// <summary>Returns the exception that caused an <see cref="AggregateException"/> or the given <paramref name="exception"/>.</summary>
        /// <remarks>In contrast to <see cref="Exception.GetBaseException"/>, this function returns <paramref name="exception"/> itself if it is not an <see cref="AggregateException"/>.</remarks>
        public static Exception RemoveAggregateException(this Exception exception)
        {
            if (exception == null)
                throw new ArgumentNullException("exception");

            // GetBaseException unwraps nested aggregates down to the first underlying cause.
            if (exception is AggregateException)
                return exception.GetBaseException();

            return exception;
        }
    }
}
