// Stand-in for RemObjects.SDK.IMessage, Message and BinMessage (RemObjects SDK): one request or
// reply in an own simple binary layout (not the product's format):
//   "MCBM", version byte 1, kind byte (1 request, 2 response, 3 fault), client id (16 bytes),
//   request: library, interface and method name; fault: exception name, message, session-expired
//   flag (byte); then the named values in the order they were written (see Serializer).
using System;
using System.IO;
using System.Text;
using RemObjects.SDK.DataSnap;
using RemObjects.SDK.Exceptions;

namespace RemObjects.SDK
{
	public enum MessageKind : byte
	{
		Request = 1,
		Response = 2,
		Fault = 3
	}

	/// <summary>
	/// A message written by a proxy (request) and then read by it (the reply the channel loaded
	/// into it); the server reads the request and writes the reply through the same members.
	/// </summary>
	public interface IMessage
	{
		/// <summary>
		/// Identifies the client; the server keeps the session of a login under this id.
		/// </summary>
		Guid ClientID { get; set; }

		void InitializeRequestMessage(IChannel channel, string libraryName, string interfaceName, string messageName);
		void FinalizeMessage();
		void Clear();

		void Write(string name, object value, Type type, StreamingFormat format);
		void WriteAnsiString(string name, string value);
		void WriteUtf8String(string name, string value);
		void WriteWideString(string name, string value);
		void WriteBoolean(string name, bool value);
		void WriteDateTime(string name, DateTime value);
		void WriteInt32(string name, int value);
		void WriteInt64(string name, long value);
		void WriteVariant(string name, object value);

		object Read(string name, Type type, StreamingFormat format);
		string ReadAnsiString(string name);
		string ReadUtf8String(string name);
		string ReadWideString(string name);
		bool ReadBoolean(string name);
		DateTime ReadDateTime(string name);
		int ReadInt32(string name);
		long ReadInt64(string name);
	}

	public abstract class Message : Serializer, IMessage
	{
		private static readonly byte[] Magic = Encoding.ASCII.GetBytes("MCBM");
		private const byte Version = 1;

		protected Message()
		{
			this.ClientID = Guid.NewGuid();
			this.Kind = MessageKind.Request;
		}

		public Guid ClientID { get; set; }

		public MessageKind Kind { get; private set; }

		public string LibraryName { get; private set; }

		public string InterfaceName { get; private set; }

		public string MessageName { get; private set; }

		/// <summary>
		/// For a fault: the server's exception type name, its text, and whether the session of
		/// this client was not found (expired or never logged in).
		/// </summary>
		public string ExceptionName { get; private set; }

		public string ErrorMessage { get; private set; }

		public bool SessionExpired { get; private set; }

		/// <summary>
		/// A new empty message of the same kind of class.
		/// </summary>
		protected abstract Message CreateEmpty();

		/// <summary>
		/// A fresh message for one call that keeps this message's client id, so every call made
		/// through one configured message runs in the same session.
		/// </summary>
		public Message Clone()
		{
			Message message = this.CreateEmpty();
			message.ClientID = this.ClientID;
			message.RecordStrictOrder = this.RecordStrictOrder;
			return message;
		}

		#region Client side

		public void InitializeRequestMessage(IChannel channel, string libraryName, string interfaceName, string messageName)
		{
			this.Kind = MessageKind.Request;
			this.LibraryName = libraryName;
			this.InterfaceName = interfaceName;
			this.MessageName = messageName;
			this.ExceptionName = null;
			this.ErrorMessage = null;
			this.SessionExpired = false;
			this.ResetBody(null);
		}

		/// <summary>
		/// Ends the writing of the values; the message can then be sent (ToArray).
		/// </summary>
		public void FinalizeMessage()
		{
		}

		/// <summary>
		/// Drops the values (after the reply has been read).
		/// </summary>
		public void Clear()
		{
			this.ResetBody(null);
		}

		/// <summary>
		/// The exception a client raises for a fault message.
		/// </summary>
		public Exception CreateFaultException()
		{
			if (this.SessionExpired)
			{
				return new SessionNotFoundException(this.ErrorMessage);
			}

			return new ServerException(this.ExceptionName, this.ErrorMessage);
		}

		#endregion

		#region Server side

