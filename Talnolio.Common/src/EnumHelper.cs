using System;

namespace Talnolio.Common
{
	/// <summary>
	/// Enum parsing and naming usable from generic code constrained only to struct.
	/// </summary>
	public static class EnumHelper
	{
		/// <summary>
		/// Parses a member name (or number); false when T is no enum or the text names no member.
		/// </summary>
		public static bool TryParse<T>(string value, bool ignoreCase, out T result) where T : struct
		{
			result = default(T);
			if (value == null || !typeof(T).IsEnum)
				return false;

			object parsed;
			if (!Enum.TryParse(typeof(T), value.Trim(), ignoreCase, out parsed))
				return false;

			result = (T)parsed;
			return true;
		}

		/// <summary>
		/// Parses a member name; throws ArgumentException when the text names no member.
		/// </summary>
		public static T Parse<T>(string value, bool ignoreCase) where T : struct
		{
			T result;
			if (!TryParse(value, ignoreCase, out result))
				throw new ArgumentException(string.Format("\"{0}\" is not a value of {1}.", value, typeof(T).Name), "value");
			return result;
		}

		/// <summary>
		/// Parses a member name; null when the text names no member.
		/// </summary>
		public static T? ParseDefault<T>(string value, bool ignoreCase) where T : struct
		{
			T result;
			if (TryParse(value, ignoreCase, out result))
				return result;
			return null;
		}

		/// <summary>
		/// The member's name (the number as text for values without a name).
		/// </summary>
		public static string GetName<T>(T value) where T : struct
		{
			return Enum.GetName(typeof(T), value) ?? value.ToString();
		}
	}
}
