// Stand-in for the exceptions of the RemObjects SDK that a call can raise: a server fault, and
// the fault for a session the server does not know (expired or never logged in).
using System;

namespace RemObjects.SDK.Exceptions
{
	/// <summary>
	/// An exception the server raised while handling a call; Message is the server's text.
	/// </summary>
	public class ServerException : Exception
	{
		public ServerException(string exceptionName, string message) : base(message)
		{
			this.ExceptionName = exceptionName;
		}

		/// <summary>
		/// Type name of the exception on the server.
		/// </summary>
		public string ExceptionName { get; private set; }
	}

	/// <summary>
	/// The session of the calling client was not found. Thrown by a server handler, it is sent as
	/// a fault with the session-expired marker; the client channel then asks for a new login
	/// (OnLoginNeeded) and sends the call once more.
	/// </summary>
	public class SessionNotFoundException : ServerException
	{
		public SessionNotFoundException(string message) : base("SessionNotFoundException", message)
		{
		}
	}
}
