namespace MobileClient.Core.Statements
{
	/// <summary>
	/// A class used to wrap either a value that was returned by a database command or a JavaScript statement.
	/// </summary>
	public abstract class StatementValue
	{
		/// <summary>
		/// A null return means the underlying value was null.
		/// </summary>
		public abstract string AsString();
		public abstract bool? AsBool();
	}
}
