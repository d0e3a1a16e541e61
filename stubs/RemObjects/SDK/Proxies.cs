// Stand-in for the proxy bases of the RemObjects SDK (IRemoteService, RemoteService, Proxy,
// AsyncProxy, IROService, IROService_Async): what the generated proxies derive from.
using System;

namespace RemObjects.SDK
{
	/// <summary>
	/// A configured pair of message and channel that proxies are built on.
	/// </summary>
	public interface IRemoteService
	{
		IMessage Message { get; }

		IClientChannel Channel { get; }
	}

	public class RemoteService : IRemoteService
	{
		public RemoteService()
		{
		}

		public IMessage Message { get; set; }

		public IClientChannel Channel { get; set; }
	}

	/// <summary>
	/// Marker of a synchronous service contract.
	/// </summary>
	public interface IROService
	{
	}

	/// <summary>
	/// Marker of an asynchronous service contract.
	/// </summary>
	public interface IROService_Async
	{
	}

	/// <summary>
	/// What both proxy kinds share: the channel, the configured message (whose client id every
	/// call keeps) and the interface name sent with every call.
	/// </summary>
	public abstract class ProxyBase
	{
		private readonly IMessage message;
		private readonly IClientChannel clientChannel;
		private readonly string overrideInterfaceName;

		protected ProxyBase(IMessage message, IClientChannel clientChannel) : this(message, clientChannel, null)
		{
		}

		protected ProxyBase(IMessage message, IClientChannel clientChannel, string overrideInterfaceName)
		{
			if (message == null)
			{
				throw new ArgumentNullException("message");
			}

			if (clientChannel == null)
			{
				throw new ArgumentNullException("clientChannel");
			}

			this.message = message;
			this.clientChannel = clientChannel;
			this.overrideInterfaceName = overrideInterfaceName;
		}

		protected ProxyBase(IRemoteService remoteService) : this(remoteService, null)
		{
		}

		protected ProxyBase(IRemoteService remoteService, string overrideInterfaceName)
			: this(remoteService.Message, remoteService.Channel, overrideInterfaceName)
		{
		}

		protected ProxyBase(Uri uri) : this(uri.ToString())
		{
		}

		protected ProxyBase(string url) : this(new BinMessage(), new WinInetHttpClientChannel() { TargetUrl = url }, null)
		{
		}

		/// <summary>
		/// The interface name of the service the proxy calls.
		/// </summary>
		[CLSCompliant(false)]
		protected abstract string __GetInterfaceName();

		[CLSCompliant(false)]
		protected string __GetActiveInterfaceName()
		{
			return string.IsNullOrEmpty(this.overrideInterfaceName) ? this.__GetInterfaceName() : this.overrideInterfaceName;
		}

		/// <summary>
		/// A message of its own for each call (calls may overlap), with the client id of the
		/// configured message, so the session of the login is the one every call uses.
		/// </summary>
		[CLSCompliant(false)]
		protected IMessage __GetMessage()
		{
			Message configured = this.message as Message;
			return configured != null ? configured.Clone() : this.message;
		}

		[CLSCompliant(false)]
		protected IClientChannel __ClientChannel
		{
			get { return this.clientChannel; }
		}
	}

	/// <summary>
	/// Base of the blocking proxies (Dispatch).
	/// </summary>
	public abstract class Proxy : ProxyBase
	{
		protected Proxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		protected Proxy(IMessage message, IClientChannel clientChannel, string overrideInterfaceName) : base(message, clientChannel, overrideInterfaceName)
		{
		}

		protected Proxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		protected Proxy(IRemoteService remoteService, string overrideInterfaceName) : base(remoteService, overrideInterfaceName)
		{
		}

		protected Proxy(Uri uri) : base(uri)
		{
		}

		protected Proxy(string url) : base(url)
		{
		}
	}

	/// <summary>
	/// Base of the asynchronous proxies (AsyncDispatch, Begin/End pairs).
	/// </summary>
	public abstract class AsyncProxy : ProxyBase
	{
		protected AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
		{
		}

		protected AsyncProxy(IMessage message, IClientChannel clientChannel, string overrideInterfaceName) : base(message, clientChannel, overrideInterfaceName)
		{
		}

		protected AsyncProxy(IRemoteService remoteService) : base(remoteService)
		{
		}

		protected AsyncProxy(IRemoteService remoteService, string overrideInterfaceName) : base(remoteService, overrideInterfaceName)
		{
		}

		protected AsyncProxy(Uri uri) : base(uri)
		{
		}

		protected AsyncProxy(string url) : base(url)
		{
		}
	}
}
