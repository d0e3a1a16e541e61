/*
 * Supplies positional parameter values by stepping a wrapped enumerator, one item per
 * GetNextParameter call, and refuses lookup by name with NotSupportedException.
 */
using System;
using System.Collections;

using MobileClient.Core.Connections;

namespace MobileClient.SQLite.Common
{
	[Obsolete("Use SimpleParameterStore.CreateMultiParameterStore()")]
	internal class EnumeratorParameterStore : IParameterStore
	{
		private IEnumerator enumerator;

		public EnumeratorParameterStore(IEnumerator enumerator)
		{
			if (enumerator == null)
				throw new ArgumentNullException(nameof(enumerator));

			this.enumerator = enumerator;
		}


		public object GetNextParameter()
		{
			// Running past the last item throws instead of returning null, so a command with more
			// placeholders than supplied values fails at that placeholder.
			if (!enumerator.MoveNext())
				throw new InvalidOperationException();

			return enumerator.Current;
		}

		public object GetNextParameter(string name)
		{
			throw new NotSupportedException();
		}
	}
}
