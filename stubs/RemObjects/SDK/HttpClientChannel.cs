// Stand-in for RemObjects.SDK.WinInetHttpClientChannel (RemObjects SDK): the HTTP client
// channel, here over HttpClient: each message is POSTed to TargetUrl and the response body is
// the reply.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace RemObjects.SDK.Client
{
	/// <summary>
	/// The HTTP POST of one message. A connection failure, a timeout, or a response that is not a
	/// message (e.g. an HTTP error page) is raised as WebException.
	/// </summary>
	public static class HttpTransport
	{
		private static readonly HttpClient client = new HttpClient() { Timeout = Timeout.InfiniteTimeSpan };

		/// <summary>
		/// Posts the request; timeoutSeconds &lt;= 0 means the usual HTTP client limit of 100 seconds.
		/// </summary>
		public static async Task<byte[]> PostAsync(string targetUrl, byte[] request, int timeoutSeconds)
		{
			if (string.IsNullOrEmpty(targetUrl))
			{
				throw new InvalidOperationException("The channel has no TargetUrl.");
			}

			using (CancellationTokenSource timeout = new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds > 0 ? timeoutSeconds : 100)))
			using (ByteArrayContent content = new ByteArrayContent(request))
			{
				content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

				HttpResponseMessage response;
				byte[] reply;
				try
				{
					response = await client.PostAsync(targetUrl, content, timeout.Token).ConfigureAwait(false);
					reply = await response.Content.ReadAsByteArrayAsync(timeout.Token).ConfigureAwait(false);
				}
				catch (OperationCanceledException e)
				{
					throw new WebException(string.Format("The request to {0} timed out.", targetUrl), e, WebExceptionStatus.Timeout, null);
				}
				catch (HttpRequestException e)
				{
					throw new WebException(e.Message, e, WebExceptionStatus.ConnectFailure, null);
				}

				using (response)
				{
					// A fault travels as a message whatever the status; anything else that is not
					// a message is a protocol error.
					if (!Message.IsMessage(reply))
					{
						throw new WebException(string.Format("The server at {0} answered {1} {2} without a message.", targetUrl, (int)response.StatusCode, response.ReasonPhrase), WebExceptionStatus.ProtocolError);
					}
				}

				return reply;
			}
		}
	}
}

namespace RemObjects.SDK
{
	/// <summary>
	/// HTTP channel: posts every message to TargetUrl; Timeout is in seconds (0 = the usual 100 seconds).
	/// </summary>
	public class WinInetHttpClientChannel : ClientChannel
	{
		public WinInetHttpClientChannel()
		{
		}

		public string TargetUrl { get; set; }

		public int Timeout { get; set; }

		protected override Task<byte[]> SendRequestAsync(byte[] request)
		{
			return Client.HttpTransport.PostAsync(this.TargetUrl, request, this.Timeout);
		}
	}
}
