// Stand-in for the binary data-stream format of Data Abstract ("Bin2"). This is an own, simple
// layout (not the product's format), shared by the client and the stand-in server:
//   "MCDS", version byte 1, Int32 element count; per element: kind byte (1 table, 2 delta),
//   name, schema (Int32 field count; per field: name, Int32 DataType, Boolean InPrimaryKey), then
//   table: Int32 row count, per row one tagged value per field;
//   delta: Int32 change count, per change: Int32 ChangeID, byte ChangeType, old values and new
//   values (each: Int32 count, then name and tagged value per field).
// Strings and tagged values are encoded as in RemObjects.SDK.DataSnap.WireValueCodec.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Schema;
using RemObjects.DataAbstract.Store;
using RemObjects.SDK.DataSnap;

namespace RemObjectsData
{
	public static class DataStreamCodec
	{
		private static readonly byte[] Magic = Encoding.ASCII.GetBytes("MCDS");
		private const byte Version = 1;

		public static void Write(Stream stream, IList<StreamElement> elements)
		{
			using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
			{
				writer.Write(Magic);
				writer.Write(Version);
				writer.Write(elements.Count);

				foreach (StreamElement element in elements)
				{
					writer.Write((byte)(element.Type == StreamElementType.DataTable ? 1 : 2));
					WireValueCodec.WriteString(writer, element.Name);
					WriteSchema(writer, element.Schema);

					if (element.Type == StreamElementType.DataTable)
					{
						writer.Write(element.Table.Rows.Count);
						foreach (object[] row in element.Table.Rows)
						{
							foreach (object value in row)
							{
								WireValueCodec.WriteScalar(writer, value);
							}
						}
					}
					else
					{
						writer.Write(element.Delta.Count);
						foreach (DeltaChange change in element.Delta)
						{
							writer.Write(change.ChangeID);
							writer.Write((byte)change.Type);
							WriteValues(writer, change.OldValues);
							WriteValues(writer, change.NewValues);
						}
					}
				}
			}
		}

		public static List<StreamElement> Read(Stream stream)
		{
			List<StreamElement> elements = new List<StreamElement>();

			using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true))
			{
				byte[] magic = reader.ReadBytes(Magic.Length + 1);
				if (magic.Length != Magic.Length + 1 || Encoding.ASCII.GetString(magic, 0, Magic.Length) != "MCDS" || magic[Magic.Length] != Version)
				{
					throw new InvalidDataException("The data is not a data stream.");
				}

				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					byte kind = reader.ReadByte();
					string name = WireValueCodec.ReadString(reader);
					SchemaDataTable schema = ReadSchema(reader, name);

					if (kind == 1)
					{
						StoredDataTable table = new StoredDataTable(schema);
						int rowCount = reader.ReadInt32();
						for (int r = 0; r < rowCount; r++)
						{
							object[] row = new object[schema.Fields.Count];
							for (int f = 0; f < row.Length; f++)
							{
								row[f] = WireValueCodec.ReadScalar(reader, WireValueCodec.ReadTag(reader));
							}

							table.Rows.Add(row);
						}

						elements.Add(new StreamElement(table));
					}
					else if (kind == 2)
					{
						Delta delta = new Delta(schema);
						int changeCount = reader.ReadInt32();
						for (int c = 0; c < changeCount; c++)
						{
							DeltaChange change = delta.Add(reader.ReadInt32());
							change.Type = (ChangeType)reader.ReadByte();
							ReadValues(reader, change.OldValues);
							ReadValues(reader, change.NewValues);
						}

						elements.Add(new StreamElement(delta));
					}
					else
					{
						throw new InvalidDataException(string.Format("Unknown data stream element {0}.", kind));
					}
				}
			}

			return elements;
		}

		private static void WriteSchema(BinaryWriter writer, SchemaDataTable schema)
		{
			writer.Write(schema.Fields.Count);
			foreach (SchemaField field in schema.Fields)
			{
				WireValueCodec.WriteString(writer, field.Name);
				writer.Write((int)field.DataType);
				writer.Write(field.InPrimaryKey);
			}
		}

		private static SchemaDataTable ReadSchema(BinaryReader reader, string name)
		{
			SchemaDataTable schema = new SchemaDataTable(name, null);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				SchemaField field = new SchemaField(WireValueCodec.ReadString(reader), schema);
				field.DataType = (DataType)reader.ReadInt32();
				field.InPrimaryKey = reader.ReadBoolean();
				schema.Fields.Add(field);
			}

			return schema;
		}

		private static void WriteValues(BinaryWriter writer, DeltaValues values)
		{
			writer.Write(values.Count);
			foreach (KeyValuePair<string, object> value in values)
			{
				WireValueCodec.WriteString(writer, value.Key);
				WireValueCodec.WriteScalar(writer, value.Value);
			}
		}

		private static void ReadValues(BinaryReader reader, DeltaValues values)
		{
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				string name = WireValueCodec.ReadString(reader);
				values[name] = WireValueCodec.ReadScalar(reader, WireValueCodec.ReadTag(reader));
			}
		}
	}
}
