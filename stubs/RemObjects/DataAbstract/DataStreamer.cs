// Stand-in for the data streamers of Data Abstract (RemObjects.DataAbstract: DataStreamer,
// Bin2DataStreamer, StreamElement, StreamElementType, StreamerInitialization): write tables and
// deltas into a Binary and read them back, in the own layout of RemObjectsData.DataStreamCodec.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RemObjects.DataAbstract.Data;
using RemObjects.DataAbstract.Schema;
using RemObjects.DataAbstract.Store;
using RemObjects.SDK.Types;

namespace RemObjects.DataAbstract
{
	public enum StreamerInitialization
	{
		Read,
		Write,
		ReadWrite
	}

	public enum StreamElementType
	{
		DataTable,
		Delta
	}

	/// <summary>
	/// A table or delta held by a data stream; Schema gives its fields (with the key flags).
	/// </summary>
	public class StreamElement
	{
		public StreamElement(StoredDataTable table)
		{
			this.Type = StreamElementType.DataTable;
			this.Table = table;
			this.Schema = table.Schema;
		}

		public StreamElement(Delta delta)
		{
			this.Type = StreamElementType.Delta;
			this.Delta = delta;
			this.Schema = delta.Schema;
		}

		public string Name
		{
			get { return this.Schema.Name; }
		}

		public StreamElementType Type { get; private set; }

		public SchemaDataTable Schema { get; private set; }

		/// <summary>
		/// The rows, for a table element.
		/// </summary>
		public StoredDataTable Table { get; private set; }

		/// <summary>
		/// The changes, for a delta element.
		/// </summary>
		public Delta Delta { get; private set; }
	}

	/// <summary>
	/// Holds the elements of one stream in memory: InitializeStreamer with Read decodes the
	/// stream's elements; writes collect elements, and FinalizeStreamer encodes all of them into
	/// the stream.
	/// </summary>
	public abstract class DataStreamer : IDisposable
	{
		private List<StreamElement> elements = new List<StreamElement>();
		private readonly HashSet<StreamElement> readDeltas = new HashSet<StreamElement>();
		private Binary stream;
		private StreamerInitialization mode;

		protected DataStreamer()
		{
		}

		protected DataStreamer(Binary stream, StreamerInitialization mode)
		{
			this.InitializeStreamer(stream, mode);
		}

		/// <summary>
		/// Encodes the elements into the target stream, from its start.
		/// </summary>
		protected abstract void WriteElements(Binary target, IList<StreamElement> elements);

		/// <summary>
		/// Decodes the elements of the whole source stream.
		/// </summary>
		protected abstract List<StreamElement> ReadElements(Binary source);

		public void InitializeStreamer(Binary stream, StreamerInitialization mode)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}

