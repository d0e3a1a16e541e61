/*
 * Defines the contract for a custom SQL function (its name, argument count, determinism and how it
 * is invoked) and lazily builds one shared array holding the three built-in strategies.
 */
using System;

namespace MobileClient.SQLite.Common.FunctionStrategies
{
	public abstract class FunctionStrategy
	{
		private static FunctionStrategy[] allStrategies;


		public static FunctionStrategy[] AllStrategies
		{
			get
			{
				if (allStrategies == null)
				{
					allStrategies = new FunctionStrategy[]
					{
						new ContainsStrategy(),
						new MultiIDContainsStrategy(),
						new TimeZoneInfoStrategy()
					};
				}

				// Built on the first read and reused afterwards, so every caller sees the same
				// instances.
				return allStrategies;
			}
		}


		public abstract String Name { get; }
		public abstract Int32 NumberOfArguments { get; }

		public abstract Boolean IsDeterministic { get; }


		public abstract Object Invoke(Object[] args);
	}
}
