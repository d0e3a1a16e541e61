// Stand-in for the client channels of the RemObjects SDK (IChannel, IClientChannel,
// IClientAsyncResult, ClientChannel, LoginNeededEventArgs): a channel sends a finalized request
// message and loads the reply into the same message object.
using System;
using System.Threading.Tasks;
using RemObjects.DataAbstract.Channels;

namespace RemObjects.SDK
{
	public interface IChannel
	{
	}

	/// <summary>
	/// Result of an asynchronous dispatch; Message holds the reply once the call has completed
	/// (reading it waits for the call and rethrows its failure).
	/// </summary>
	public interface IClientAsyncResult : IAsyncResult
	{
		IMessage Message { get; }
	}

	public interface IClientChannel : IChannel
	{
		void Dispatch(IMessage message);

		IClientAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData);
	}

	/// <summary>
	/// Raised when the server does not know the caller's session; a handler logs in again and sets
	/// LoginSuccessful, and the call is then sent once more.
	/// </summary>
	public class LoginNeededEventArgs : EventArgs
	{
		public bool LoginSuccessful { get; set; }
	}

	/// <summary>
	/// Sends messages through the transport of the derived channel. A fault reply raises its
	/// exception (ServerException, or SessionNotFoundException when the session is unknown and no
	/// new login could be made); a transport failure surfaces as the transport's exception
	/// (WebException for HTTP).
	/// </summary>
	public abstract class ClientChannel : IClientChannel
	{
		public event EventHandler<LoginNeededEventArgs> OnLoginNeeded;

		/// <summary>
		/// Sends the encoded request and returns the encoded reply.
		/// </summary>
		protected abstract Task<byte[]> SendRequestAsync(byte[] request);

		public void Dispatch(IMessage message)
		{
			this.DispatchAsync(message).GetAwaiter().GetResult();
		}

		public IClientAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData)
		{
			return new ClientAsyncResult(message, Task.Run(() => this.DispatchAsync(message)), callback, userData);
		}

		private async Task DispatchAsync(IMessage message)
		{
			Message requestMessage = message as Message;
			if (requestMessage == null)
			{
				throw new ArgumentException("The message cannot be sent by this channel.", "message");
			}

			byte[] request = requestMessage.ToArray();

			for (int attempt = 0; ; attempt++)
			{
				byte[] reply = await this.SendRequestAsync(request).ConfigureAwait(false);
				requestMessage.LoadFromArray(reply);

				if (requestMessage.Kind != MessageKind.Fault)
				{
					return;
				}

				// The login binds a new session to the same client id, so the unchanged request
				// can be sent again.
				if (requestMessage.SessionExpired && attempt == 0 && this.RaiseLoginNeeded())
				{
					continue;
				}

				throw requestMessage.CreateFaultException();
			}
		}

		private bool RaiseLoginNeeded()
		{
			EventHandler<LoginNeededEventArgs> handler = this.OnLoginNeeded;
			if (handler == null)
			{
				return false;
			}

			LoginNeededEventArgs args = new LoginNeededEventArgs();
			handler(this, args);
			return args.LoginSuccessful;
		}
	}
}
