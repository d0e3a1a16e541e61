using System;

namespace MobileClient.Data
{
	/// <summary>
	/// Forward-only reader over the records of a query; typed reads by field name are the
	/// extension methods of DataConverter.
	/// </summary>
	public interface IDataReader : IDisposable
	{
		/// <summary>
		/// Moves to the next record; false when there is none.
		/// </summary>
		bool Read();

		object this[int index] { get; }

		string GetFieldName(int index);

		DataType GetFieldType(int index);

		/// <summary>
		/// Throws when the field is missing; use HasField to test first.
		/// </summary>
		int GetFieldIndex(string name);

		bool HasField(string name);

		int FieldCount { get; }
	}
}
