using System;
using System.Globalization;

namespace Talnolio.Common
{
	/// <summary>
	/// Shorthands for common string operations.
	/// </summary>
	public static class StringExtensions
	{
		/// <summary>
		/// string.Format with the invariant culture.
		/// </summary>
		public static string FormatWith(this string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>
		/// Splits at the separator into at most count parts; the last part keeps any further
		/// separators.
		/// </summary>
		public static string[] SplitExt(this string s, string separator, int count)
		{
			return s.Split(new[] { separator }, count, StringSplitOptions.None);
		}

		/// <summary>
		/// True for null, empty or white-space-only strings.
		/// </summary>
		public static bool IsNullOrWhiteSpace(this string s)
		{
			return string.IsNullOrWhiteSpace(s);
		}
	}
}