			this.stream = stream;
			this.mode = mode;
			this.readDeltas.Clear();
			this.elements = mode == StreamerInitialization.Read || (mode == StreamerInitialization.ReadWrite && stream.Length > 0)
				? this.ReadElements(stream)
				: new List<StreamElement>();
		}

		public void FinalizeStreamer()
		{
			if (this.stream != null && this.mode != StreamerInitialization.Read)
			{
				this.WriteElements(this.stream, this.elements);
			}
		}

		public IEnumerable<StreamElement> ListElements(StreamElementType type)
		{
			return this.elements.Where(e => e.Type == type).ToArray();
		}

		#region Tables

		public IDataReader GetDataReader(string tableName)
		{
			return new DataTableReader(this.FindTable(tableName).Table);
		}

		public SchemaDataTable ReadDataTableSchema(string tableName)
		{
			return this.FindTable(tableName).Schema;
		}

		/// <summary>
		/// Adds a table (named schema.Name) with the given rows, one value per schema field; a
		/// value is brought to its field's type where it converts (e.g. Int64 to Int32, text to a
		/// date), otherwise kept as it is.
		/// </summary>
		public void WriteDataTable(SchemaDataTable schema, IEnumerable<object[]> rows)
		{
			if (schema == null)
			{
				throw new ArgumentNullException("schema");
			}

			StoredDataTable table = new StoredDataTable(schema);
			foreach (object[] row in rows ?? Enumerable.Empty<object[]>())
			{
				if (row.Length != schema.Fields.Count)
				{
					throw new ArgumentException(string.Format("A row of \"{0}\" has {1} values for {2} fields.", schema.Name, row.Length, schema.Fields.Count));
				}

				object[] values = new object[row.Length];
				for (int i = 0; i < row.Length; i++)
				{
					values[i] = ToFieldType(row[i], schema.Fields[i].DataType);
				}

				table.Rows.Add(values);
			}

			this.elements.Add(new StreamElement(table));
		}

		private StreamElement FindTable(string tableName)
		{
			StreamElement element = this.elements.FirstOrDefault(e => e.Type == StreamElementType.DataTable &&
				string.Equals(e.Name, tableName, StringComparison.OrdinalIgnoreCase));
			if (element == null)
			{
				throw new KeyNotFoundException(string.Format("The data stream holds no table \"{0}\".", tableName));
			}

			return element;
		}

		private static object ToFieldType(object value, DataType dataType)
		{
			Type type = FieldUtils.DataTypeToType(dataType);
			if (value == null || value is DBNull)
			{
				return null;
			}

			if (type == typeof(object) || type.IsInstanceOfType(value) || !(value is IConvertible) || type == typeof(byte[]) || type == typeof(Guid))
			{
				return value;
			}

			try
			{
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				return value;
			}
		}

		#endregion

		#region Deltas

		public void WriteDelta(Delta delta)
		{
			if (delta == null)
			{
				throw new ArgumentNullException("delta");
			}

			this.elements.Add(new StreamElement(delta));
		}

		/// <summary>
		/// Fills the delta with the changes of the next unread delta element of the delta's table
		/// name (or, when none has that name, of the next unread delta element).
		/// </summary>
		public void ReadDelta(Delta delta)
		{
			if (delta == null)
			{
				throw new ArgumentNullException("delta");
			}

			StreamElement[] unread = this.elements.Where(e => e.Type == StreamElementType.Delta && !this.readDeltas.Contains(e)).ToArray();
			StreamElement element = unread.FirstOrDefault(e => string.Equals(e.Name, delta.Schema.Name, StringComparison.OrdinalIgnoreCase)) ?? unread.FirstOrDefault();
			if (element == null)
			{
				throw new InvalidOperationException("The data stream holds no further delta.");
			}

			this.readDeltas.Add(element);

			foreach (DeltaChange stored in element.Delta)
			{
				DeltaChange change = delta.Add(stored.ChangeID);
				change.Type = stored.Type;
				foreach (KeyValuePair<string, object> value in stored.OldValues)
				{
					change.OldValues[value.Key] = value.Value;
				}

				foreach (KeyValuePair<string, object> value in stored.NewValues)
				{
					change.NewValues[value.Key] = value.Value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Releases the elements; the stream itself belongs to the caller.
		/// </summary>
		public void Dispose()
		{
			this.elements = new List<StreamElement>();
			this.readDeltas.Clear();
			this.stream = null;
		}
	}

	/// <summary>
	/// The binary data streamer.
	/// </summary>
	public class Bin2DataStreamer : DataStreamer
	{
		public Bin2DataStreamer()
		{
		}

		public Bin2DataStreamer(Binary stream, StreamerInitialization mode) : base(stream, mode)
		{
		}

		protected override void WriteElements(Binary target, IList<StreamElement> elements)
		{
			target.SetLength(0);
			RemObjectsData.DataStreamCodec.Write(target, elements);
			target.Position = 0;
		}

		protected override List<StreamElement> ReadElements(Binary source)
		{
			source.Position = 0;
			return RemObjectsData.DataStreamCodec.Read(source);
		}
	}
}
