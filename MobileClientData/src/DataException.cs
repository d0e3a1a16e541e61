using System;

namespace MobileClient.Data
{
	/// <summary>
	/// Raised when data cannot be loaded or converted.
	/// </summary>
	public class DataException : Exception
	{
		public DataException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
