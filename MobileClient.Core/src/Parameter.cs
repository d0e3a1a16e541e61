/*
 * Hands out stored values one at a time, in insertion order, through a cursor; Reset rewinds it so
 * the values can be read again.
 */
using MobileClient.Core.Connections;
using System;
using System.Collections.ObjectModel;

namespace MobileClient.Core
{
	public class Parameter : Collection<object>, IParameterStore
	{
		int index = 0;
		public object GetNextParameter()
		{
			// Reading past the last item throws instead of wrapping around.
			if (index >= Count)
				throw new InvalidOperationException("index_out_of_range");

			object res=base[index];
			index++;
			return res;
			
		}

		#region IParameterStore Members

		public object GetNextParameter(string name)
		{
			throw new ArgumentOutOfRangeException("does_not_provide_named_parameter");
		}

		public void Reset()
		{
			index = 0;
		}

		#endregion
	}
}
