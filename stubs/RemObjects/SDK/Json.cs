// Stand-in for the JSON helpers of the RemObjects SDK (JsonValue, JsonString, JsonObject,
// JsonWriter) that build small JSON texts; strings are escaped by System.Text.Json.
using System.Collections.Generic;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace RemObjects.SDK
{
	public abstract class JsonValue
	{
		public abstract void Serialize(JsonWriter writer);
	}

	public class JsonString : JsonValue
	{
		private static readonly JsonSerializerOptions options = new JsonSerializerOptions() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public JsonString(string value)
		{
			this.Value = value;
		}

		public string Value { get; private set; }

		public override void Serialize(JsonWriter writer)
		{
			writer.WriteRaw(this.Value == null ? "null" : JsonSerializer.Serialize(this.Value, options));
		}
	}

	/// <summary>
	/// An object whose members keep the order in which they were added.
	/// </summary>
	public class JsonObject : JsonValue
	{
		private readonly List<KeyValuePair<JsonString, JsonValue>> members = new List<KeyValuePair<JsonString, JsonValue>>();

		public JsonObject()
		{
		}

		public void Add(JsonString key, JsonValue value)
		{
			this.members.Add(new KeyValuePair<JsonString, JsonValue>(key, value));
		}

		public override void Serialize(JsonWriter writer)
		{
			writer.WriteRaw("{");
			for (int i = 0; i < this.members.Count; i++)
			{
				if (i > 0)
				{
					writer.WriteRaw(",");
				}

				writer.WriteNewLine(1);
				this.members[i].Key.Serialize(writer);
				writer.WriteRaw(writer.Formatted ? ": " : ":");
				if (this.members[i].Value == null)
				{
					writer.WriteRaw("null");
				}
				else
				{
					this.members[i].Value.Serialize(writer);
				}
			}

			if (this.members.Count > 0)
			{
				writer.WriteNewLine(0);
			}

			writer.WriteRaw("}");
		}
	}

	/// <summary>
	/// Writes JSON into a StringBuilder, indented when formatted.
	/// </summary>
	public class JsonWriter
	{
		private readonly StringBuilder builder;

		public JsonWriter(StringBuilder builder, bool formatted)
		{
			this.builder = builder;
			this.Formatted = formatted;
		}

		public bool Formatted { get; private set; }

		internal void WriteRaw(string text)
		{
			this.builder.Append(text);
		}

		internal void WriteNewLine(int indent)
		{
			if (this.Formatted)
			{
				this.builder.Append('\n').Append(' ', indent * 2);
			}
		}
	}
}
