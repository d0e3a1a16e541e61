// Stands in for the server side of the remotable records of the CRM server's and the info
// server's interface libraries (TSyncObjectRec, TValueRec, TMessageRec, TrecServerInfo, TrecFile):
// the same field names and kinds, streamed in the same orders as the client's records in
// RemObjectsServices (declaration order when the serializer is strict, else sorted by name).
using System;
using System.Collections.Generic;
using System.Linq;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace CrmServer.Records
{
	/// <summary>
	/// How a record field travels.
	/// </summary>
	public enum FieldKind
	{
		Utf8String,
		WideString,
		AnsiString,
		Int32,
		Int64,
		Double,
		Boolean,
		DateTime,
		Variant,
		Binary
	}

	/// <summary>
	/// A record described by its field list (in declaration order); values by field name.
	/// </summary>
	public abstract class FieldRecord : ComplexType
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);

		protected abstract KeyValuePair<string, FieldKind>[] Fields { get; }

		protected static KeyValuePair<string, FieldKind> F(string name, FieldKind kind)
		{
			return new KeyValuePair<string, FieldKind>(name, kind);
		}

		public object this[string name]
		{
			get
			{
				object value;
				return values.TryGetValue(name, out value) ? value : null;
			}
			set
			{
				if (!Fields.Any(f => f.Key == name))
				{
					throw new ArgumentException(string.Format("{0} has no field {1}.", GetType().Name, name));
				}
				values[name] = value;
			}
		}

		private IEnumerable<KeyValuePair<string, FieldKind>> Ordered(Serializer serializer)
		{
			return serializer.RecordStrictOrder ? Fields : Fields.OrderBy(f => f.Key, StringComparer.OrdinalIgnoreCase);
		}

		public override void WriteComplex(Serializer serializer)
		{
			foreach (var field in Ordered(serializer))
			{
				object value = this[field.Key];
				switch (field.Value)
				{
					case FieldKind.Utf8String:
						serializer.WriteUtf8String(field.Key, (string)value);
						break;
					case FieldKind.WideString:
						serializer.WriteWideString(field.Key, (string)value);
						break;
					case FieldKind.AnsiString:
						serializer.WriteAnsiString(field.Key, (string)value);
						break;
					case FieldKind.Int32:
						serializer.WriteInt32(field.Key, value == null ? 0 : Convert.ToInt32(value));
						break;
					case FieldKind.Int64:
						serializer.WriteInt64(field.Key, value == null ? 0L : Convert.ToInt64(value));
						break;
					case FieldKind.Double:
						serializer.WriteDouble(field.Key, value == null ? 0d : Convert.ToDouble(value));
						break;
					case FieldKind.Boolean:
						serializer.WriteBoolean(field.Key, value != null && (bool)value);
						break;
					case FieldKind.DateTime:
						serializer.WriteDateTime(field.Key, value == null ? DateTime.MinValue : (DateTime)value);
						break;
					case FieldKind.Variant:
						serializer.WriteVariant(field.Key, value);
						break;
					case FieldKind.Binary:
						serializer.Write(field.Key, value, typeof(Binary), StreamingFormat.Default);
						break;
				}
			}
		}

		public override void ReadComplex(Serializer serializer)
		{
			foreach (var field in Ordered(serializer))
			{
				switch (field.Value)
				{
					case FieldKind.Utf8String:
						values[field.Key] = serializer.ReadUtf8String(field.Key);
						break;
					case FieldKind.WideString:
						values[field.Key] = serializer.ReadWideString(field.Key);
						break;
					case FieldKind.AnsiString:
						values[field.Key] = serializer.ReadAnsiString(field.Key);
						break;
					case FieldKind.Int32:
						values[field.Key] = serializer.ReadInt32(field.Key);
						break;
					case FieldKind.Int64:
						values[field.Key] = serializer.ReadInt64(field.Key);
						break;
					case FieldKind.Double:
						values[field.Key] = serializer.ReadDouble(field.Key);
						break;
					case FieldKind.Boolean:
						values[field.Key] = serializer.ReadBoolean(field.Key);
						break;
					case FieldKind.DateTime:
						values[field.Key] = serializer.ReadDateTime(field.Key);
						break;
					case FieldKind.Variant:
						values[field.Key] = serializer.ReadVariant(field.Key);
						break;
					case FieldKind.Binary:
						values[field.Key] = serializer.Read(field.Key, typeof(Binary), StreamingFormat.Default);
						break;
				}
			}
		}
	}

	/// <summary>
	/// A sync object (syncService.get_syncobject_list).
	/// </summary>
	public class TSyncObjectRec : FieldRecord
	{
		private static readonly KeyValuePair<string, FieldKind>[] fields =
		{
			F("idSyncObjectID", FieldKind.Int64), F("idEntityTypeID", FieldKind.Utf8String), F("dtDataChanged", FieldKind.DateTime),
			F("dtSchemaChanged", FieldKind.DateTime), F("iPosno", FieldKind.Int32), F("sType", FieldKind.Utf8String),
			F("sSyncDirection", FieldKind.Utf8String), F("sTableName", FieldKind.Utf8String), F("mCreateObject", FieldKind.WideString),
			F("mDefinitions", FieldKind.WideString)
		};

		protected override KeyValuePair<string, FieldKind>[] Fields
		{
			get { return fields; }
		}
	}

	/// <summary>
	/// A name with a variant value (syncService.get_syncobject_changescount: entity, Int32 count).
	/// </summary>
	public class TValueRec : FieldRecord
	{
		private static readonly KeyValuePair<string, FieldKind>[] fields =
		{
			F("sName", FieldKind.Utf8String), F("vValue", FieldKind.Variant), F("cuParameters", FieldKind.WideString)
		};

		protected override KeyValuePair<string, FieldKind>[] Fields
		{
			get { return fields; }
		}
	}

	/// <summary>
	/// A message for the client (syncService.get_messages).
	/// </summary>
	public class TMessageRec : FieldRecord
	{
		private static readonly KeyValuePair<string, FieldKind>[] fields =
		{
			F("idCreatorID", FieldKind.Utf8String), F("idTargetID", FieldKind.Utf8String), F("idEntityTypeID", FieldKind.Utf8String),
			F("iPriority", FieldKind.Int32), F("dtChanged", FieldKind.DateTime), F("sType", FieldKind.Utf8String),
			F("sMessage", FieldKind.WideString), F("sCaption", FieldKind.WideString), F("sNotes", FieldKind.WideString),
			F("sDefinition", FieldKind.WideString), F("cuParameters", FieldKind.WideString)
		};

		protected override KeyValuePair<string, FieldKind>[] Fields
		{
			get { return fields; }
		}
	}

	/// <summary>
	/// The info server's answer for a product key (infoService.getServerInfo).
	/// </summary>
	public class TrecServerInfo : FieldRecord
	{
		private static readonly KeyValuePair<string, FieldKind>[] fields =
		{
			F("sServerUrl", FieldKind.AnsiString), F("sServerInfo", FieldKind.WideString), F("sDatabaseName", FieldKind.AnsiString),
			F("sApplicationName", FieldKind.WideString), F("sParameters", FieldKind.WideString), F("sError", FieldKind.WideString),
			F("dtValidUntil", FieldKind.DateTime)
		};

		protected override KeyValuePair<string, FieldKind>[] Fields
		{
			get { return fields; }
		}
	}

	/// <summary>
	/// A file attached to a bug report or feedback (reportService).
	/// </summary>
	public class TrecFile : FieldRecord
	{
		private static readonly KeyValuePair<string, FieldKind>[] fields =
		{
			F("sName", FieldKind.AnsiString), F("sType", FieldKind.AnsiString), F("bData", FieldKind.Binary)
		};

		protected override KeyValuePair<string, FieldKind>[] Fields
		{
			get { return fields; }
		}
	}
}
