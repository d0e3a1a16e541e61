// Stand-in for the value encoding of the RemObjects SDK binary message format. This is an own,
// simple encoding (not the product's format), shared by the client proxies and the stand-in
// server: every value is a one-byte tag followed by its payload, little-endian.
using System;
using System.IO;
using System.Text;

namespace RemObjects.SDK.DataSnap
{
	/// <summary>
	/// Tag written in front of every value.
	/// </summary>
	public enum WireTag : byte
	{
		Null = 0,
		Int32 = 1,
		Int64 = 2,
		Double = 3,
		Boolean = 4,
		DateTime = 5,
		String = 6,
		Binary = 7,
		Array = 8,
		Complex = 9,
		Decimal = 10,
		Guid = 11
	}

	/// <summary>
	/// Reads and writes tagged values. Strings are UTF-8 with an Int32 byte length (-1 = null);
	/// DateTime is its ticks (Int64) and kind (byte); Binary is an Int32 length and the bytes;
	/// arrays are an Int32 count followed by the tagged elements; complex values are the type name
	/// followed by their named fields (see <see cref="RemObjects.SDK.Serializer"/>).
	/// </summary>
	public static class WireValueCodec
	{
		public static void WriteString(BinaryWriter writer, string value)
		{
			if (value == null)
			{
				writer.Write(-1);
				return;
			}

			byte[] bytes = Encoding.UTF8.GetBytes(value);
			writer.Write(bytes.Length);
			writer.Write(bytes);
		}

		public static string ReadString(BinaryReader reader)
		{
			int length = reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}

			return Encoding.UTF8.GetString(ReadBytes(reader, length));
		}

		public static void WriteBytes(BinaryWriter writer, byte[] value)
		{
			writer.Write(value.Length);
			writer.Write(value);
		}

		public static byte[] ReadBytes(BinaryReader reader)
		{
			return ReadBytes(reader, reader.ReadInt32());
		}

		private static byte[] ReadBytes(BinaryReader reader, int length)
		{
			byte[] bytes = reader.ReadBytes(length);
			if (bytes.Length != length)
			{
				throw new EndOfStreamException("The message ends inside a value.");
			}

			return bytes;
		}

		/// <summary>
		/// Writes a scalar value with its own tag (a variant). Smaller integer types travel as
		/// Int32, UInt32 and UInt64 as Int64, Single as Double; DBNull as Null.
		/// </summary>
		public static void WriteScalar(BinaryWriter writer, object value)
		{
			if (value == null || value is DBNull)
			{
				writer.Write((byte)WireTag.Null);
				return;
			}

			switch (value)
			{
				case int i:
					writer.Write((byte)WireTag.Int32);
					writer.Write(i);
					return;
				case short _:
				case ushort _:
				case byte _:
				case sbyte _:
					writer.Write((byte)WireTag.Int32);
					writer.Write(Convert.ToInt32(value));
					return;
				case long l:
					writer.Write((byte)WireTag.Int64);
					writer.Write(l);
					return;
				case uint _:
				case ulong _:
					writer.Write((byte)WireTag.Int64);
					writer.Write(Convert.ToInt64(value));
					return;
				case double d:
					writer.Write((byte)WireTag.Double);
					writer.Write(d);
					return;
				case float f:
					writer.Write((byte)WireTag.Double);
					writer.Write((double)f);
					return;
				case bool b:
					writer.Write((byte)WireTag.Boolean);
					writer.Write(b);
					return;
				case DateTime dt:
					writer.Write((byte)WireTag.DateTime);
					writer.Write(dt.Ticks);
					writer.Write((byte)dt.Kind);
					return;
				case string s:
					writer.Write((byte)WireTag.String);
					WriteString(writer, s);
					return;
				case char c:
					writer.Write((byte)WireTag.String);
					WriteString(writer, c.ToString());
					return;
				case byte[] bytes:
					writer.Write((byte)WireTag.Binary);
					WriteBytes(writer, bytes);
					return;
				case MemoryStream stream:
					writer.Write((byte)WireTag.Binary);
					WriteBytes(writer, stream.ToArray());
					return;
				case decimal m:
					writer.Write((byte)WireTag.Decimal);
					foreach (int bits in decimal.GetBits(m))
					{
						writer.Write(bits);
					}
					return;
				case Guid g:
					writer.Write((byte)WireTag.Guid);
					writer.Write(g.ToByteArray());
					return;
			}

			throw new NotSupportedException(string.Format("A value of type {0} cannot be streamed.", value.GetType()));
		}

		/// <summary>
		/// Reads the payload of a scalar whose tag has already been read. Binary comes back as a
		/// byte array.
		/// </summary>
		public static object ReadScalar(BinaryReader reader, WireTag tag)
		{
			switch (tag)
			{
				case WireTag.Null:
					return null;
				case WireTag.Int32:
					return reader.ReadInt32();
				case WireTag.Int64:
					return reader.ReadInt64();
				case WireTag.Double:
					return reader.ReadDouble();
				case WireTag.Boolean:
					return reader.ReadBoolean();
				case WireTag.DateTime:
					long ticks = reader.ReadInt64();
					return new DateTime(ticks, (DateTimeKind)reader.ReadByte());
				case WireTag.String:
					return ReadString(reader);
				case WireTag.Binary:
					return ReadBytes(reader);
				case WireTag.Decimal:
					int[] bits = new int[4];
					for (int i = 0; i < bits.Length; i++)
					{
						bits[i] = reader.ReadInt32();
					}
					return new decimal(bits);
				case WireTag.Guid:
					return new Guid(ReadBytes(reader, 16));
			}

			throw new InvalidDataException(string.Format("Unexpected value tag {0}.", tag));
		}

		public static WireTag ReadTag(BinaryReader reader)
		{
			return (WireTag)reader.ReadByte();
		}
	}
}
