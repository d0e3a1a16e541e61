/*
 * Provides six string comparers, each pairing a fixed upper-case Name with a Compare method that
 * returns a negative, zero or positive result. The Unicode variants compare with the invariant
 * culture, and the Localized variants with the current culture, so the order the Localized
 * variants produce can change with the device culture. The Sections variants go through a shared
 * base that compares only the first character of each string. AllStrategies lazily builds one
 * array holding an instance of each.
 */
using System;
using System.Globalization;

namespace MobileClient.SQLite.Common.CollationStrategies
{
	public abstract class CollationStrategy
	{
		private static CollationStrategy[] allStrategies;

		public static CollationStrategy[] AllStrategies
		{
			get
			{
				// The array is built on first access and the same instance is returned afterwards,
				// so every caller shares it and its order.
				if (allStrategies == null)
					allStrategies = new CollationStrategy[]
					{
						new UnicodeStrategy(),
						new UnicodeNocaseStrategy(),
						new UnicodeSectionsStrategy(),
						new LocalizedStrategy(),
						new LocalizedNocaseStrategy(),
						new LocalizedSectionsStrategy(),
					};

				return allStrategies;
			}
		}

		public abstract string Name { get; }
		public abstract int Compare(string param1, string param2);
	}

	public class UnicodeStrategy : CollationStrategy
	{
		public const string NameConst = "UNICODE";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int Compare(string param1, string param2)
		{
			return CultureInfo.InvariantCulture.CompareInfo.Compare(param1, param2);
		}
	}

	public class UnicodeNocaseStrategy : CollationStrategy
	{
		public const string NameConst = "UNICODE_NOCASE";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int Compare(string param1, string param2)
		{
			return CultureInfo.InvariantCulture.CompareInfo.Compare(param1, param2, CompareOptions.IgnoreCase);
		}
	}

	public abstract class SectionsStrategy : CollationStrategy
	{
		public abstract int CompareSections(string section1, string section2);

		/// <summary>
		/// Reduces a string to its first character; null, empty and one-character strings pass
		/// through unchanged, so a null still reaches the section comparer.
		/// </summary>
		private string GetSection(string p)
		{
			if (p == null || p.Length <= 1) return p;
			return p.Substring(0, 1);
		}

		/// <summary>
		/// Only the first characters decide the order: "apple" and "Avocado" reduce to "a" and "A",
		/// which compare equal under the subclasses' case-insensitive options.
		/// </summary>
		public override int Compare(string param1, string param2)
		{
			return CompareSections(GetSection(param1), GetSection(param2));
		}
	}

	public class UnicodeSectionsStrategy : SectionsStrategy
	{
		public const string NameConst = "UNICODE_SECTIONS";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		/// <summary>
		/// IgnoreNonSpace drops diacritics, so sections such as "É" and "e" compare equal.
		/// </summary>
		public override int CompareSections(string section1, string section2)
		{
			return CultureInfo.InvariantCulture.CompareInfo.Compare(section1, section2, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace);
		}
	}

	public class LocalizedStrategy : CollationStrategy
	{
		public const string NameConst = "LOCALIZED";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int Compare(string param1, string param2)
		{
			return string.Compare(param1, param2, StringComparison.CurrentCulture);
		}
	}

	public class LocalizedNocaseStrategy : CollationStrategy
	{
		public const string NameConst = "LOCALIZED_NOCASE";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int Compare(string param1, string param2)
		{
			return string.Compare(param1, param2, StringComparison.CurrentCultureIgnoreCase);
		}
	}

	public class LocalizedSectionsStrategy : SectionsStrategy
	{
		public const string NameConst = "LOCALIZED_SECTIONS";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int CompareSections(string section1, string section2)
		{
			return CultureInfo.CurrentCulture.CompareInfo.Compare(section1, section2, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace);
		}
	}
}
