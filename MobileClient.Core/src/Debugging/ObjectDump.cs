/*
 * Forwards both dump calls unchanged to Talnolio.Common.Debugging.ObjectDump; the Obsolete
 * attribute warns callers to use that class directly.
 */
using MobileClient.Core.Controllers;
using Talnolio.Common.Debugging;
using System;

namespace MobileClient.Core.Debugging
{
	[Obsolete("Use Talnolio.Common.Debugging.ObjectDump")]
	public static class ObjectDump
	{
		public static string Dump(object obj)
		{
			return Talnolio.Common.Debugging.ObjectDump.Dump(obj);
		}

		public static string DumpString(string value)
		{
			return Talnolio.Common.Debugging.ObjectDump.DumpString(value);
		}
	}
}
