namespace MobileClient.Data
{
	/// <summary>
	/// Type of the values a column holds. Text and String name the same type, as do Bool and
	/// Boolean; Long is an integer type of its own.
	/// </summary>
	public enum DataType
	{
		Unknown,
		Text,
		String = Text,
		Integer,
		Long,
		Real,
		Bool,
		Boolean = Bool,
		DateTime,
		Blob
	}
}
