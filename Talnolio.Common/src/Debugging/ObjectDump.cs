/*
 * Turns any object into readable text: null and strings are handled first, simple values use the
 * invariant culture, collections list their items inline, and other objects show one indented
 * public property per line. Every string Dump meets goes through DumpString, so quoting is the
 * same everywhere.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Talnolio.Common.Debugging
{
	/// <summary>
	/// Writes objects as readable text for logs and debug output.
	/// </summary>
	public static class ObjectDump
	{
		/// <summary>
		/// The object's type and public instance properties, one per line; strings are quoted,
		/// collections list their items.
		/// </summary>
		public static string Dump(object obj)
		{
			if (obj == null)
				return "null";
			if (obj is string)
				return DumpString((string)obj);
			var type = obj.GetType();
			// The invariant culture keeps the output the same on every machine, so 1.5 prints as
			// "1.5" even where the locale uses a comma.
			if (type.IsPrimitive || type.IsEnum || obj is decimal || obj is DateTime || obj is Guid || obj is TimeSpan)
				return Convert.ToString(obj, CultureInfo.InvariantCulture);

			var builder = new StringBuilder();
			builder.Append(type.FullName);
			// Strings are also IEnumerable, but they were already returned above. Items use
			// ToString and are not dumped further, so a list of 1 and 2 ends in " [ 1, 2 ]" and an
			// empty one ends in " [ ]".
			if (obj is IEnumerable)
			{
				builder.Append(" [");
				bool first = true;
				foreach (var item in (IEnumerable)obj)
				{
					builder.Append(first ? " " : ", ");
					builder.Append(item == null ? "null" : (item is string ? DumpString((string)item) : item.ToString()));
					first = false;
				}
				builder.Append(" ]");
				return builder.ToString();
			}

			foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Indexers would need index arguments and write-only properties have no getter, so
				// GetValue cannot read either of them.
				if (property.GetIndexParameters().Length > 0 || !property.CanRead)
					continue;
				object value;
				try
				{
					value = property.GetValue(obj, null);
				}
				catch (Exception ex)
				{
					// Reflection wraps an exception thrown by a getter, so this usually shows
					// <TargetInvocationException>.
					value = "<" + ex.GetType().Name + ">";
				}
				builder.AppendLine();
				builder.Append("  ").Append(property.Name).Append(" = ");
				builder.Append(value == null ? "null" : (value is string ? DumpString((string)value) : value.ToString()));
			}
			return builder.ToString();
		}

		/// <summary>
		/// The string in double quotes with quotes, backslashes and control characters escaped;
		/// "null" for null.
		/// </summary>
		public static string DumpString(string value)
		{
			if (value == null)
				return "null";

			var builder = new StringBuilder(value.Length + 2);
			builder.Append('"');
			foreach (char c in value)
			{
				switch (c)
				{
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\r': builder.Append("\\r"); break;
					case '\n': builder.Append("\\n"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (char.IsControl(c))
							builder.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
						else
							builder.Append(c);
						break;
				}
			}
			builder.Append('"');
			return builder.ToString();
		}
	}
}
