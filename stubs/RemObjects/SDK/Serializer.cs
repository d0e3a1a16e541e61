// Stand-in for RemObjects.SDK.Serializer (RemObjects SDK): reads and writes named values in the
// own binary encoding of WireValueCodec. Records (ComplexType) are streamed through their own
// ReadComplex/WriteComplex, arrays element by element.
using System;
using System.Globalization;
using System.IO;
using RemObjects.SDK.DataSnap;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
	/// <summary>
	/// Every named value is written as its name (a string) followed by the tagged value, and read
	/// back in the same order; a read checks the name, so a reply read in another order than it
	/// was written fails with a clear message instead of returning wrong values.
	/// </summary>
	public class Serializer
	{
		private MemoryStream body = new MemoryStream();
		private BinaryWriter writer;
		private BinaryReader reader;

		public Serializer()
		{
			this.RecordStrictOrder = true;
			this.ResetBody(null);
		}

		/// <summary>
		/// True (the default on both sides): records stream their fields in declaration order;
		/// false: sorted by name. Client and server use the same code, hence the same order.
		/// </summary>
		public bool RecordStrictOrder { get; set; }

		#region Body

		/// <summary>
		/// Replaces the values with the given encoded values (null = none); reading starts at the
		/// first value, writing appends.
		/// </summary>
		protected void ResetBody(byte[] content)
		{
			this.body = new MemoryStream();
			if (content != null)
			{
				this.body.Write(content, 0, content.Length);
				this.body.Position = 0;
			}

			this.writer = new BinaryWriter(this.body);
			this.reader = new BinaryReader(this.body);
		}

		/// <summary>
		/// The encoded values written so far (or loaded).
		/// </summary>
		protected byte[] GetBody()
		{
			return this.body.ToArray();
		}

		#endregion

		#region Names

		private void WriteName(string name)
		{
			this.body.Seek(0, SeekOrigin.End);
			WireValueCodec.WriteString(this.writer, name);
		}

		private void ReadName(string name)
		{
			if (this.body.Position >= this.body.Length)
			{
				throw new InvalidDataException(string.Format("The message holds no value \"{0}\".", name));
			}

			string actual = WireValueCodec.ReadString(this.reader);
			if (!string.Equals(actual, name, StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidDataException(string.Format("Expected the value \"{0}\" but found \"{1}\".", name, actual));
			}
		}

		#endregion

		#region Typed values

		public void WriteInt32(string name, int value)
		{
			this.WriteName(name);
			WireValueCodec.WriteScalar(this.writer, value);
		}

		public int ReadInt32(string name)
		{
			return (int)this.Read(name, typeof(int), StreamingFormat.Default);
		}

		public void WriteInt64(string name, long value)
		{
			this.WriteName(name);
			WireValueCodec.WriteScalar(this.writer, value);
		}

		public long ReadInt64(string name)
		{
			return (long)this.Read(name, typeof(long), StreamingFormat.Default);
		}

		public void WriteDouble(string name, double value)
		{
			this.WriteName(name);
			WireValueCodec.WriteScalar(this.writer, value);
		}

		public double ReadDouble(string name)
		{
			return (double)this.Read(name, typeof(double), StreamingFormat.Default);
		}

		public void WriteBoolean(string name, bool value)
		{
			this.WriteName(name);
			WireValueCodec.WriteScalar(this.writer, value);
		}

		public bool ReadBoolean(string name)
		{
			return (bool)this.Read(name, typeof(bool), StreamingFormat.Default);
		}

		public void WriteDateTime(string name, DateTime value)
		{
			this.WriteName(name);
			WireValueCodec.WriteScalar(this.writer, value);
		}

		public DateTime ReadDateTime(string name)
		{
			return (DateTime)this.Read(name, typeof(DateTime), StreamingFormat.Default);
		}

		/// <summary>
		/// The three string kinds travel alike (UTF-8); the kind only documents the contract.
		/// </summary>
		public void WriteAnsiString(string name, string value)
		{
			this.Write(name, value, typeof(string), StreamingFormat.AnsiString);
		}

		public string ReadAnsiString(string name)
		{
			return (string)this.Read(name, typeof(string), StreamingFormat.AnsiString);
		}

		public void WriteUtf8String(string name, string value)
		{
			this.Write(name, value, typeof(string), StreamingFormat.Utf8String);
		}

		public string ReadUtf8String(string name)
		{
			return (string)this.Read(name, typeof(string), StreamingFormat.Utf8String);
		}

		public void WriteWideString(string name, string value)
		{
			this.Write(name, value, typeof(string), StreamingFormat.WideString);
		}

		public string ReadWideString(string name)
		{
			return (string)this.Read(name, typeof(string), StreamingFormat.WideString);
		}

		/// <summary>
		/// A variant keeps its own type on the wire (Int32 stays Int32, etc.).
		/// </summary>
		public void WriteVariant(string name, object value)
		{
			this.Write(name, value, typeof(object), StreamingFormat.Variant);
		}

		public object ReadVariant(string name)
		{
			return this.Read(name, typeof(object), StreamingFormat.Variant);
		}

		#endregion

		#region Any value

		/// <summary>
		/// Writes a value of the given declared type: records, arrays, Binary, strings, numbers,
		/// dates, or (for object) a variant.
		/// </summary>
		public void Write(string name, object value, Type type, StreamingFormat format)
		{
			this.WriteName(name);
			this.WriteValue(value, type);
		}

		/// <summary>
		/// Reads a value as the given type; null comes back as null (the default for value types).
		/// </summary>
		public object Read(string name, Type type, StreamingFormat format)
		{
			this.ReadName(name);
			return this.ReadValue(type);
		}

		private void WriteValue(object value, Type type)
		{
			if (value == null)
			{
				WireValueCodec.WriteScalar(this.writer, null);
				return;
			}

			ComplexType complex = value as ComplexType;
			if (complex != null)
			{
				this.writer.Write((byte)WireTag.Complex);
				WireValueCodec.WriteString(this.writer, value.GetType().Name);
				complex.WriteComplex(this);
				return;
			}

			Array array = value as Array;
			if (array != null && !(value is byte[]))
			{
				Type elementType = (type != null && type.IsArray ? type.GetElementType() : null) ?? value.GetType().GetElementType();
				this.writer.Write((byte)WireTag.Array);
				this.writer.Write(array.Length);
				foreach (object element in array)
				{
					this.WriteValue(element, elementType);
				}
				return;
			}

			WireValueCodec.WriteScalar(this.writer, value);
		}

		private object ReadValue(Type type)
		{
			WireTag tag = WireValueCodec.ReadTag(this.reader);

			switch (tag)
			{
				case WireTag.Null:
					return type != null && type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;

				case WireTag.Complex:
					string typeName = WireValueCodec.ReadString(this.reader);
					Type complexType = type == null || type.IsAbstract || type == typeof(object) ? TypeManager.FindType(typeName) : type;
					ComplexType complex = (ComplexType)TypeManager.CreateInstance(complexType);
					complex.ReadComplex(this);
					return complex;

				case WireTag.Array:
					int count = this.reader.ReadInt32();
					Type elementType = (type != null && type.IsArray ? type.GetElementType() : null) ?? typeof(object);
					Array array = Array.CreateInstance(elementType, count);
					for (int i = 0; i < count; i++)
					{
						array.SetValue(this.ReadValue(elementType), i);
					}
					return array;
			}

			return ConvertValue(WireValueCodec.ReadScalar(this.reader, tag), type);
		}

		/// <summary>
		/// Brings a decoded scalar to the requested type (e.g. bytes to Binary, Int64 to Int32).
		/// </summary>
		private static object ConvertValue(object value, Type type)
		{
			if (value == null || type == null || type == typeof(object) || type.IsInstanceOfType(value))
			{
				return value;
			}

			byte[] bytes = value as byte[];
			if (bytes != null && typeof(Binary).IsAssignableFrom(type))
			{
				return new Binary(bytes);
			}

			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (target.IsInstanceOfType(value))
			{
				return value;
			}

			if (target == typeof(Guid))
			{
				return Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
			}

			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
