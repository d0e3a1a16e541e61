using System;

namespace MobileClient.Core.Extensions
{
	/// <summary>
	/// String extensions.
	/// </summary> 
	public static class StringExtensions
	{
		/// <summary>
		/// Checks if current string contains provided string.
		/// </summary>
		/// <returns><c>true</c>, if contains <paramref name="toCheck"/>string, <c>false</c> otherwise.</returns>
		/// <param name="source">Source string.</param>
		/// <param name="toCheck">To check.</param>
		/// <param name="comp">Comparision type.</param>
		public static bool Contains(this string source, string toCheck, StringComparison comp)
		{
			// An empty toCheck gives index 0, so the result is true; a null source or toCheck
			// throws.
			return source.IndexOf(toCheck, comp) >= 0;
		}
	}
}
