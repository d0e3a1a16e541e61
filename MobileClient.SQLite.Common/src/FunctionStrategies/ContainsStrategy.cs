/*
 * Implements a two-argument, case-insensitive substring test that returns 1 when the second
 * argument's text occurs in the first and 0 otherwise.
 */
using System;
using MobileClient.Data;

namespace MobileClient.SQLite.Common.FunctionStrategies
{
	public class ContainsStrategy : FunctionStrategy
	{
		public const string NameConst = "CONTAINS";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int NumberOfArguments
		{
			get
			{
				return 2;
			}
		}

		public override bool IsDeterministic
		{
			get
			{
				return true;
			}
		}

		public override object Invoke(object[] args)
		{
			if (args == null || args.Length != 2)
				throw new ArgumentOutOfRangeException("args");

			string value = DataConverter2.ToText(args[0]);
			string substring = DataConverter2.ToText(args[1]);

			// Null or empty text in either argument ends the check early with false, without a
			// search.
			if (string.IsNullOrEmpty(value))
				return false;

			if (string.IsNullOrEmpty(substring))
				return false;

			return value.IndexOf(substring, StringComparison.OrdinalIgnoreCase) >= 0 ? 1 : 0;
		}
	}
}
