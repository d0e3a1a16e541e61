/*
 * Defines two exception types for an info service: one raised when the service is unavailable, one
 * for licensing problems. Each type offers the standard three constructors, which pass their
 * arguments straight to the base class.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using MobileClient.Core.Exceptions;
namespace MobileClient.Core.Services
{
    public class InfoServiceUnavailableException : Exception
    {
        public InfoServiceUnavailableException(): base()
        {

        }
        public InfoServiceUnavailableException(string message):base(message)
        {

        }
        public InfoServiceUnavailableException(string message, Exception inner):
            base(message, inner)
        {

        }
    }
    /// <summary>
    /// Unlike the unavailability exception, this one derives from UserException rather than
    /// Exception directly, so code that handles UserException also catches it.
    /// </summary>
    public class InfoServiceLicenseException : UserException
    {
        public InfoServiceLicenseException():base()
        {

        }
        public InfoServiceLicenseException(string message) : base(message)
        {

        }
        public InfoServiceLicenseException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }

}
