// Stand-in for the server-side message dispatch of the RemObjects SDK: decodes a request body,
// lets the server's handler read the parameters and write the results, and encodes the reply or
// the fault. Used by the stand-in CRM server with the same message code as the client proxies.
using System;

namespace RemObjects.SDK.Server
{
	public static class MessageDispatcher
	{
		/// <summary>
		/// Decodes the request (InterfaceName, MessageName, ClientID, then the parameters through
		/// Read* in the order the proxy wrote them), calls handler(request, response), and returns
		/// the encoded response; an exception from the handler becomes a fault with its message
		/// (a SessionNotFoundException one with the session-expired marker). Data that is not a
		/// request raises InvalidDataException.
		/// </summary>
		public static byte[] Dispatch(byte[] requestData, Action<Message, Message> handler)
		{
			BinMessage request = BinMessage.FromArray(requestData);
			if (request.Kind != MessageKind.Request)
			{
				throw new System.IO.InvalidDataException("The message is not a request.");
			}

			Message response = request.CreateResponse();
			try
			{
				handler(request, response);
				response.FinalizeMessage();
				return response.ToArray();
			}
			catch (Exception e)
			{
				return request.CreateFault(e).ToArray();
			}
		}
	}
}