		/// <summary>
		/// The reply to this request: same client id and names; write the results in the order the
		/// proxy reads them, then FinalizeMessage and ToArray.
		/// </summary>
		public Message CreateResponse()
		{
			Message response = this.Clone();
			response.Kind = MessageKind.Response;
			response.LibraryName = this.LibraryName;
			response.InterfaceName = this.InterfaceName;
			response.MessageName = this.MessageName;
			return response;
		}

		/// <summary>
		/// A fault reply: the client raises an exception with the message, or, when
		/// sessionExpired is set, re-logs in (OnLoginNeeded) and sends the request once more.
		/// </summary>
		public Message CreateFault(string exceptionName, string errorMessage, bool sessionExpired)
		{
			Message fault = this.CreateResponse();
			fault.Kind = MessageKind.Fault;
			fault.ExceptionName = exceptionName;
			fault.ErrorMessage = errorMessage;
			fault.SessionExpired = sessionExpired;
			return fault;
		}

		/// <summary>
		/// A fault for an exception; a SessionNotFoundException marks the session as expired.
		/// </summary>
		public Message CreateFault(Exception exception)
		{
			return this.CreateFault(exception.GetType().Name, exception.Message, exception is SessionNotFoundException);
		}

		#endregion

		#region Encoding

		/// <summary>
		/// The whole message as bytes (header and values).
		/// </summary>
		public byte[] ToArray()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
				{
					writer.Write(Magic);
					writer.Write(Version);
					writer.Write((byte)this.Kind);
					writer.Write(this.ClientID.ToByteArray());

					if (this.Kind == MessageKind.Request)
					{
						WireValueCodec.WriteString(writer, this.LibraryName);
						WireValueCodec.WriteString(writer, this.InterfaceName);
						WireValueCodec.WriteString(writer, this.MessageName);
					}
					else if (this.Kind == MessageKind.Fault)
					{
						WireValueCodec.WriteString(writer, this.ExceptionName);
						WireValueCodec.WriteString(writer, this.ErrorMessage);
						writer.Write(this.SessionExpired);
					}

					writer.Write(this.GetBody());
				}

				return stream.ToArray();
			}
		}

		/// <summary>
		/// Replaces this message with the decoded bytes (a reply on the client, a request on the
		/// server); reading then starts at the first value.
		/// </summary>
		public void LoadFromArray(byte[] data)
		{
			if (!IsMessage(data))
			{
				throw new InvalidDataException("The data is not a message.");
			}

			using (MemoryStream stream = new MemoryStream(data))
			using (BinaryReader reader = new BinaryReader(stream))
			{
				reader.ReadBytes(Magic.Length + 1);
				this.Kind = (MessageKind)reader.ReadByte();
				this.ClientID = new Guid(reader.ReadBytes(16));
				this.ExceptionName = null;
				this.ErrorMessage = null;
				this.SessionExpired = false;

				if (this.Kind == MessageKind.Request)
				{
					this.LibraryName = WireValueCodec.ReadString(reader);
					this.InterfaceName = WireValueCodec.ReadString(reader);
					this.MessageName = WireValueCodec.ReadString(reader);
				}
				else if (this.Kind == MessageKind.Fault)
				{
					this.ExceptionName = WireValueCodec.ReadString(reader);
					this.ErrorMessage = WireValueCodec.ReadString(reader);
					this.SessionExpired = reader.ReadBoolean();
				}

				this.ResetBody(reader.ReadBytes((int)(stream.Length - stream.Position)));
			}
		}

		/// <summary>
		/// True when the bytes start like a message of this encoding.
		/// </summary>
		public static bool IsMessage(byte[] data)
		{
			if (data == null || data.Length < Magic.Length + 2 + 16)
			{
				return false;
			}

			for (int i = 0; i < Magic.Length; i++)
			{
				if (data[i] != Magic[i])
				{
					return false;
				}
			}

			return data[Magic.Length] == Version;
		}

		#endregion
	}

	/// <summary>
	/// The binary message used by the proxies.
	/// </summary>
	public class BinMessage : Message
	{
		public BinMessage()
		{
		}

		protected override Message CreateEmpty()
		{
			return new BinMessage();
		}

		/// <summary>
		/// Decodes a message (server: the request body).
		/// </summary>
		public static BinMessage FromArray(byte[] data)
		{
			BinMessage message = new BinMessage();
			message.LoadFromArray(data);
			return message;
		}
	}
}
